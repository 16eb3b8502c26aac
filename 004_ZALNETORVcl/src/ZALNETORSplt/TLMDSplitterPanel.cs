/*
 * Lays out up to four child panes inside a beveled panel, separated by draggable bars; AddPane
 * keeps the bar count at most one less than the pane count. Pane rectangles (AlignControls) and
 * bar rectangles (GetBarRect) both come from the visible-pane count, the Orientation and each
 * bar's Position and Width. Any change to those therefore runs ChangeSplitterOrientation,
 * ChangeSplitterBounds and Realign in that order. The mouse handlers drag a bar either live or as
 * an inverted ghost that is committed on release. Pane order, visibility, bar positions, colors
 * and fonts are saved and restored through LoadIniState and SaveIniState. FInternal and the
 * loading state hold back relayout while the panel is built, loaded or destroyed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using Math = System.Math;
namespace ZALNETOR.Vcl.ZALNETORSplt
{
	public partial class TLMDSplitterPanel : TLMDCustomBevelPanel
	{
		internal Int32 FSplitterCount;
		
		/// <summary>
		/// Owned list of the panes in layout order. List position, not PaneIndex, decides where
		/// AlignControls places a pane. Destroy frees it and sets it to null, which is why GetPane
		/// and ClearPanes check for null.
		/// </summary>
		internal TList FPanes;
		
		/// <summary>
		/// Bar items, one per gap between panes. AddPane adds a bar whenever the bar count falls
		/// below the pane count minus 1.
		/// </summary>
		internal TLMDSplitterBarItems FBars;
		
		/// <summary>
		/// Bevel thickness added to every bar coordinate in GetBarRect and PaintSplitter. Loaded
		/// sets it from Bevel.BevelExtend and GetChange refreshes it from BevelExt().
		/// </summary>
		internal Int32 FBevelExtend;
		
		/// <summary>
		/// Selects one of the layouts handled by the switch statements below. SetOrientation
		/// accepts spCross only with four panes or while loading, and RemovePane drops it back to
		/// spVertRight.
		/// </summary>
		internal TLMDSplitterOrientation FOrientation;
		
		/// <summary>
		/// Client-space point of the last WM_NCHITTEST, read by WMSetCursor and CMDesignHitTest
		/// because those messages carry no usable position of their own.
		/// </summary>
		internal TPoint FHitTest;
		
		/// <summary>
		/// Pointer position during a drag, after ValidatePoint has clamped it. Each MouseMove moves
		/// the bars by the difference from the previous value.
		/// </summary>
		internal TPoint FActPt;
		
		internal TPoint FMouseDownPt;
		
		/// <summary>
		/// When true, a drag changes Position on every mouse move. When false, an inverted ghost
		/// follows the pointer and Position is set once in MouseUp.
		/// </summary>
		internal Boolean FInstantUpdate;
		
		/// <summary>
		/// Reentrancy guard. While it is true, ChangeSplitterBounds, UpdateBar, UpdateBars, Resize,
		/// AddPane and RemovePane skip relayout. It is set during construction, during the ini read
		/// in Loaded and in Destroy.
		/// </summary>
		internal Boolean FInternal;
		
		/// <summary>
		/// True from a left press on an unlocked bar until the left button is released.
		/// </summary>
		internal Boolean FMoving;
		
		internal Int32 FMovingBar;
		
		/// <summary>
		/// Picks which of the two design-time hit-test modes CMDesignHitTest uses. The constructor
		/// sets it to true.
		/// </summary>
		internal Boolean FMovable;
		
		internal TLMDSplitterPanelEvent FOnSplitChange;
		
		/// <summary>
		/// set_OnSplitChange stores one delegate, so adding a handler replaces any previous one.
		/// Removing clears the stored handler only when the same delegate is passed.
		/// </summary>
		public event TLMDSplitterPanelEvent OnSplitChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnSplitChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnSplitChange() == value)
					set_OnSplitChange(null);
			}
		}
		
		/// <summary>
		/// Read-only indexer giving the client-space rectangle of visible bar index. GetBarRect
		/// computes it on every read. MouseDown, WMSetCursor, CMDesignHitTest and PaintSplitter all
		/// hit-test through it.
		/// </summary>
		[IndexerName("BarRect")]
		[Browsable(false)]
		public TRect this[Int32 index]
		{
			get
			{
				return GetBarRect(index);
			}
		}
		
		/// <summary>
		/// Ini control used when IniUse is ioUseLink. SetIniLink registers for a free notification
		/// so that Notification can null this field.
		/// </summary>
		internal TLMDIniCtrl FIniLink;
		
		internal TLMDIniUse FIniUse;
		
		/// <summary>
		/// Section name and key prefix for persisted values. SaveIniState and LoadIniState append
		/// suffixes such as PaneO, PaneV or Bars to FKey.
		/// </summary>
		internal String FSection;
		
		internal String FKey;
		
		/// <summary>
		/// Bit set choosing which groups LoadIniState and SaveIniState handle. The constructor sets
		/// order/visibility plus positions.
		/// </summary>
		internal TLMDSplitterIniSaveOptions FIniOptions;
		
		internal TLMDIniCtrlEvent FOnIniReadData;
		
		/// <summary>
		/// Follows the same single-handler rule as OnSplitChange: add replaces, and remove clears
		/// only on a match.
		/// </summary>
		public event TLMDIniCtrlEvent OnIniReadData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnIniReadData(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnIniReadData() == value)
					set_OnIniReadData(null);
			}
		}
		
		internal TLMDIniCtrlEvent FOnIniWriteData;
		
		/// <summary>
		/// Follows the same single-handler rule: adding replaces the stored handler.
		/// </summary>
		public event TLMDIniCtrlEvent OnIniWriteData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnIniWriteData(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnIniWriteData() == value)
					set_OnIniWriteData(null);
			}
		}
		
		/// <summary>
		/// Resize passes this to ChangeSplitterBounds, which hands it on to each bar's TrimValues.
		/// </summary>
		internal Boolean FAutoResize;
		
		/// <summary>
		/// Stores the link and, when it is not null, asks for a free notification so the field is
		/// cleared if the link is destroyed first.
		/// </summary>
		internal void  SetIniLink(TLMDIniCtrl aValue)
		{
			FIniLink = aValue;
			if (FIniLink != null)
				FIniLink.FreeNotification(this);
		}
		
		internal void  SetAutoResize(Boolean Value)
		{
			FAutoResize = Value;
		}
		
		/// <summary>
		/// Stored-test for IniKey. The key is streamed only when it is non-empty and differs from
		/// IDS_SPLITTERSAVE, the constructor's default.
		/// </summary>
		internal Boolean SaveKey()
		{
			return ! (String.IsNullOrEmpty(FKey) || String.Equals(FKey, Unit.IDS_SPLITTERSAVE));
		}
		
		/// <summary>
		/// Stored-test for Section. It streams the value only when it is non-empty and differs from
		/// IDS_COMMON, the constructor's default.
		/// </summary>
		internal Boolean SaveSection()
		{
			return ! (String.IsNullOrEmpty(FSection) || String.Equals(FSection, ZALNETOR.Vcl.ZALNETORIniCtrl.Unit.IDS_COMMON));
		}
		
		internal Boolean HasBars()
		{
			return FBars.Count > 0;
		}
		
		/// <summary>
		/// Copies the items of aValue into the panel's own collection through Assign. The panel
		/// keeps its own FBars instance.
		/// </summary>
		internal void  SetBars(TLMDSplitterBarItems aValue)
		{
			FBars.Assign(aValue);
		}
		
		/// <summary>
		/// A change to spCross is ignored unless at least four panes exist, except while loading,
		/// when the panes may not be streamed in yet. Example: with three panes, setting spCross
		/// leaves the orientation and layout unchanged. An accepted value resets bar directions,
		/// then drag limits, then realigns the panes.
		/// </summary>
		internal void  SetOrientation(TLMDSplitterOrientation aValue)
		{
			if (FOrientation != aValue)
				if (aValue != TLMDSplitterOrientation.spCross || PaneCount >= 4 || ((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csLoading) != 0)
				{
					FOrientation = aValue;
					ChangeSplitterOrientation();
					ChangeSplitterBounds();
					Realign();
				}
		}
		
		/// <summary>
		/// Builds the rectangle of bar index with Bounds(left, top, width, height). Full-length
		/// bars span the client size minus DblBevelExt(). A secondary bar covers only the strip on
		/// its side of bar 0. Example: two panes in spHorzUp with FBevelExtend 2 and bar 0 at
		/// Position 50 and Width 4 give top 52 and height 4. Any count or index with no case
		/// returns the empty rectangle set at the start; this includes 0 or 1 visible panes.
		/// </summary>
		internal TRect GetBarRect(Int32 index)
		{
			TRect Result;
			Borland.Vcl.Windows.Unit.SetRectEmpty(out Result);
			
			switch (VisiblePaneCount)
			{
				
				case 2: 
					switch (FOrientation)
					{
						
						case TLMDSplitterOrientation.spHorzUp: 
						case TLMDSplitterOrientation.spHorzDown: 
							Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
							return Result;
						
						
						case TLMDSplitterOrientation.spVertLeft: 
						case TLMDSplitterOrientation.spVertRight: 
							Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
							return Result;
						
					}
					break;
				
				
				case 3: 
					switch (FOrientation)
					{
						
						case TLMDSplitterOrientation.spHorzUp: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
									return Result;
								
								
								case 1: 
									// In spHorzUp, bar 1 splits the top strip, so its height
									// equals bar 0's Position. Example: bar 0 at 40 gives bar 1 a
									// height of 40, starting at the top bevel.
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[1].Position, FBevelExtend, FBars[1].Width, FBars[0].Position);
									return Result;
								
							}
							break;
						
						
						case TLMDSplitterOrientation.spHorzDown: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
									return Result;
								
								
								case 1: 
									// In spHorzDown, bar 1 splits the bottom strip. It starts just
									// below bar 0 and takes the remaining height. Example: client
									// height 100, DblBevelExt() 4, and bar 0 at 40 with width 4
									// give a height of 100 - 4 - 40 - 4 = 52.
									Result = 
										Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[1].Position, FBevelExtend + FBars[0].Position + FBars[0].Width, FBars[1].Width, 
										ClientHeight - DblBevelExt() - FBars[0].Position - FBars[0].Width);
									return Result;
								
							}
							break;
						
						
						case TLMDSplitterOrientation.spVertRight: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
									return Result;
								
								
								case 1: 
									// In spVertRight, bar 1 is a horizontal bar in the strip right
									// of bar 0, spanning the width left over after bar 0.
									Result = 
										Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position + FBars[0].Width, FBevelExtend + FBars[1].Position, 
										ClientWidth - DblBevelExt() - FBars[0].Position - FBars[0].Width, FBars[1].Width);
									return Result;
								
							}
							break;
						
						
						case TLMDSplitterOrientation.spVertLeft: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
									return Result;
								
								
								case 1: 
									// In spVertLeft, bar 1 lies in the strip left of bar 0, so its
									// width equals bar 0's Position.
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[1].Position, FBars[0].Position, FBars[1].Width);
									return Result;
								
							}
							break;
						
					}
					break;
				
				
				// With four panes, the horizontal layouts put bar 0 across the panel, bar 1 in the
				// top strip and bar 2 in the bottom strip. The vertical layouts mirror this, with
				// bar 1 on the left and bar 2 on the right.
				case 4: 
					switch (FOrientation)
					{
						
						case TLMDSplitterOrientation.spHorzUp: 
						case TLMDSplitterOrientation.spHorzDown: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[0].Position, ClientWidth - DblBevelExt(), FBars[0].Width);
									return Result;
								
								
								case 1: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[1].Position, FBevelExtend, FBars[1].Width, FBars[0].Position);
									return Result;
								
								
								case 2: 
									Result = 
										Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[2].Position, FBevelExtend + FBars[0].Position + FBars[0].Width, FBars[2].Width, 
										ClientHeight - DblBevelExt() - FBars[0].Position - FBars[0].Width);
									return Result;
								
							}
							break;
						
						
						
						case TLMDSplitterOrientation.spVertLeft: 
						case TLMDSplitterOrientation.spVertRight: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
									return Result;
								
								
								case 1: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[1].Position, FBars[0].Position, FBars[1].Width);
									return Result;
								
								
								case 2: 
									Result = 
										Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position + FBars[0].Width, FBevelExtend + FBars[2].Position, 
										ClientWidth - DblBevelExt() - FBars[0].Position - FBars[0].Width, FBars[2].Width);
									return Result;
								
							}
							break;
						
						
						
						
						
						// In spCross, bars 0 and 1 both span the full client area and cross each
						// other. Bar 2 stays in the collection but gets an empty rectangle, so hit
						// tests never match it.
						case TLMDSplitterOrientation.spCross: 
							switch (index)
							{
								
								case 0: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend + FBars[0].Position, FBevelExtend, FBars[0].Width, ClientHeight - DblBevelExt());
									return Result;
								
								
								case 1: 
									Result = Borland.Vcl.Types.Unit.Bounds(FBevelExtend, FBevelExtend + FBars[1].Position, ClientWidth - DblBevelExt(), FBars[1].Width);
									return Result;
								
								
								case 2: 
									Borland.Vcl.Windows.Unit.SetRectEmpty(out Result);
									return Result;
								
							}
							break;
						
					}
					break;
				
			}
			return Result;
		}
		
		/// <summary>
		/// Returns null when the list is gone (after Destroy) or index lies outside 0..Count-1,
		/// instead of letting TList raise an error.
		/// </summary>
		internal TLMDSplitterPane GetPane(Int32 index)
		{
			if ((FPanes == null) || (index > FPanes.Count - 1) || (index < 0))
				return null;
			else
				return FPanes.get_Items(index) as TLMDSplitterPane;
		}
		
		internal Int32 GetPaneCount()
		{
			return FPanes.Count;
		}
		
		/// <summary>
		/// Returns one bar fewer than there are visible panes; with no visible panes it returns 0
		/// rather than -1. Example: 4 visible panes give 3, so every loop up to VisibleBarCount - 1
		/// touches bars 0..2.
		/// </summary>
		internal Int32 GetVisibleBarCount()
		{
			Int32 visibleCount = VisiblePaneCount;
			if (visibleCount == 0)
				return 0;
			else
				return visibleCount - 1;
		}
		
		/// <summary>
		/// At design time every pane counts, visible or not, so hidden panes stay laid out in the
		/// designer. At run time only panes whose Visible is true are counted.
		/// </summary>
		internal Int32 GetVisiblePaneCount()
		{
			Int32 i;
			Int32 lastIndex;
			
			Int32 Result = 0;
			if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csDesigning) != 0)
				Result = PaneCount;
			else
			{
				for (i = 0,lastIndex = PaneCount - 1; lastIndex >= i; i++)
				{
					if (get_Panes(i).Visible)
						Result++;
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Maps a position among the visible panes to the pane object. Example: panes A (hidden), B
		/// and C with index 1 return C. It returns null when there are not enough visible panes. At
		/// design time index is used directly, which matches GetVisiblePaneCount.
		/// </summary>
		internal TLMDSplitterPane GetVisiblePanes(Int32 index)
		{
			Int32 paneIndex;
			Int32 lastIndex;
			
			TLMDSplitterPane Result = null;
			if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csDesigning) != 0)
				Result = get_Panes(index);
			else
			{
				Int32 i = - 1;
				
				for (paneIndex = 0,lastIndex = PaneCount - 1; lastIndex >= paneIndex; paneIndex++)
				{
					if (get_Panes(paneIndex).Visible)
					{
						i++;
						if (i == index)
						{
							Result = get_Panes(paneIndex);
							break;
							
						}
					}
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Sets each bar's upper limit FMaxAbs to the free length along its drag axis, then lets
		/// every visible bar trim its values with aResize. Example: a vertical bar of width 4 with
		/// cw = 196 gets FMaxAbs 192. The method is skipped while FInternal is set or while
		/// loading, because the pane and bar lists may be incomplete then.
		/// </summary>
		internal void  ChangeSplitterBounds(Boolean aResize = true)
		{
			Int32 i;
			Int32 lastIndex;
			
			if (!(FInternal || ((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csLoading) != 0))
			{
				// cw and ch are the inner size between the bevels, the same extent GetBarRect uses
				// for full-length bars.
				Int32 cw = ClientWidth - DblBevelExt();
				Int32 ch = ClientHeight - DblBevelExt();
				switch (VisiblePaneCount)
				{
					
					case 2: 
						switch (FOrientation)
						{
							
							case TLMDSplitterOrientation.spHorzUp: 
							case TLMDSplitterOrientation.spHorzDown: 
								FBars[0].FMaxAbs = ch - FBars[0].Width;
								break;
							
							
							case TLMDSplitterOrientation.spVertLeft: 
							case TLMDSplitterOrientation.spVertRight: 
								FBars[0].FMaxAbs = cw - FBars[0].Width;
								break;
							}
						break;
					
					
					
					case 3: 
						switch (FOrientation)
						{
							
							case TLMDSplitterOrientation.spHorzUp: 
							case TLMDSplitterOrientation.spHorzDown: 
								// Bar 0 moves across the height. Secondary bars run vertically and
								// move along the width.
								FBars[0].FMaxAbs = ch - FBars[0].Width;
								FBars[1].FMaxAbs = cw - FBars[1].Width;
								break;
							
							
							
							case TLMDSplitterOrientation.spVertLeft: 
							case TLMDSplitterOrientation.spVertRight: 
								FBars[0].FMaxAbs = cw - FBars[0].Width;
								FBars[1].FMaxAbs = ch - FBars[1].Width;
								break;
							}
						break;
					
					
					
					case 4: 
						switch (FOrientation)
						{
							
							case TLMDSplitterOrientation.spHorzUp: 
							case TLMDSplitterOrientation.spHorzDown: 
								FBars[0].FMaxAbs = ch - FBars[0].Width;
								FBars[1].FMaxAbs = cw - FBars[1].Width;
								FBars[2].FMaxAbs = cw - FBars[2].Width;
								break;
							
							
							
							
							case TLMDSplitterOrientation.spVertLeft: 
							case TLMDSplitterOrientation.spVertRight: 
								FBars[0].FMaxAbs = cw - FBars[0].Width;
								FBars[1].FMaxAbs = ch - FBars[1].Width;
								FBars[2].FMaxAbs = ch - FBars[2].Width;
								break;
							
							
							
							
							// Cross uses only bars 0 and 1, so bar 2 keeps whatever limit it had.
							case TLMDSplitterOrientation.spCross: 
								FBars[0].FMaxAbs = cw - FBars[0].Width;
								FBars[1].FMaxAbs = ch - FBars[1].Width;
								break;
							}
						break;
					
					
					
				}
				// Trimming runs only after all limits are set, so each bar is clamped against a
				// current FMaxAbs.
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					FBars[i].TrimValues(aResize);
				}
			}
		}
		
		/// <summary>
		/// Sets each bar's FHorizontal from the orientation. Bar 0 is horizontal for the Horz
		/// layouts, and the secondary bars run the other way. In spCross, bar 2 is left unchanged.
		/// Skipped while loading or destroying, when FBars may not yet match the panes.
		/// </summary>
		internal void  ChangeSplitterOrientation()
		{
			if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) (TComponentState.csDestroying | TComponentState.csLoading)) == 0)
			{
				switch (VisiblePaneCount)
				{
					
					case 2: 
						FBars[0].FHorizontal = FOrientation == TLMDSplitterOrientation.spHorzUp || FOrientation == TLMDSplitterOrientation.spHorzDown;
						break;
					
					case 3: 
						FBars[0].FHorizontal = FOrientation == TLMDSplitterOrientation.spHorzUp || FOrientation == TLMDSplitterOrientation.spHorzDown;
						FBars[1].FHorizontal = !(FBars[0].Horizontal);
						break;
					
					case 4: 
						FBars[0].FHorizontal = FOrientation == TLMDSplitterOrientation.spHorzUp || FOrientation == TLMDSplitterOrientation.spHorzDown;
						FBars[1].FHorizontal = !(FBars[0].Horizontal);
						if (FOrientation != TLMDSplitterOrientation.spCross)
							FBars[2].FHorizontal = !(FBars[0].Horizontal);
						break;
					
					}
			}
		}
		
		/// <summary>
		/// Answers the designer's hit test; a nonzero Result passes the mouse event to the control.
		/// When FMovable is false, bars under FHitTest are marked Selected and the base decides.
		/// Otherwise, with bit 2 set in Keys, only the selection changes and Result stays 0. With
		/// bit 1 set over a bar, or during a drag, Result becomes 1, so bars can be dragged in the
		/// designer.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_DESIGNHITTEST)]
		public virtual void  CMDesignHitTest(ref TWMMouse Message)
		{
			Int32 i;
			Int32 lastIndex;
			
			// Start from 0 so every path that does not set a result declines the event.
			Message.Result = IntPtr.Zero;
			if (!FMovable)
			{
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					FBars[i].Selected = Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest);
				}
				base.CMDesignHitTest(ref Message);
			}
			else if ((Message.Keys & 2) == 2)
			{
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					FBars[i].Selected = Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest);
				}
			}
			else 
			{
				if ((Message.Keys & 1) == 1)
				{
					for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
					{
						if (Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest))
						{
							Message.Result = (IntPtr)1;
							return ;
						}
					}
				}
				if (FMoving)
					Message.Result = (IntPtr)1;
			}
		}
		
		/// <summary>
		/// Calls the base handler first so its result stands, then keeps the pointer position in
		/// client coordinates for the later cursor and design hit tests.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_NCHITTEST)]
		public virtual void  WMNCHitTest(ref TWMPosition Message)
		{
			base.WMNCHitTest(ref Message);
			FHitTest = ScreenToClient(Borland.Vcl.Windows.Unit.SmallPointToPoint(Message.Pos));
		}
		
		/// <summary>
		/// After the base size handling, repaints at once when CheckOptimized returns true.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
		public virtual void  WMSize(ref TWMSize Message)
		{
			base.WMSize(ref Message);
			if (CheckOptimized())
				Paint();
		}
		
		/// <summary>
		/// Only when HitTest is 1, counts the unlocked bars under FHitTest. Two bars at once means
		/// the pointer is on a crossing, which gets the cross cursor. For a single bar the cursor
		/// is an arrow over its resize button; elsewhere it is crVSplit for a horizontal bar and
		/// crHSplit for a vertical one. If no cursor was set here, the base handler picks one.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_SETCURSOR)]
		public virtual void  WMSetCursor(ref TWMSetCursor Message)
		{
			Int32 i;
			Int32 lastIndex;
			
			Boolean setCursor = false;
			if (Message.HitTest == 1)
			{
				Int32 cnt = 0;
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					if (!FBars[i].Locked)
						if (Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest))
							cnt++;
				}
				// A count of 1, or more than 2, falls to the per-bar loop. That loop stops at the
				// first unlocked bar that contains the point.
				if (cnt > 0)
					if (cnt == 2)
					{
						setCursor = true;
						Borland.Vcl.Windows.Unit.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crCross));
					}
					else 
					{
						for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
						{
							if (!FBars[i].Locked)
								if (Borland.Vcl.Types.Unit.PtInRect(this[i], FHitTest))
								{
									setCursor = true;
									if (FBars[i].Horizontal)
									{
										if (FBars[i].ResizeButtonStyle != TLMDResizeButtonStyle.rbsNoButton && Borland.Vcl.Types.Unit.PtInRect(FBars[i].FBtnRect, FHitTest))
										{
											Borland.Vcl.Windows.Unit.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crArrow));
										}
										else
										{
											Borland.Vcl.Windows.Unit.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crVSplit));
										}
									}
									else
									{
										if (FBars[i].ResizeButtonStyle != TLMDResizeButtonStyle.rbsNoButton && Borland.Vcl.Types.Unit.PtInRect(FBars[i].FBtnRect, FHitTest))
										{
											Borland.Vcl.Windows.Unit.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crArrow));
										}
										else
										{
											Borland.Vcl.Windows.Unit.SetCursor(Borland.Vcl.Forms.Unit.Screen.get_Cursors(Borland.Vcl.Controls.Unit.crHSplit));
										}
									}
									
									break;
									
								}
						}
					}
			}
			// At run time the stored point is cleared to (-1,-1) after use. A later message
			// without a fresh WM_NCHITTEST then cannot match a bar.
			if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) (TComponentState.csDesigning)) == 0)
			{
				FHitTest = Borland.Vcl.Types.Unit.Point(- 1, - 1);
			}
			if (!setCursor)
				base.WMSetCursor(ref Message);
		}
		
		/// <summary>
		/// Lets the base align first, then places the visible panes in aRect from bar Position and
		/// Width. Alignment stays disabled while SetPaneBounds runs so the bounds changes do not
		/// start nested aligning. A pane ends at its bar's Position and the next one starts at
		/// Position + Width. Example: two panes in spVertLeft, aRect 0..200 wide, bar 0 at 80 with
		/// width 4: pane 0 spans x 0..80 and pane 1 spans x 84..200.
		/// </summary>
		protected internal override void  AlignControls(TControl aControl, ref TRect aRect)
		{
			base.AlignControls(aControl, ref aRect);
			DisableAlign();
			switch (VisiblePaneCount)
			{
				
				
				
				// A single visible pane fills the whole rectangle, and there is no bar.
				case 1: 
					SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
					break;
				
				
				
				
				
				
				case 2: 
					switch (FOrientation)
					{
						
						case TLMDSplitterOrientation.spHorzUp: 
						case TLMDSplitterOrientation.spHorzDown: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Right, 
								aRect.Top + FBars[0].Position);
							SetPaneBounds(this, 1, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Right, aRect.Bottom);

							break;
						
						
						case TLMDSplitterOrientation.spVertLeft: 
						case TLMDSplitterOrientation.spVertRight: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, 
								aRect.Bottom);
							SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Bottom);

							break;
						}
					break;
				
				
				case 3: 
					switch (FOrientation)
					{
						
						// spHorzUp: panes 0 and 1 share the top strip, split by bar 1. Pane 2
						// takes the full width below bar 0.
						case TLMDSplitterOrientation.spHorzUp: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[1].Position, 
								aRect.Top + FBars[0].Position);
							SetPaneBounds(this, 1, aRect.Left + FBars[1].Position + FBars[1].Width, aRect.Top, aRect.Right, aRect.Top + FBars[0].Position);

							SetPaneBounds(this, 2, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Right, aRect.Bottom);
							break;
						
						
						// spHorzDown: pane 0 takes the full top strip. Bar 1 splits the bottom
						// strip, with pane 2 on its left and pane 1 on its right.
						case TLMDSplitterOrientation.spHorzDown: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Right, 
								aRect.Top + FBars[0].Position);
							SetPaneBounds(this, 1, aRect.Left + FBars[1].Position + FBars[1].Width, aRect.Top + FBars[0].Position + FBars[0].Width, 
								aRect.Right, aRect.Bottom);
							SetPaneBounds(this, 2, aRect.Left, aRect.Top + FBars[0].Position + FBars[0].Width, aRect.Left + FBars[1].Position, 
								aRect.Bottom);
							break;
						
						
						// spVertRight: pane 0 is the full left column. Bar 1 splits the right
						// column into pane 1 above and pane 2 below.
						case TLMDSplitterOrientation.spVertRight: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, 
								aRect.Bottom);
							SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Top + FBars[1].Position);

							SetPaneBounds(this, 2, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top + FBars[1].Position + FBars[1].Width, 
								aRect.Right, aRect.Bottom);
							break;
						
						
						
						// spVertLeft: pane 1 is the full right column. Bar 1 splits the left
						// column into pane 0 above and pane 2 below.
						case TLMDSplitterOrientation.spVertLeft: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, 
								aRect.Top + FBars[1].Position);
							SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Bottom);

							SetPaneBounds(this, 2, aRect.Left, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Left + FBars[0].Position, 
								aRect.Bottom);
							break;
						}
					break;
				
				
				
				case 4: 
					switch (FOrientation)
					{
						
						// Panes run clockwise from the top left: 0 top-left, 1 top-right, 2
						// bottom-right, 3 bottom-left. Bar 1 splits the top strip and bar 2 splits
						// the bottom strip, so the two vertical splits can sit at different x
						// positions.
						case TLMDSplitterOrientation.spHorzUp: 
						case TLMDSplitterOrientation.spHorzDown: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[1].Position, 
								aRect.Top + FBars[0].Position);
							SetPaneBounds(this, 1, aRect.Left + FBars[1].Position + FBars[1].Width, aRect.Top, aRect.Right, aRect.Top + FBars[0].Position);

							SetPaneBounds(this, 2, 
								aRect.Left + FBars[2].Position + FBars[2].Width, 
								aRect.Top + FBars[0].Position + FBars[0].Width, 
								aRect.Right, 
								aRect.Bottom);
							SetPaneBounds(this, 3, 
								aRect.Left, 
								aRect.Top + FBars[0].Position + FBars[0].Width, 
								aRect.Left + FBars[2].Position, 
								aRect.Bottom);
							
							break;
						
						
						
						
						
						// Same clockwise order. Bar 1 splits the left column and bar 2 splits the
						// right column, so the two horizontal splits can differ.
						case TLMDSplitterOrientation.spVertLeft: 
						case TLMDSplitterOrientation.spVertRight: 
							SetPaneBounds(this, 0, aRect.Left, aRect.Top, aRect.Left + FBars[0].Position, aRect.Top + FBars[1].Position);
							SetPaneBounds(this, 1, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top, aRect.Right, aRect.Top + FBars[2].Position);
							SetPaneBounds(this, 2, aRect.Left + FBars[0].Position + FBars[0].Width, aRect.Top + FBars[2].Position + FBars[2].Width, aRect.Right, aRect.Bottom);

							
							SetPaneBounds(this, 3, aRect.Left, aRect.Top + FBars[1].Position + FBars[1].Width, aRect.Left + FBars[0].Position, aRect.Bottom);

							
							break;
						
						
						
						
						
						// Cross uses only bars 0 and 1, so all four panes meet at the single
						// crossing point.
						case TLMDSplitterOrientation.spCross: 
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
		
		protected internal override void  CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
		}
		
		/// <summary>
		/// Picks one source. It uses the linked ini control when IniUse is ioUseLink and a link is
		/// set, and the global application ini when IniUse is ioUseGlobal. Otherwise it raises
		/// OnIniReadData with a null link. With ioUseLink but no link, the handler path runs.
		/// </summary>
		protected internal virtual void  DoReadData()
		{
			if (FIniUse == TLMDIniUse.ioUseLink && FIniLink != null)
				LoadIniState(this, FIniLink);
			else if (FIniUse == TLMDIniUse.ioUseGlobal)
				LoadIniState(this, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Ini);
			else if (FOnIniReadData != null)
				FOnIniReadData(this, null, FSection);
		}
		
		/// <summary>
		/// Picks the target with the same chain as DoReadData, raising OnIniWriteData with a null
		/// link when neither ini source applies.
		/// </summary>
		protected internal virtual void  DoWriteData()
		{
			if (FIniUse == TLMDIniUse.ioUseLink && FIniLink != null)
				SaveIniState(this, FIniLink);
			else if (FIniUse == TLMDIniUse.ioUseGlobal)
				SaveIniState(this, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Ini);
			else if (FOnIniWriteData != null)
				FOnIniWriteData(this, null, FSection);
		}
		
		/// <summary>
		/// Keeps FBevelExtend in step with the bevel whenever the base reports a change, so bar
		/// rectangles and ghost lines follow the bevel width.
		/// </summary>
		protected internal override void  GetChange(System.Object Sender)
		{
			base.GetChange(Sender);
			FBevelExtend = BevelExt();
		}
		
		/// <summary>
		/// Empty only when no pane is visible and the base also reports empty. Paint checks this
		/// before drawing the placeholder.
		/// </summary>
		protected internal override Boolean GetEmpty()
		{
			return VisiblePaneCount == 0 && base.GetEmpty();
		}
		
		/// <summary>
		/// Runs once streaming has finished. At run time, saved state is read with FInternal set,
		/// so each pane or bar change it makes does not relayout on its own. The finally clears the
		/// flag even if reading throws. The orientation, limits and layout that were skipped during
		/// loading are then computed once.
		/// </summary>
		protected internal override void  Loaded()
		{
			base.Loaded();
			FBevelExtend = Bevel.BevelExtend;
			if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csDesigning) == 0)
				try
				{
					FInternal = true;
					DoReadData();
				}
				finally
				{
					FInternal = false;
				}
			ChangeSplitterOrientation();
			ChangeSplitterBounds();
			Realign();
		}
		
		/// <summary>
		/// On a left press, captures the mouse and marks every unlocked bar under the point as
		/// moving. Bars not hit are deselected. At a crossing, both bars start moving together. In
		/// ghost mode, each moving bar's ghost starts at its Position, and PaintSplitter draws the
		/// first inverted ghost.
		/// </summary>
		protected internal override void  MouseDown(TMouseButton Button, TShiftState Shift, Int32 X, Int32 Y)
		{
			Int32 i;
			Int32 lastIndex;
			
			if (Button == TMouseButton.mbLeft)
			{
				MouseCapture = true;
				FActPt = Borland.Vcl.Types.Unit.Point(X, Y);
				FMouseDownPt = FActPt;
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					if (!FBars[i].Locked && Borland.Vcl.Types.Unit.PtInRect(this[i], FActPt))
					{
						FMoving = true;
						FMovingBar = i;
						FBars[i].FMoving = true;
						if (!FInstantUpdate)
							FBars[i].FGhostPosition = FBars[i].Position;
					}
					else 
						FBars[i].Selected = false;
				}
				if (FMoving)
					PaintSplitter();
			}
			base.MouseDown(Button, Shift, X, Y);
		}
		
		/// <summary>
		/// Ends a drag. PaintSplitter runs while the bars still have FMoving set, so inverting
		/// again erases the last ghost. In ghost mode, a bar moved at most 5 pixels and released on
		/// its resize button counts as a click and keeps its Position. Otherwise the ghost position
		/// is applied, a release on the button without FMoved still clicks, and OnSplitChange gets
		/// the bar index. Example: ghost 103 and Position 100 with the release on the button is a
		/// click.
		/// </summary>
		protected internal override void  MouseUp(TMouseButton Button, TShiftState Shift, Int32 X, Int32 Y)
		{
			Int32 i;
			Int32 lastIndex;
			
			if (Button == TMouseButton.mbLeft && FMoving)
			{
				FMoving = false;
				PaintSplitter();
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					if (FBars[i].FMoving)
						if (!FInstantUpdate && Math.Abs(Bars[i].Position - Bars[i].FGhostPosition) <= 5 && Borland.Vcl.Types.Unit.PtInRect(Bars[i].FBtnRect, Borland.Vcl.Types.Unit.Point(X, Y)))
						{
							Bars[i].FMoving = false;
							Bars[i].Selected = false;
							Bars[i].DoClick(this);
						}
						else 
						{
							if (!FInstantUpdate)
								Bars[i].Position = Bars[i].FGhostPosition;
							Bars[i].FMoving = false;
							Bars[i].Selected = false;
							if (Borland.Vcl.Types.Unit.PtInRect(Bars[i].FBtnRect, Borland.Vcl.Types.Unit.Point(X, Y)) && !Bars[i].FMoved)
								Bars[i].DoClick(this);
							if (get_OnSplitChange() != null)
								FOnSplitChange(this, i);
							Bars[i].FMoved = false;
						}
				}
				Realign();
				MouseCapture = false;
			}
			base.MouseUp(Button, Shift, X, Y);
		}
		
		/// <summary>
		/// During a drag, clamps the new point first, then each moving bar follows the clamped
		/// delta along its own axis. Example: a vertical bar with the pointer going from x 100 to
		/// 110 moves by 10. In instant mode, Position changes directly; otherwise the ghost is
		/// erased, shifted and redrawn. Outside a drag at run time, it only tracks which resize
		/// button is under the pointer.
		/// </summary>
		protected internal override void  MouseMove(TShiftState Shift, Int32 X, Int32 Y)
		{
			Int32 i;
			Int32 lastIndex;
			
			if ((Shift & TShiftState.ssLeft) != 0 && FMoving)
			{
				TPoint OldPt = FActPt;
				FActPt = Borland.Vcl.Types.Unit.Point(X, Y);
				ValidatePoint(ref FActPt, OldPt);
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					if (FInstantUpdate && Bars[i].FMoving)
						if (Bars[i].Horizontal)
							Bars[i].Position = Bars[i].Position + (FActPt.Y - OldPt.Y);
						else 
							Bars[i].Position = Bars[i].Position + (FActPt.X - OldPt.X);
					else 
					{
						// PaintSplitter inverts the same area at the old and then at the new ghost
						// position, which keeps the screen consistent. In instant mode both calls
						// do nothing.
						PaintSplitter();
						if (Bars[i].Horizontal)
							Bars[i].FGhostPosition += FActPt.Y - OldPt.Y;
						else 
							Bars[i].FGhostPosition += FActPt.X - OldPt.X;
						PaintSplitter();
					}
					// FMoved tells MouseUp that this bar was dragged, so a release on its button
					// is not taken as a click.
					if (Bars[i].FMoving)
						Bars[i].FMoved = true;
				}
			}
			else if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csDesigning) == 0)
			{
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					Bars[i].MouseAboveBtn = Borland.Vcl.Types.Unit.PtInRect(Bars[i].FBtnRect, Borland.Vcl.Types.Unit.Point(X, Y));
				}
			}
			base.MouseMove(Shift, X, Y);
		}
		
		/// <summary>
		/// Clears the hover flag on every visible bar when the pointer leaves, so no resize button
		/// stays drawn as hovered.
		/// </summary>
		protected internal override void  MouseExit()
		{
			Int32 i;
			Int32 lastIndex;
			
			for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
			{
				Bars[i].MouseAboveBtn = false;
			}
		}
		
		/// <summary>
		/// Limits the pointer delta so each moving bar stays at least Min from the near side and at
		/// most FMaxAbs - Max. pos is the live Position in instant mode and the ghost otherwise.
		/// Example: pos 30 and Min 10 clamp an upward move from y 100 to 60 to y 80, a move of 20.
		/// With FMaxAbs 192, Max 10 and pos 170, a move the other way is limited to 12. Bars moving
		/// together clamp the same shared point in turn.
		/// </summary>
		protected internal void  ValidatePoint(ref TPoint aPt, TPoint OldPt)
		{
			Int32 i;
			Int32 lastIndex;
			
			for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
			{
				if (FBars[i].FMoving)
				{
					Int32 pos;
					if (FInstantUpdate)
						pos = FBars[i].FPosition;
					else 
						pos = FBars[i].FGhostPosition;
					if (FBars[i].Horizontal)
					{
						if ((OldPt.Y - aPt.Y > (pos - FBars[i].Min)))
							aPt.Y = OldPt.Y - (pos - FBars[i].Min);
						if ((aPt.Y - OldPt.Y > (FBars[i].FMaxAbs - FBars[i].Max - pos)))
							aPt.Y = OldPt.Y + (FBars[i].FMaxAbs - FBars[i].Max - pos);
					}
					else 
					{
						if ((OldPt.X - aPt.X > (pos - FBars[i].Min)))
							aPt.X = OldPt.X - (pos - FBars[i].Min);
						if ((aPt.X - OldPt.X > (FBars[i].FMaxAbs - FBars[i].Max - pos)))
							aPt.X = OldPt.X + (FBars[i].FMaxAbs - FBars[i].Max - pos);
					}
				}
			}
		}
		
		/// <summary>
		/// Nulls the link when the linked ini control is removed. When IniUse is ioUseLink and no
		/// link is set yet, it takes the first ini control inserted into the owner.
		/// </summary>
		protected internal override void  Notification(Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove && object.Equals(AComponent, FIniLink))
				FIniLink = null;
			if (Operation == TOperation.opInsert && (FIniUse == TLMDIniUse.ioUseLink) && (AComponent is TLMDIniCtrl) && (FIniLink == null))
				FIniLink = AComponent as TLMDIniCtrl;
		}
		
		/// <summary>
		/// With nothing to show, the base paints, and the designer also sees a hint text. Otherwise
		/// the bevel is drawn over the client rectangle and UpdateBar draws each visible bar.
		/// </summary>
		protected internal override void  Paint()
		{
			Int32 i;
			Int32 lastIndex;
			
			if (VisiblePaneCount == 0 && GetEmpty())
			{
				base.Paint();
				if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csDesigning) != 0)
					Canvas.TextOut(5, 5, "No Panes (use Context Menu to add Panes).");
			}
			else 
			{
				Bevel.PaintBevel(Canvas, ClientRect, false);
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					UpdateBar(i);
				}
			}
		}
		
		/// <summary>
		/// After the base reacts, passes the theme change on to the child controls through
		/// NotifyControls, using the message id shown.
		/// </summary>
		protected internal override void  DoThemeChanged()
		{
			base.DoThemeChanged();
			NotifyControls(45272);
		}
		
		/// <summary>
		/// Draws the ghost of every moving bar onto the screen DC with DSTINVERT, which flips
		/// pixels, so a second call over the same area restores them. Callers pair the calls around
		/// each ghost change. Points are converted to screen space because the DC covers the whole
		/// screen. Does nothing in instant mode.
		/// </summary>
		protected internal void  PaintSplitter()
		{
			TLMDSplitterBarItem aBar;
			Int32 i;
			Int32 lastIndex;
			
			if (!FInstantUpdate)
			{
				for (i = 0,lastIndex = VisibleBarCount - 1; lastIndex >= i; i++)
				{
					aBar = Bars[i];
					if (aBar.FMoving)
					{
						// GetDC(0) returns the screen DC. The finally releases it even when
						// drawing throws.
						UInt32 aDC = Borland.Vcl.Windows.Unit.GetDC(0);
						try
						{
							TPoint P1;
							TPoint P2;
							if (aBar.Horizontal)
							{
								P1 = ClientToScreen(Borland.Vcl.Types.Unit.Point(this[i].Left, FBevelExtend + aBar.FGhostPosition));
								P2 = ClientToScreen(Borland.Vcl.Types.Unit.Point(this[i].Right, FBevelExtend + aBar.FGhostPosition + Bars[i].Width));
								Borland.Vcl.Windows.Unit.BitBlt(aDC, P1.X, P1.Y, P2.X - P1.X, P2.Y - P1.Y, 0, 0, 0, Borland.Vcl.Windows.Unit.DSTINVERT);
							}
							else 
							{
								P1 = ClientToScreen(Borland.Vcl.Types.Unit.Point(FBevelExtend + aBar.FGhostPosition, this[i].Top));
								P2 = ClientToScreen(Borland.Vcl.Types.Unit.Point(FBevelExtend + aBar.FGhostPosition + Bars[i].Width, this[i].Bottom));
								Borland.Vcl.Windows.Unit.BitBlt(aDC, P1.X, P1.Y, P2.X - P1.X, P2.Y - P1.Y, 0, 0, 0, Borland.Vcl.Windows.Unit.DSTINVERT);
							}
						}
						finally
						{
							Borland.Vcl.Windows.Unit.ReleaseDC(0, aDC);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Draws bar Index: the frame border, then the fill, then the resize button. When the bar
		/// is transparent and CheckOptimized is true, the background is drawn through BackDrawArea
		/// instead of the fill. The button is 50 pixels long, centered along the bar and clamped to
		/// the bar rectangle. Example: a horizontal bar from x 2 to 198 gives a button from x 75 to
		/// 125. FBtnRect keeps that rectangle for the mouse and cursor hit tests.
		/// </summary>
		protected internal void  UpdateBar(Int32 Index)
		{
			SplitterHitInfo frame = new SplitterHitInfo();
			TCanvas aCanvas;
			
			frame.Index = Index;
			if (!FInternal && ((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csLoading) == 0)
			{
				aCanvas = Canvas;
				frame.aRect = this[frame.Index];
				// aRect is passed by ref, so the frame routine can change it. bRect saves the
				// result before the border tweaks below, and DrawResizeGrip sizes its dots from
				// it.
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(Canvas, ref frame.aRect, FBars[frame.Index].BorderStyle, 0);
				frame.bRect = frame.aRect;
				aCanvas.Brush.Color = FBars[frame.Index].Color;
				// lsSingle grows the fill by one pixel at the right and bottom, and lsRaisedExt
				// grows it by one pixel at the left and top.
				if (FBars[frame.Index].BorderStyle == TLMDBorderStyle.lsSingle)
				{
					frame.aRect.Right += 1;
					frame.aRect.Bottom += 1;
				}
				if (FBars[frame.Index].BorderStyle == TLMDBorderStyle.lsRaisedExt)
				{
					frame.aRect.Left -= 1;
					frame.aRect.Top -= 1;
				}
				if (!FBars[frame.Index].Transparent || !CheckOptimized())
					aCanvas.FillRect(frame.aRect);
				else
					this.BackDrawArea(Canvas, frame.aRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
				// No button is drawn for rbsNoButton or for a bar with zero width or height, and
				// FBtnRect then keeps its previous value.
				if (FBars[frame.Index].ResizeButtonStyle != TLMDResizeButtonStyle.rbsNoButton && frame.aRect.Right - frame.aRect.Left > 0 && frame.aRect.Bottom - frame.aRect.Top > 0)
				{
					frame.w = 50;
					if (FBars[frame.Index].Horizontal)
					{
						frame.aRect.Left = frame.aRect.Left + (frame.aRect.Right - frame.aRect.Left) / 2 - frame.w / 2;
						frame.aRect.Right = frame.aRect.Left + frame.w;
					}
					else 
					{
						frame.aRect.Top = frame.aRect.Top + (frame.aRect.Bottom - frame.aRect.Top) / 2 - frame.w / 2;
						frame.aRect.Bottom = frame.aRect.Top + frame.w;
					}
					if (frame.aRect.Right > this[frame.Index].Right)
						frame.aRect.Right = this[frame.Index].Right;
					if (frame.aRect.Bottom > this[frame.Index].Bottom)
						frame.aRect.Bottom = this[frame.Index].Bottom;
					if (frame.aRect.Left < this[frame.Index].Left)
						frame.aRect.Left = this[frame.Index].Left;
					if (frame.aRect.Top < this[frame.Index].Top)
						frame.aRect.Top = this[frame.Index].Top;
					FBars[frame.Index].FInvResizeBtn = false;
					FBars[frame.Index].FBtnRect = frame.aRect;
					DrawResizeGrip(ref frame, this, false);
				}
			}
		}
		
		/// <summary>
		/// Full refresh of bar directions, limits, pane layout and painting. Skipped during an
		/// update block, an internal change, loading or destruction.
		/// </summary>
		protected internal void  UpdateBars()
		{
			if (IsUpdating())
				return ;
			if (FInternal)
				return ;
			if ((((Int32) TComponentHelper.get_ComponentState(this) & (Int32) (TComponentState.csDestroying | TComponentState.csLoading))) != 0)
				return ;
			ChangeSplitterOrientation();
			ChangeSplitterBounds();
			Realign();
			Paint();
		}
		
		protected internal override void  ReadState(TReader Reader)
		{
			base.ReadState(Reader);
		}
		
		/// <summary>
		/// After a size change, recomputes the limits with FAutoResize passed as aResize to each
		/// bar's TrimValues, then realigns. Skipped while loading or while FInternal is set.
		/// </summary>
		protected internal override void  Resize()
		{
			base.Resize();
			if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csLoading) == 0 && !FInternal)
			{
				ChangeSplitterBounds(FAutoResize);
				Realign();
			}
		}
		
		/// <summary>
		/// Registers the pane class once through the shared Unit.Registered flag, so streamed panes
		/// can be created by class name. FInternal stays true while the lists and the default size
		/// are set. Resize then skips layout when Height and Width are assigned.
		/// </summary>
		public TLMDSplitterPanel(Component AOwner):base(AOwner)
		{
			
			CtlXP = false;
			
			if (! Unit.Registered)
			{
				Borland.Vcl.Classes.Unit.RegisterClass(TLMDSplitterPane.SplitterPaneMeta.SplitterPaneClass);
				Unit.Registered = true;
			}
			
			FAutoResize = true;
			ControlStyle = TControlStyle.csCaptureMouse | TControlStyle.csClickEvents | TControlStyle.csOpaque | 
				TControlStyle.csDoubleClicks | TControlStyle.csReplicatable;

			FOrientation = TLMDSplitterOrientation.spVertRight;
			
			FSplitterCount = 0;
			FInternal = true;
			
			FBars = new TLMDSplitterBarItems(this);
			FPanes = new TList();
			
			FInstantUpdate = false;
			
			Height = 100;
			Width = 200;
			TabStop = false;
			
			FInternal = false;
			FMovable = true;
			
			// These defaults match the tests in SaveKey and SaveSection, so unchanged values are
			// not streamed.
			FKey = Unit.IDS_SPLITTERSAVE;
			FIniUse = TLMDIniUse.ioNone;
			FIniOptions = TLMDSplitterIniSaveOptions.ssOrderVisible | TLMDSplitterIniSaveOptions.ssPosition;
			FSection = ZALNETOR.Vcl.ZALNETORIniCtrl.Unit.IDS_COMMON;
		}
		
		/// <summary>
		/// Disposed_ makes repeated calls do nothing. FInternal is set first so that freeing panes
		/// triggers no layout. At run time, state is written before ClearPanes because SaveIniState
		/// reads the panes. The lists are nulled after freeing so GetPane and ClearPanes see them
		/// as gone.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				FInternal = true;
				if (((Int32) TComponentHelper.get_ComponentState(this) & (Int32) TComponentState.csDesigning) == 0)
					DoWriteData();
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
		/// Reports the panes to the streaming system in FPanes order, so a saved form records them
		/// in layout order.
		/// </summary>
		protected internal override void  GetChildren(TGetChildProc Proc, Component Root)
		{
			Int32 i;
			Int32 lastIndex;
			
			for (i = 0,lastIndex = PaneCount - 1; lastIndex >= i; i++)
			{
				Proc(FPanes.get_Items(i) as TLMDSplitterPane);
			}
		}
		
		/// <summary>
		/// Always ends the base update with false, then realigns itself only when aValue is true.
		/// </summary>
		public override void  EndUpdate(Boolean aValue)
		{
			base.EndUpdate(false);
			if (aValue)
				Realign();
		}
		
		/// <summary>
		/// Appends aPane, sets its parent and sets FPaneIndex to its list position, which is also
		/// returned. Returns -1 without adding once LMDMAXSPLITPANE panes exist. A bar is added
		/// when there are fewer bars than panes minus 1: the second pane creates bar 0 and the
		/// third creates bar 1. Limits are skipped while FInternal is set, and Realign is also
		/// skipped during an update block.
		/// </summary>
		public Int32 AddPane(TLMDSplitterPane aPane)
		{
			Int32 Result = - 1;
			if (FPanes.Count != Unit.LMDMAXSPLITPANE)
			{
				FPanes.Add(aPane);
				aPane.FParentControl = this;
				aPane.FPaneIndex = FPanes.Count - 1;
				Result = aPane.FPaneIndex;
				if (FBars.Count < FPanes.Count - 1)
				{
					FBars.Add();
					FBars[FBars.Count - 1].FSplitControl = this;
				}
				if (!FInternal)
				{
					ChangeSplitterBounds();
					if (!IsUpdating())
						Realign();
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Frees panes starting from the last one. The loop advances only if freeing a pane takes
		/// it out of FPanes. Clear then empties whatever is left.
		/// </summary>
		public void  ClearPanes()
		{
			if (FPanes != null)
			{
				while (FPanes.Count > 0)
					(FPanes.get_Items(FPanes.Count - 1) as TLMDSplitterPane).Free();
				FPanes.Clear();
			}
		}
		
		/// <summary>
		/// Swaps two list positions, which swaps where the panes are laid out, then renumbers
		/// TabOrder to match the new order. Does nothing with fewer than two panes. Range checks
		/// are left to TList.Exchange.
		/// </summary>
		public void  ExChangePanes(Int32 first, Int32 second)
		{
			Int32 i;
			Int32 lastIndex;
			
			if (PaneCount >= 2)
			{
				FPanes.Exchange(first, second);
				for (i = 0,lastIndex = PaneCount - 1; lastIndex >= i; i++)
				{
					(FPanes.get_Items(i) as TLMDSplitterPane).TabOrder = (TTabOrder) i;
				}
				if (!IsUpdating())
					Realign();
			}
		}
		
		/// <summary>
		/// Example: [A,B,C] with MovePane(0, 2) becomes [B,C,A], and TabOrder 0, 1, 2 follows that
		/// order.
		/// </summary>
		public void  MovePane(Int32 oldindex, Int32 newindex)
		{
			Int32 i;
			Int32 lastIndex;
			
			if (PaneCount >= 2)
			{
				FPanes.Move(oldindex, newindex);
				for (i = 0,lastIndex = PaneCount - 1; lastIndex >= i; i++)
				{
					(FPanes.get_Items(i) as TLMDSplitterPane).TabOrder = (TTabOrder) i;
				}
				if (!IsUpdating())
					Realign();
			}
		}
		
		/// <summary>
		/// Detaches aPane and renumbers the remaining PaneIndex values to their list positions.
		/// spCross is set straight to spVertRight, because cross needs four panes. Outside
		/// FInternal, the last bar is freed when it has become surplus; otherwise UpdateBars
		/// refreshes the layout.
		/// </summary>
		public void  RemovePane(TLMDSplitterPane aPane)
		{
			Int32 i;
			Int32 lastIndex;
			
			aPane.FParentControl = null;
			FPanes.Remove(aPane);
			for (i = 0,lastIndex = FPanes.Count - 1; lastIndex >= i; i++)
			{
				(FPanes.get_Items(i) as TLMDSplitterPane).PaneIndex = i;
			}
			if (FOrientation == TLMDSplitterOrientation.spCross)
				FOrientation = TLMDSplitterOrientation.spVertRight;
			if (!FInternal)
				if (FBars.Count > FPanes.Count - 1 && FBars.Count > 0)
					FBars[FBars.Count - 1].Free();
				else 
					UpdateBars();
		}
		
		/// <summary>
		/// Moves the last pane to the front. Example: [A,B,C] becomes [C,A,B], and TabOrder is
		/// renumbered to match.
		/// </summary>
		public void  RotatePanes()
		{
			Int32 i;
			Int32 lastIndex;
			
			if (PaneCount >= 2)
			{
				FPanes.Move(PaneCount - 1, 0);
				for (i = 0,lastIndex = PaneCount - 1; lastIndex >= i; i++)
				{
					(FPanes.get_Items(i) as TLMDSplitterPane).TabOrder = (TTabOrder) i;
				}
				if (!IsUpdating())
					Realign();
			}
		}
		
		/// <summary>
		/// Public entry point for saving, using the same target choice as DoWriteData.
		/// </summary>
		public void  WriteData()
		{
			DoWriteData();
		}
		
		/// <summary>
		/// Public entry point for restoring, using the same source choice as DoReadData.
		/// </summary>
		public void  ReadData()
		{
			DoReadData();
		}
		
		/// <summary>
		/// index is a position among visible panes. get_VisiblePanes returns null past the visible
		/// count, so AlignControls passes only indices below VisiblePaneCount.
		/// </summary>
		private static void  SetPaneBounds(TLMDSplitterPanel Self, Int32 index, Int32 x1, Int32 y1, Int32 x2, Int32 y2)
		{
			Self.get_VisiblePanes(index).BoundsRect = Borland.Vcl.Types.Unit.Rect(x1, y1, x2, y2);
		}
		
		/// <summary>
		/// Reads each enabled option group from the link. A group is applied only when its stored
		/// item count matches the current panes or bars, so data for a different layout is ignored.
		/// Order is restored before visibility, so the PaneV flags apply to the reordered list.
		/// OnIniReadData runs last and receives the link.
		/// </summary>
		private static void  LoadIniState(TLMDSplitterPanel Self, TLMDIniCtrl aLink)
		{
			Int32 i;
			Int32 lastIndex;
			
			TStringList list = new TStringList();
			try
			{
				String s;
				if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssOrderVisible) != 0)
				{
					s = aLink.ReadString(Self.FSection, Self.FKey + "PaneO", "");
					if (!String.IsNullOrEmpty(s))
					{
						ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(s, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, list);
						TList order = new TList();
						// Saved order holds the list position each pane came from. The new list is
						// built first, and the old one is replaced only after every index has been
						// read. A bad index ends the reorder, the old order is kept and the finally
						// frees the half-built list.
						if (list.Count == Self.FPanes.Count)
						{
							try
							{
								for (i = 0,lastIndex = list.Count - 1; lastIndex >= i; i++)
								{
									order.Add(Self.FPanes.get_Items(Borland.Vcl.SysUtils.Unit.StrToInt(list.get_Strings(i))));
								}
								Self.FPanes.Free();
								Self.FPanes = order;
								order = null;
							}
							catch (Exception)
							{
							}
							finally
							{
								if (order != null)
									order.Free();
							}
						}
					}
					s = aLink.ReadString(Self.FSection, Self.FKey + "PaneV", "");
					if (!String.IsNullOrEmpty(s))
					{
						ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(s, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, list);
						if (list.Count == Self.FPanes.Count)
						{
							for (i = 0,lastIndex = list.Count - 1; lastIndex >= i; i++)
							{
								// Any entry other than "1" hides the pane.
								Self.get_Panes(i).Visible = list.get_Strings(i) == "1";
							}
						}
					}
				}
				if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssPosition) != 0)
				{
					s = aLink.ReadString(Self.FSection, Self.FKey + "Bars", "");
					if (!String.IsNullOrEmpty(s))
					{
						ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(s, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, list);
						if (list.Count == Self.FBars.Count)
						{
							for (i = 0,lastIndex = list.Count - 1; lastIndex >= i; i++)
							{
								// Saved integers are cast back to TLMDPercent and assigned through
								// PosPercent, not Position.
								Self.FBars[i].PosPercent = (TLMDPercent) Borland.Vcl.SysUtils.Unit.StrToInt(list.get_Strings(i));
							}
						}
					}
					s = aLink.ReadString(Self.FSection, Self.FKey + "BarsOld", "");
					if (!String.IsNullOrEmpty(s))
					{
						ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(s, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, list);
						if (list.Count == Self.FBars.Count)
						{
							for (i = 0,lastIndex = list.Count - 1; lastIndex >= i; i++)
							{
								Self.FBars[i].OldPosition = Borland.Vcl.SysUtils.Unit.StrToInt(list.get_Strings(i));
							}
						}
					}
				}
				if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0)
				{
					s = aLink.ReadString(Self.FSection, Self.FKey + "Colors", "");
					if (!String.IsNullOrEmpty(s))
					{
						ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(s, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, list);
						if (list.Count == Self.FPanes.Count)
						{
							for (i = 0,lastIndex = list.Count - 1; lastIndex >= i; i++)
							{
								Self.get_Panes(i).Color = Borland.Vcl.Graphics.Unit.StringToColor(list.get_Strings(i));
							}
						}
					}
				}
				if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
				{
					s = aLink.ReadString(Self.FSection, Self.FKey + "Fonts", "");
					if (!String.IsNullOrEmpty(s))
					{
						// Fonts are split on | rather than the default delimiter, matching the
						// separator SaveIniState writes.
						ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(s, '|', list);
						if (list.Count == Self.FPanes.Count)
						{
							for (i = 0,lastIndex = list.Count - 1; lastIndex >= i; i++)
							{
								ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiStringToFont(list.get_Strings(i), Self.get_Panes(i).Font);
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
				Self.FOnIniReadData(Self, aLink, Self.FSection);
		}
		
		/// <summary>
		/// Writes each enabled group and deletes the keys of most disabled groups; with ssPosition
		/// off, only the Bars key is removed. Example with three visible panes whose PaneIndex
		/// values are 0, 1 and 2: PaneO holds 0, 1, 2 and PaneV holds 1, 1, 1, joined by
		/// IDS_DEFAULTDELIMITER. Bars and BarsOld hold VisibleBarCount entries. OnIniWriteData runs
		/// last.
		/// </summary>
		private static void  SaveIniState(TLMDSplitterPanel Self, TLMDIniCtrl aLink)
		{
			Int32 i;
			Int32 lastIndex;
			
			String s1 = "";
			String s2 = "";
			if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssOrderVisible) != 0)
			{
				for (i = 0,lastIndex = Self.FPanes.Count - 1; lastIndex >= i; i++)
				{
					// PaneIndex is written in list order. LoadIniState later uses each saved value
					// as a position into FPanes to rebuild the order.
					s1 += Borland.Vcl.SysUtils.Unit.IntToStr(Self.get_Panes(i).PaneIndex);
					s2 += Borland.Vcl.SysUtils.Unit.IntToStr(Self.get_Panes(i).Visible ? 1 : 0);
					if (i < Self.FPanes.Count - 1)
					{
						s1 += ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER;
						s2 += ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER;
					}
				}
				aLink.WriteString(Self.FSection, Self.FKey + "PaneO", s1);
				aLink.WriteString(Self.FSection, Self.FKey + "PaneV", s2);
			}
			else
			{
				aLink.DeleteKey(Self.FSection, Self.FKey + "PaneO");
				aLink.DeleteKey(Self.FSection, Self.FKey + "PaneV");
			}
			s1 = "";
			if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.ssPosition) != 0)
			{
				for (i = 0,lastIndex = Self.VisibleBarCount - 1; lastIndex >= i; i++)
				{
					s1 += Borland.Vcl.SysUtils.Unit.IntToStr((Int32) Self.FBars[i].PosPercent);
					if (i < Self.VisibleBarCount - 1)
						s1 += ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER;
				}
				aLink.WriteString(Self.FSection, Self.FKey + "Bars", s1);
				s1 = "";
				for (i = 0,lastIndex = Self.VisibleBarCount - 1; lastIndex >= i; i++)
				{
					s1 += Borland.Vcl.SysUtils.Unit.IntToStr(Self.FBars[i].OldPosition);
					if (i < Self.VisibleBarCount - 1)
						s1 += ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER;
				}
				aLink.WriteString(Self.FSection, Self.FKey + "BarsOld", s1);
			}
			else
				aLink.DeleteKey(Self.FSection, Self.FKey + "Bars");
			s1 = "";
			s2 = "";
			// Colors and fonts share one loop. Separators are appended to both strings even when
			// only one group is enabled, and only the enabled string is written.
			if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0 || (Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
			{
				for (i = 0,lastIndex = Self.FPanes.Count - 1; lastIndex >= i; i++)
				{
					if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0)
						s1 += Borland.Vcl.Graphics.Unit.ColorToString(Self.get_Panes(i).Color);
					if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
						s2 += ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFontToString(Self.get_Panes(i).Font);
					if (i < Self.FPanes.Count - 1)
					{
						s1 += ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER;
						s2 += "|";
					}
				}
				if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soColor) != 0)
					aLink.WriteString(Self.FSection, Self.FKey + "Colors", s1);
				else
					aLink.DeleteKey(Self.FSection, Self.FKey + "Colors");
				if ((Self.FIniOptions & TLMDSplitterIniSaveOptions.soFont) != 0)
					aLink.WriteString(Self.FSection, Self.FKey + "Fonts", s2);
				else
					aLink.DeleteKey(Self.FSection, Self.FKey + "Fonts");
			}
			else
			{
				aLink.DeleteKey(Self.FSection, Self.FKey + "Colors");
				aLink.DeleteKey(Self.FSection, Self.FKey + "Fonts");
			}
			if (Self.FOnIniWriteData != null)
				Self.FOnIniWriteData(Self, aLink, Self.FSection);
		}
		
		/// <summary>
		/// Draws the grip button into frame.aRect. Dots are spaced frame.w apart, normally 4. On narrow
		/// bars the spacing shrinks to the bar width minus 2, with a floor of 1. Example: a bar 5
		/// wide gives spacing 3. The rectangle is inset by 3 when the bar is at least 6 thick.
		/// </summary>
		private static void  DrawResizeGrip(ref SplitterHitInfo frame, TLMDSplitterPanel Self, Boolean invDir)
		{
			// The button area is filled with the bar's ResizeColor first, and the border, dots and
			// arrows are drawn on top.
			TCanvas target = Self.Canvas;
			TLMDSplitterBarItem bar = Self.FBars[frame.Index];
			Int32 barSize;
			
			Self.Canvas.Brush.Color = bar.ResizeColor;
			target.FillRect(frame.aRect);
			Self.Canvas.Brush.Style = TBrushStyle.bsClear;
			target.Pen.Color = Borland.Vcl.Graphics.Unit.clGray;
			// rbsGripOnly and rbsGripWithArrows always get a raised border. Other styles get it
			// only while FMouseBtn is set.
			Boolean raised = bar.FResizeBtn == TLMDResizeButtonStyle.rbsGripOnly || bar.FResizeBtn == TLMDResizeButtonStyle.rbsGripWithArrows;
			if (raised || bar.FMouseBtn)
			{
				target.Rectangle(frame.aRect.Left, frame.aRect.Top, frame.aRect.Right, frame.aRect.Bottom);
				target.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
				target.MoveTo(frame.aRect.Left + 1, frame.aRect.Bottom - 2);
				target.LineTo(frame.aRect.Left + 1, frame.aRect.Top + 1);
				target.LineTo(frame.aRect.Right - 1, frame.aRect.Top + 1);
				target.Pen.Color = Borland.Vcl.Graphics.Unit.clBlack;
			}
			// A raised grip under the pointer is also filled with the pattern brush from
			// ZALNETORApplication.GetBrushBitmap.
			if (raised && bar.FMouseBtn)
			{
				target.Brush.Color = Borland.Vcl.Graphics.Unit.clBlue;
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORFillPattern(Self.Canvas.Handle, frame.aRect, 
					ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.GetBrushBitmap((TColor) Borland.Vcl.Windows.Unit.GetWindowLong(Self.Handle, 4)));
			}
			frame.w = 4;
			// barSize is the horizontal extent of the framed bar rectangle bRect for both
			// orientations.
			barSize = frame.bRect.Right - frame.bRect.Left;
			if (barSize - 4 < frame.w)
			{
				if (barSize > 2)
					frame.w = barSize - 2;
				else
					frame.w = 1;
			}
			if ((bar.Horizontal && frame.aRect.Bottom - frame.aRect.Top >= 6) || (!bar.Horizontal && frame.aRect.Right - frame.aRect.Left >= 6))
				Borland.Vcl.Windows.Unit.InflateRect(ref frame.aRect, -3, -3);
			if (bar.Horizontal)
			{
				// Horizontal bars get a row of 2x2 dots on the middle line. The row starts two
				// spacings in from the left and stops one spacing before the right edge. Example:
				// an inset rectangle from 78 to 122 with spacing 4 puts dots at x 86, 90, and so
				// on up to 114.
				frame.y = frame.aRect.Top + (frame.aRect.Bottom - frame.aRect.Top) / 2;
				frame.x = frame.aRect.Left + frame.w * 2;
				target.Pen.Color = Borland.Vcl.Graphics.Unit.clBtnShadow;
				while (frame.x < frame.aRect.Right - frame.w)
				{
					target.Rectangle(frame.x, frame.y, frame.x + 2, frame.y + 2);
					target.set_Pixels(frame.x, frame.y, Borland.Vcl.Graphics.Unit.clWhite);
					frame.x += frame.w;
				}
			}
			else
			{
				// Vertical bars get a column of dots one pixel left of center, with the same start
				// and stop rules along y.
				frame.y = frame.aRect.Top + frame.w * 2;
				frame.x = frame.aRect.Left + (frame.aRect.Right - frame.aRect.Left) / 2 - 1;
				target.Pen.Color = Borland.Vcl.Graphics.Unit.clBtnShadow;
				while (frame.y < frame.aRect.Bottom - frame.w)
				{
					target.Rectangle(frame.x, frame.y, frame.x + 2, frame.y + 2);
					target.set_Pixels(frame.x, frame.y, Borland.Vcl.Graphics.Unit.clWhite);
					frame.y += frame.w;
				}
			}
			target.Pen.Color = Borland.Vcl.Graphics.Unit.clBlack;
			target.Brush.Color = Borland.Vcl.Graphics.Unit.clBlack;
			if (bar.FResizeBtn == TLMDResizeButtonStyle.rbsGripWithArrows || bar.FResizeBtn == TLMDResizeButtonStyle.rbsFlatGripWithArrows)
			{
				// defaultDirection is true when ResizeDirection has its default value and FOldPos
				// is -1 (no stored old position). It is also true when ResizeDirection is not the
				// default and FOldPos is set. Storing or clearing the old position therefore flips
				// the arrows.
				Boolean defaultDirection = 
					(bar.ResizeDirection == default(TLMDSplitterJump) && bar.FOldPos == -1) || 
					(bar.ResizeDirection != default(TLMDSplitterJump) && bar.FOldPos != -1);
				// Arrows need at least one spacing of room. A triangle is drawn at each end,
				// pointing up in the default direction and down otherwise.
				if (bar.Horizontal && frame.aRect.Right - frame.aRect.Left >= frame.w)
				{
					if (defaultDirection && !invDir)
					{
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.aRect.Left + frame.w / 2, frame.y - frame.w / 2 + 1),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Left, frame.y + 1),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Left + frame.w, frame.y + 1) });
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.aRect.Right - frame.w / 2, frame.y - frame.w / 2 + 1),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Right, frame.y + 1),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Right - frame.w, frame.y + 1) });
					}
					else
					{
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.aRect.Left + frame.w / 2, frame.y + frame.w / 2),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Left, frame.y),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Left + frame.w, frame.y) });
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.aRect.Right - frame.w / 2, frame.y + frame.w / 2),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Right, frame.y),
							Borland.Vcl.Types.Unit.Point(frame.aRect.Right - frame.w, frame.y) });
					}
				}
				else if (frame.aRect.Bottom - frame.aRect.Top >= frame.w)
				{
					// On vertical bars, the two end triangles point left in the default direction
					// and right otherwise.
					if (defaultDirection && !invDir)
					{
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.x, frame.aRect.Top + frame.w / 2),
							Borland.Vcl.Types.Unit.Point(frame.x + frame.w / 2, frame.aRect.Top),
							Borland.Vcl.Types.Unit.Point(frame.x + frame.w / 2, frame.aRect.Top + frame.w) });
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.x, frame.aRect.Bottom - frame.w / 2),
							Borland.Vcl.Types.Unit.Point(frame.x + frame.w / 2, frame.aRect.Bottom),
							Borland.Vcl.Types.Unit.Point(frame.x + frame.w / 2, frame.aRect.Bottom - frame.w) });
					}
					else
					{
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.x, frame.aRect.Top + frame.w / 2),
							Borland.Vcl.Types.Unit.Point(frame.x - frame.w / 2, frame.aRect.Top),
							Borland.Vcl.Types.Unit.Point(frame.x - frame.w / 2, frame.aRect.Top + frame.w) });
						target.Polygon(new TPoint[] {
							Borland.Vcl.Types.Unit.Point(frame.x, frame.aRect.Bottom - frame.w / 2),
							Borland.Vcl.Types.Unit.Point(frame.x - frame.w / 2, frame.aRect.Bottom),
							Borland.Vcl.Types.Unit.Point(frame.x - frame.w / 2, frame.aRect.Bottom - frame.w) });
					}
				}
			}
		}
		
		#region "Published Properties"
		
		/// <summary>
		/// Read only by CMDesignHitTest, so it affects design-time dragging only.
		/// </summary>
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
		
		#endregion
		#region "Property Panes"
		
		public TLMDSplitterPane
			get_Panes(Int32 index)
		{
			return GetPane(index);
		}
		
		#endregion
		#region "Property PaneCount"
		
		[Browsable(false)]
		public Int32 PaneCount{
			get
			{
				return GetPaneCount();
			}
		}
		#endregion
		#region "Property VisibleBarCount"
		
		[Browsable(false)]
		public Int32 VisibleBarCount{
			get
			{
				return GetVisibleBarCount();
			}
		}
		#endregion
		#region "Property VisiblePaneCount"
		
		[Browsable(false)]
		public Int32 VisiblePaneCount{
			get
			{
				return GetVisiblePaneCount();
			}
		}
		#endregion
		#region "Indexed Property VisiblePanes"
		
		public TLMDSplitterPane
			get_VisiblePanes(Int32 index)
		{
			return GetVisiblePanes(index);
		}
		
		#endregion
		#region "Property About"
		
		[return: TLMDAboutVar]
		public String
			get_About()
		{
			return base.About;
		}
		
		public void  set_About([TLMDAboutVar] String Value)
		{
			base.About = Value;
		}
		
		public Boolean stored_About()
		{
			return base.stored_About();
		}
		
		#endregion
		#region "Property BackFX"
		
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
		
		#endregion
		#region "Property CtlXP"
		
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property InstantUpdate"
		
		/// <summary>
		/// Read again at every mouse event, so a new value takes effect at the next press, move or
		/// release.
		/// </summary>
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property Bevel"
		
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
		
		#endregion
		#region "Property Bars"
		
		/// <summary>
		/// The setter copies through SetBars. stored_Bars streams the collection only when at least
		/// one bar exists.
		/// </summary>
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
		
		public Boolean stored_Bars()
		{
			return HasBars();
		}
		
		#endregion
		#region "Property Orientation"
		
		/// <summary>
		/// The setter goes through SetOrientation, which can reject spCross and otherwise relays
		/// out at once.
		/// </summary>
		[Browsable(true), DefaultValue((short)2)]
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
		
		#endregion
		#region "Property Transparent"
		
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property AutoResizePanes"
		
		/// <summary>
		/// Changing the value causes no relayout; the next Resize passes it to
		/// ChangeSplitterBounds.
		/// </summary>
		[DefaultValue((short)(-1)), Browsable(true)]
		public Boolean AutoResizePanes
		{
			get
			{
				return FAutoResize;
			}
			set
			{
				SetAutoResize(value);
			}
		}
		
		#endregion
		#region "Property IniLink"
		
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
		
		#endregion
		#region "Property IniUse"
		
		/// <summary>
		/// Read only by DoReadData, DoWriteData and Notification. Changing it loads or saves
		/// nothing by itself.
		/// </summary>
		[DefaultValue((short)2), Browsable(true)]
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
		
		#endregion
		#region "Property IniSaveOptions"
		
		/// <summary>
		/// Takes effect at the next LoadIniState or SaveIniState call.
		/// </summary>
		[DefaultValue((short)3), Browsable(true)]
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
		
		#endregion
		#region "Property _Section"
		
		public String
			get_Section()
		{
			return FSection;
		}
		
		public void  set_Section(String Value)
		{
			FSection = Value;
		}
		
		/// <summary>
		/// Streams Section only when SaveSection finds a non-default value.
		/// </summary>
		public Boolean stored_Section()
		{
			return SaveSection();
		}
		
		#endregion
		#region "Property _Key"
		
		public String
			get_IniKey()
		{
			return FKey;
		}
		
		public void  set_IniKey(String Value)
		{
			FKey = Value;
		}
		
		/// <summary>
		/// Streams IniKey only when SaveKey finds a non-default value.
		/// </summary>
		public Boolean stored_IniKey()
		{
			return SaveKey();
		}
		
		#endregion
		
		#region "Property Align"
		
		/// <summary>
		/// Redeclared with new so the designer attributes apply. The value itself lives in the base
		/// control.
		/// </summary>
		[Browsable(true), DefaultValue((short)0)]
		public new TAlign Align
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
		
		#endregion
		#region "Property Cursor"
		
		[DefaultValue((short)0), Browsable(true)]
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
		
		#endregion
		#region "Property DragMode"
		
		[DefaultValue((short)0), Browsable(true)]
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
		
		#endregion
		#region "Property DragCursor"
		
		[DefaultValue((short)(-12)), Browsable(true)]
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
		
		#endregion
		#region "Property Color"
		
		public TColor
			get_Color()
		{
			return base.Color;
		}
		
		public void  set_Color(TColor Value)
		{
			base.Color = Value;
		}
		
		public Boolean stored_Color()
		{
			return base.stored_Color();
		}
		
		#endregion
		#region "Property Ctl3D"
		
		public Boolean
			get_Ctl3D()
		{
			return base.Ctl3D;
		}
		
		public void  set_Ctl3D(Boolean Value)
		{
			base.Ctl3D = Value;
		}
		
		public Boolean stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}
		
		#endregion
		#region "Property Enabled"
		
		public Boolean
			get_Enabled()
		{
			return base.Enabled;
		}
		
		public void  set_Enabled(Boolean Value)
		{
			base.Enabled = Value;
		}
		
		public Boolean stored_Enabled()
		{
			return base.stored_Enabled();
		}
		
		#endregion
		#region "Property Font"
		
		public TFont
			get_Font()
		{
			return base.Font;
		}
		
		public void  set_Font(TFont Value)
		{
			base.Font = Value;
		}
		
		public Boolean stored_Font()
		{
			return base.stored_Font();
		}
		
		#endregion
		#region "Property TabOrder"
		
		[Browsable(true), DefaultValue((short)(-1))]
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
		
		#endregion
		#region "Property TabStop"
		
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property ParentCtl3D"
		
		[DefaultValue((short)(-1)), Browsable(true)]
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
		
		#endregion
		#region "Property ParentColor"
		
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property ParentFont"
		
		[Browsable(true), DefaultValue((short)(-1))]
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
		
		#endregion
		#region "Property ParentShowHint"
		
		[Browsable(true), DefaultValue((short)(-1))]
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
		
		#endregion
		#region "Property PopupMenu"
		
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
		
		#endregion
		#region "Property ShowHint"
		
		public Boolean
			get_ShowHint()
		{
			return base.ShowHint;
		}
		
		public void  set_ShowHint(Boolean Value)
		{
			base.ShowHint = Value;
		}
		
		public Boolean stored_ShowHint()
		{
			return base.stored_ShowHint();
		}
		
		#endregion
		#region "Property Visible"
		
		public Boolean
			get_Visible()
		{
			return base.Visible;
		}
		
		public void  set_Visible(Boolean Value)
		{
			base.Visible = Value;
		}
		
		public Boolean stored_Visible()
		{
			return base.stored_Visible();
		}
		
		#endregion
		#region "Property OnClick"
		
		/// <summary>
		/// Synchronized on these instance accessors locks the panel object for the duration of each
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent
			get_OnClick()
		{
			return base.OnClick;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnClick(TNotifyEvent Value)
		{
			base.OnClick = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Boolean stored_OnClick()
		{
			return base.stored_OnClick();
		}
		
		
		#endregion
		#region "Property OnDblClick"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent
			get_OnDblClick()
		{
			return base.OnDblClick;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnDblClick(TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}
		
		#endregion
		#region "Property OnDragDrop"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragDropEvent
			get_OnDragDrop()
		{
			return base.OnDragDrop;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnDragDrop(TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}
		
		#endregion
		#region "Property OnDragOver"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragOverEvent
			get_OnDragOver()
		{
			return base.OnDragOver;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnDragOver(TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}
		
		#endregion
		#region "Property OnEndDrag"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent
			get_OnEndDrag()
		{
			return base.OnEndDrag;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnEndDrag(TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}
		
		#endregion
		#region "Property OnEnter"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent
			get_OnEnter()
		{
			return base.OnEnter;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnEnter(TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}
		
		#endregion
		#region "Property OnExit"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent
			get_OnExit()
		{
			return base.OnExit;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnExit(TNotifyEvent Value)
		{
			base.OnExit = Value;
		}
		
		#endregion
		#region "Property OnKeyDown"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent
			get_OnKeyDown()
		{
			return base.OnKeyDown;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnKeyDown(TKeyEvent Value)
		{
			base.OnKeyDown = Value;
		}
		
		#endregion
		#region "Property OnKeyPress"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyPressEvent
			get_OnKeyPress()
		{
			return base.OnKeyPress;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnKeyPress(TKeyPressEvent Value)
		{
			base.OnKeyPress = Value;
		}
		
		#endregion
		#region "Property OnKeyUp"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent
			get_OnKeyUp()
		{
			return base.OnKeyUp;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnKeyUp(TKeyEvent Value)
		{
			base.OnKeyUp = Value;
		}
		
		#endregion
		#region "Property OnMouseDown"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent
			get_OnMouseDown()
		{
			return base.OnMouseDown;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnMouseDown(TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}
		
		#endregion
		#region "Property OnMouseMove"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseMoveEvent
			get_OnMouseMove()
		{
			return base.OnMouseMove;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}
		
		#endregion
		#region "Property OnMouseUp"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent
			get_OnMouseUp()
		{
			return base.OnMouseUp;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnMouseUp(TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}
		
		#endregion
		#region "Event OnSplitChange"

		/// <summary>
		/// MouseUp reads the handler through this getter before raising it with the index of the
		/// bar whose drag ended.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDSplitterPanelEvent
			get_OnSplitChange()
		{
			return FOnSplitChange;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnSplitChange(TLMDSplitterPanelEvent Value)
		{
			FOnSplitChange = Value;
		}
		
		#endregion
		#region "Event OnResize"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent
			get_OnResize()
		{
			return base.OnResize;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnResize(TNotifyEvent Value)
		{
			base.OnResize = Value;
		}
		
		#endregion
		#region "Property OnContextPopup"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TContextPopupEvent
			get_OnContextPopup()
		{
			return base.OnContextPopup;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnContextPopup(TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}
		
		#endregion
		#region "Property _OnIniReadData"
		
		/// <summary>
		/// LoadIniState raises this handler with the link after reading, and DoReadData raises it
		/// with a null link when no ini source applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDIniCtrlEvent
			get_OnIniReadData()
		{
			return FOnIniReadData;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnIniReadData(TLMDIniCtrlEvent Value)
		{
			FOnIniReadData = Value;
		}
		
		#endregion
		#region "Property _OnIniWriteData"
		
		/// <summary>
		/// SaveIniState raises this handler with the link after writing, and DoWriteData raises it
		/// with a null link when no ini target applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDIniCtrlEvent
			get_OnIniWriteData()
		{
			return FOnIniWriteData;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnIniWriteData(TLMDIniCtrlEvent Value)
		{
			FOnIniWriteData = Value;
		}
		
		#endregion
		#region "Property Anchors"
		
		public TAnchors
			get_Anchors()
		{
			return base.Anchors;
		}
		
		public void  set_Anchors(TAnchors Value)
		{
			base.Anchors = Value;
		}
		
		public Boolean stored_Anchors()
		{
			return base.stored_Anchors();
		}
		
		#endregion
		#region "Property AutoSize"
		
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property Constraints"
		
		[Browsable(true)]
		public TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			set
			{
				base.Constraints = value;
			}
		}
		
		#endregion
		#region "Property DockSite"
		
		[Browsable(true), DefaultValue((short)0)]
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
		
		#endregion
		#region "Property DragKind"
		
		[DefaultValue((short)0), Browsable(true)]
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
		
		#endregion
		#region "Property BiDiMode"
		
		public TBiDiMode
			get_BiDiMode()
		{
			return base.BiDiMode;
		}
		
		public void  set_BiDiMode(TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}
		
		public Boolean stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}
		
		#endregion
		#region "Property ParentBiDiMode"
		
		[DefaultValue((short)(-1)), Browsable(true)]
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
		
		#endregion
		#region "Property OnDockDrop"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDockDropEvent
			get_OnDockDrop()
		{
			return base.OnDockDrop;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnDockDrop(TDockDropEvent Value)
		{
			base.OnDockDrop = Value;
		}
		
		#endregion
		#region "Property OnDockOver"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDockOverEvent
			get_OnDockOver()
		{
			return base.OnDockOver;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnDockOver(TDockOverEvent Value)
		{
			base.OnDockOver = Value;
		}
		
		#endregion
		#region "Property OnEndDock"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent
			get_OnEndDock()
		{
			return base.OnEndDock;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnEndDock(TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}
		
		#endregion
		#region "Property OnGetSiteInfo"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TGetSiteInfoEvent
			get_OnGetSiteInfo()
		{
			return base.OnGetSiteInfo;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnGetSiteInfo(TGetSiteInfoEvent Value)
		{
			base.OnGetSiteInfo = Value;
		}
		
		#endregion
		#region "Property OnStartDock"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDockEvent
			get_OnStartDock()
		{
			return base.OnStartDock;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnStartDock(TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}
		
		#endregion
		#region "Property OnUnDock"
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TUnDockEvent
			get_OnUnDock()
		{
			return base.OnUnDock;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void  set_OnUnDock(TUnDockEvent Value)
		{
			base.OnUnDock = Value;
		}
		
		#endregion
	}
}
