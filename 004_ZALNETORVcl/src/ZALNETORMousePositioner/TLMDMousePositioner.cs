/*
 * Moves the mouse cursor to a point inside the target rectangle that the base class resolves from
 * Style. Execute picks the point from the Position alignment, while ExecuteEnh also accepts an
 * offset from the rectangle's top-left. With AutoActive set, the first WM_ACTIVATE seen in WndProc
 * runs Execute once and sets Performed. Position starts as agCenter.
 */
using System;
using System.ComponentModel;

using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORMouseBaseCtrl;

using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.ZALNETORMousePositioner
{
public partial class TLMDMousePositioner : TLMDMouseBaseCtrl
{
	internal TLMDAlignment FPosition;

	/// <summary>
	/// Picks a corner, edge midpoint or centre of aRect; for Left 100, Right 200, Top 50, Bottom
	/// 90, agCenter gives (150, 70). Any other alignment gives (0, 0).
	/// </summary>
	internal TPoint GetAutoPosition(TRect aRect)
	{
		TPoint outPoint = default(TPoint);
		if (FPosition == TLMDAlignment.agTopLeft)
			outPoint = aRect.TopLeft;
		else if (FPosition == TLMDAlignment.agTopCenter)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Left + Math.Abs(aRect.Right - aRect.Left) / 2, aRect.Top);
		else if (FPosition == TLMDAlignment.agTopRight)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Right, aRect.Top);
		else if (FPosition == TLMDAlignment.agCenterLeft)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Top + Math.Abs(aRect.Bottom - aRect.Top) / 2);
		else if (FPosition == TLMDAlignment.agCenter)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Left + Math.Abs(aRect.Right - aRect.Left) / 2, aRect.Top + Math.Abs(aRect.Bottom - aRect.Top) / 2);
		else if (FPosition == TLMDAlignment.agCenterRight)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Right, aRect.Top + Math.Abs(aRect.Bottom - aRect.Top) / 2);
		else if (FPosition == TLMDAlignment.agBottomLeft)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Bottom);
		else if (FPosition == TLMDAlignment.agBottomCenter)
			outPoint = Borland.Vcl.Types.Unit.Point(aRect.Left + Math.Abs(aRect.Right - aRect.Left) / 2, aRect.Bottom);
		else if (FPosition == TLMDAlignment.agBottomRight)
			outPoint = aRect.BottomRight;
		return outPoint;
	} // GetAutoPosition

	internal void SetPosition(TLMDAlignment aValue)
	{
		if (aValue != FPosition)
			FPosition = aValue;
	}

	protected internal override void WndProc(ref TMessage Message)
	{
		// Handle messages
		if (!FDestroying)
		{
			switch (Message.Msg)
			{
				// With AutoActive, the first WM_ACTIVATE moves the cursor once; Performed stops any
				// repeat.
				case Borland.Vcl.Messages.Unit.WM_ACTIVATE:
					if (AutoActive && !Performed)
					{
						Execute();
						Performed = true;
					} break;
			}
			// Messages reach the base handler only while the component is not being destroyed.
			base.WndProc(ref Message);
		}
	} // WndProc

	public TLMDMousePositioner(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
		FPosition = TLMDAlignment.agCenter;
	} // Create

	public bool Execute()
	{
		// Passing -1 for X makes ExecuteEnh use GetAutoPosition.
		return ExecuteEnh( - 1,  - 1);
	} // Execute

	/// <summary>
	/// Returns false without moving the cursor when GetTargetRect finds no rectangle.
	/// </summary>
	public bool ExecuteEnh(int X, int Y)
	{
		bool Result = false;
		TRect targetRect = default(TRect);
		if (GetTargetRect(ref targetRect))
		{
			TPoint choosenPoint;
			// Only X is compared with -1; when it matches, Y is ignored.
			if (X == -1)
				choosenPoint = GetAutoPosition(targetRect);
			else
			{
				// The offset is relative to the target's top-left. For a target of (100, 50, 200,
				// 90), X 30 and Y 10 give (130, 60). X 150 would fall outside the rectangle, so
				// the centre (150, 70) is used instead.
				choosenPoint = Borland.Vcl.Types.Unit.Point(targetRect.Left + X, targetRect.Top + Y);
				if (!Borland.Vcl.Types.Unit.PtInRect(targetRect, choosenPoint))
					choosenPoint = Borland.Vcl.Types.Unit.Point(targetRect.Left + Math.Abs(targetRect.Right - targetRect.Left) / 2, targetRect.Top + Math.Abs(targetRect.Bottom - targetRect.Top) / 2);
			}
			// The cursor is moved without being confined; it stays free to leave the rectangle.
			Borland.Vcl.Windows.Unit.SetCursorPos(choosenPoint.X, choosenPoint.Y);
			Result = true;
		}
		return Result;
	} // ExecuteEnh

	[Browsable(true)]
	[DefaultValue((short)4)]
	public TLMDAlignment Position
	{
		get
		{
			return FPosition;
		}
		set
		{
			SetPosition(value);
		}
	} // Position
} // TLMDMousePositioner
} // ZALNETORMousePositioner
