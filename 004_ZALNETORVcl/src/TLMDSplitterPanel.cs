/*
 * Lays out the visible child panes of a panel, one to four of them, around draggable splitter
 * bars, and saves or restores pane order, visibility, bar positions, colors and fonts through an
 * ini-style control. Layout follows a fixed sequence: ChangeSplitterOrientation decides which way
 * each bar lies, ChangeSplitterBounds sets each bar's FMaxAbs and trims it, and Realign triggers
 * AlignControls, which places the panes. GetBarRect computes the bar rectangles from the same
 * orientation and visible-pane count, and hit testing, cursors and painting all use it. The mouse
 * handlers share FMoving, FActPt and each bar's ghost position, so a bar can be dragged live or as
 * an inverted outline. Loaded reads saved data before running the layout sequence, and Destroy
 * writes it back outside design time.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORSplt")]
public class TLMDSplitterPanel : TLMDCustomBevelPanel {
  internal int FSplitterCount;
  /// <summary>
  /// Panes in layout order. AlignControls and SetPaneBounds refer to them by their position among
  /// the visible panes; ClearPanes frees them.
  /// </summary>
  internal TList FPanes;
  /// <summary>
  /// One bar sits in each gap between visible panes; AddPane grows this collection so it holds at
  /// least PaneCount - 1 items.
  /// </summary>
  internal TLMDSplitterBarItems FBars;
  /// <summary>
  /// Inset from the client edge, added to every bar position in GetBarRect and PaintSplitter;
  /// GetChange and Loaded refresh it.
  /// </summary>
  internal int FBevelExtend;
  internal TLMDSplitterOrientation FOrientation;
  /// <summary>
  /// Client-coordinate cursor position taken from the last WM_NCHITTEST; WMSetCursor reads it
  /// because WM_SETCURSOR carries no point.
  /// </summary>
  internal TPoint FHitTest;
  /// <summary>
  /// Last drag point accepted after ValidatePoint clamped it; each MouseMove delta is measured from
  /// here.
  /// </summary>
  internal TPoint FActPt;
  internal TPoint FMouseDownPt;
  /// <summary>
  /// True moves a bar's Position while dragging; false drags a ghost outline and commits its
  /// position on mouse up.
  /// </summary>
  internal Boolean FInstantUpdate;
  /// <summary>
  /// Guard flag: while set, ChangeSplitterBounds, UpdateBar, UpdateBars and Resize skip their work,
  /// and AddPane and RemovePane skip relayout. It is set during construction, while Loaded reads
  /// saved data, and in Destroy.
  /// </summary>
  internal Boolean FInternal;
  /// <summary>
  /// Set by MouseDown when the left button goes down over an unlocked bar, and cleared by MouseUp.
  /// </summary>
  internal Boolean FMoving;
  internal int FMovingBar;
  internal Boolean FMovable;
  internal TLMDSplitterPanelEvent FOnSplitChange;
  internal TLMDIniCtrl FIniLink;
  internal TLMDIniUse FIniUse;
  internal String FSection;
  internal String FKey;
  internal TLMDSplitterIniSaveOptions FIniOptions;
  internal TLMDIniCtrlEvent FOnIniReadData;
  internal TLMDIniCtrlEvent FOnIniWriteData;
  /// <summary>
  /// Passed by Resize to ChangeSplitterBounds as the aResize argument of each bar's TrimValues.
  /// </summary>
  internal Boolean FAutoResize;

  /// <summary>
  /// Scratch data shared by UpdateBar and DrawResizeButton: aRect is the button rectangle being
  /// drawn, bRect the bar rectangle after its frame, w the button length or the grip dot spacing,
  /// and x, y the grip dot coordinates.
  /// </summary>
  private struct ResizeButtonInfo
  {
    public int Index;
    public TRect aRect;
    public TRect bRect;
    public int w;
    public int x;
    public int y;
  }

  /// <summary>
  /// Requests free notification so that Notification clears FIniLink when the linked control is
  /// removed.
  /// </summary>
  internal void SetIniLink(TLMDIniCtrl aValue)
{
  FIniLink = aValue;
  if (FIniLink != null)
  {
    FIniLink.FreeNotification(this);
  }
}

  internal void SetAutoResize([In]Boolean Value)
{
  FAutoResize = Value;
}

  /// <summary>
  /// Used by stored_IniKey: the key is streamed only when it is non-empty and differs from the
  /// IDS_SPLITTERSAVE default that the constructor assigns.
  /// </summary>
  internal Boolean SaveKey()
{
  return !( string.IsNullOrEmpty(FKey) ||
    (FKey == ZALNETORSplt.IDS_SPLITTERSAVE));
}

  /// <summary>
  /// Used by stored_Section: the section is streamed only when it is non-empty and differs from the
  /// IDS_COMMON default that the constructor assigns.
  /// </summary>
  internal Boolean SaveSection()
{
  return !( string.IsNullOrEmpty(FSection) ||
    (FSection == ZALNETORIniCtrl.IDS_COMMON));
}

  internal Boolean HasBars()
{
  return FBars.Count > 0;
}

  /// <summary>
  /// Copies the items into the existing collection and keeps the FBars reference, so the collection
  /// created with this panel as its owner stays in place.
  /// </summary>
  internal void SetBars(TLMDSplitterBarItems aValue)
{
  FBars.Assign(aValue);
}

  /// <summary>
  /// Any orientation other than spCross is accepted. spCross needs at least four panes, unless the
  /// panel is still loading and its panes may not all be read yet. A rejected value leaves the
  /// orientation unchanged without notice. An accepted value runs the layout sequence: orientation,
  /// then limits, then Realign.
  /// </summary>
  internal void SetOrientation(TLMDSplitterOrientation aValue)
{
  if (FOrientation != aValue)
  {
    if ( (aValue != TLMDSplitterOrientation.spCross) || (PaneCount >= 4) || ( (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0))
    {
      FOrientation = aValue;
      ChangeSplitterOrientation();
      ChangeSplitterBounds(true);
      Realign();
    }
  }
}

  /// <summary>
  /// Derives a bar's client rectangle from the visible-pane count and the orientation. Horizontal
  /// bars span the width inside the bevel and vertical bars the height, and Position is measured
  /// from FBevelExtend. Example: bevel 2, client 200x100, two panes in spVertRight, bar 0 at
  /// Position 60 and Width 4 gives Bounds(62, 2, 4, 96). An index that the layout has no bar for
  /// returns the zeroed default rectangle.
  /// </summary>
  internal TRect GetBarRect(int index)
{
  TRect result = default(TRect);
  switch (VisiblePaneCount)
  {
    // With two panes the index is ignored: every index yields bar 0's rectangle.
    case 2 :
      switch (FOrientation)
      {
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
          break;
        case TLMDSplitterOrientation.spVertRight  :
        case TLMDSplitterOrientation.spVertLeft  :
          result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
          break;
      }
      break;
    case 3 :
      switch (FOrientation)
      {
        // Bar 0 spans the full width; bar 1 is vertical and confined to the strip above bar 0, so
        // its height is bar 0's Position.
        case TLMDSplitterOrientation.spHorzUp  :
          //bar 1 horz
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
          }
          else
            //bar 2
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[1].Position, FBevelExtend, FBars[1].Width, FBars[0].Position);
            }
          break;
        // Bar 1 is vertical and confined below bar 0: it starts just past bar 0's far edge and its
        // height is what remains of the inner height.
        case TLMDSplitterOrientation.spHorzDown  :
          //bar 1 horz
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
          }
          else
            //bar 2 vert
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[1].Position, FBevelExtend + FBars[0].Position + FBars[0].Width, FBars[1].Width, ClientHeight - DblBevelExt() - FBars[0].Position - FBars[0].Width);
            }
          break;
        // Bar 1 is horizontal and confined to the right of bar 0; its width is the inner width
        // less bar 0's position and width.
        case TLMDSplitterOrientation.spVertRight  :
          //bar 1 vert
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
          }
          else
            //bar 2 horz
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position + FBars[0].Width, FBevelExtend + FBars[1].Position, ClientWidth - DblBevelExt() - FBars[0].Position - FBars[0].Width, FBars[1].Width);
            }
          break;
        // Bar 1 is horizontal and confined to the left of bar 0, so its width equals bar 0's
        // Position.
        case TLMDSplitterOrientation.spVertLeft  :
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
          }
          else
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[1].Position, FBars[0].Position, FBars[1].Width);
            }
          break;
      }
      break;
    case 4 :
      switch (FOrientation)
      {
        // With four panes, bar 0 splits the panel into two halves; bar 1 splits the first half and
        // bar 2 the second, each limited to its own half.
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          //bar 1 horz
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
          }
          else
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[1].Position, FBevelExtend, FBars[1].Width, FBars[0].Position);
            }
            else
              if (index == 2)
              {
                result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[2].Position, FBevelExtend + FBars[0].Position + FBars[0].Width, FBars[2].Width, ClientHeight - DblBevelExt() - FBars[0].Position - FBars[0].Width);
              }
          break;
        case TLMDSplitterOrientation.spVertRight  :
        case TLMDSplitterOrientation.spVertLeft  :
          //bar 1
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
          }
          else
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[1].Position, FBars[0].Position, FBars[1].Width);
            }
            else
              if (index == 2)
              {
                result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position + FBars[0].Width, FBevelExtend + FBars[2].Position, ClientWidth - DblBevelExt() - FBars[0].Position - FBars[0].Width, FBars[2].Width);
              }
          break;
        // Both cross bars span the whole panel and meet at their intersection. Bar 2 gets an empty
        // rectangle, so hit tests and drags never select it.
        case TLMDSplitterOrientation.spCross  :
          if (index == 0)
          {
            result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
          }
          else
            if (index == 1)
            {
              result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[1].Position, ClientWidth - DblBevelExt(), FBars[1].Width);
            }
            else
              if (index == 2)
              {
                Windows.SetRectEmpty(out result);
              }
          break;
      }
      break;
    // Zero, one or more than four visible panes give an empty rectangle.
    default :
      Windows.SetRectEmpty(out result);
      break;
  }
  return result;
}

  internal TLMDSplitterPane GetPane(int index)
{
  // Returns null for any out-of-range index, and also after Destroy has set FPanes to null.
  if (FPanes == null || index > FPanes.Count - 1 || index < 0)
  {
    return null;
  }
  else
  {
    return FPanes.get_Items(index) as TLMDSplitterPane;
  }
}

  internal int GetPaneCount()
{
  return FPanes.Count;
}

  /// <summary>
  /// One bar per gap between visible panes; zero when no pane is visible, so loops up to
  /// VisibleBarCount - 1 do not run.
  /// </summary>
  internal int GetVisibleBarCount()
{
  return VisiblePaneCount == 0 ? 0 : VisiblePaneCount - 1;
}

  internal int GetVisiblePaneCount()
{
  int result = 0;
  // At design time every pane counts whatever its Visible value, so hidden panes still get space
  // in the designer.
  if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
  {
    result = PaneCount;
  }
  else
  {
    for (int i = 0; i <= PaneCount - 1; i++)
    {
      if (get_Panes(i).Visible)
        result++;
    }
  }
  return result;
}

  /// <summary>
  /// Maps an index among the visible panes to the pane. Example: with panes [visible, hidden,
  /// visible], index 1 returns pane 2. Returns null when the index is not below the visible count;
  /// SetPaneBounds dereferences the result, so callers must keep the index below VisiblePaneCount.
  /// </summary>
  internal TLMDSplitterPane GetVisiblePanes(int index)
{
  TLMDSplitterPane result = null;
  if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
  {
    result = get_Panes(index);
  }
  else
  {
    int visCount = -1;
    for (int i = 0; i <= PaneCount - 1; i++)
    {
      if (get_Panes(i).Visible)
      {
        visCount++;
        if (visCount == index)
        {
          result = get_Panes(i);
          break;
        }
      }
    }
  }
  return result;
}

  /// <summary>
  /// Sets each visible bar's FMaxAbs to the inner extent along the axis the bar moves in, minus the
  /// bar's own width. Horizontal bars move vertically and so use the height. Example: ClientHeight
  /// 100 with bevel 2 gives clH 96, and a 4-pixel bar gets FMaxAbs 92. Skipped while FInternal is
  /// set or the panel is loading; Loaded calls it again afterwards.
  /// </summary>
  internal void ChangeSplitterBounds([DefaultParameterValue(true)]Boolean aResize)
{
  if (FInternal || ( (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0))
  {
    return;
  }
  int clW = ClientWidth - DblBevelExt();
  int clH = ClientHeight - DblBevelExt();
  switch (VisiblePaneCount)
  {
    case 2 :
      switch (FOrientation)
      {
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          FBars[0].FMaxAbs = clH - FBars[0].Width;
          break;
        case TLMDSplitterOrientation.spVertRight  :
        case TLMDSplitterOrientation.spVertLeft  :
          FBars[0].FMaxAbs = clW - FBars[0].Width;
          break;
      }
      break;
    case 3 :
      switch (FOrientation)
      {
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          FBars[0].FMaxAbs = clH - FBars[0].Width;
          FBars[1].FMaxAbs = clW - FBars[1].Width;
          break;
        case TLMDSplitterOrientation.spVertRight :
        case TLMDSplitterOrientation.spVertLeft  :
          FBars[0].FMaxAbs = clW - FBars[0].Width;
          FBars[1].FMaxAbs = clH - FBars[1].Width;
          break;
      }
      break;
    case 4 :
      switch (FOrientation)
      {
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          FBars[0].FMaxAbs = clH - FBars[0].Width;
          FBars[1].FMaxAbs = clW - FBars[1].Width;
          FBars[2].FMaxAbs = clW - FBars[2].Width;
          break;
        case TLMDSplitterOrientation.spVertRight :
        case TLMDSplitterOrientation.spVertLeft  :
          FBars[0].FMaxAbs = clW - FBars[0].Width;
          FBars[1].FMaxAbs = clH - FBars[1].Width;
          FBars[2].FMaxAbs = clH - FBars[2].Width;
          break;
        // In the cross layout only bars 0 and 1 receive new limits.
        case TLMDSplitterOrientation.spCross  :
          FBars[0].FMaxAbs = clW - FBars[0].Width;
          FBars[1].FMaxAbs = clH - FBars[1].Width;
          break;
      }
      break;
  }
  // Trimming runs only after every limit has been set, so each bar is trimmed against its current
  // FMaxAbs.
  for (int i = 0; i <= VisibleBarCount - 1; i++)
  {
    FBars[i].TrimValues(aResize);
  }
}

  /// <summary>
  /// Compares by enum order: every orientation declared before spVertRight makes bar 0 horizontal.
  /// The other bars lie across bar 0, except bar 2 in the cross layout, which is left as it is.
  /// Skipped while loading or destroying.
  /// </summary>
  internal void ChangeSplitterOrientation()
{
  if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) != 0 || ( (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0))
  {
    return;
  }
  switch (VisiblePaneCount)
  {
    case 2 :
      FBars[0].FHorizontal = FOrientation < TLMDSplitterOrientation.spVertRight;
      break;
    case 3 :
      FBars[0].FHorizontal = FOrientation < TLMDSplitterOrientation.spVertRight;
      FBars[1].FHorizontal = ! FBars[0].Horizontal;
      break;
    case 4 :
      FBars[0].FHorizontal = FOrientation < TLMDSplitterOrientation.spVertRight;
      FBars[1].FHorizontal = ! FBars[0].Horizontal;
      if (FOrientation != TLMDSplitterOrientation.spCross)
      {
        FBars[2].FHorizontal = ! FBars[0].Horizontal;
      }
      break;
  }
}

/// <summary>
/// Message.Pos holds screen coordinates packed into a small point; they are stored in client
/// coordinates for the WM_SETCURSOR that follows.
/// </summary>
[MessageMethod(Borland.Vcl.Messages.Unit.WM_NCHITTEST)]
public virtual void WMNCHitTest(ref TWMPosition Message)
{
  base.WMNCHitTest(ref Message);
  FHitTest = ScreenToClient(Windows.SmallPointToPoint(Message.Pos));
}

[MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
public virtual void WMSize(ref TWMSize Message)
{
  base.WMSize(ref Message);
  // After base handling, paints at once when CheckOptimized returns true.
  if (CheckOptimized())
  {
    Paint();
  }
}

/// <summary>
/// Counts the unlocked bars that contain the last hit-test point. Two means the point is on the
/// intersection of crossing bars, and shows the cross cursor. One gives an arrow over that bar's
/// resize button, or otherwise a split cursor across the bar's direction: crVSplit for a horizontal
/// bar. With no match, base handling chooses the cursor.
/// </summary>
[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETCURSOR)]
public virtual void WMSetCursor(ref TWMSetCursor Message)
{
  Boolean procd = false;
  if (Message.HitTest == Windows.HTCLIENT)
  {
    Int32 barCounter = 0;
    for (int i = 0; i <= VisibleBarCount - 1; i++)
    {
      if (!FBars[i].Locked && Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest))
      {
        barCounter = barCounter + 1;
      }
    }
    if (barCounter > 0)
    {
      if (barCounter == 2)
      {
        procd = true;
        Windows.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crCross));
      }
      else
        for (int i = 0; i <= VisibleBarCount - 1; i++)
        {
          if (!FBars[i].Locked && Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest))
          {
            procd = true;
            if (FBars[i].Horizontal)
            {
              if ( (FBars[i].ResizeButtonStyle != TLMDResizeButtonStyle.rbsNone) && Borland.Vcl.Types.Unit.PtInRect(FBars[i].FBtnRect, FHitTest))
              {
                Windows.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crArrow));
              }
              else
              {
                Windows.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crVSplit));
              }
            }
            else
            {
              if ( (FBars[i].ResizeButtonStyle != TLMDResizeButtonStyle.rbsNone) && Borland.Vcl.Types.Unit.PtInRect(FBars[i].FBtnRect, FHitTest))
              {
                Windows.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crArrow));
              }
              else
              {
                Windows.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crHSplit));
              }
            }
            break;
          }
        }
    }
  }
  // At run time the stored point is reset to (-1, -1) after each decision, so a stale point cannot
  // match a bar on a later message that has no new hit test.
  if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
  {
    FHitTest = Borland.Vcl.Types.Unit.Point(-1, -1);
  }
  if (! procd)
  {
    base.WMSetCursor(ref Message);
  }
}

  /// <summary>
  /// After base alignment, places each visible pane around the bars, with bar positions measured
  /// from aRect's origin. DisableAlign and EnableAlign enclose the changes so that setting
  /// BoundsRect on panes does not start alignment again partway through. Example: two vertical-bar
  /// panes, aRect (2,2,198,98), bar 0 at 60 with width 4: pane 0 gets (2,2,62,98) and pane 1 gets
  /// (66,2,198,98).
  /// </summary>
  protected internal override void AlignControls(TControl aControl, ref TRect aRect)
{
  base.AlignControls(aControl, ref aRect);
  DisableAlign();
  switch (VisiblePaneCount)
  {
    // A single visible pane fills the whole aligned rectangle.
    case 1 :
      SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
      break;
    case 2 :
      switch (FOrientation)
      {
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Right, aRect.Top + FBars[0].Position);
          SetPaneBounds(this, 1, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Right, aRect.Bottom);
          break;
        case TLMDSplitterOrientation.spVertRight :
        case TLMDSplitterOrientation.spVertLeft  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, aRect.Bottom);
          SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Bottom);
          break;
      }
      break;
    case 3 :
      switch (FOrientation)
      {
        // Panes 0 and 1 share the top strip on either side of bar 1; pane 2 fills everything below
        // bar 0.
        case TLMDSplitterOrientation.spHorzUp  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[1].Position, aRect.Top + FBars[0].Position);
          SetPaneBounds(this, 1, aRect.Left + FBars[1].Position + FBars[1].Width, aRect.Top, aRect.Right, aRect.Top + FBars[0].Position);
          SetPaneBounds(this, 2, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Right, aRect.Bottom);
          break;
        // Pane 0 fills the top; below bar 0, pane 2 lies left of bar 1 and pane 1 right of it,
        // matching where GetBarRect puts bar 1.
        case TLMDSplitterOrientation.spHorzDown  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Right, aRect.Top + FBars[0].Position);
          SetPaneBounds(this, 1, aRect.Left + FBars[1].Position + FBars[1].Width, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Right, aRect.Bottom);
          SetPaneBounds(this, 2, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Left + FBars[1].Position, aRect.Bottom);
          break;
        // Pane 0 fills the left side; right of bar 0, pane 1 lies above bar 1 and pane 2 below it.
        case TLMDSplitterOrientation.spVertRight  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, aRect.Bottom);
          SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Top + FBars[1].Position);
          SetPaneBounds(this, 2, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Right, aRect.Bottom);
          break;
        // Pane 1 fills the right side; left of bar 0, pane 0 lies above bar 1 and pane 2 below it.
        case TLMDSplitterOrientation.spVertLeft  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, aRect.Top + FBars[1].Position);
          SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Bottom);
          SetPaneBounds(this, 2, aRect.Left, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Left + FBars[0].Position, aRect.Bottom);
          break;
      }
      break;
    case 4 :
      switch (FOrientation)
      {
        // Panes run clockwise from top-left: bar 1 splits the top half into panes 0 and 1, and bar
        // 2 splits the bottom half into panes 3 (left) and 2 (right).
        case TLMDSplitterOrientation.spHorzUp  :
        case TLMDSplitterOrientation.spHorzDown  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[1].Position, aRect.Top + FBars[0].Position);
          SetPaneBounds(this, 1, aRect.Left + FBars[1].Position + FBars[1].Width, aRect.Top, aRect.Right, aRect.Top + FBars[0].Position);
          SetPaneBounds(this, 2, aRect.Left + FBars[2].Position + FBars[2].Width, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Right, aRect.Bottom);
          SetPaneBounds(this, 3, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Left + FBars[2].Position, aRect.Bottom);
          break;
        // Panes run clockwise from top-left: bar 1 splits the left half into panes 0 and 3, and
        // bar 2 splits the right half into panes 1 and 2.
        case TLMDSplitterOrientation.spVertRight  :
        case TLMDSplitterOrientation.spVertLeft  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, aRect.Top + FBars[1].Position);
          SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Top + FBars[2].Position);
          SetPaneBounds(this, 2, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top + FBars[2].Position + FBars[2].Width, aRect.Right, aRect.Bottom);
          SetPaneBounds(this, 3, aRect.Left, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Left + FBars[0].Position, aRect.Bottom);
          break;
        // Only bars 0 and 1 are used; the four quadrants run clockwise from top-left.
        case TLMDSplitterOrientation.spCross  :
          SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, aRect.Top + FBars[1].Position);
          SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Top + FBars[1].Position);
          SetPaneBounds(this, 2, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Right, aRect.Bottom);
          SetPaneBounds(this, 3, aRect.Left, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Left + FBars[0].Position, aRect.Bottom);
          break;
      }
      break;
  }
  EnableAlign();
}

  protected internal override void CreateParams(ref TCreateParams Params)
{
  base.CreateParams(ref Params);
}

  /// <summary>
  /// Chooses the source from FIniUse: the linked control when the mode is smDefault and a link
  /// exists, the application-wide ini for smSystem, and otherwise only the OnIniReadData handler,
  /// with a null link. LoadFromIni raises the same event after reading, so an assigned handler is
  /// called on every path.
  /// </summary>
  protected internal virtual void DoReadData()
{
  if ( (FIniUse == TLMDIniUse.smDefault) && (FIniLink != null))
  {
    LoadFromIni(this, FIniLink);
  }
  else
    if (FIniUse == TLMDIniUse.smSystem)
    {
      LoadFromIni(this, ZALNETORClass.ZALNETORApplication.Ini);
    }
    else
      if (FOnIniReadData != null)
      {
        FOnIniReadData(this, null, FSection);
      }
}

  /// <summary>
  /// Mirrors DoReadData: writes to the linked control, to the application-wide ini, or only raises
  /// OnIniWriteData with a null link.
  /// </summary>
  protected internal virtual void DoWriteData()
{
  if ( (FIniUse == TLMDIniUse.smDefault) && (FIniLink != null))
  {
    SaveToIni(this, FIniLink);
  }
  else
    if (FIniUse == TLMDIniUse.smSystem)
    {
      SaveToIni(this, ZALNETORClass.ZALNETORApplication.Ini);
    }
    else
      if (FOnIniWriteData != null)
      {
        FOnIniWriteData(this, null, FSection);
      }
}

  protected internal override void GetChange(Object Sender)
{
  base.GetChange(Sender);
  // Keeps FBevelExtend in step with BevelExt() each time the base change handler runs.
  FBevelExtend = BevelExt();
}

  protected internal override Boolean GetEmpty()
{
  // The panel counts as empty only when no pane is visible and the base also reports empty.
  return VisiblePaneCount == 0 && base.GetEmpty();
}

  protected internal override void Loaded()
{
  base.Loaded();
  FBevelExtend = Bevel.BevelExtend;
  // Saved data is read only at run time, so values stored in the designer are kept at design time.
  // FInternal is held during the read so that changing pane visibility or bar positions does not
  // start layout before the read completes.
  if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
  {
    try
{
  FInternal = true;
  DoReadData();
}
finally
{
  FInternal = false;
}
  }
  // The full layout sequence runs after reading, because ChangeSplitterOrientation and
  // ChangeSplitterBounds return early while the panel is loading.
  ChangeSplitterOrientation();
  ChangeSplitterBounds(true);
  Realign();
}

  /// <summary>
  /// Captures the mouse and records the press point. Every unlocked bar under the point starts
  /// moving, so pressing on the intersection of crossing bars drags both. Bars not under the point
  /// are deselected. In ghost mode a moving bar's ghost starts at its current Position, and the
  /// first outline is then drawn.
  /// </summary>
  protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
{
  if (Button == TMouseButton.mbLeft)
  {
    MouseCapture = true;
    FActPt = Borland.Vcl.Types.Unit.Point(X, Y);
    FMouseDownPt = FActPt;
    for (int i = 0; i <= VisibleBarCount - 1; i++)
    {
      if (!FBars[i].Locked && Borland.Vcl.Types.Unit.PtInRect(this[i], FActPt))
      {
        FMoving = true;
        FMovingBar = i;
        FBars[i].FMoving = true;
        if (! FInstantUpdate)
        {
          FBars[i].FGhostPosition = FBars[i].Position;
        }
      }
      else
      {
        FBars[i].Selected = false;
      }
    }
    if (FMoving)
    {
      PaintSplitter();
    }
  }
  base.MouseDown(Button, Shift, X, Y);
}

  /// <summary>
  /// Ends a drag. The first PaintSplitter runs while the bars still have FMoving set, so it inverts
  /// the same screen area again and erases the outline.
  /// </summary>
  protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
{
  if (Button == TMouseButton.mbLeft && FMoving)
  {
    FMoving = false;
    PaintSplitter();
    for (int i = 0; i <= VisibleBarCount - 1; i++)
    {
      if (FBars[i].FMoving)
      {
        // In ghost mode, a release over the resize button within 5 pixels of the start counts as a
        // click, and the ghost is discarded. Example: Position 120 and ghost 123 differ by 3, so
        // DoClick runs and the bar does not move.
        if (! FInstantUpdate && System.Math.Abs(Bars[i].Position - Bars[i].FGhostPosition) <= 5 && Borland.Vcl.Types.Unit.PtInRect(Bars[i].FBtnRect, Borland.Vcl.Types.Unit.Point(X, Y)))
        {
          Bars[i].FMoving = false;
          Bars[i].Selected = false;
          Bars[i].DoClick(this);
        }
        else
        {
          // Otherwise the ghost position is committed. A release on the button still counts as a
          // click when the mouse never moved, and OnSplitChange receives the bar index.
          if (! FInstantUpdate)
          {
            Bars[i].Position = Bars[i].FGhostPosition;
          }
          Bars[i].FMoving = false;
          Bars[i].Selected = false;
          if (Borland.Vcl.Types.Unit.PtInRect(Bars[i].FBtnRect, Borland.Vcl.Types.Unit.Point(X, Y)) && (!Bars[i].FMoved))
            Bars[i].DoClick(this);
          if (get_OnSplitChange() != null)
          {
            FOnSplitChange(this, i);
          }
          Bars[i].FMoved = false;
        }
      }
    }
    // Realign places the panes at the committed positions before mouse capture is released.
    Realign();
    MouseCapture = false;
  }
  base.MouseUp(Button, Shift, X, Y);
}

  protected internal override void MouseMove(TShiftState Shift, int X, int Y)
{
  // While dragging with the left button, ValidatePoint clamps the new point against FActPt, and
  // the clamped delta moves either the bar's Position (instant mode) or its ghost. In ghost mode
  // the outline is erased, shifted and drawn again; PaintSplitter draws only bars with FMoving
  // set.
  if ( (TShiftState.ssLeft & Shift) != 0 && FMoving)
  {
    TPoint oldPt = FActPt;
    TPoint tmpActPt = Borland.Vcl.Types.Unit.Point(X, Y);
    ValidatePoint(ref tmpActPt, oldPt);
    FActPt = tmpActPt;
    for (int i = 0; i <= VisibleBarCount - 1; i++)
    {
      if (FInstantUpdate && Bars[i].FMoving)
      {
        if (Bars[i].Horizontal)
        {
          Bars[i].Position += FActPt.Y - oldPt.Y;
        }
        else
        {
          Bars[i].Position += FActPt.X - oldPt.X;
        }
      }
      else
      {
        PaintSplitter();
        if (Bars[i].Horizontal)
        {
          Bars[i].FGhostPosition += FActPt.Y - oldPt.Y;
        }
        else
        {
          Bars[i].FGhostPosition += FActPt.X - oldPt.X;
        }
        PaintSplitter();
      }
      // FMoved records that the bar really travelled, so MouseUp does not treat the release as a
      // button click.
      if (Bars[i].FMoving)
      {
        Bars[i].FMoved = true;
      }
    }
  }
  else
    if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
    {
      // Outside a drag, at run time, records for each bar whether the cursor is over its resize
      // button; DrawResizeButton reads this through FMouseBtn.
      for (int i = 0; i <= VisibleBarCount - 1; i++)
      {
        Bars[i].MouseAboveBtn = Borland.Vcl.Types.Unit.PtInRect(Bars[i].FBtnRect, Borland.Vcl.Types.Unit.Point(X, Y));
      }
    }
  base.MouseMove(Shift, X, Y);
}

  /// <summary>
  /// Clears every hover flag when the mouse leaves the panel.
  /// </summary>
  protected internal override void MouseExit()
{
  for (int i = 0; i <= VisibleBarCount - 1; i++)
  {
    Bars[i].MouseAboveBtn = false;
  }
}

  protected internal override void Notification(Component AComponent, TOperation Operation)
{
  base.Notification(AComponent, Operation);
  // Drops the link when the linked control is removed, so no reference to a freed component is
  // kept.
  if (Operation == TOperation.opRemove && ( (Object)AComponent == FIniLink))
  {
    FIniLink = null;
  }
  // In smDefault mode with no link, adopts a newly inserted TLMDIniCtrl as the link.
  if (Operation == TOperation.opInsert && FIniUse == TLMDIniUse.smDefault && AComponent is TLMDIniCtrl && FIniLink == null)
  {
    FIniLink = AComponent as TLMDIniCtrl;
  }
}

  protected internal override void Paint()
{
  // With nothing to show, paints the base background; at design time it also writes a hint at (5,
  // 5). Otherwise it draws the bevel and every visible bar.
  if (VisiblePaneCount == 0 && GetEmpty())
  {
    base.Paint();
    if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
    {
      Canvas.TextOut(5, 5, "No Panes (use Context Menu to add Panes).");
    }
  }
  else
  {
    Bevel.PaintBevel(Canvas, ClientRect, false);
    for (int i = 0; i <= VisibleBarCount - 1; i++)
    {
      UpdateBar(i);
    }
  }
}

  /// <summary>
  /// Draws ghost outlines by inverting pixels on a device context for the whole screen (GetDC with
  /// a null window), so the outline can cover other windows. A second identical call restores the
  /// pixels, which is why every draw must be paired with an erase at the same ghost position. The
  /// bar rectangle supplies the extent across the drag axis and FGhostPosition the offset along it.
  /// Does nothing in instant mode.
  /// </summary>
  protected internal void PaintSplitter()
{
  if (FInstantUpdate)
  {
    return;
  }
  for (int i = 0; i <= VisibleBarCount - 1; i++)
  {
    TLMDSplitterBarItem bar = Bars[i];
    if (bar.FMoving)
    {
      TPoint aPt;
      TPoint bPt;
      // The screen DC is released in the finally block even if drawing throws.
      IntPtr DC = Windows.GetDC(IntPtr.Zero);
      try
{
  if (bar.Horizontal)
  {
    aPt = ClientToScreen(Borland.Vcl.Types.Unit.Point(this[i].Left, FBevelExtend + bar.FGhostPosition));
    bPt = ClientToScreen(Borland.Vcl.Types.Unit.Point(this[i].Right, FBevelExtend + bar.FGhostPosition + Bars[i].Width));
    Windows.BitBlt(DC, aPt.X, aPt.Y, bPt.X - aPt.X, bPt.Y - aPt.Y, IntPtr.Zero, 0, 0, Windows.DSTINVERT);
  }
  else
  {
    aPt = ClientToScreen(Borland.Vcl.Types.Unit.Point(FBevelExtend + bar.FGhostPosition, this[i].Top));
    bPt = ClientToScreen(Borland.Vcl.Types.Unit.Point(FBevelExtend + bar.FGhostPosition + Bars[i].Width, this[i].Bottom));
    Windows.BitBlt(DC, aPt.X, aPt.Y, bPt.X - aPt.X, bPt.Y - aPt.Y, IntPtr.Zero, 0, 0, Windows.DSTINVERT);
  }
}
finally
{
  Windows.ReleaseDC(IntPtr.Zero, DC);
}
    }
  }
}

  protected internal override void ReadState(TReader Reader)
{
  base.ReadState(Reader);
}

  protected internal override void Resize()
{
  base.Resize();
  // Skipped while loading or while FInternal is set; FAutoResize decides how TrimValues treats the
  // new size.
  if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && ! FInternal)
  {
    ChangeSplitterBounds(FAutoResize);
    Realign();
  }
}


  /// <summary>
  /// Draws bar Index. ZALNETORDrawStdFrame takes aRect by reference and leaves the inner area in
  /// it, which bRect keeps for DrawResizeButton. The raised border styles widen the fill by one
  /// pixel on one side. The fill is solid, or the background behind the bar when the bar is
  /// transparent and CheckOptimized is true.
  /// </summary>
  protected internal void UpdateBar(int Index)
{
  if (FInternal || ( (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0))
  {
    return;
  }
  ResizeButtonInfo info = default(ResizeButtonInfo);
  info.Index = Index;
  TRect savedRect = default(TRect);
  TCanvas Cnvs = Canvas;
  info.aRect = this[Index];
  ZALNETORGraphUtils.ZALNETORDrawStdFrame(Canvas, ref info.aRect, FBars[Index].BorderStyle, 0);
  info.bRect = info.aRect;
  Cnvs.Brush.Color = FBars[Index].Color;
  if (FBars[Index].BorderStyle == TLMDBorderStyle.bsOutlineRaised)
  {
    info.aRect.Right += 1;
    info.aRect.Bottom += 1;
  }
  if (FBars[Index].BorderStyle == TLMDBorderStyle.bsInlineRaised)
  {
    info.aRect.Left -= 1;
    info.aRect.Top -= 1;
  }
  if (! FBars[Index].Transparent || ! CheckOptimized())
  {
    Cnvs.FillRect(info.aRect);
  }
  else
  {
    BackDrawArea(Canvas, info.aRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
  }
  // A resize button is drawn only when the bar has a button style and a non-empty inner rectangle.
  if ( (FBars[Index].ResizeButtonStyle != TLMDResizeButtonStyle.rbsNone) && (info.aRect.Right - info.aRect.Left > 0) && (info.aRect.Bottom - info.aRect.Top > 0))
  {
    // The button is 50 pixels long and centred along the bar. Example: a horizontal bar from x 2
    // to 198 gives Left 2 + 98 - 25 = 75 and Right 125. The four checks below keep it inside the
    // bar's rectangle.
    info.w = 50;
    if (FBars[Index].Horizontal)
    {
      info.aRect.Left = info.aRect.Left + (info.aRect.Right - info.aRect.Left) / 2 - info.w / 2;
      info.aRect.Right = info.aRect.Left + info.w;
    }
    else
    {
      info.aRect.Top = info.aRect.Top + (info.aRect.Bottom - info.aRect.Top) / 2 - info.w / 2;
      info.aRect.Bottom = info.aRect.Top + info.w;
    }
    if (info.aRect.Right > this[Index].Right)
    {
      info.aRect.Right = this[Index].Right;
    }
    if (info.aRect.Bottom > this[Index].Bottom)
    {
      info.aRect.Bottom = this[Index].Bottom;
    }
    if (info.aRect.Left < this[Index].Left)
    {
      info.aRect.Left = this[Index].Left;
    }
    if (info.aRect.Top < this[Index].Top)
    {
      info.aRect.Top = this[Index].Top;
    }
    FBars[Index].FInvResizeBtn = false;
    if (FBars[Index].FInvResizeBtn)
    {
      if (FBars[Index].Horizontal)
      {
        Borland.Vcl.Types.Unit.OffsetRect(ref info.aRect, -info.w / 2, 0);
      }
      else
      {
        Borland.Vcl.Types.Unit.OffsetRect(ref info.aRect, 0, -info.w / 2);
      }
      savedRect = info.aRect;
    }
    // FBtnRect is the hit area that WMSetCursor, MouseUp and MouseMove test against.
    FBars[Index].FBtnRect = info.aRect;
    DrawResizeButton(ref info, this, false);
    if (FBars[Index].FInvResizeBtn)
    {
      info.aRect = savedRect;
      info.w = 50;
      if (FBars[Index].Horizontal)
      {
        Borland.Vcl.Types.Unit.OffsetRect(ref info.aRect, info.w, 0);
      }
      else
      {
        Borland.Vcl.Types.Unit.OffsetRect(ref info.aRect, 0, info.w);
      }
      DrawResizeButton(ref info, this, true);
    }
  }
}

  /// <summary>
  /// Runs the full layout sequence and repaints. Skipped during an update, while FInternal is set,
  /// or while loading or destroying.
  /// </summary>
  protected internal void UpdateBars()
{
  if (IsUpdating() || FInternal || 0 != ((TComponentState.csLoading | TComponentState.csDestroying) & TComponentHelper.get_ComponentState(this)))
  {
    return;
  }
  ChangeSplitterOrientation();
  ChangeSplitterBounds(true);
  Realign();
  Paint();
}

  /// <summary>
  /// Keeps a moving bar between Min and FMaxAbs - Max by clamping the proposed point on the bar's
  /// drag axis, measured from the bar's real or ghost position. Example: a horizontal bar at 50
  /// with Min 20 may move up at most 30, so OldPt.Y 200 and aPt.Y 150 become 170. With FMaxAbs 92
  /// and Max 10 the room downwards is 32, so aPt.Y 240 becomes 232. Crossing bars clamp Y and X
  /// separately.
  /// </summary>
  protected internal void ValidatePoint(ref TPoint aPt, TPoint OldPt)
{
  for (int i = 0; i <= VisibleBarCount - 1; i++)
  {
    if (FBars[i].FMoving)
    {
      int actPos;
      if (FInstantUpdate)
      {
        actPos = FBars[i].FPosition;
      }
      else
      {
        actPos = FBars[i].FGhostPosition;
      }
      if (FBars[i].Horizontal)
      {
        if (OldPt.Y - aPt.Y > actPos - FBars[i].Min)
        {
          aPt.Y = OldPt.Y - (actPos - FBars[i].Min);
        }
        if (aPt.Y - OldPt.Y > FBars[i].FMaxAbs - FBars[i].Max - actPos)
        {
          aPt.Y = OldPt.Y + (FBars[i].FMaxAbs - FBars[i].Max - actPos);
        }
      }
      else
      {
        if (OldPt.X - aPt.X > actPos - FBars[i].Min)
        {
          aPt.X = OldPt.X - (actPos - FBars[i].Min);
        }
        if (aPt.X - OldPt.X > FBars[i].FMaxAbs - FBars[i].Max - actPos)
        {
          aPt.X = OldPt.X + (FBars[i].FMaxAbs - FBars[i].Max - actPos);
        }
      }
    }
  }
}

  protected internal override void DoThemeChanged()
{
  base.DoThemeChanged();
  NotifyControls(45272);
}

  public TLMDSplitterPanel(Component AOwner)
: base(AOwner)
{
  CtlXP = false;
  // The pane class is registered once per process, so streaming can create panes by class name.
  if (! ZALNETORSplt.Registered)
  {
    Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDSplitterPane));
    ZALNETORSplt.Registered = true;
  }
  FAutoResize = true;
  ControlStyle = TControlStyle.csCaptureMouse | TControlStyle.csClickEvents | TControlStyle.csOpaque | TControlStyle.csDoubleClicks | TControlStyle.csReplicatable;
  FOrientation = TLMDSplitterOrientation.spVertRight;
  FSplitterCount = 0;
  // FInternal stays set while the collections are created and the size is assigned, so Resize runs
  // no layout on bars and panes that are not ready.
  FInternal = true;
  FBars = new TLMDSplitterBarItems(this);
  FPanes = new TList();
  FInstantUpdate = false;
  Height = 100;
  Width = 200;
  TabStop = false;
  FInternal = false;
  FMovable = true;
  // These defaults match SaveKey and SaveSection, so unchanged values are not streamed.
  FKey = ZALNETORSplt.IDS_SPLITTERSAVE;
  FIniUse = TLMDIniUse.smCustom;
  FIniOptions = TLMDSplitterIniSaveOptions.ssOrderVisible | TLMDSplitterIniSaveOptions.ssPosition;
  FSection = ZALNETORIniCtrl.IDS_COMMON;
}

public override void  Destroy()
{
  // Disposed_ makes a second call do nothing. FInternal stops layout work while panes are freed.
  // Data is written at run time before ClearPanes, because SaveToIni reads the panes' order,
  // visibility, colors and fonts.
  if (! Disposed_)
  {
    FInternal = true;
    if ( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
    {
      DoWriteData();
    }
    ClearPanes();
    FPanes.Free();
    FPanes = null;
    FBars.Free();
    FBars = null;
    base.Destroy();
    Disposed_ = true;
  }
}

/// <summary>
/// Streams the panes in FPanes order, so a stored form keeps the layout order.
/// </summary>
public override void  GetChildren(TGetChildProc Proc, Component Root)
{
  for (int i = 0; i <= PaneCount - 1; i++)
  {
    Proc(FPanes.get_Items(i) as TLMDSplitterPane);
  }
}

public override void  EndUpdate(Boolean aValue)
{
  // The base is always ended with false; this panel realigns itself only when aValue is true.
  base.EndUpdate(false);
  if (aValue)
  {
    Realign();
  }
}

/// <summary>
/// Returns -1 and adds nothing once the list already holds LMDMAXSPLITPANE panes. A bar is added
/// when bars are fewer than the gaps between panes. Example: adding a third pane with one bar gives
/// 1 &lt; 2, so a second bar is added. Layout is skipped while FInternal is set, and Realign waits
/// while an update is in progress.
/// </summary>
public int AddPane(TLMDSplitterPane aPane)
{
  int result = - 1;
  if (FPanes.Count != ZALNETORSplt.LMDMAXSPLITPANE)
  {
    FPanes.Add(aPane);
    aPane.FParentControl = this;
    aPane.FPaneIndex = FPanes.Count - 1;
    result = aPane.FPaneIndex;
    if (FBars.Count < FPanes.Count - 1)
    {
      FBars.Add();
      FBars[FBars.Count - 1].FSplitControl = this;
    }
    if (! FInternal)
    {
      ChangeSplitterBounds(true);
      if (! IsUpdating())
      {
        Realign();
      }
    }
  }
  return result;
}

/// <summary>
/// Frees panes from last to first. The loop ends only when FPanes.Count reaches zero, so each Free
/// must take its pane out of the list, as RemovePane does.
/// </summary>
public void ClearPanes()
{
  if (FPanes != null)
  {
    while (FPanes.Count > 0)
    {
      ( FPanes.get_Items(FPanes.Count - 1) as TLMDSplitterPane).Free();
    }
    FPanes.Clear();
  }
}

/// <summary>
/// Swaps two panes in layout order, then renumbers every pane's TabOrder to its list position.
/// </summary>
public void ExChangePanes(int first, int second)
{
  if (PaneCount >= 2)
  {
    FPanes.Exchange(first, second);
    for (int i = 0; i <= PaneCount - 1; i++)
    {
      (FPanes.get_Items(i) as TLMDSplitterPane).TabOrder = (TTabOrder)i;
    }
    if (! IsUpdating())
    {
      Realign();
    }
  }
}

public void MovePane(int oldindex, int newindex)
{
  if (PaneCount >= 2)
  {
    // Moves a pane to a new layout position and renumbers TabOrder as ExChangePanes does.
    FPanes.Move(oldindex, newindex);
    for (int i = 0; i <= PaneCount - 1; i++)
    {
      (FPanes.get_Items(i) as TLMDSplitterPane).TabOrder = (TTabOrder)i;
    }
    if (! IsUpdating())
    {
      Realign();
    }
  }
}

public void RemovePane(TLMDSplitterPane aPane)
{
  // Detaches the pane and renumbers PaneIndex to the remaining list order.
  aPane.FParentControl = null;
  FPanes.Remove(aPane);
  for (int i = 0; i <= FPanes.Count - 1; i++)
  {
    (FPanes.get_Items(i) as TLMDSplitterPane).PaneIndex = i;
  }
  // The cross layout requires four panes (see SetOrientation), so it falls back to spVertRight;
  // this writes the field directly and runs no layout itself.
  if (FOrientation == TLMDSplitterOrientation.spCross)
  {
    FOrientation = TLMDSplitterOrientation.spVertRight;
  }
  if (! FInternal)
  {
    // A surplus bar is freed when bars outnumber the gaps between panes; otherwise the full layout
    // runs.
    if (FBars.Count > FPanes.Count - 1 && FBars.Count > 0)
    {
      FBars[FBars.Count - 1].Free();
    }
    else
    {
      UpdateBars();
    }
  }
}

/// <summary>
/// Moves the last pane to the front. Example: A, B, C becomes C, A, B; TabOrder is renumbered to
/// match.
/// </summary>
public void RotatePanes()
{
  if (PaneCount >= 2)
  {
    FPanes.Move(PaneCount - 1, 0);
    for (int i = 0; i <= PaneCount - 1; i++)
    {
      (FPanes.get_Items(i) as TLMDSplitterPane).TabOrder = (TTabOrder)i;
    }
    if (! IsUpdating())
    {
      Realign();
    }
  }
}

public void WriteData()
{
  DoWriteData();
}

public void ReadData()
{
  DoReadData();
}


[Browsable(false)]
public Boolean Movable
{
  get
  {
    return FMovable;
  }
  set
  {
    FMovable = value;
  }
}

/// <summary>
/// Read-only bar rectangles by index, as computed by GetBarRect.
/// </summary>
[IndexerName("BarRect")]
[Browsable(false)]
public TRect this[int index]
{
  get
  {
    return GetBarRect(index);
  }
}

public TLMDSplitterPane get_Panes(int index)
{
  return GetPane(index);
}

[Browsable(false)]
public int PaneCount
{
  get
  {
    return GetPaneCount();
  }
}

[Browsable(false)]
public int VisibleBarCount
{
  get
  {
    return GetVisibleBarCount();
  }
}

[Browsable(false)]
public int VisiblePaneCount
{
  get
  {
    return GetVisiblePaneCount();
  }
}

public TLMDSplitterPane get_VisiblePanes(int index)
{
  return GetVisiblePanes(index);
}

[return: TLMDAboutVar]
public String get_About()
{
  return base.About;
}

public void set_About([TLMDAboutVar]String Value)
{
  base.About = Value;
}

  public Boolean stored_About()
{
  return base.stored_About();
}


[Browsable(true)]
public TLMDBitmapEffectObject BackFX
{
  get
  {
    return base.BackFX;
  }
  set
  {
    base.BackFX = value;
  }
}
[DefaultValue((short)0)]
[Browsable(true)]
public Boolean CtlXP
{
  get
  {
    return base.CtlXP;
  }
  set
  {
    base.CtlXP = value;
  }
}
[DefaultValue((short)0)]
[Browsable(true)]
public Boolean InstantUpdate
{
  get
  {
    return FInstantUpdate;
  }
  set
  {
    FInstantUpdate = value;
  }
}

[Browsable(true)]
public TLMDBevel Bevel
{
  get
  {
    return base.Bevel;
  }
  set
  {
    base.Bevel = value;
  }
}

public TLMDSplitterBarItems Bars
{
  get
  {
    return FBars;
  }
  set
  {
    SetBars(value);
  }
}

  /// <summary>
  /// Bars are streamed only when at least one exists.
  /// </summary>
  public Boolean stored_Bars()
{
  return HasBars();
}


[Browsable(true)]
[DefaultValue((short)2)]
public TLMDSplitterOrientation Orientation
{
  get
  {
    return FOrientation;
  }
  set
  {
    SetOrientation(value);
  }
}
[Browsable(true)]
[DefaultValue((short)0)]
public Boolean Transparent
{
  get
  {
    return base.Transparent;
  }
  set
  {
    base.Transparent = value;
  }
}
[Browsable(true)]
[DefaultValue((short)(-1))]
public Boolean AutoResizePanes
{
  get
  {
    return FAutoResize;
  }
  [param: In]
  set
  {
    SetAutoResize(value);
  }
}

[Browsable(true)]
public TLMDIniCtrl IniLink
{
  get
  {
    return FIniLink;
  }
  set
  {
    SetIniLink(value);
  }
}
[DefaultValue((short)2)]
[Browsable(true)]
public TLMDIniUse IniUse
{
  get
  {
    return FIniUse;
  }
  set
  {
    FIniUse = value;
  }
}
[DefaultValue((short)3)]
[Browsable(true)]
public TLMDSplitterIniSaveOptions IniSaveOptions
{
  get
  {
    return FIniOptions;
  }
  set
  {
    FIniOptions = value;
  }
}

public String get_Section()
{
  return FSection;
}

public void set_Section(String Value)
{
  FSection = Value;
}

  public Boolean stored_Section()
{
  return SaveSection();
}

public String get_IniKey()
{
  return FKey;
}

public void set_IniKey(String Value)
{
  FKey = Value;
}

  public Boolean stored_IniKey()
{
  return SaveKey();
}


[DefaultValue((short)0)]
[Browsable(true)]
public TAlign Align
{
  get
  {
    return base.Align;
  }
  set
  {
    base.Align = value;
  }
}
[DefaultValue((short)0)]
[Browsable(true)]
public TCursor Cursor
{
  get
  {
    return base.Cursor;
  }
  set
  {
    base.Cursor = value;
  }
}
[DefaultValue((short)0)]
[Browsable(true)]
public TDragMode DragMode
{
  get
  {
    return base.DragMode;
  }
  set
  {
    base.DragMode = value;
  }
}

[Browsable(true)]
[DefaultValue((short)(-12))]
public TCursor DragCursor
{
  get
  {
    return base.DragCursor;
  }
  set
  {
    base.DragCursor = value;
  }
}

public TColor get_Color()
{
  return base.Color;
}

public void set_Color(TColor Value)
{
  base.Color = Value;
}

  public Boolean stored_Color()
{
  return base.stored_Color();
}

public Boolean get_Ctl3D()
{
  return base.Ctl3D;
}

public void set_Ctl3D(Boolean Value)
{
  base.Ctl3D = Value;
}

  public Boolean stored_Ctl3D()
{
  return base.stored_Ctl3D();
}

public Boolean get_Enabled()
{
  return base.Enabled;
}

public void set_Enabled(Boolean Value)
{
  base.Enabled = Value;
}

  public Boolean stored_Enabled()
{
  return base.stored_Enabled();
}

public TFont get_Font()
{
  return base.Font;
}

public void set_Font(TFont Value)
{
  base.Font = Value;
}

  public Boolean stored_Font()
{
  return base.stored_Font();
}

[Browsable(true)]
[DefaultValue((short)(-1))]
public TTabOrder TabOrder
{
  get
  {
    return base.TabOrder;
  }
  set
  {
    base.TabOrder = value;
  }
}
[DefaultValue((short)0)]
[Browsable(true)]
public Boolean TabStop
{
  get
  {
    return base.TabStop;
  }
  set
  {
    base.TabStop = value;
  }
}

[Browsable(true)]
[DefaultValue((short)(-1))]
public Boolean ParentCtl3D
{
  get
  {
    return base.ParentCtl3D;
  }
  set
  {
    base.ParentCtl3D = value;
  }
}
[Browsable(true)]
[DefaultValue((short)0)]
public Boolean ParentColor
{
  get
  {
    return base.ParentColor;
  }
  set
  {
    base.ParentColor = value;
  }
}
[Browsable(true)]
[DefaultValue((short)(-1))]
public Boolean ParentFont
{
  get
  {
    return base.ParentFont;
  }
  set
  {
    base.ParentFont = value;
  }
}
[Browsable(true)]
[DefaultValue((short)(-1))]
public Boolean ParentShowHint
{
  get
  {
    return base.ParentShowHint;
  }
  set
  {
    base.ParentShowHint = value;
  }
}

[Browsable(true)]
public TPopupMenu PopupMenu
{
  get
  {
    return base.PopupMenu;
  }
  set
  {
    base.PopupMenu = value;
  }
}

public Boolean get_ShowHint()
{
  return base.ShowHint;
}

public void set_ShowHint(Boolean Value)
{
  base.ShowHint = Value;
}

  public Boolean stored_ShowHint()
{
  return base.stored_ShowHint();
}

public Boolean get_Visible()
{
  return base.Visible;
}

public void set_Visible(Boolean Value)
{
  base.Visible = Value;
}

  public Boolean stored_Visible()
{
  return base.stored_Visible();
}


public TNotifyEvent get_OnClick()
{
  return base.OnClick;
}

public void set_OnClick(TNotifyEvent Value)
{
  base.OnClick = Value;
}

  public Boolean stored_OnClick()
{
  return base.stored_OnClick();
}

public TNotifyEvent get_OnDblClick()
{
  return base.OnDblClick;
}

public void set_OnDblClick(TNotifyEvent Value)
{
  base.OnDblClick = Value;
}


public TDragDropEvent get_OnDragDrop()
{
  return base.OnDragDrop;
}

public void set_OnDragDrop(TDragDropEvent Value)
{
  base.OnDragDrop = Value;
}


public TDragOverEvent get_OnDragOver()
{
  return base.OnDragOver;
}

public void set_OnDragOver(TDragOverEvent Value)
{
  base.OnDragOver = Value;
}


public TEndDragEvent get_OnEndDrag()
{
  return base.OnEndDrag;
}

public void set_OnEndDrag(TEndDragEvent Value)
{
  base.OnEndDrag = Value;
}

public TNotifyEvent get_OnEnter()
{
  return base.OnEnter;
}

public void set_OnEnter(TNotifyEvent Value)
{
  base.OnEnter = Value;
}

public TNotifyEvent get_OnExit()
{
  return base.OnExit;
}

public void set_OnExit(TNotifyEvent Value)
{
  base.OnExit = Value;
}

public TKeyEvent get_OnKeyDown()
{
  return base.OnKeyDown;
}

public void set_OnKeyDown(TKeyEvent Value)
{
  base.OnKeyDown = Value;
}

public TKeyPressEvent get_OnKeyPress()
{
  return base.OnKeyPress;
}

public void set_OnKeyPress(TKeyPressEvent Value)
{
  base.OnKeyPress = Value;
}

public TKeyEvent get_OnKeyUp()
{
  return base.OnKeyUp;
}

public void set_OnKeyUp(TKeyEvent Value)
{
  base.OnKeyUp = Value;
}

public TMouseEvent get_OnMouseDown()
{
  return base.OnMouseDown;
}

public void set_OnMouseDown(TMouseEvent Value)
{
  base.OnMouseDown = Value;
}

public TMouseMoveEvent get_OnMouseMove()
{
  return base.OnMouseMove;
}

public void set_OnMouseMove(TMouseMoveEvent Value)
{
  base.OnMouseMove = Value;
}

public TMouseEvent get_OnMouseUp()
{
  return base.OnMouseUp;
}

public void set_OnMouseUp(TMouseEvent Value)
{
  base.OnMouseUp = Value;
}


public TLMDSplitterPanelEvent get_OnSplitChange()
{
  return FOnSplitChange;
}

public void set_OnSplitChange(TLMDSplitterPanelEvent Value)
{
  FOnSplitChange = Value;
}

  /// <summary>
  /// Holds a single handler: add replaces any previous one, and remove clears the handler only if
  /// it is the same delegate.
  /// </summary>
  public event TLMDSplitterPanelEvent OnSplitChange
{
  add
  {
    set_OnSplitChange(value);
  }
  remove
  {
    if (FOnSplitChange == value)
      set_OnSplitChange(null);
  }
}

public TNotifyEvent get_OnResize()
{
  return base.OnResize;
}

public void set_OnResize(TNotifyEvent Value)
{
  base.OnResize = Value;
}


public TContextPopupEvent get_OnContextPopup()
{
  return base.OnContextPopup;
}

public void set_OnContextPopup(TContextPopupEvent Value)
{
  base.OnContextPopup = Value;
}


public TMouseActivateEvent get_OnMouseActivate()
{
  return base.OnMouseActivate;
}

public void set_OnMouseActivate(TMouseActivateEvent Value)
{
  base.OnMouseActivate = Value;
}

public TLMDIniCtrlEvent get_OnIniReadData()
{
  return FOnIniReadData;
}

public void set_OnIniReadData(TLMDIniCtrlEvent Value)
{
  FOnIniReadData = Value;
}

  /// <summary>
  /// Single-handler event like OnSplitChange; raised after a read from either store, or alone when
  /// neither store is used.
  /// </summary>
  public event TLMDIniCtrlEvent OnIniReadData
{
  add
  {
    set_OnIniReadData(value);
  }
  remove
  {
    if (FOnIniReadData == value)
      set_OnIniReadData(null);
  }
}

public TLMDIniCtrlEvent get_OnIniWriteData()
{
  return FOnIniWriteData;
}

public void set_OnIniWriteData(TLMDIniCtrlEvent Value)
{
  FOnIniWriteData = Value;
}

  /// <summary>
  /// Single-handler event like OnSplitChange; raised after a write to either store, or alone when
  /// neither store is used.
  /// </summary>
  public event TLMDIniCtrlEvent OnIniWriteData
{
  add
  {
    set_OnIniWriteData(value);
  }
  remove
  {
    if (FOnIniWriteData == value)
      set_OnIniWriteData(null);
  }
}

public TAnchors get_Anchors()
{
  return base.Anchors;
}

public void set_Anchors(TAnchors Value)
{
  base.Anchors = Value;
}

  public Boolean stored_Anchors()
{
  return base.stored_Anchors();
}
[DefaultValue((short)0)]
[Browsable(true)]
public Boolean AutoSize
{
  get
  {
    return base.AutoSize;
  }
  set
  {
    base.AutoSize = value;
  }
}

[Browsable(true)]
public TSizeConstraints Constraints
{
  get
  {
    return base.Constraints;
  }
  [param: In]
  set
  {
    base.Constraints = value;
  }
}
[DefaultValue((short)0)]
[Browsable(true)]
public Boolean DockSite
{
  get
  {
    return base.DockSite;
  }
  set
  {
    base.DockSite = value;
  }
}

[Browsable(true)]
[DefaultValue((short)0)]
public TDragKind DragKind
{
  get
  {
    return base.DragKind;
  }
  set
  {
    base.DragKind = value;
  }
}

public TBiDiMode get_BiDiMode()
{
  return base.BiDiMode;
}

public void set_BiDiMode(TBiDiMode Value)
{
  base.BiDiMode = Value;
}

  public Boolean stored_BiDiMode()
{
  return base.stored_BiDiMode();
}

[Browsable(true)]
[DefaultValue((short)(-1))]
public Boolean ParentBiDiMode
{
  get
  {
    return base.ParentBiDiMode;
  }
  set
  {
    base.ParentBiDiMode = value;
  }
}

public TDockDropEvent get_OnDockDrop()
{
  return base.OnDockDrop;
}

public void set_OnDockDrop(TDockDropEvent Value)
{
  base.OnDockDrop = Value;
}


public TDockOverEvent get_OnDockOver()
{
  return base.OnDockOver;
}

public void set_OnDockOver(TDockOverEvent Value)
{
  base.OnDockOver = Value;
}


public TEndDragEvent get_OnEndDock()
{
  return base.OnEndDock;
}

public void set_OnEndDock(TEndDragEvent Value)
{
  base.OnEndDock = Value;
}


public TGetSiteInfoEvent get_OnGetSiteInfo()
{
  return base.OnGetSiteInfo;
}

public void set_OnGetSiteInfo(TGetSiteInfoEvent Value)
{
  base.OnGetSiteInfo = Value;
}


public TStartDockEvent get_OnStartDock()
{
  return base.OnStartDock;
}

public void set_OnStartDock(TStartDockEvent Value)
{
  base.OnStartDock = Value;
}


public TUnDockEvent get_OnUnDock()
{
  return base.OnUnDock;
}

public void set_OnUnDock(TUnDockEvent Value)
{
  base.OnUnDock = Value;
}


  /// <summary>
  /// Takes corner coordinates, not a size (Rect, unlike the Bounds calls in GetBarRect), and sets
  /// them as the BoundsRect of the index-th visible pane.
  /// </summary>
  private static void SetPaneBounds([In]TLMDSplitterPanel Self, int index, int x1, int y1, int x2, int y2)
{
  Self.get_VisiblePanes(index).BoundsRect = Borland.Vcl.Types.Unit.Rect(x1, y1, x2, y2);
}

  /// <summary>
  /// Every value is read from FSection under FKey plus a suffix; a missing key reads as an empty
  /// string and is skipped. A list is applied only when its item count matches the current pane or
  /// bar count, so data of another count is ignored.
  /// </summary>
  private static void LoadFromIni([In]TLMDSplitterPanel Self, TLMDIniCtrl aLink)
{
  TStringList list = new TStringList();
  try
  {
    String value;
    if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssOrderVisible) != 0)
    {
      // PaneO holds old list positions in the new order. Example: "2,0,1" builds [old 2, old 0,
      // old 1]. The rebuilt list replaces FPanes only when every entry parses.
      value = aLink.ReadString(Self.FSection, Self.FKey + "PaneO", "");
      if (! string.IsNullOrEmpty(value))
      {
        ZALNETORStrings.ZALNETORAnsiParseToStrList(value, ZALNETORClass.IDS_DEFAULTDELIMITER, list);
        TList newPanes = new TList();
        if (list.Count == Self.FPanes.Count)
        {
          try
          {
            for (int i = 0; i <= list.Count - 1; i++)
            {
              newPanes.Add(Self.FPanes.get_Items(Borland.Vcl.SysUtils.Unit.StrToInt(list.get_Strings(i))));
            }
            Self.FPanes.Free();
            Self.FPanes = newPanes;
            newPanes = null;
          }
          catch (Exception)
          {
          }
          finally
          {
            newPanes.Free();
          }
        }
      }
      // PaneV holds one flag per pane; "1" makes the pane visible and any other text hides it.
      value = aLink.ReadString(Self.FSection, Self.FKey + "PaneV", "");
      if (! string.IsNullOrEmpty(value))
      {
        ZALNETORStrings.ZALNETORAnsiParseToStrList(value, ZALNETORClass.IDS_DEFAULTDELIMITER, list);
        if (list.Count == Self.FPanes.Count)
        {
          for (int i = 0; i <= list.Count - 1; i++)
          {
            Self.get_Panes(i).Visible = list.get_Strings(i) == "1";
          }
        }
      }
    }
    if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssPosition) != 0)
    {
      value = aLink.ReadString(Self.FSection, Self.FKey + "Bars", "");
      if (! string.IsNullOrEmpty(value))
      {
        ZALNETORStrings.ZALNETORAnsiParseToStrList(value, ZALNETORClass.IDS_DEFAULTDELIMITER, list);
        if (list.Count == Self.FBars.Count)
        {
          for (int i = 0; i <= list.Count - 1; i++)
          {
            // Bars holds percentages, narrowed through byte before the cast to TLMDPercent;
            // BarsOld holds raw OldPosition integers.
            Self.FBars[i].PosPercent = (TLMDPercent)(byte)Borland.Vcl.SysUtils.Unit.StrToInt(list.get_Strings(i));
          }
        }
      }
      value = aLink.ReadString(Self.FSection, Self.FKey + "BarsOld", "");
      if (! string.IsNullOrEmpty(value))
      {
        ZALNETORStrings.ZALNETORAnsiParseToStrList(value, ZALNETORClass.IDS_DEFAULTDELIMITER, list);
        if (list.Count == Self.FBars.Count)
        {
          for (int i = 0; i <= list.Count - 1; i++)
          {
            Self.FBars[i].OldPosition = Borland.Vcl.SysUtils.Unit.StrToInt(list.get_Strings(i));
          }
        }
      }
    }
    if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0)
    {
      value = aLink.ReadString(Self.FSection, Self.FKey + "Colors", "");
      if (! string.IsNullOrEmpty(value))
      {
        ZALNETORStrings.ZALNETORAnsiParseToStrList(value, ZALNETORClass.IDS_DEFAULTDELIMITER, list);
        if (list.Count == Self.FPanes.Count)
        {
          for (int i = 0; i <= list.Count - 1; i++)
          {
            Self.get_Panes(i).Color = Borland.Vcl.Graphics.Unit.StringToColor(list.get_Strings(i));
          }
        }
      }
    }
    if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
    {
      value = aLink.ReadString(Self.FSection, Self.FKey + "Fonts", "");
      if (! string.IsNullOrEmpty(value))
      {
        // Fonts are separated by '|', as SaveToIni writes them, not by the default delimiter.
        ZALNETORStrings.ZALNETORAnsiParseToStrList(value, '|', list);
        if (list.Count == Self.FPanes.Count)
        {
          for (int i = 0; i <= list.Count - 1; i++)
          {
            ZALNETORStrings.ZALNETORAnsiStringToFont(list.get_Strings(i), Self.get_Panes(i).Font);
          }
        }
      }
    }
  }
  finally
  {
    list.Free();
  }
  if (Self.FOnIniReadData != null)
  {
    Self.FOnIniReadData(Self, aLink, Self.FSection);
  }
}

  /// <summary>
  /// Writes each enabled group as a delimiter-joined list under FKey plus a suffix, and deletes
  /// keys of disabled groups so that LoadFromIni finds no data from earlier saves. Example: panes
  /// with PaneIndex 0, 1, 2 that are visible, hidden, visible give PaneO "0", "1", "2" and PaneV
  /// "1", "0", "1", each joined by IDS_DEFAULTDELIMITER.
  /// </summary>
  private static void SaveToIni([In]TLMDSplitterPanel Self, TLMDIniCtrl aLink)
{
  String line = "";
  String secondLine = "";
  if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssOrderVisible) != 0)
  {
    for (int i = 0; i <= Self.FPanes.Count - 1; i++)
    {
      line += Borland.Vcl.SysUtils.Unit.IntToStr(Self.get_Panes(i).PaneIndex);
      secondLine += Borland.Vcl.SysUtils.Unit.IntToStr(Self.get_Panes(i).Visible ? 1 : 0);
      if (i < Self.FPanes.Count - 1)
      {
        line += ZALNETORClass.IDS_DEFAULTDELIMITER;
        secondLine += ZALNETORClass.IDS_DEFAULTDELIMITER;
      }
    }
    aLink.WriteString(Self.FSection, Self.FKey + "PaneO", line);
    aLink.WriteString(Self.FSection, Self.FKey + "PaneV", secondLine);
  }
  else
  {
    aLink.DeleteKey(Self.FSection, Self.FKey + "PaneO");
    aLink.DeleteKey(Self.FSection, Self.FKey + "PaneV");
  }
  line = "";
  if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssPosition) != 0)
  {
    // Only visible bars are written, as percentages and then as old positions.
    for (int i = 0; i <= Self.VisibleBarCount - 1; i++)
    {
      line += Borland.Vcl.SysUtils.Unit.IntToStr((int)Self.FBars[i].PosPercent);
      if (i < Self.VisibleBarCount - 1)
      {
        line += ZALNETORClass.IDS_DEFAULTDELIMITER;
      }
    }
    aLink.WriteString(Self.FSection, Self.FKey + "Bars", line);
    line = "";
    for (int i = 0; i <= Self.VisibleBarCount - 1; i++)
    {
      line += Borland.Vcl.SysUtils.Unit.IntToStr(Self.FBars[i].OldPosition);
      if (i < Self.VisibleBarCount - 1)
      {
        line += ZALNETORClass.IDS_DEFAULTDELIMITER;
      }
    }
    aLink.WriteString(Self.FSection, Self.FKey + "BarsOld", line);
  }
  else
  {
    aLink.DeleteKey(Self.FSection, Self.FKey + "Bars");
  }
  line = "";
  secondLine = "";
  // Colors and fonts are built in one pass; a group that is not enabled adds only separators, and
  // its key is deleted instead of written.
  if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0 || (Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
  {
    for (int i = 0; i <= Self.FPanes.Count - 1; i++)
    {
      if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0)
      {
        line += Borland.Vcl.Graphics.Unit.ColorToString(Self.get_Panes(i).Color);
      }
      if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
      {
        secondLine += ZALNETORStrings.ZALNETORAnsiFontToString(Self.get_Panes(i).Font);
      }
      if (i < Self.FPanes.Count - 1)
      {
        line += ZALNETORClass.IDS_DEFAULTDELIMITER;
        secondLine += "|";
      }
    }
    if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0)
    {
      aLink.WriteString(Self.FSection, Self.FKey + "Colors", line);
    }
    else
    {
      aLink.DeleteKey(Self.FSection, Self.FKey + "Colors");
    }
    if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
    {
      aLink.WriteString(Self.FSection, Self.FKey + "Fonts", secondLine);
    }
    else
    {
      aLink.DeleteKey(Self.FSection, Self.FKey + "Fonts");
    }
  }
  else
  {
    aLink.DeleteKey(Self.FSection, Self.FKey + "Colors");
    aLink.DeleteKey(Self.FSection, Self.FKey + "Fonts");
  }
  if (Self.FOnIniWriteData != null)
  {
    Self.FOnIniWriteData(Self, aLink, Self.FSection);
  }
}

  /// <summary>
  /// Fills the button with ResizeColor and uses a clear brush, so Rectangle draws only an outline.
  /// Grip styles, and any button under the mouse, get a gray frame with a white highlight on the
  /// top and left; hovering over a grip style adds a pattern fill.
  /// </summary>
  private static void DrawResizeButton(ref ResizeButtonInfo info, [In]TLMDSplitterPanel Self, Boolean invDir)
{
  TCanvas Cnvs = Self.Canvas;
  Self.Canvas.Brush.Color = Self.FBars[info.Index].ResizeColor;
  Cnvs.FillRect(info.aRect);
  Self.Canvas.Brush.Style = TBrushStyle.bsClear;
  Cnvs.Pen.Color = Borland.Vcl.Graphics.Unit.clGray;
  if (Self.FBars[info.Index].FResizeBtn == TLMDResizeButtonStyle.rbsGrip || Self.FBars[info.Index].FResizeBtn == TLMDResizeButtonStyle.rbsFlatGrip || Self.FBars[info.Index].FMouseBtn)
  {
    Cnvs.Rectangle(info.aRect.Left, info.aRect.Top, info.aRect.Right, info.aRect.Bottom);
    Cnvs.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
    Cnvs.MoveTo(info.aRect.Left + 1, info.aRect.Bottom - 2);
    Cnvs.LineTo(info.aRect.Left + 1, info.aRect.Top + 1);
    Cnvs.LineTo(info.aRect.Right - 1, info.aRect.Top + 1);
    Cnvs.Pen.Color = Borland.Vcl.Graphics.Unit.clBlack;
  }
  if ((Self.FBars[info.Index].FResizeBtn == TLMDResizeButtonStyle.rbsGrip || Self.FBars[info.Index].FResizeBtn == TLMDResizeButtonStyle.rbsFlatGrip) && Self.FBars[info.Index].FMouseBtn)
  {
    Cnvs.Brush.Color = Borland.Vcl.Graphics.Unit.clBlue;
    ZALNETORGraphUtils.ZALNETORFillPattern(Self.Canvas.Handle, info.aRect, ZALNETORClass.ZALNETORApplication.GetBrushBitmap((TColor)(int)Windows.GetWindowLong(Self.Handle, 4)));
  }
  {
    Int32 i;
    // Spacing between grip dots is 4, reduced for thin bars according to the bRect width. Example:
    // width 5 gives 5 - 4 = 1 < 4, so w = 3; width 2 or less gives w = 1.
    info.w = 4;
    i = info.bRect.Right - info.bRect.Left;
    if (i - 4 < info.w)
    {
      if (i > 2)
      {
        info.w = i - 2;
      }
      else
      {
        info.w = 1;
      }
    }
  }
  // The dot area shrinks by 3 on every side only when the button is at least 6 pixels thick, so
  // thin buttons keep all their space.
  if (Self.FBars[info.Index].Horizontal && (info.aRect.Bottom - info.aRect.Top >= 6) || ! Self.FBars[info.Index].Horizontal && (info.aRect.Right - info.aRect.Left >= 6))
  {
    Windows.InflateRect(ref info.aRect, -3, -3);
  }
  // Dots run along the button's long axis, starting 2w in and spaced w apart. Example: w 4 and
  // Left 75 give dots at 83, 87 and onwards while x stays below Right - 4.
  if (Self.FBars[info.Index].Horizontal)
  {
    info.y = info.aRect.Top + (info.aRect.Bottom - info.aRect.Top) / 2;
    info.x = info.aRect.Left + (info.w << 1);
    Cnvs.Pen.Color = Borland.Vcl.Graphics.Unit.clBtnShadow;
    while (info.x < info.aRect.Right - info.w)
    {
      Cnvs.Rectangle(info.x, info.y, info.x + 2, info.y + 2);
      Cnvs.set_Pixels(info.x, info.y, Borland.Vcl.Graphics.Unit.clWhite);
      info.x += info.w;
    }
  }
  else
  {
    info.y = info.aRect.Top + (info.w << 1);
    info.x = info.aRect.Left + (info.aRect.Right - info.aRect.Left) / 2 - 1;
    Cnvs.Pen.Color = Borland.Vcl.Graphics.Unit.clBtnShadow;
    while (info.y < info.aRect.Bottom - info.w)
    {
      Cnvs.Rectangle(info.x, info.y, info.x + 2, info.y + 2);
      Cnvs.set_Pixels(info.x, info.y, Borland.Vcl.Graphics.Unit.clWhite);
      info.y += info.w;
    }
  }
  // Black pen and brush, so the arrows drawn next are solid black.
  Cnvs.Pen.Color = Borland.Vcl.Graphics.Unit.clBlack;
  Cnvs.Brush.Color = Borland.Vcl.Graphics.Unit.clBlack;
  // Only the two arrow styles go on to draw arrows.
  if (Self.FBars[info.Index].FResizeBtn != TLMDResizeButtonStyle.rbsGripWithArrows && Self.FBars[info.Index].FResizeBtn != TLMDResizeButtonStyle.rbsFlatGripWithArrows)
  {
    return;
  }
  if (Self.FBars[info.Index].Horizontal && info.aRect.Right - info.aRect.Left >= info.w)
  {
    // Arrows point up (for vertical bars, left) when ResizeDirection is rdPrevNext with no old
    // position stored (FOldPos -1), or another direction with one stored, and invDir is false;
    // otherwise they point down (for vertical bars, right). One arrow is drawn at each end of the
    // button.
    if ((Self.FBars[info.Index].ResizeDirection == TLMDSplitterResizeDirection.rdPrevNext && Self.FBars[info.Index].FOldPos == -1 || Self.FBars[info.Index].ResizeDirection != TLMDSplitterResizeDirection.rdPrevNext && Self.FBars[info.Index].FOldPos != -1) && ! invDir)
    {
      Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.aRect.Left + info.w / 2, info.y - info.w / 2 + 1), Borland.Vcl.Types.Unit.Point(info.aRect.Left, info.y + 1), Borland.Vcl.Types.Unit.Point(info.aRect.Left + info.w, info.y + 1) });
      Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.aRect.Right - info.w / 2, info.y - info.w / 2 + 1), Borland.Vcl.Types.Unit.Point(info.aRect.Right, info.y + 1), Borland.Vcl.Types.Unit.Point(info.aRect.Right - info.w, info.y + 1) });
    }
    else
    {
      Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.aRect.Left + info.w / 2, info.y + info.w / 2), Borland.Vcl.Types.Unit.Point(info.aRect.Left, info.y), Borland.Vcl.Types.Unit.Point(info.aRect.Left + info.w, info.y) });
      Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.aRect.Right - info.w / 2, info.y + info.w / 2), Borland.Vcl.Types.Unit.Point(info.aRect.Right, info.y), Borland.Vcl.Types.Unit.Point(info.aRect.Right - info.w, info.y) });
    }
  }
  else
    if (info.aRect.Bottom - info.aRect.Top >= info.w)
    {
      if ((Self.FBars[info.Index].ResizeDirection == TLMDSplitterResizeDirection.rdPrevNext && Self.FBars[info.Index].FOldPos == -1 || Self.FBars[info.Index].ResizeDirection != TLMDSplitterResizeDirection.rdPrevNext && Self.FBars[info.Index].FOldPos != -1) && ! invDir)
      {
        Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.x, info.aRect.Top + info.w / 2), Borland.Vcl.Types.Unit.Point(info.x + info.w / 2, info.aRect.Top), Borland.Vcl.Types.Unit.Point(info.x + info.w / 2, info.aRect.Top + info.w) });
        Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.x, info.aRect.Bottom - info.w / 2), Borland.Vcl.Types.Unit.Point(info.x + info.w / 2, info.aRect.Bottom), Borland.Vcl.Types.Unit.Point(info.x + info.w / 2, info.aRect.Bottom - info.w) });
      }
      else
      {
        Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.x, info.aRect.Top + info.w / 2), Borland.Vcl.Types.Unit.Point(info.x - info.w / 2, info.aRect.Top), Borland.Vcl.Types.Unit.Point(info.x - info.w / 2, info.aRect.Top + info.w) });
        Cnvs.Polygon(new TPoint[] { Borland.Vcl.Types.Unit.Point(info.x, info.aRect.Bottom - info.w / 2), Borland.Vcl.Types.Unit.Point(info.x - info.w / 2, info.aRect.Bottom), Borland.Vcl.Types.Unit.Point(info.x - info.w / 2, info.aRect.Bottom - info.w) });
      }
    }
}

}

}
