using System;
using System.ComponentModel;

using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORMouseBaseCtrl;

namespace ZALNETOR.Vcl.ZALNETORMouseFencer
{
/// <summary>
/// Confines the mouse cursor to the target rectangle with ClipCursor until Stop, destruction or
/// WM_CANCELMODE.
/// </summary>
public partial class TLMDMouseFencer : TLMDMouseBaseCtrl
{

	protected internal override void WndProc(ref TMessage Message)
	{
		// Handle messages
		if (!FDestroying)
		{
			switch (Message.Msg)
			{
		  	// With AutoActive, the first WM_ACTIVATE fences the cursor once; Performed stops any
		  	// repeat.
		  	case Borland.Vcl.Messages.Unit.WM_ACTIVATE:
					if (AutoActive && !Performed)
					{
						Execute();
						Performed = true;
					}
					break;
				case Borland.Vcl.Messages.Unit.WM_CANCELMODE:
					// WM_CANCELMODE lifts the clip so the cursor is not left confined.
					Borland.Vcl.Windows.Unit.ClipCursor(IntPtr.Zero);
					break;
			}
			base.WndProc(ref Message);
		}
	} // WndProc

	public override void Dispose()
	{
		if (!Disposed_)
		{
			// The clip is lifted before destruction, because a ClipCursor region stays in force
			// after the component is gone.
			Borland.Vcl.Windows.Unit.ClipCursor(IntPtr.Zero);
			base.Dispose();
			Disposed_ = true;
		}
	} // Destroy

	public bool Execute()
	{
		// Left of -1 makes ExecuteEnh ignore this rectangle and use GetTargetRect.
		return ExecuteEnh(Borland.Vcl.Types.Unit.Rect( - 1,  - 50, 0, 0));
	} // Execute

	public bool ExecuteEnh(TRect aRect)
	{
		TRect aRect_ = default(TRect);
		TPoint choosenPoint;
		bool Result = false;
		bool hasRect = true;
		if (aRect.Left != -1 && !Borland.Vcl.Types.Unit.IsRectEmpty(aRect))
			aRect_ = aRect;
		else
			hasRect = GetTargetRect(ref aRect_);
		if (hasRect)
		{
			Borland.Vcl.Windows.Unit.GetCursorPos(out choosenPoint);
			// A cursor outside the area is first moved to its top-left corner, then confined.
			if (!Borland.Vcl.Types.Unit.PtInRect(aRect_, choosenPoint))
				Borland.Vcl.Windows.Unit.SetCursorPos(aRect_.Left, aRect_.Top);
			Borland.Vcl.Windows.Unit.ClipCursor(ref aRect_);
			Result = true;
		}

		return Result;
	} // ExecuteEnh

	public void Stop()
	{
	  Borland.Vcl.Windows.Unit.ClipCursor(IntPtr.Zero);
	}

	public TLMDMouseFencer(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
	}
} // TLMDMouseFencer
} // ZALNETORMouseFencer
