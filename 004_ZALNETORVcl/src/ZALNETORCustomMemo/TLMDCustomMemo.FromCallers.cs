using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.LMDSBar;
namespace ZALNETOR.Vcl.ZALNETORCustomMemo
{
	/// <summary>
	/// The constructor, written from its callers since no version has it: the objects Destroy
	/// frees (changes reported to GetChange), the 256 character widths and 150 row starts the
	/// painting fills, and the defaults TLMDMemo's published properties declare.
	/// </summary>
	public partial class TLMDCustomMemo
	{
		public TLMDCustomMemo(System.ComponentModel.Component aOwner)
			: base(aOwner)
		{
			FStrings = new TLMDMemoStrings(this, (MemoFlags)0);
			FMargin = new TLMDMarginObject(null);
			FMargin.set_OnChange(GetChange);
			FLineStyle = new TPen();
			FHScrollObj = new TLMDScrollBarObject(null);
			FHScrollObj.set_OnChange(GetChange);
			FVScrollObj = new TLMDScrollBarObject(null);
			FVScrollObj.set_OnChange(GetChange);
			CharWidth = new int[256];
			LineStarts = new int[150];
			FRowHeight = -1;
			FFirstCharOut = 1;
			FTabChars = 8;
			FWantReturns = true;
			FWordWrap = true;
			FAskForLoop = true;
			Width = 185;
			Height = 89;
			ScrollBars = TLMDMemoScrollBarKind.skBoth;
		}
	}
}
