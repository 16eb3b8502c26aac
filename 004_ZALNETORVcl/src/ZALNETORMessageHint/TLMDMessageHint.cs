/*
 * Shows a text message in a shape hint window, either at a screen point or over the centre of a
 * control. FControl holds the current window. ShowMessage and ShowControlMessage first hide any
 * window already shown, then create a new hint window and activate it. HideMessage frees the
 * window and resets FControl to null, which is what IsDisplaying reports through GetState.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCustomShapeHint;

namespace ZALNETOR.Vcl.ZALNETORMessageHint
{
public partial class TLMDMessageHint : TLMDCustomShapeHint
{
	internal bool GetState()
	{
		return FControl != null;
	}

	/// <summary>
	/// The empty override makes setting Enabled have no effect on this component.
	/// </summary>
	protected internal override void SetEnabled(bool
	                                            aValue)
	{
	}

	[Browsable(true)]
	public new ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
	{
		get
		{
			return base.Font3D;
		}
		set
		{
			base.Font3D = value;
		}
	} // Font3D

	[DefaultValue((short) - 1)]
	[Browsable(true)]
	public new bool HideAccelChar
	{
		get
		{
			return base.HideAccelChar;
		}
		set
		{
			base.HideAccelChar = value;
		}
	} // HideAccelChar
	/// <summary>
	/// In this class FSetCapture is only stored and returned by the SetCapture property.
	/// </summary>
	internal bool FSetCapture = true;

	[Browsable(false)]
	public bool IsDisplaying
	{
		get
		{
			return GetState();
		}
	}

	public void HideMessage()
	{
		if (FControl != null)
		{
			(FControl as ZALNETORShapeHint.TLMDShapeHintWindow).Free();
			FControl = null;
		}
	} // HideMessage

	public void ShowMessage([In]string Msg, int
	                        x, int y)
	{
		if (FControl != null)
			HideMessage();
		FControl = new ZALNETOR.Vcl.ZALNETORShapeHint.TLMDShapeHintWindow(this);
		// Activate Window
		(FControl as ZALNETORShapeHint.TLMDShapeHintWindow).ActivateHintExt(Borland.Vcl.Types.Unit.Rect(x, y, -1, -1)
		                                                               , Msg
		                                                               , this);
	} // ShowMessage

	public void ShowControlMessage([In]string Msg, TControl aControl)
	{
		if (FControl != null)
			HideMessage();
		// A hidden or parentless control gets no message, but any message shown before has already
		// been hidden above.
		if (aControl.Visible && aControl.Parent != null)
		{
			// The control's top-left is converted to screen coordinates and half its size is
			// added; a 100x40 control whose top-left is at screen (300, 200) gives (350, 220).
			int x = aControl.Parent.ClientToScreen(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top)).X + aControl.Width / 2;
			int y = aControl.Parent.ClientToScreen(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top)).Y + aControl.Height / 2;
			// A null or empty Msg falls back to the control's own Hint text.
			if (string.IsNullOrEmpty(Msg))
			{
				ShowMessage(aControl.Hint, x, y);
			}
			else
			{
				ShowMessage(Msg, x, y);
			}
		}
	}

	[Browsable(true)]
	[DefaultValue((short) - 1)]
	public bool SetCapture
	{
		get
		{
			return FSetCapture;
		}
		set
		{
			FSetCapture = value;
		}
	} // SetCapture

	public TLMDMessageHint(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
	}
} // TLMDMessageHint
} // ZALNETORMessageHint
