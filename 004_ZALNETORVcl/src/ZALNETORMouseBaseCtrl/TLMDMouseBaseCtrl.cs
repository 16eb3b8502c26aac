/*
 * Base for mouse components that act on a target rectangle in screen coordinates. GetTargetRect
 * chooses that rectangle by Style: the linked Control's bounds, the owner form's default button,
 * or the owner form's client area. Derived classes call it and act on the result. Control is held
 * through a free notification, so Notification clears it when the control is destroyed. AutoActive
 * and Performed are read and set by the message handling in derived classes. A new instance starts
 * in mpDefaultButton style.
 */
using System;
using System.ComponentModel;

using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;

using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.ZALNETORMouseBaseCtrl
{
public class TLMDMouseBaseCtrl : TLMDWndProcComponent
{
	internal bool FAutoActive;
	internal TControl FControl;
	internal TLMDMousePosStyle FPosStyle;
	/// <summary>
	/// Derived classes set Performed after their one automatic run on activation.
	/// </summary>
	public bool Performed;

	internal void SetControl(TControl aControl)
	{
		if (!object.Equals(aControl, FControl))
		{
			FControl = aControl;
			if (FControl != null)
				TComponentHelper.FreeNotification(FControl, this);
		}
	}

	internal void SetPosStyle(TLMDMousePosStyle aValue)
	{
		if (aValue != FPosStyle)
			FPosStyle = aValue;
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool AutoActive
	{
		get
		{
			return FAutoActive;
		}
		set
		{
			FAutoActive = value;
		}
	}

	[DefaultValue((short)0)]
	[Browsable(true)]
	public TLMDMousePosStyle Style
	{
		get
		{
			return FPosStyle;
		}
		set
		{
			SetPosStyle(value);
		}
	}

	/// <summary>
	/// Returns false and leaves aRect unchanged when the source is missing: no Control, an owner
	/// that is not a TForm, or no matching button. For mpControl, a ClientOrigin of (120, 80) with
	/// Width 75 and Height 25 gives the rectangle (120, 80, 195, 105).
	/// </summary>
	protected internal bool GetTargetRect(ref TRect aRect)
	{
		TForm ownerForm = null;
		int idx = 0;
		int endIdx = 0;
		TButton button = null;
		bool Result = false;
		// findDefault stays true, so the search takes the first button whose Default property is
		// set.
		bool findDefault = true;
		switch (FPosStyle)
		{
			case TLMDMousePosStyle.mpControl:
				if (HasControl())
				{
					aRect.TopLeft = FControl.ClientOrigin;
					aRect.Right = aRect.Left + FControl.Width;
					aRect.Bottom = aRect.Top + FControl.Height;
					Result = true;
				}
				break;
			case TLMDMousePosStyle.mpDefaultButton:
				if (TComponentHelper.get_Owner(this) is TForm)
				{
					// The owner is checked to be a TForm above, so the "as" cast does not give
					// null here.
					ownerForm = TComponentHelper.get_Owner(this) as TForm;
					// Loops over every component of the owner form; endIdx is raised by one so the
					// do-while stops after the last index, and nothing runs when the form has no
					// components.
					endIdx = TComponentHelper.get_ComponentCount(ownerForm) - 1;
					idx = 0;
					if (idx <= endIdx)
					{
					  endIdx++;
							do
							{
								if (TComponentHelper.get_Components(ownerForm, idx) is TButton)
								{
									button = (TButton)TComponentHelper.get_Components(ownerForm, idx);
									if (button.Default == findDefault)
									{
										aRect.TopLeft = button.ClientOrigin;
										aRect.Right = aRect.Left + button.Width;
										aRect.Bottom = aRect.Top + button.Height;
										Result = true;
										// This leaves only the do-while, stopping at the first
										// match in component order; the case's own break follows.
										break;
									}
								}
			          idx++;
							} while (idx != endIdx);
					}
				}
				break;
			case TLMDMousePosStyle.mpClientArea:
				if (TComponentHelper.get_Owner(this) is TForm)
				{
					ownerForm = TComponentHelper.get_Owner(this) as TForm;
					// The client rectangle's corners are converted to screen coordinates; a client
					// area at screen (8, 30) with ClientRect (0, 0, 400, 300) gives (8, 30, 408,
					// 330).
					aRect.TopLeft = ownerForm.ClientToScreen(Borland.Vcl.Types.Unit.Point(ownerForm.ClientRect.Left, ownerForm.ClientRect.Top));
					aRect.BottomRight = ownerForm.ClientToScreen(Borland.Vcl.Types.Unit.Point(ownerForm.ClientRect.Right, ownerForm.ClientRect.Bottom));
					Result = true;
				}
				break;
		}
		return Result;
	} // GetTargetRect

	protected internal bool HasControl()
	{
		return FControl != null;
	} // HasControl

	protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
	{
		base.Notification(AComponent, Operation);
		// Dropping the reference here keeps GetTargetRect from using a destroyed control.
		if (object.Equals(AComponent, FControl) && Operation == TOperation.opRemove)
			FControl = null;
	}

	public TLMDMouseBaseCtrl(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
		FPosStyle = TLMDMousePosStyle.mpDefaultButton;
		Performed = false;
		FAutoActive = false;
	} // Create

	public override void Dispose()
	{
		if (!Disposed_)
		{
			FControl = null;

			base.Dispose();
			Disposed_ = true;
		}
	} // Destroy

	public new string About
	{
		[return: TLMDAboutVar]
		get
		{
			return base.About;
		}
		[param: TLMDAboutVar]
		set
		{
			base.About = value;
		}
	} // About

	public new bool stored_About()
	{
		return base.stored_About();
	}

	[Browsable(true)]
	public TControl Control
	{
		get
		{
			return FControl;
		}
		set
		{
			SetControl(value);
		}
	}

	/// <summary>
	/// Control is streamed only when one is set.
	/// </summary>
	public bool stored_Control()
	{
		return HasControl();
	}
} // TLMDMouseBaseCtrl
} // ZALNETORMouseBaseCtrl
