using Borland.Vcl;
namespace ZALNETOR.Vcl
{
	public enum TLMDSearchDirection : byte
	{
		/// <summary>
		/// The byte values follow declaration order, so sdUp is 0 and sdDown is 1.
		/// </summary>
		sdUp,
		sdDown,
	}
}
namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Declared as byte, so stored values run from 0 to 2 in the order listed.
	/// </summary>
	public enum TLMDSearchStart : byte
	{
		/// <summary>
		/// Start search from the start of the text.
		/// </summary>
		stTop,
		/// <summary>
		/// Start search from the end of the text.
		/// </summary>
		stBottom,
		/// <summary>
		/// Start search from the current cursor position.
		/// </summary>
		stCursor,
	}
}
namespace ZALNETOR.Vcl
{
	/// <summary>
	/// At is passed as a plain int; this declaration sets no range or meaning for it.
	/// </summary>
	public delegate void TLMDTextChangeEvent(object sender, int At);
}
namespace ZALNETOR.Vcl
{
	public abstract partial class TLMDBaseEdit : TLMDCustomBevelPanel, ILMDFaceControllerEditable, ILMDValidatedControl
	{
	}
}
