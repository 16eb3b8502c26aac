using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
	/// <summary>
	/// Written from its callers, since no version has them: the constructor (the objects Destroy
	/// frees, the defaults the published properties declare) and the top-level parent's window
	/// that Enter with TabOnEnter sends WM_NEXTDLGCTL to.
	/// </summary>
	public abstract partial class TLMDBaseEdit
	{
		public TLMDBaseEdit(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			FFont3D = new ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption(null);
			FFont3D.set_OnChange(GetChange);
			FCaret = new ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret(this);
			// Undo records are put on these stacks; DoDestroyBufferEntry frees what they drop.
			FUndoBuffer = new ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.TLMDDynLIFOBuffer(null);
			FUndoBuffer.OnDestroyItem += DoDestroyBufferEntry;
			FRedoBuffer = new ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.TLMDDynLIFOBuffer(null);
			FRedoBuffer.OnDestroyItem += DoDestroyBufferEntry;
			FText = "";
			// Character positions count from 1 (EM_GETSEL answers FSelStart - 1).
			FCurrentChar = 1;
			FSelStart = 1;
			FHideSelection = true;
			FHighBackColor = TColor.clHighlight;
			FHighTextColor = TColor.clHighlightText;
			FLabelSpacing = 3;
			FLabelPosition = Borland.Vcl.ExtCtrls.TLabelPosition.lpAbove;
			FEnableKeyInput = true;
			// The user selects with Shift and the mouse (a date mask turns it off).
			FUserSelect = true;
			// Word moves and double clicks stop at these characters (a set of AnsiChar, one bit each).
			FDelimiters = new byte[32];
			foreach (char c in "\t\r\n .,;:!?()[]{}<>\"'/\\+-*=")
				FDelimiters[c >> 3] |= (byte)(1 << (c & 7));
			FDoubleClickTimeout = Borland.Vcl.Windows.Unit.GetDoubleClickTime();
			FDoubleClickCX = Borland.Vcl.Windows.Unit.GetSystemMetrics(36);
			FDoubleClickCY = Borland.Vcl.Windows.Unit.GetSystemMetrics(37);
			Cursor = TCursor.crIBeam;
			TabStop = true;
			Color = TColor.clWindow;
			Width = 121;
			Height = 21;
		}

		/// <summary>
		/// The window of the form (the outermost parent) the edit sits on.
		/// </summary>
		protected internal System.IntPtr GetTopParentHandle()
		{
			TWinControl p = this;
			while (p.Parent != null)
				p = p.Parent;
			return p.Handle;
		}
	}
}
