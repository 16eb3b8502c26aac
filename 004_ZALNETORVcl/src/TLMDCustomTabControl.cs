/*
 * Lays tabs out along one of the four client edges, paints them in classic or themed styles, and
 * turns mouse, wheel, key and focus input into tab selection, scrolling and page closing;
 * descendants supply the tab data through the abstract members. Paint hands the strip to DrawTabs,
 * which rebuilds FTabList with one TLMDInternTabRecord per laid-out tab. Hit testing, TabRect,
 * CanScroll and the button logic all read that list, so they reflect the latest layout pass. Most
 * property setters call GetChange and Realign to recompute the strip and the page area.
 * Single-line strips can end with a close button and two scroll buttons, and a held scroll button
 * repeats through a timer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Contnrs;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using static Borland.Vcl.Graphics.Unit;
using static ZALNETOR.Vcl.Units.ZALNETORGraph;
using static ZALNETOR.Vcl.Units.ZALNETORProcs;
using static ZALNETOR.Vcl.Units.ZALNETORBase;
using static ZALNETOR.Vcl.Units.ZALNETORCont;
using static ZALNETOR.Vcl.Units.ZALNETORGraphUtils;
using static ZALNETOR.Vcl.Units.ZALNETORUtils;
using static ZALNETOR.Vcl.Units.ZALNETORBmp;
using static ZALNETOR.Vcl.Units.LMDXPThemeManager;
using static ZALNETOR.Vcl.Units.LMDXPStyles;

namespace ZALNETOR.Vcl
{
#region Source code

#pragma warning disable 219, 414

  /// <summary>
  /// Abstract base whose descendants own the actual tabs; it keeps only layout and interaction
  /// state. The layout, hit-test and paint code asks the abstract members for tab count, text,
  /// color, enabled state and selection instead of storing tab data itself.
  /// </summary>
  public abstract class TLMDCustomTabControl : TLMDCustomSheetControl
  {
    /// <summary>
    /// Button or tab currently held with the left mouse button, tbkNone when nothing is pressed.
    /// MouseDown sets it, MouseMove clears it when the pointer leaves a pressed button, MouseUp
    /// always resets it, and the timer scrolls only while it names a scroll button.
    /// </summary>
    internal TLMDTabButtonKind FDownButton;
    /// <summary>
    /// Button under the pointer while HotTrack is on; DrawButton gives it a hover frame or hot
    /// theme state, and tbkTab here means a tab is hot and FHotTabIndex names it.
    /// </summary>
    internal TLMDTabButtonKind FHotButton;
    /// <summary>
    /// Index of the tab under the pointer, or -1. DrawTab paints that tab's caption in FHotColor
    /// and, when themed, in the hot state; GetButtonRect returns its rectangle for tbkTab.
    /// </summary>
    internal int FHotTabIndex;
    /// <summary>
    /// Auto-repeat timer for the scroll buttons, created on demand by AddTimer when one is pressed
    /// and freed by RemoveTimer on mouse up, on destroy, or when a scroll step throws.
    /// </summary>
    internal TTimer FTimer;
    /// <summary>
    /// Repeat period in milliseconds. MouseDown arms the timer with this value plus 200 and
    /// TimerExpired resets it, so with the default 100 the first repeat comes after 300 ms and
    /// later ones every 100 ms.
    /// </summary>
    internal ushort FTimerInterval;
    /// <summary>
    /// One TLMDInternTabRecord per tab placed by the last DrawTabs pass, in layout order, holding
    /// its rectangle, row and tab index (RefIndex). Tabs that are hidden or scrolled out of view
    /// have no record, which is how TabShowing and CanScroll tell what is on screen.
    /// </summary>
    internal TObjectList FTabList;
    /// <summary>
    /// Strip rectangle used by the last paint. Paint empties it first, so IndexOfTabAt finds
    /// nothing if the tabs were not drawn, and GetButtonRect places the end buttons relative to it.
    /// </summary>
    internal TRect FTabRect;
    /// <summary>
    /// Tab index at which layout starts. In single-line mode scrolling moves it; in multiline mode
    /// GetChange resets it to 0 and the measuring pass of DrawTabs may move it to the selected
    /// tab's row.
    /// </summary>
    internal int FFirstTab;
    /// <summary>
    /// Number of row breaks counted by the last painting pass of DrawTabs, reported by RowCount.
    /// </summary>
    internal int FRowCount;
    /// <summary>
    /// Space left on each side of a tab image; an image adds its width plus twice this gap to the
    /// tab length. Default 5.
    /// </summary>
    internal byte FImageGap;
    /// <summary>
    /// Cached size of one image in ImageList at ListIndex, or -1 for both when there are no images;
    /// UpdateIntImageValues refreshes both on load and when the image list changes.
    /// </summary>
    internal int FIntImageHeight;
    internal int FIntImageWidth;
    /// <summary>
    /// Caption renderer for tab texts; its Angle is set per position before measuring or drawing,
    /// so left and right tabs get rotated text.
    /// </summary>
    internal TLMDFxCaption FFont3D;
    /// <summary>
    /// Close glyph filled by ZALNETORGetSysButton in the constructor and drawn only by the net-tabs
    /// style; the other styles draw the close button through the system or theme renderer.
    /// </summary>
    internal TBitmap FCloseBtnBitmap;
    /// <summary>
    /// Strip background for classic painting; GetTabAreaColor uses Color instead when themed and
    /// lightens this value for net tabs.
    /// </summary>
    internal TColor FTabBKColor;
    internal bool FHotTrack;
    internal bool FRaggedRight;
    internal bool FMultiline;
    internal bool FOwnerDraw;
    internal bool FScrollOpposite;
    internal bool FShowTabs;
    /// <summary>
    /// Several methods test FTabPosition &lt; tpLeft to mean a horizontal strip, so tpTop and
    /// tpBottom must stay ordered before tpLeft and tpRight in TTabPosition.
    /// </summary>
    internal TTabPosition FTabPosition;
    /// <summary>
    /// Extra spacing exposed as OffsetX and OffsetY. For horizontal strips X shifts the first tab
    /// along each row and Y widens the strip; for vertical strips the two roles swap.
    /// </summary>
    internal TSmallPoint FOffset;
    /// <summary>
    /// Fixed tab width (X) and height (Y) in pixels; 0 in either makes GetTabWidth or
    /// GetIntTabHeight compute it from caption, font and images.
    /// </summary>
    internal TSmallPoint FTabSize;
    /// <summary>
    /// Lower bound applied to computed tab widths only; a nonzero TabWidth is used as it is.
    /// Default 40.
    /// </summary>
    internal short FMinTabWidth;
    internal TLMDTabStyle FTabStyle;
    internal TLMDTabOptions FOptions;
    internal TLMDDrawTabEvent FOnDrawTab;
    internal TTabGetImageEvent FOnGetImageIndex;
    internal TTabChangingEvent FOnChanging;
    /// <summary>
    /// Caption color of the hot tab, clHighlight unless changed.
    /// </summary>
    internal TColor FHotColor;
    /// <summary>
    /// Enabled flag per button kind, indexed by the kind's integer value. DrawButton refreshes the
    /// close and scroll entries on every draw and the mouse handlers read them, so they always
    /// reflect the last paint.
    /// </summary>
    internal bool[] FEnabledButton = new bool[5];

    /// <summary>
    /// Called from MouseUp with the selected tab when the close button was pressed and released
    /// over itself; the descendant decides what closing means.
    /// </summary>
    protected internal abstract void DoPageClose(int PageIndex);

    /// <summary>
    /// Tab data supplied by descendants. Indexes are tab indexes, the same values stored as
    /// RefIndex in FTabList, and GetTabIndex returns -1 when no tab is selected.
    /// </summary>
    protected internal abstract bool GetTabEnabled(int Index);
    protected internal abstract int GetTabIndex();
    protected internal abstract string GetTabText(int Index);
    protected internal abstract TColor GetTabColor(int Index);
    protected internal abstract int GetTabCount();
    protected internal abstract void SetTabIndex(int Value);
    /// <summary>
    /// Move the selection forward or back; the arrow keys and the mouse wheel call these, and the
    /// wheel handlers return their result.
    /// </summary>
    public abstract bool NextTab();
    public abstract bool PrevTab();
    /// <summary>
    /// Shared setter behind six Boolean properties: 0 ShowTabs, 1 OwnerDraw, 2 ScrollOpposite, 3
    /// MultiLine, 4 RaggedRight, 5 HotTrack. Writing the current value returns at once without any
    /// refresh.
    /// </summary>
    internal void SetBoolean( int Index,  bool Value)
    {
      switch (Index)
      {
        case 0:
          if (Value != FShowTabs)
          {
            FShowTabs = Value;
          }
          else return;
          break;
        case 1:
          if (Value != FOwnerDraw)
          {
            FOwnerDraw = Value;
          }
          else return;
          break;
        case 2:
          if (Value != FScrollOpposite)
          {
            FScrollOpposite = Value;
          }
          else return;
          break;
        case 3:
          if (Value != FMultiline)
          {
            FMultiline = Value;
          }
          else return;
          break;
        case 4:
          if (Value != FRaggedRight)
          {
            FRaggedRight = Value;
          }
          else return;
          break;
        case 5:
          if (Value != FHotTrack)
          {
            FHotTrack = Value;
          }
          else return;
          break;
      }

      // ScrollOpposite and RaggedRight only matter for the multiline layout, so in single-line
      // mode a change is stored without relayout; every other index refreshes through GetChange
      // and Realign.
      if ((Index != 2) && (Index != 4) || MultiLine)
      {
        GetChange(null);
        Realign();
      }
    }

    /// <summary>
    /// Shared setter for the size properties: 0 TabWidth, 1 TabHeight, 2 OffsetX, 3 OffsetY, 4
    /// MinTabWidth. Any real change runs GetChange and Realign, because tab height and offsets
    /// change the page area as well as the strip.
    /// </summary>
    internal void SetDimensions( int Index,  short Value)
    {
      switch (Index)
      {
        case 0:
          if (Value != FTabSize.X)
          {
            FTabSize.X = Value;
          }
          else return;
          break;
        case 1:
          if (Value != FTabSize.Y)
          {
            FTabSize.Y = Value;
          }
          else return;
          break;
        case 2:
          if (Value != FOffset.X)
          {
            FOffset.X = Value;
          }
          else return;
          break;
        case 3:
          if (Value != FOffset.Y)
          {
            FOffset.Y = Value;
          }
          else return;
          break;
        case 4:
          if (Value != FMinTabWidth)
          {
            FMinTabWidth = Value;
          }
          else return;
          break;
      }
      
      GetChange(null);
      Realign();
    }

    /// <summary>
    /// GetDisplayRect does not read FOptions, so an options change only repaints through GetChange,
    /// without Realign.
    /// </summary>
    internal void SetOptions( TLMDTabOptions Value)
    {
      if (FOptions != Value)
      {
        FOptions = Value;
        GetChange(null);                
      }
    }

    /// <summary>
    /// Left and right strips are only allowed with tsTabs, tsSquareTabs or tsNetTabs; asking for
    /// them with a button style throws EInvalidOperation and leaves the position unchanged. Realign
    /// runs before GetChange so the page area fits the new edge before the repaint.
    /// </summary>
    internal void SetTabPosition( TTabPosition Value)
    {
      if (FTabPosition != Value)
      {
       switch (Value) {
         case TTabPosition.tpLeft:
         case TTabPosition.tpRight: {
           switch (FTabStyle) {
             case TLMDTabStyle.tsTabs:
             case TLMDTabStyle.tsSquareTabs:
             case TLMDTabStyle.tsNetTabs: {
             } break;
             default: {
               throw new EInvalidOperation(Borland.Vcl.Consts.Unit.SInvalidTabPosition);
             }
           }
         } break;
       }
        FTabPosition = Value;
        Realign();
        GetChange(null);
      }
    }

    /// <summary>
    /// Mirror check of SetTabPosition: while the strip is vertical only the tab-like styles are
    /// accepted, so together the two setters keep the button styles on horizontal strips.
    /// </summary>
    internal void SetTabStyle( TLMDTabStyle Value)
    {
      if (Value != FTabStyle)
      {
       switch (FTabPosition) {
         case TTabPosition.tpLeft:
         case TTabPosition.tpRight: {
           switch (Value) {
             case TLMDTabStyle.tsTabs:
             case TLMDTabStyle.tsSquareTabs:
             case TLMDTabStyle.tsNetTabs: {
             } break;
             default: {
                 throw new EInvalidOperation(Borland.Vcl.Consts.Unit.SInvalidTabPosition);
             }
           }
         } break;
       }

        FTabStyle = Value;
        Realign();
        GetChange(null);
      }
    }

    /// <summary>
    /// The color does not affect layout, so only a repaint is requested.
    /// </summary>
    internal void SetTabBKColor( TColor Value)
    {
      if (FTabBKColor != Value)
      {
        FTabBKColor = Value;
        GetChange(null);
      }
    }


    /// <summary>
    /// Page area left for the sheets: the client rectangle is inset by iAds on all sides, then the
    /// side holding the tabs is cut back to the strip plus iAds. Example, themed with top tabs in a
    /// 200 by 150 client whose strip ends at 25: the inset gives (4,4,196,146) and the result is
    /// (4,29,196,146).
    /// </summary>
    internal TRect GetDisplayRect()
    {
      int iAds;
      TRect result = ClientRect;
      // 2 pixels, or 4 when themed, since 1 shifted left once adds 2.
      iAds = 2 + ((UseXP ? 1 : 0) << 1);
      ZALNETORAdjustRectExt(ref result, iAds,iAds,-iAds,-iAds);
      TRect R = GetTabAreaRect();
      // With ShowTabs off the inset client rectangle is returned unchanged.
      if (ShowTabs) {
        switch (FTabPosition) {
          case TTabPosition.tpTop: {
            result = Borland.Vcl.Types.Unit.Rect(result.Left, R.Bottom + iAds, result.Right, result.Bottom);
          } break;
          case TTabPosition.tpBottom: {
            result = Borland.Vcl.Types.Unit.Rect(result.Left, result.Top, result.Right, R.Top - iAds);
          } break;
          case TTabPosition.tpLeft: {
            result = Borland.Vcl.Types.Unit.Rect(R.Right + iAds, result.Top, result.Right - R.Left, result.Bottom);
          } break;
          case TTabPosition.tpRight: {
            result = Borland.Vcl.Types.Unit.Rect(result.Left, result.Top, R.Left - iAds, result.Bottom);
          } break;
        }
      }
      return result;
    }
    /// <summary>
    /// Row height in pixels. With TabHeight 0 it takes the larger of a sample text height and the
    /// image height and adds 8; classic button styles add 12 more. Example: text 13, images 16,
    /// classic tsButtons: 16 + 8 + 12 = 36. A nonzero TabHeight is returned unchanged.
    /// </summary>
    internal int GetIntTabHeight()
    {
      int Result;
      if (FTabSize.Y == 0) {
        // Assigns the control font to the shared Canvas, and it stays there after the call.
        Canvas.Font = Font;
        if ( !ZALNETORIsTrueTypeFontCheck(Canvas)) {
          // Same substitution as in GetTabWidth and DrawTab, so measured and drawn text use one
          // font.
          Canvas.Font.Name = "Arial";
        }
         Result = ZALNETORMax(new int[]{Canvas.TextHeight("Wq"), FIntImageHeight}) + 8;

        if ( !UseXP) {
         switch (FTabStyle) {
           case TLMDTabStyle.tsButtons:
           case TLMDTabStyle.tsFlatButtons:             {
             Result += 12;

           } break;
         }
        }

      }
      else {
        Result = FTabSize.Y;
      }

      return Result;
    }

    /// <summary>
    /// Rectangle of the whole tab strip. A single row is the tab height plus the cross offset plus
    /// 2, spanning the full edge; the rectangle is empty when ShowTabs is off.
    /// </summary>
    internal TRect GetTabAreaRect()
    {
      TRect result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
      if (ShowTabs) {
        switch (FTabPosition) {
          case TTabPosition.tpTop: {
            result = Borland.Vcl.Types.Unit.Rect(0, 0, ClientWidth, GetIntTabHeight() + FOffset.Y + 2);

          } break;
          case TTabPosition.tpLeft: {
            result = Borland.Vcl.Types.Unit.Rect(0, 0, GetIntTabHeight() + FOffset.X + 2, ClientHeight);

          } break;
          case TTabPosition.tpBottom: {
            result = Borland.Vcl.Types.Unit.Rect(0, ClientHeight - (GetIntTabHeight() + 2 + FOffset.Y), ClientWidth, ClientHeight);

          } break;
          case TTabPosition.tpRight: {
            result = Borland.Vcl.Types.Unit.Rect(ClientWidth - 2 - GetIntTabHeight() - FOffset.X, 0, ClientWidth, ClientHeight);

          } break;
        }
        // For multiline strips a measuring pass of DrawTabs grows the rectangle to cover every
        // row. That pass also clears FTabList, so after this call in multiline mode hit testing
        // finds no tabs until the next paint rebuilds the list.
        if (FMultiline) {
          DrawTabs(Canvas, ref result, true);

        }
      }

      return result;
    }

    /// <summary>
    /// Themed painting uses the control's Color, net tabs lighten FTabBKColor by 20 on each
    /// channel, and every other style uses FTabBKColor as is.
    /// </summary>
    internal TColor GetTabAreaColor()
    {
      TColor tTabAreaColor = FTabBKColor;
      if (UseXP) {
        tTabAreaColor = Color;

      }
      else if (FTabStyle == TLMDTabStyle.tsNetTabs) {
        tTabAreaColor = (TColor)ZALNETORIncColor(FTabBKColor, 20, 20, 20);

      }
      return tTabAreaColor;

    }

    /// <summary>
    /// Looks a tab index up in the current layout and returns it when that tab has a record in
    /// FTabList, or -1 when it is hidden or scrolled away.
    /// </summary>
    internal int GetShownTabIndex( int TabListIndex)
    {
      int Result = -1;
      for (int i = 0; i <= FTabList.Count - 1; i++)
      {
        if (((TLMDInternTabRecord)FTabList[i]).RefIndex == TabListIndex) {
          Result = ((TLMDInternTabRecord)FTabList[i]).RefIndex;
          break;
        }
      }

      return Result;
    }

    /// <summary>
    /// Highest tab index whose GetVisible is true, or -1 when no tab is visible; CanScroll compares
    /// it with the last laid-out tab.
    /// </summary>
    internal int GetVisibleLastIndex()
    {
      int Result = -1;
      for (int i = GetTabCount() - 1; i >= 0; i--)
      {
        if (GetVisible(i)) {
          Result = i;
          break;
        }
      }

      return Result;
    }

    /// <summary>
    /// Lowest visible tab index, or -1; CanScroll compares it with the first laid-out tab.
    /// </summary>
    internal int GetVisibleFirstIndex()
    {
      int Result = -1;
      int cnt = GetTabCount();
      for (int i = 0; i < cnt; i++)
      {
        if (GetVisible(i)) {
          Result = i;
          break;
        }
      }

      return Result;
    }

    /// <summary>
    /// Button under a point, or tbkNone. Buttons exist only in single-line mode; the close button
    /// is tested first, scroll buttons only while the tabs overflow, and a button whose
    /// FEnabledButton flag was false at its last draw is treated as absent.
    /// </summary>
    internal TLMDTabButtonKind KindOfButtonAt(int X,  int Y)
    {
      TLMDTabButtonKind tResult = TLMDTabButtonKind.tbkNone;
      if ( !FMultiline) {
        if ((FOptions & TLMDTabOptions.toCloseButton) != 0 && FEnabledButton[(int)TLMDTabButtonKind.tbkClose]
            && Borland.Vcl.Types.Unit.PtInRect(GetButtonRect(TLMDTabButtonKind.tbkClose), Borland.Vcl.Types.Unit.Point(X, Y))) {
          tResult = TLMDTabButtonKind.tbkClose;

        }
        else {
          if (CanScroll(TLMDTabButtonKind.tbkNone)) {
           if (FEnabledButton[(int)TLMDTabButtonKind.tbkScrollLeft] && Borland.Vcl.Types.Unit.PtInRect(GetButtonRect(TLMDTabButtonKind.tbkScrollLeft), Borland.Vcl.Types.Unit.Point(X, Y))) {
              tResult = TLMDTabButtonKind.tbkScrollLeft;

            }
            else if (FEnabledButton[(int)TLMDTabButtonKind.tbkScrollRight] && Borland.Vcl.Types.Unit.PtInRect(GetButtonRect(TLMDTabButtonKind.tbkScrollRight),Borland.Vcl.Types.Unit.Point(X, Y))) {
              tResult = TLMDTabButtonKind.tbkScrollRight;

            }
          }
        }
      }

      return tResult;
    }

    /// <summary>
    /// Rectangle of a strip button. For tbkTab with a hot tab it is that tab's layout rectangle.
    /// Otherwise buttons are 16 by 16 squares stacked back from the far end: Start is the strip
    /// length minus 2, less 16 with the close button on, and scroll-right sits 16 and scroll-left
    /// 32 before it. Example, 300 wide with close button: close at 282, scroll-right at 266,
    /// scroll-left at 250.
    /// </summary>
    internal TRect GetButtonRect( TLMDTabButtonKind Kind)
    {
      TPoint p = default(TPoint);
      int Start;
      TRect Result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);

      if ((Kind == TLMDTabButtonKind.tbkTab) && (FHotTabIndex != -1)) {
        Result = TabRect(FHotTabIndex);

      }
      else {
        Start = 0;
        switch (FTabPosition) {
          case TTabPosition.tpTop:
          case TTabPosition.tpBottom: {
            Start = ClientWidth - 2;

          } break;
          case TTabPosition.tpLeft:
          case TTabPosition.tpRight: {
            Start = ClientHeight - 2;

          } break;
        }
        if ((Options & TLMDTabOptions.toCloseButton) != 0) {
          Start = Start - 16;

        }
        switch (Kind) {
          case TLMDTabButtonKind.tbkScrollLeft: {
            Start = Start - 32;

          } break;
          case TLMDTabButtonKind.tbkScrollRight: {
            Start = Start - 16;

          } break;
        }
        switch (FTabPosition) {
          case TTabPosition.tpTop: {
            // Across the strip the square sits against the strip edge next to the page, 2 pixels
            // in, or 4 for the two button styles; vertical strips always use 2.
            p = Borland.Vcl.Types.Unit.Point(Start, FTabRect.Bottom - 16 - (2 + (((FTabStyle == TLMDTabStyle.tsButtons || FTabStyle == TLMDTabStyle.tsFlatButtons) ? 1 : 0) << 1)));

          } break;
          case TTabPosition.tpBottom: {
            p = Borland.Vcl.Types.Unit.Point(Start, FTabRect.Top + 2 + (((FTabStyle == TLMDTabStyle.tsButtons || FTabStyle == TLMDTabStyle.tsFlatButtons) ? 1 : 0) << 1));

          } break;
          case TTabPosition.tpLeft: {
            p = Borland.Vcl.Types.Unit.Point(FTabRect.Right - 16 - 2, Start);

          } break;
          case TTabPosition.tpRight: {
            p = Borland.Vcl.Types.Unit.Point(FTabRect.Left + 2, Start);

          } break;
        }
        Result = Borland.Vcl.Types.Unit.Rect(p.X, p.Y, p.X + 16, p.Y + 16);

      }

      return Result;
    }

    /// <summary>
    /// Draws one of the three strip buttons; other kinds return at once. It first refreshes the
    /// button's enabled flag: close needs a selected tab, and each scroll button needs CanScroll
    /// for its own direction. Net tabs draw their own frame and glyph, the other styles use the
    /// system or theme renderer.
    /// </summary>
    internal virtual void DrawButton( TLMDTabButtonKind Kind)
    {
      TRect aRect;
      var aKind = Kind;
      switch (aKind) {
        case TLMDTabButtonKind.tbkClose:
        case TLMDTabButtonKind.tbkScrollLeft:
        case TLMDTabButtonKind.tbkScrollRight: {
        } break;
        default:
          return;
      }

      aRect = GetButtonRect(Kind);

      switch (aKind) {
        case TLMDTabButtonKind.tbkClose: {
          FEnabledButton[(int)TLMDTabButtonKind.tbkClose] = GetTabIndex() != -1;

        }break;
        case TLMDTabButtonKind.tbkScrollRight: {
          FEnabledButton[(int)TLMDTabButtonKind.tbkScrollRight] = CanScroll(TLMDTabButtonKind.tbkScrollRight);
        }break;

        case TLMDTabButtonKind.tbkScrollLeft: {
          FEnabledButton[(int)TLMDTabButtonKind.tbkScrollLeft] = CanScroll(TLMDTabButtonKind.tbkScrollLeft);
        }break;
      }
      switch (FTabStyle) {
        case TLMDTabStyle.tsNetTabs: {
          DrawVclButton();
        } break;
        case TLMDTabStyle.tsTabs:
        case TLMDTabStyle.tsButtons:
        case TLMDTabStyle.tsFlatButtons:
        case TLMDTabStyle.tsSquareTabs: {
          DrawSystemButton();
        } break;
      }

      // Net-tabs button: a frame appears only when enabled and pressed or hot, while the glyph is
      // always drawn, arrows being drawn disabled for a disabled scroll button. Arrows point left
      // and right on horizontal strips, up and down on vertical ones.
      void DrawVclButton() {
        if ((FEnabledButton[(int)(aKind)])) {
          if (FDownButton == aKind) {
            ZALNETORDrawButtonFrame(Canvas.Handle, aRect, false, true, GetTabAreaColor(), false, ZALNETORFullBorderSides);
          } else {
            if (FHotButton == aKind) {
              ZALNETORDrawButtonFrame(Canvas.Handle, aRect, false, false, GetTabAreaColor(), false, ZALNETORFullBorderSides);
            }
          }
        }

        switch (aKind) {
          case TLMDTabButtonKind.tbkClose: {
            Canvas.Draw(aRect.Left + 2, aRect.Top + 2, FCloseBtnBitmap);
          } break;
          case TLMDTabButtonKind.tbkScrollLeft:
          case TLMDTabButtonKind.tbkScrollRight: {
            switch (FTabPosition) {
              case TTabPosition.tpTop:
              case TTabPosition.tpBottom: {
                if (aKind == TLMDTabButtonKind.tbkScrollRight) {
                  ZALNETORDrawArrow(Canvas, TLMDArrowDir.tdRight, aRect, clBlack, FEnabledButton[(int)(aKind)]);
                } else {
                  ZALNETORDrawArrow(Canvas, TLMDArrowDir.tdLeft, aRect, clBlack, FEnabledButton[(int)(aKind)]);
                }
              } break;
              case TTabPosition.tpRight:
              case TTabPosition.tpLeft: {
                if (aKind == TLMDTabButtonKind.tbkScrollRight) {
                  ZALNETORDrawArrow(Canvas, TLMDArrowDir.tdDown, aRect, clBlack, FEnabledButton[(int)(aKind)]);
                } else {
                  ZALNETORDrawArrow(Canvas, TLMDArrowDir.tdUp, aRect, clBlack, FEnabledButton[(int)(aKind)]);
                }
              } break;
            }
          }break;
        }
      }

      // Themed path: pressed beats hot, which beats the plain enabled or disabled state. Close
      // uses the window theme, scroll buttons the spin theme with a part picked by direction and
      // strip orientation.
      void DrawSystemButton() {
        uint bState;
        if (UseXP) {
          if (FEnabledButton[(int)(aKind)]) {
            bState = 1;
          }
          else {
            bState = 4;
          }
          if (FDownButton == aKind) {
            bState = 3;

          }
          else {
            if (FHotButton == aKind) {
              bState = 2;

            }
          }
          IntPtr mthm = ZALNETORThemeService().get_Theme(TLMDThemedItem.tiSpin);
          uint v = 19;
          switch (aKind) {
            case TLMDTabButtonKind.tbkClose: {
              mthm = ZALNETORThemeService().get_Theme(TLMDThemedItem.tiWindow);
            } break;
            case TLMDTabButtonKind.tbkScrollRight: {
              v = FTabPosition < TTabPosition.tpLeft ? 3u : 2u;
            } break;
            case TLMDTabButtonKind.tbkScrollLeft: {
              v = FTabPosition < TTabPosition.tpLeft ? 4u : 1u;
            } break;
          }
          DrawThemeBackground(mthm, Canvas.Handle, (int)v, (int)bState, aRect, IntPtr.Zero);
        }
        else {
          // Classic path: DrawFrameControl with scroll arrows, or the caption close glyph for
          // tbkClose; the pushed, hot or inactive flag is combined with the glyph flag by OR.
          uint fuStyle = Windows.DFC_SCROLL;
          if (FEnabledButton[(int)(aKind)]) {
            bState = 0;
          }
          else {
            bState = Windows.DFCS_INACTIVE;
          }

          if (FDownButton == aKind) {
            bState = Windows.DFCS_PUSHED;
          }
          else {
            if (FHotButton == aKind) {
              bState = Windows.DFCS_HOT;

            }

          }

          switch (aKind) {
            case TLMDTabButtonKind.tbkClose: {
              fuStyle = Windows.DFC_CAPTION;
              bState |= Windows.DFCS_CAPTIONCLOSE;
            } break;
            case TLMDTabButtonKind.tbkScrollRight: {
                if (FTabPosition < TTabPosition.tpLeft) {
                  bState |= Windows.DFCS_SCROLLRIGHT;
                }
                else {
                  bState |= Windows.DFCS_SCROLLDOWN;
                }

            } break;
            case TLMDTabButtonKind.tbkScrollLeft: {
                if (FTabPosition < TTabPosition.tpLeft) {
                  bState |= Windows.DFCS_SCROLLLEFT;
                }
                else {
                  bState |= Windows.DFCS_SCROLLUP;
                }
            } break;
          }
          Windows.DrawFrameControl(Canvas.Handle, ref aRect, fuStyle, bState);

        }
      }
    }

    /// <summary>
    /// Themed tab frame. The theme is drawn directly only for top tabs; for other positions the
    /// frame is drawn upright into an offscreen bitmap, with sides swapped for left and right, then
    /// rotated or flipped into bmp2 and copied to the canvas through clipRect. An empty clipRect
    /// means the whole tab.
    /// </summary>
    internal void DrawTabEdges( ref TRect R,  int iPartId,  int iStateId,  TRect clipRect)
    {
      if (FTabPosition == TTabPosition.tpTop) {
        DrawThemeBackground(ZALNETORThemeService().get_Theme(TLMDThemedItem.tiTab), Canvas.Handle, iPartId, iStateId, R, clipRect);

      }
      else {
        TBitmap bmp1 = new TBitmap();
        TBitmap bmp2 = new TBitmap();
        try {
          bmp2.Width = R.Right - R.Left;
          bmp2.Height = R.Bottom - R.Top;

          TRect lpRect;
         switch (FTabPosition) {
            case TTabPosition.tpLeft:
            case TTabPosition.tpRight: {
              {
                // swap sides
                bmp1.Width = R.Bottom - R.Top;
                bmp1.Height = R.Right - R.Left;
                bmp1.Handle = Windows.CreateCompatibleBitmap(Canvas.Handle, R.Bottom - R.Top, R.Right - R.Left);

              }
            } break;
            default:
              {
                bmp1.Width = R.Right - R.Left;
                bmp1.Height = R.Bottom - R.Top;
                bmp1.Handle = Windows.CreateCompatibleBitmap(Canvas.Handle, R.Right - R.Left, R.Bottom - R.Top);

              }
              break;
          }
          lpRect = Borland.Vcl.Types.Unit.Rect(0, 0, bmp1.Width, bmp1.Height);
          if (Borland.Vcl.Types.Unit.IsRectEmpty(clipRect)) {
            clipRect = R;

          }
          bmp1.PixelFormat = TPixelFormat.pf32bit;
          DrawThemeBackground(ZALNETORThemeService().get_Theme(TLMDThemedItem.tiTab), bmp1.Canvas.Handle, iPartId, iStateId, lpRect, IntPtr.Zero);
          switch (FTabPosition) {
            case TTabPosition.tpLeft: {
              // Left tabs rotate by a quarter turn, right tabs by three quarters and bottom tabs
              // are flipped vertically; top tabs never reach this branch.
              ZALNETORBmpRotate(bmp1, ref bmp2, System.Math.PI / 2);
              Windows.BitBlt(Canvas.Handle, clipRect.Left, clipRect.Top, clipRect.Right - clipRect.Left, clipRect.Bottom - clipRect.Top, bmp2.Canvas.Handle, clipRect.Top - R.Top, clipRect.Top - R.Top, Windows.SRCCOPY);

            } break;
            case TTabPosition.tpRight: {
              ZALNETORBmpRotate(bmp1, ref bmp2, System.Math.PI * 3 / 2);
              Windows.BitBlt(Canvas.Handle, clipRect.Left, clipRect.Top, clipRect.Right - clipRect.Left, clipRect.Bottom - clipRect.Top, bmp2.Canvas.Handle, clipRect.Left - R.Left, clipRect.Top - R.Top, Windows.SRCCOPY);

            } break;
            case TTabPosition.tpBottom: {
              ZALNETORBmpFlipVertical(bmp1, bmp2);
              Windows.BitBlt(Canvas.Handle, clipRect.Left, clipRect.Top, clipRect.Right - clipRect.Left, clipRect.Bottom - clipRect.Top, bmp2.Canvas.Handle, clipRect.Left - R.Left, clipRect.Top - R.Top, Windows.SRCCOPY);

            } break;
          }
        }
        finally {
          // Both bitmaps are freed even if theme drawing or copying throws.
          bmp1.Free();
          bmp2.Free();
        }
      }
    }

    /// <summary>
    /// Classic tab frame. The rectangle is filled first, from the parent background when
    /// CheckOptimized holds, otherwise with the current brush, which DrawTab has set to the tab's
    /// color; then the style's edges are drawn.
    /// </summary>
    internal void DrawTabEdges( TRect r1)
    {
      
      if (CheckOptimized()) {
        BackDrawArea(Canvas, r1, Borland.Vcl.Types.Unit.Point(0, 0), 0);

      }
      else {
        Canvas.FillRect(r1);
      }
      switch (FTabStyle) {
        case TLMDTabStyle.tsSquareTabs: {
          // Square tabs get a frame on three sides, leaving open the side that meets the page.
          TLMDBorderSides sides;
          switch (FTabPosition) {
            case TTabPosition.tpLeft: {
              sides = TLMDBorderSides.bsLeft | TLMDBorderSides.bsTop | TLMDBorderSides.bsBottom;

            } break;
            case TTabPosition.tpRight:
              sides = TLMDBorderSides.bsRight | TLMDBorderSides.bsTop | TLMDBorderSides.bsBottom;

              break;
            case TTabPosition.tpTop:
            // Any position not matched falls back to the top-tab frame.
            default:
              sides = TLMDBorderSides.bsLeft | TLMDBorderSides.bsRight | TLMDBorderSides.bsTop;

              break;
            case TTabPosition.tpBottom:
              sides = TLMDBorderSides.bsLeft | TLMDBorderSides.bsRight | TLMDBorderSides.bsBottom;

              break;
          }
          ZALNETORDrawButtonFrame(Canvas.Handle, r1, true, false, clBtnFace, false, sides);

        } break;

        case TLMDTabStyle.tsTabs: {
          {
            // Rounded tab look: highlight on the leading edges with 2-pixel cut corners, dark
            // shadow on the outer trailing edge and a normal shadow line just inside it.
            var cnv = Canvas;
            cnv.Pen.Color = clBtnHighlight;
            switch (FTabPosition) {
              case TTabPosition.tpTop: {
                {
                  cnv.MoveTo(r1.Left, r1.Bottom - 1);
                  cnv.LineTo(r1.Left, r1.Top + 2);
                  cnv.LineTo(r1.Left + 2, r1.Top);
                  cnv.LineTo(r1.Right - 2, r1.Top);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.MoveTo(r1.Right - 2, r1.Top + 1);
                  cnv.LineTo(r1.Right - 1, r1.Top + 2);
                  cnv.LineTo(r1.Right - 1, r1.Bottom);
                  cnv.Pen.Color = clBtnShadow;
                  cnv.MoveTo(r1.Right - 2, r1.Top + 2);
                  cnv.LineTo(r1.Right - 2, r1.Bottom);
                }
               } break;
              case TTabPosition.tpLeft: {
                {
                  cnv.MoveTo(r1.Right, r1.Top);
                  cnv.LineTo(r1.Left + 2, r1.Top);
                  cnv.LineTo(r1.Left, r1.Top + 2);
                  cnv.LineTo(r1.Left, r1.Bottom - 2);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.MoveTo(r1.Left + 1, r1.Bottom - 2);
                  cnv.LineTo(r1.Left + 2, r1.Bottom - 1);
                  cnv.LineTo(r1.Right, r1.Bottom - 1);
                  cnv.Pen.Color = clBtnShadow;
                  cnv.MoveTo(r1.Left + 2, r1.Bottom - 2);
                  cnv.LineTo(r1.Right, r1.Bottom - 2);
                }
               } break;
              case TTabPosition.tpRight: {
                {
                  cnv.MoveTo(r1.Left, r1.Top);
                  cnv.LineTo(r1.Right - 2 - 1, r1.Top);
                  cnv.LineTo(r1.Right - 1, r1.Top + 2);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.LineTo(r1.Right - 1, r1.Bottom - 2 - 1);
                  cnv.LineTo(r1.Right - 2 - 1, r1.Bottom - 1);
                  cnv.LineTo(r1.Left - 1, r1.Bottom - 1);
                  cnv.Pen.Color = clBtnShadow;
                  cnv.MoveTo(r1.Right - 2, r1.Top + 2);
                  cnv.LineTo(r1.Right - 2, r1.Bottom - 2);
                  cnv.MoveTo(r1.Right - 3, r1.Bottom - 2);
                  cnv.LineTo(r1.Left - 1, r1.Bottom - 2);
                }
               } break;
              case TTabPosition.tpBottom: {
                {
                  cnv.MoveTo(r1.Left, r1.Top);
                  cnv.LineTo(r1.Left, r1.Bottom - 2 - 1);
                  cnv.LineTo(r1.Left + 2, r1.Bottom - 1);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.LineTo(r1.Right - 2 - 1, r1.Bottom - 1);
                  cnv.LineTo(r1.Right, r1.Bottom - 2 - 2);
                  cnv.MoveTo(r1.Right - 1, r1.Bottom - 2 - 1);
                  cnv.LineTo(r1.Right - 1, r1.Top - 1);
                  cnv.Pen.Color = clBtnShadow;
                  cnv.MoveTo(r1.Left + 2, r1.Bottom - 2);
                  cnv.LineTo(r1.Right - 2, r1.Bottom - 2);
                  cnv.MoveTo(r1.Right - 2, r1.Bottom - 2 - 1);
                  cnv.LineTo(r1.Right - 2, r1.Top - 1);
                }
               } break;
            }
          }

        } break;

        case TLMDTabStyle.tsNetTabs: {
          {
            var cnv = Canvas;
            // Net tabs draw leading edges in a highlight lightened by 20 per channel and trailing
            // edges in dark shadow, with square corners.
            Canvas.Pen.Color = (TColor)ZALNETORIncColor(clBtnHighlight, 20, 20, 20);

            switch (FTabPosition) {
              case TTabPosition.tpLeft: {
                {
                  cnv.MoveTo(r1.Right - 1, r1.Top);
                  cnv.LineTo(r1.Left, r1.Top);
                  cnv.LineTo(r1.Left, r1.Bottom + 1);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.MoveTo(r1.Left + 1, r1.Bottom);
                  cnv.LineTo(r1.Right, r1.Bottom);
                }
               } break;
              case TTabPosition.tpTop: {
                {
                  cnv.MoveTo(r1.Left, r1.Bottom - 1);
                  cnv.LineTo(r1.Left, r1.Top);
                  cnv.LineTo(r1.Right, r1.Top);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.MoveTo(r1.Right - 1, r1.Top + 1);
                  cnv.LineTo(r1.Right - 1, r1.Bottom - 1);
                }
               } break;
              case TTabPosition.tpRight: {
                {
                  cnv.MoveTo(r1.Left, r1.Top);
                  cnv.LineTo(r1.Right, r1.Top);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.LineTo(r1.Right, r1.Bottom + 1);
                  cnv.MoveTo(r1.Left, r1.Bottom);
                  cnv.LineTo(r1.Right, r1.Bottom);
                }
               } break;
              case TTabPosition.tpBottom: {
                {
                  cnv.MoveTo(r1.Left, r1.Top);
                  cnv.LineTo(r1.Left, r1.Bottom + 1);
                  cnv.Pen.Color = cl3DDkShadow;
                  cnv.MoveTo(r1.Right, r1.Top);
                  cnv.LineTo(r1.Right, r1.Bottom);
                  cnv.LineTo(r1.Left, r1.Bottom);
                }
               } break;
            }
          }

        } break;
      }
    }

    /// <summary>
    /// Sets FFirstTab so a tab is on screen in single-line mode. If all tabs fit, layout starts at
    /// 0. Otherwise visible tabs are split into pages no longer than the space before the buttons,
    /// and layout starts at the page holding TabIndex. Example: 200 pixels, tabs 80 wide, no gap:
    /// pages start at tabs 0, 2 and 4, so tab 3 gives FFirstTab 2. A showing tab, or -1, leaves
    /// FFirstTab alone.
    /// </summary>
    internal void MakeTabVisible( int TabIndex)
    {
      int sp, os, fi, lastr, opos, w, cnt;
      opos = GetButtonAreaStart();
      if (GetTabsWidth() < opos)
      {
        FFirstTab = 0;
      }
      else
      {
        if ((TabIndex != -1) && (!TabShowing(TabIndex)))
        {
          sp = 0;
          fi = 0;
          lastr = 0;
          os = GetTabGap();
          cnt = GetTabCount();
          for (int i = 0; i < cnt; i++)
          {
            // Without a sheet class every tab counts; otherwise hidden tabs are skipped, as in
            // DrawTabs.
            if ((object)GetSheetClass() == null || GetVisible(i))
            {
              w = GetTabWidth(i) + os;
              if (sp + w > opos)
              {
                sp = 0;
                lastr = i;
              }
              if (i == TabIndex)
              {
                fi = lastr;
                break;
              }
              else
              {
                sp = sp + w;
              }
            }
          }

          FFirstTab = fi;
        }
      }
    }

    /// <summary>
    /// Invalidates, without erasing, the area of a button or tab so the next paint redraws it. For
    /// tbkTab, Index -1 means the hot tab and nothing happens when there is none; tbkNone does
    /// nothing.
    /// </summary>
    internal void UpdateButton( TLMDTabButtonKind Kind,  int Index = -1)
    {
      TRect r;
      switch (Kind) {
          case TLMDTabButtonKind.tbkClose:
          case TLMDTabButtonKind.tbkScrollLeft:
          case TLMDTabButtonKind.tbkScrollRight:
        {
          r = GetButtonRect(Kind);

        } break;
        case TLMDTabButtonKind.tbkTab: {
          if (Index == -1) {
            Index = FHotTabIndex;
          }
          if (Index != -1) {
            r = TabRect(Index);

          }
          else {
            return;
          }

        } break;
        default: {
          return;
        }
      }
      Windows.InvalidateRect(Handle, ref r, false);
    }

    /// <summary>
    /// Creates the repeat timer disabled and without an owner; MouseDown sets its interval and
    /// enables it. A second call keeps the existing timer.
    /// </summary>
    internal void AddTimer()
    {
      if ((object)FTimer == null) {
        FTimer = new TTimer((Component)null);
        FTimer.Enabled = false;
        FTimer.OnTimer = TimerExpired;

      }
    }

    /// <summary>
    /// FreeAndNil needs an object variable, so the timer goes through a local and the nulled local
    /// is copied back, leaving FTimer null.
    /// </summary>
    internal void RemoveTimer()
    {
      if ((object)FTimer != null) {
        object timer = FTimer;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
        FTimer = timer as TTimer;
      }
    }

    /// <summary>
    /// Each tick first drops the interval back to FTimerInterval, ending the longer first delay,
    /// then scrolls one visible tab toward the held button. A tick with no scroll button held does
    /// nothing; an exception from scrolling frees the timer before it propagates.
    /// </summary>
    internal void TimerExpired( object Sender)
    {
      FTimer.Interval = FTimerInterval;
      switch (FDownButton) {
        case TLMDTabButtonKind.tbkScrollLeft:
        case TLMDTabButtonKind.tbkScrollRight: {
        } break;
        default:
          return;
      }
      try
      {
          switch (FDownButton) {
            case TLMDTabButtonKind.tbkScrollLeft: {
              ScrollTabs(-1);

            } break;
            case TLMDTabButtonKind.tbkScrollRight: {
              ScrollTabs(1);

            } break;
          }
      }
      catch
      {
        RemoveTimer();
        throw;
      }

    }

    /// <summary>
    /// Caches the image size for layout; -1 marks no images, which the maximum in GetIntTabHeight
    /// then passes over in favour of the text height.
    /// </summary>
    internal void UpdateIntImageValues()
    {
      if (IMLEmpty()) {
        FIntImageHeight = -1;
        FIntImageWidth = -1;

      }
      else {
        FIntImageWidth = LMDIMLItemWidth(ImageList, ListIndex);
        FIntImageHeight = LMDIMLItemHeight(ImageList, ListIndex);

      }
    }

    /// <summary>
    /// Appends the layout record for one placed tab; DrawTabs calls it in layout order, so list
    /// order follows rows and positions.
    /// </summary>
    private void AddTab(TRect aRect, int aRow, int aTabIndex)
    {
      FTabList.Add(new TLMDInternTabRecord());
      TLMDInternTabRecord tabr = FTabList.Last() as TLMDInternTabRecord;
      tabr.pRect = aRect;
      tabr.Line = aRow;
      tabr.RefIndex = aTabIndex;
    }

    /// <summary>
    /// Paints the page area: the tab theme's background part when themed, otherwise FillControl
    /// plus a frame for the tab-like styles when toShowBorder is set; button styles get no border.
    /// </summary>
    private void FillBackground(TRect aRect)
    {
      if (UseXP) {
        DrawThemeBackground(ZALNETORThemeService().get_Theme(TLMDThemedItem.tiTab), Canvas.Handle, 9, 0, aRect, IntPtr.Zero);
      }
      else {
        FillControl();
        if ((FOptions & TLMDTabOptions.toShowBorder) != 0) {
          switch (FTabStyle) {
            case TLMDTabStyle.tsTabs:
            case TLMDTabStyle.tsSquareTabs:
            case TLMDTabStyle.tsNetTabs: {
              ZALNETORDrawButtonFrame(Canvas.Handle, aRect, true, false, clBtnFace, false, ZALNETORFullBorderSides);

            }break;
          }
        }
      }
    }

    /// <summary>
    /// Design-time hit test: answering 1 over a tab or button lets the form designer pass the click
    /// to the control so tabs can be switched while designing; elsewhere the designer keeps the
    /// click.
    /// </summary>
    [MessageMethod(Borland.Vcl.Controls.Unit.CM_DESIGNHITTEST)]
    public virtual void CMDesignHitTest( ref TWMMouse Message)
    {
      if ((IndexOfTabAt(Message.XPos, Message.YPos) != -1) || (KindOfButtonAt(Message.XPos, Message.YPos) != TLMDTabButtonKind.tbkNone)) {
        Message.Result = new IntPtr(1);

      }
      else {
        Message.Result = IntPtr.Zero;

      }

    }

    /// <summary>
    /// After the base class, selects the first tab other than the current one whose caption holds
    /// the pressed accelerator, provided the control can take focus and the tab is visible and
    /// enabled. Result 1 marks the key as handled.
    /// </summary>
    [MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
    public virtual void CMDialogChar( ref TWMKey Message)
    {
      base.CMDialogChar(ref Message);
      int cnt = GetTabCount();
      for (int i = 0; i < cnt; i++)
      {
          if (i != TabIndex && Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, GetTabText(i)) && this.CanFocus()
               && GetVisible(i) && GetTabEnabled(i)) {
            TabIndex = i;
            Message.Result = new IntPtr(1);
            break;
          }
      }

    }

    /// <summary>
    /// Arrow keys step the selection whatever the strip orientation: Left and Up call PrevTab,
    /// Right and Down call NextTab; other keys only get the base handling.
    /// </summary>
    [MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
    public virtual void WMKeyDown( ref TWMKey Msg)
    {
      base.WMKeyDown(ref Msg);
      var aMsg = Msg;
      var isOk = false;
      switch (aMsg.CharCode) {
        case Windows.VK_LEFT: case Windows.VK_UP: {
          isOk = true;
        } break;
      }
      if (isOk) {
        PrevTab();

      }
      else
      {
        isOk = false;
        switch (aMsg.CharCode) {
          case Windows.VK_RIGHT: case Windows.VK_DOWN: {
            isOk = true;
          } break;
        }
        
        if (isOk) {
          NextTab();
        }
      }
    }

    /// <summary>
    /// Losing focus repaints the strip so the focus rectangle on the active tab goes away; only
    /// with TabStop on, since DrawTab draws it only then.
    /// </summary>
    [MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
    public virtual void WMKillFocus( ref TWMKillFocus Msg)
    {
      base.WMKILLFOCUS(ref Msg);
      if (TabStop) {
        TRect r;
        r = GetTabAreaRect();
        Windows.InvalidateRect(Handle, ref r, false);

      }
    }

    /// <summary>
    /// On focus, AutoFocus passes focus on to the active sheet when there is one, otherwise the
    /// control focuses itself; the strip is then repainted to show the focus rectangle.
    /// </summary>
    [MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
    public virtual void WMSetFocus( ref TWMSetFocus Message)
    {
      TRect r;
      base.WMSETFOCUS(ref Message);
      if (TabStop) {
        if (AutoFocus && ((object)ActiveSheet != null))
          ActiveSheet.SetFocus();
        else if (this.CanFocus())
            SetFocus();

        r = GetTabAreaRect();
        Windows.InvalidateRect(Handle, ref r, false);   

      }
    }

    /// <summary>
    /// Child controls are aligned inside DisplayRect, so sheets never cover the tab strip; the base
    /// class may adjust it further.
    /// </summary>
    protected internal override void AdjustClientRect( ref TRect Rect)
    {
      Rect = DisplayRect;
      base.AdjustClientRect(ref Rect);
    }

    /// <summary>
    /// Scroll test based on the last layout, false in multiline mode or with no laid-out tabs.
    /// tbkNone asks whether the tabs overflow the space before the buttons; tbkScrollLeft whether
    /// the first laid-out tab is not the first visible one; tbkScrollRight whether the last
    /// laid-out tab is not the last visible one.
    /// </summary>
    protected internal bool CanScroll( TLMDTabButtonKind Kind = TLMDTabButtonKind.tbkNone)
    {
      bool Result = false;
      if ( FMultiline || FTabList.Count == 0) {
      }
      else {
        Result = true;
        switch (Kind) {
          case TLMDTabButtonKind.tbkNone: {
            Result = GetTabsWidth() > GetButtonAreaStart();

          } break;
          case TLMDTabButtonKind.tbkScrollLeft: {
            Result = !(((FTabList[0] as TLMDInternTabRecord)).RefIndex == GetVisibleFirstIndex());

          } break;

          case TLMDTabButtonKind.tbkScrollRight: {
            Result = !(((TLMDInternTabRecord)FTabList[FTabList.Count - 1]).RefIndex == GetVisibleLastIndex());

          } break;

        }
      }

      return Result;
    }

    /// <summary>
    /// Theme changes alter sizes and colors, so the strip is recomputed and the page area
    /// realigned.
    /// </summary>
    protected internal override void DoThemeChanged()
    {
      base.DoThemeChanged();
      GetChange(null);
      Realign();
    }

    /// <summary>
    /// Wheel down goes to the previous tab and wheel up (below) to the next, only with
    /// toMouseWheelSupport, focus and TabStop. The base result is discarded: false is returned
    /// unless the tab switch reports success.
    /// </summary>
    protected internal override bool DoMouseWheelDown(TShiftState Shift,  TPoint MousePos)
    {
      bool Result = false;
      base.DoMouseWheelDown(Shift, MousePos);
      if ((FOptions &TLMDTabOptions.toMouseWheelSupport) != 0 && Focused() && TabStop) {
        Result = PrevTab();

      }

      return Result;
    }

    protected internal override bool DoMouseWheelUp( TShiftState Shift,  TPoint MousePos)
    {
      bool Result = false;
      base.DoMouseWheelUp(Shift, MousePos);
      if ((FOptions &TLMDTabOptions.toMouseWheelSupport) != 0 && Focused() && TabStop) {
        Result = NextTab();

      }

      return Result;
    }

    /// <summary>
    /// Multiline layouts restart from tab 0 on any change; the measuring pass may then move the
    /// start to the selected row. A change coming from ImageList refreshes the cached image size
    /// before the base class handles it.
    /// </summary>
    protected internal override void GetChange( object Sender)
    {
      if ( FMultiline) {
        FFirstTab = 0;
      }
      if (object.Equals(Sender , ImageList)) {
        UpdateIntImageValues();
      }
      base.GetChange(Sender);
    }

    /// <summary>
    /// Tab length along the strip. A nonzero TabWidth is returned directly, without MinTabWidth.
    /// Otherwise the caption is measured with the drawing font and angle, then 8 pixels padding,
    /// the image width plus two gaps, and 4 or 8 more for classic button styles are added, and the
    /// sum is raised to MinTabWidth. Example: caption 50, image 16, gap 5 gives 84; a caption of 20
    /// without images gives 28, raised to 40.
    /// </summary>
    protected internal virtual int GetTabWidth( int Index)
    {
      TRect pTextSize = default(TRect);

      int Result;
      if (TabWidth == 0) {
        Canvas.Font = Font;
        if ( !ZALNETORIsTrueTypeFontCheck(Canvas)) {
          Canvas.Font.Name = "Arial";
        }
        ushort iParam;
        switch (FTabPosition) {
          case TTabPosition.tpTop:
          case TTabPosition.tpBottom:
          default: {
            iParam = (ushort)(Windows.DT_VCENTER | Windows.DT_SINGLELINE);

            FFont3D.Angle = TLMDAngle.a0;

          } break;
          case TTabPosition.tpLeft:
          case TTabPosition.tpRight: {
            iParam = (ushort)(Windows.DT_SINGLELINE | Windows.DT_NOPREFIX);

            FFont3D.Angle = TLMDAngle.a90;

          }break;
        }
        iParam = (ushort)DrawTextBiDiModeFlags(iParam);
        ZALNETORDrawTextCalc(GetTabText(Index), FFont3D, ref pTextSize, Canvas.Font, false, true, 0, iParam);
        switch (FTabPosition) {
          case TTabPosition.tpLeft:
          case TTabPosition.tpRight: {
            // Vertical tabs use the height of the rotated text, plus one pixel, as their length.
            Result = ZALNETORRectHeight(pTextSize) + 1;

          } break;
          default: {
            Result = ZALNETORRectWidth(pTextSize);

          } break;
        }
        Result += 8;
        if ( !IMLEmpty()) {
          Result += FIntImageWidth + 2 * FImageGap;

        }
        if ( !UseXP) {
          switch (FTabStyle) {
            case TLMDTabStyle.tsButtons: {
              Result += 4;

            }break;
            case TLMDTabStyle.tsFlatButtons: {
              Result += 8;

            }break;
          }
        }

        if (Result < FMinTabWidth) {
          Result = FMinTabWidth;

        }

      }
      else {
        Result = TabWidth;
      }

      return Result;
    }

    /// <summary>
    /// Total length of the visible tabs with one gap between neighbours: each visible tab adds its
    /// width and a gap, and one trailing gap is removed when there are tabs. Example: three tabs of
    /// 50 with gap 3 give 159.
    /// </summary>
    protected internal int GetTabsWidth()
    {
      int Result = 0;
      int dff = GetTabGap();
      int cnt = GetTabCount();
      for (int i = 0; i < cnt; i++)
      {
          if (GetVisible(i)) {
            Result = Result + GetTabWidth(i) + dff;

          }
      }

      if (GetTabCount() > 0) {
        Result -= dff;

      }
      return Result;
    }

    /// <summary>
    /// Spacing between adjacent tabs: 3 pixels for classic tsButtons, 0 in every other case.
    /// </summary>
    protected internal int GetTabGap()
    {
      int Result = 0;
      if ( ! UseXP) {
        switch (FTabStyle) {
          case TLMDTabStyle.tsButtons: {
            Result += 3;

          }break;
        }
      }

      return Result;
    }

    /// <summary>
    /// Length along the strip available to tabs. Single-line strips reserve 20 pixels for the close
    /// button and 32 more for the scroll buttons when tabs overflow; DecResult skips a reduction
    /// that would leave 0 or less. Example: 300 wide, close button on, tabs 400 long: 300 - 20 - 32
    /// = 248.
    /// </summary>
    protected internal int GetButtonAreaStart()
    {
      int Result;
      switch (FTabPosition) {
        case TTabPosition.tpTop:
        case TTabPosition.tpBottom: {
          Result = ClientWidth;

        }break;
        default: {
          Result = ClientHeight;

        }break;
      }
      if ( !FMultiline) {
        if ((Options & TLMDTabOptions.toCloseButton) != 0) {
          DecResult(20);

        }
        // Overflow is checked against the length left after the close button, so the close button
        // alone can make the scroll buttons appear.
        if (GetTabsWidth() >= Result) {
          DecResult(32);

        }

      }

      return Result;

      void DecResult(int aValue)
      {
        if (Result - aValue > 0) {
          Result -= aValue;
        }
      }
    }

    /// <summary>
    /// True when any tab is visible; Paint uses it with toNoTabIfEmpty to skip the strip.
    /// </summary>
    protected internal bool HasVisibleTabs()
    {
      bool tResult = false;
      int cnt = GetTabCount();
      for (int i = 0; i < cnt; i++)
      {
          if (GetVisible(i)) {
            tResult = true;
            break;
          }
      }

      return tResult;
    }

    /// <summary>
    /// True when there is no image list or it holds no images at ListIndex; image sizing and
    /// drawing are skipped then.
    /// </summary>
    protected internal override bool IMLEmpty()
    {
      bool Result = ((object)ImageList != null
              && LMDIMLCount(ImageList, ListIndex) > 0) ? false : true;
      return Result;
    }

    /// <summary>
    /// After loading, caches image sizes and, unless StartFirstPage is set, scrolls so the selected
    /// tab is on screen before realigning.
    /// </summary>
    protected internal override void Loaded()
    {
      base.Loaded();
      UpdateIntImageValues();
      if ((StartFirstPage == false) && (TabIndex != -1) && (!TabShowing(TabIndex))) {
        MakeTabVisible(TabIndex);

      }
      Realign();
    }

    /// <summary>
    /// Paints nothing while not showing. FTabRect is emptied first so hit tests fail whenever the
    /// strip is not drawn. With no visible tabs and toNoTabIfEmpty the whole client gets the page
    /// background; with ShowTabs on, the page background stops at the strip and DrawTabs then
    /// paints tabs and rebuilds FTabList. With ShowTabs off nothing is painted here.
    /// </summary>
    protected internal override void Paint()
    {
      if (Showing) {
        Windows.SetRectEmpty(out FTabRect);
        TRect aR;
        if ( HasVisibleTabs() == false && (FOptions & TLMDTabOptions.toNoTabIfEmpty) != 0) {
          aR = ClientRect;
          FillBackground(aR);
        }
        else {
          if (ShowTabs) {
            aR = ClientRect;
            var iRect = GetTabAreaRect();
            switch (FTabPosition) {
              case TTabPosition.tpTop: {
                aR.Top = iRect.Bottom;

              }break;
              case TTabPosition.tpLeft: {
                aR.Left = iRect.Right;

              }break;
              case TTabPosition.tpRight: {
                aR.Right = iRect.Left;

              }break;
              case TTabPosition.tpBottom: {
                aR.Bottom = iRect.Top;

              }break;
            }
            FillBackground(aR);
            
            DrawTabs(Canvas, ref iRect, false);
            // DrawTab changes the canvas font for hot captions, so the control font is put back.
            Canvas.Font = Font;

          }
        }
      }

    }

    /// <summary>
    /// Lays tabs out from FFirstTab in rows of length MaxWidth. With CalcOnly it only measures:
    /// bRect grows to cover all rows and, for multiline tab-like styles, FFirstTab moves to the
    /// selected tab's row. Otherwise each placed tab is recorded through AddTab, the unselected
    /// tabs are drawn, then the selected one on top, then the strip buttons. FTabList is cleared at
    /// the start in both modes.
    /// </summary>
    protected internal void DrawTabs( TCanvas Canvas,  ref TRect bRect, bool CalcOnly = false)
    {
          TRect pRect = Borland.Vcl.Types.Unit.Rect(0,0,0,0);
          bool horz;
          bool clipping;
          int i, j, k;
          int Width, Height;
          int X = 0, Y = 0, X1, MaxWidth;
          FTabList.Clear();
          int row = 0;
          MaxWidth = ClientWidth;
          int TempLine = 0;
          TLMDInternTabRecord tabr;
          int i2, i3, cnt;
          int TabIndex = GetTabIndex();
          Height = GetIntTabHeight();
          // Measuring starts at the strip's fixed edge and steps rows outward by one tab height
          // plus 1.
          if (CalcOnly) {
            TempLine = Height + 1;
            switch (FTabPosition) {
              case TTabPosition.tpLeft: {
                X = FOffset.X + 2;
              } break;
              case TTabPosition.tpRight: {
                X = bRect.Left + FOffset.X + 2;
              } break;
              case TTabPosition.tpTop: {
                Y = FOffset.Y + 2;
              } break;
              case TTabPosition.tpBottom: {
                Y = bRect.Top + FOffset.Y + 2;
              } break;
            }
          }
          else {
            // The strip background is filled only when Transparent is off, and when themed only if
            // IsNotOpaque is false as well.
            if ((Transparent == false) && ( !UseXP || !IsNotOpaque())) {
              Canvas.Brush.Color = GetTabAreaColor();
              Canvas.FillRect(bRect);
            }

            // When painting, rows grow away from the page: top tabs start at the bottom of the
            // strip and step upward, left tabs start at its right edge and step left, and right
            // and bottom tabs step outward from the page side.
            switch (FTabPosition) {
              case TTabPosition.tpLeft: {
                TempLine = -Height - 1;
                X = bRect.Right - Height;
              } break;
              case TTabPosition.tpRight: {
                TempLine = Height + 1;
                X = bRect.Left;
              } break;
              case TTabPosition.tpTop: {
                Y = bRect.Bottom - Height;
                TempLine = -Height;
              } break;
              case TTabPosition.tpBottom: {
                Y = bRect.Top;
                TempLine = Height + 1;
              } break;
            }
          }
          horz = FTabPosition < TTabPosition.tpLeft;
          if ( FMultiline == false) {
            // Single-line rows end where the close and scroll buttons begin; multiline rows use
            // the whole strip length.
            MaxWidth = GetButtonAreaStart();

          }
          if (horz) {
            X = FOffset.X + 2;
            if (FMultiline) {
              MaxWidth = bRect.Right;

            }
          }
          else {
            Y = FOffset.Y + 2;
            if (FMultiline) {
              MaxWidth = bRect.Bottom;

            }
          }
          // i is the tab being placed and wraps to 0 in multiline mode so tabs before FFirstTab
          // land in later rows; i2 counts turns and ends the loop once every tab has had one. k is
          // the first tab of the current row and j the first tab of the selected tab's row.
          var tabCount = GetTabCount();
          i = FFirstTab;
          i2 = 0;
          j = FFirstTab;
          k = FFirstTab;
          int dff = GetTabGap();
          if ( i2 < tabCount)
          {
            do
            {
            if ((object)GetSheetClass() == null || GetVisible(i))
            {
              Width = GetTabWidth(i);
              if (horz)
              {
                X1 = X + Width;
              }
              else
              {
                X1 = Y + Width;
              }
              // A tab that would pass MaxWidth starts a new row in multiline mode, after the
              // finished row is stretched when RaggedRight is off. In single-line mode an
              // overflowing first placement is given the full length so one tab shows, and any
              // later overflow ends the layout.
              if (X1 > MaxWidth)
              {
                if (FMultiline)
                {
                  if ( !CalcOnly && !FRaggedRight) {
                    NotRaggedRightCorrection();
                  }
                  AddLine(true);
                } else
                  if (i2 == 0) {
                  Width = MaxWidth;
                } else
                  break;
              }
              if (X1 >= 0)
              {
                if (!CalcOnly)
                {
                  if (horz)
                  {
                    pRect = Borland.Vcl.Types.Unit.Rect(X, Y, X + Width, Y + Height);
                  }
                  else
                  {
                    pRect = Borland.Vcl.Types.Unit.Rect(X, Y, X + Height, Y + Width);
                  }
                  AddTab(pRect, row, i);
                } else
                  if (MultiLine && i == TabIndex) {
                  j = k;
                }
              }

              if (horz) {
                X += Width + dff;
              } else {
                Y += Width + dff;
              }
            }
            i2++;
            i++;
            // In multiline mode running past the last tab wraps to 0 and, when painting with tabs
            // still to place, starts a new row; in single-line mode the layout stops.
            if (i == tabCount) {
              if (FMultiline) {
                i = 0;
                if (CalcOnly == false && i2 < tabCount)
                {
                if ((FRaggedRight == false))
                  {
                    NotRaggedRightCorrection();
                  }
                  AddLine(false);
                }
              } else {
                break;
              }
            }
            // After the last placement the final row is stretched too, but only when painting,
            // with RaggedRight off and more than one row break.
            if (i2 == tabCount && (FMultiline) && CalcOnly == false && FRaggedRight == false && row > 1) {
              NotRaggedRightCorrection();
            }

          } while (i2 < tabCount);
        }


        // Classic button styles count as clipping, which stops the measuring pass from moving
        // FFirstTab.
        switch (FTabStyle) {
          case TLMDTabStyle.tsTabs:
          case TLMDTabStyle.tsSquareTabs:
          case TLMDTabStyle.tsNetTabs: {
            clipping = false;
          } break;
          default: {
            clipping = UseXP ? false : true;
          } break;
        }

        // Measured size: the strip edge away from the page moves to the far side of the last row.
        // Example for top tabs, height 20, OffsetY 0, two rows: Y starts at 2, AddLine moves it to
        // 23, and bRect.Bottom becomes 23 + 21 = 44.
        if (CalcOnly) {
          switch (FTabPosition) {
            case TTabPosition.tpTop: {
              bRect.Bottom = Y + TempLine;
            } break;
            case TTabPosition.tpBottom: {
              bRect.Top = bRect.Bottom - (Y + TempLine - bRect.Top);
            } break;
            case TTabPosition.tpLeft: {
              bRect.Right = X + TempLine;
            } break;
            case TTabPosition.tpRight: {
              bRect.Left = bRect.Right - (X + TempLine - bRect.Left);
            } break;
          }
          // The first laid-out row is the one drawn next to the page, so starting at the selected
          // tab's row keeps that row against the page.
          if ((clipping == false) &&  FMultiline && TabIndex != -1) {
            FFirstTab = j;
          }
        }
        else {
          FRowCount = row;
          FTabRect = bRect;
          i3 = -1;

          // The selected tab is skipped here and drawn last so its enlarged frame overlaps its
          // neighbours.
          for (i = 0, cnt = FTabList.Count - 1; i <= cnt; i++) {
            tabr = ((TLMDInternTabRecord)FTabList[i]);
            if (tabr.RefIndex == TabIndex) {
              pRect = tabr.pRect;
              i3 = 0;
            }
            else {
              DrawTab(tabr.RefIndex, tabr.pRect, false);
            }
          }
          // Drawn only if the selected tab was laid out; a selection scrolled out of view gets no
          // tab.
          if ((TabIndex != -1) && (i3 != -1)) {
            DrawTab(TabIndex, pRect, true);

          }
          // Close and scroll buttons exist only in single-line mode, the scroll buttons only while
          // the tabs overflow.
          if ( FMultiline == false) {
           if ((FOptions & TLMDTabOptions.toCloseButton) != 0) {
              DrawButton(TLMDTabButtonKind.tbkClose);

            }
            if ( CanScroll(TLMDTabButtonKind.tbkNone)) {
              DrawButton(TLMDTabButtonKind.tbkScrollLeft);
              DrawButton(TLMDTabButtonKind.tbkScrollRight);

            }
          }

        }

        // Moves to the next row: one row step across the strip and back to the row start along it.
        // updateRow records the current tab as the new row's first tab; the wrap at the end of the
        // tab list passes false.
        void AddLine(bool updateRow)
        {
          if (horz) {
            Y = Y + TempLine;
            X = FOffset.X + 2;
          }
          else {
            X = X + TempLine;
            Y = FOffset.Y + 2;
          }
          row++;
          if (updateRow) {
            k = i;
          }
        }

        // Spreads the unused length of the current row over its tabs when RaggedRight is off. It
        // counts the trailing records on this row, divides the leftover by that count, widens the
        // first tab by delta and shifts each later tab by n times delta while widening it, clamped
        // at MaxWidth - 2. Example: MaxWidth 300, X 240, three tabs: delta 20, each tab grows 20
        // and they move by 0, 20 and 40. The integer remainder stays unused.
        void NotRaggedRightCorrection()
        {
          int rc = 0;
          for (int n = FTabList.Count - 1; n >= 0; n--) {
            if (((TLMDInternTabRecord)FTabList[n]).Line == row) {
              rc++;
            }
            else {
              break;
            }
          }
          // No tab on this row yet, so there is nothing to stretch.
          if (rc == 0) {
            return;
          }
          int delta;
          TRect r;
          TLMDInternTabRecord first = (TLMDInternTabRecord)FTabList[FTabList.Count - rc];
          if (horz) {
            delta = (MaxWidth - X) / rc;
            first.pRect.Right = first.pRect.Right + delta;
            for (int n = 1; n <= rc - 1; n++) {
              TLMDInternTabRecord rec = (TLMDInternTabRecord)FTabList[FTabList.Count - rc + n];
              r = rec.pRect;
              Borland.Vcl.Types.Unit.OffsetRect(ref r, n * delta, 0);
              r.Right = r.Right + delta;
              if (r.Right > MaxWidth - 2) {
                r.Right = MaxWidth - 2;
              }
              rec.pRect = r;
            }
          }
          else {
            delta = (MaxWidth - Y) / rc;
            first.pRect.Bottom = first.pRect.Bottom + delta;
            for (int n = 1; n <= rc - 1; n++) {
              TLMDInternTabRecord rec = (TLMDInternTabRecord)FTabList[FTabList.Count - rc + n];
              r = rec.pRect;
              Borland.Vcl.Types.Unit.OffsetRect(ref r, 0, n * delta);
              r.Bottom = r.Bottom + delta;
              if (r.Bottom > MaxWidth - 2) {
                r.Bottom = MaxWidth - 2;
              }
              rec.pRect = r;
            }
          }
        }
    }

    /// <summary>
    /// Draws one tab at Rect. OwnerDraw hands the whole job to OnDrawTab and draws nothing without
    /// a handler. Otherwise it draws the style's frame, with themed painting always using the tab
    /// look, then the image, the caption and, on the active tab, the focus rectangle.
    /// </summary>
    protected internal virtual void DrawTab( int TabIndex,  TRect Rect,  bool Active)
    {
      TRect r1;
      TRect clip = default(TRect);
      TLMDTabStyle TabStyle;
      string Caption;
      bool xp = false;
      r1 = Rect;
      Canvas.Font.Assign(Font);
      if ( !ZALNETORIsTrueTypeFontCheck(Canvas)) {
        Canvas.Font.Name = "Arial";
      }
      Canvas.Brush.Style = TBrushStyle.bsClear;
      ushort iParam;
      TBitmap bmpT;
      TColor tc;
      // The tab color becomes the brush color that the classic frame code fills with.
      tc= GetTabColor(TabIndex);
      Canvas.Brush.Color = tc;
      if (FOwnerDraw) {
        if (FOnDrawTab != null) {
          FOnDrawTab(this, TabIndex, Rect, Active);

        }
      }
      else {
        xp = UseXP;
        if ( xp) {
          TabStyle = TLMDTabStyle.tsTabs;

        }
        else {
          TabStyle = FTabStyle;

        }
        Caption = GetTabText(TabIndex);
        var drawEdges = false;
        switch (TabStyle) {
          case TLMDTabStyle.tsButtons: {
            // Buttons give up 4 pixels on the side facing the page: the top for bottom strips, the
            // bottom for top strips.
            ZALNETORAdjustRectExt(ref r1, 0, (FTabPosition == TTabPosition.tpBottom ? 1 : 0) << 2, 0, (FTabPosition == TTabPosition.tpTop ? 1 : 0) * -4);
            if (Active) {
              ZALNETORDrawBtnFace(Canvas, false, ref r1, TLMDUserButtonStyle.bsCommand, TLMDButtonState.bsDown, 4, clBtnFace);

            }
            else {
              ZALNETORDrawBtnFace(Canvas, false, ref r1, TLMDUserButtonStyle.bsCommand, TLMDButtonState.bsUp, 4, clBtnFace);

            }
          }break;
          case TLMDTabStyle.tsFlatButtons: {
            // Flat buttons: an etched separator on the right edge of every tab except the last
            // laid-out one, and a pressed face only on the active tab.
            if (TabIndex != ((TLMDInternTabRecord)FTabList[FTabList.Count-1]).RefIndex) {
              r1 = Borland.Vcl.Types.Unit.Rect(r1.Right - 1, r1.Top + 1, r1.Right, r1.Bottom - 1);
              Windows.DrawEdge(Canvas.Handle, ref r1, Windows.EDGE_ETCHED, Windows.BF_LEFT);

            }
            r1 = Rect;
            ZALNETORAdjustRectExt(ref r1, 4, (FTabPosition == TTabPosition.tpBottom ? 1 : 0) << 2, -4, (FTabPosition == TTabPosition.tpTop ? 1 : 0) * -4);
            if (Active) {
              ZALNETORDrawBtnFace(Canvas, false, ref r1, TLMDUserButtonStyle.bsCommand, TLMDButtonState.bsDown, 4, clBtnFace);

            }

          }break;
          case TLMDTabStyle.tsTabs:
          case TLMDTabStyle.tsSquareTabs:
          case TLMDTabStyle.tsNetTabs: {
            drawEdges = true;
          }break;
        }

        // Tab-like styles enlarge the active tab by 2 pixels on each side, and CorrectXPRect then
        // keeps it inside the client; themed painting clips away its last pixel line on the page
        // side.
        if (drawEdges) {
          switch (FTabPosition) {
            case TTabPosition.tpLeft: {
              if (Active) {
                ZALNETORAdjustRectExt(ref r1, -2, -2, 2, 2);
                CorrectXPRect(true);
                if (xp) {
                  clip = Borland.Vcl.Types.Unit.Rect(r1.Left, r1.Top, r1.Right - 1, r1.Bottom);
                }
              }
            } break;
            case TTabPosition.tpRight: {
              if (Active) {
                ZALNETORAdjustRectExt(ref r1, -2 - 2 * (xp ? 1 : 0), -2, 2, 2);
                CorrectXPRect(true);
                if (xp) {
                  clip = Borland.Vcl.Types.Unit.Rect(r1.Left + 1, r1.Top, r1.Right, r1.Bottom);
                }
              }
              else if (xp) {
                // Themed inactive right tabs grow 2 pixels toward the page; themed inactive bottom
                // tabs below grow 1 pixel.
                ZALNETORAdjustRectExt(ref r1, -2, 0, 0, 0);
              }
            } break;
            case TTabPosition.tpTop: {
              if (Active) {
                ZALNETORAdjustRectExt(ref r1, -2, -2, 2, 2);
                CorrectXPRect(false);
                if (xp) {
                  clip = Borland.Vcl.Types.Unit.Rect(r1.Left, r1.Top, r1.Right, r1.Bottom - 1);
                }
              }
            } break;
            case TTabPosition.tpBottom: {
              if (Active) {
                ZALNETORAdjustRectExt(ref r1, -2, -2 - (xp ? 1 : 0), 2, 2);
                CorrectXPRect(false);
                if (xp) {
                  clip = Borland.Vcl.Types.Unit.Rect(r1.Left, r1.Top + 1, r1.Right, r1.Bottom);
                }
              }
              else if (xp) {
                ZALNETORAdjustRectExt(ref r1, 0, -1, 0, 0);
              }    
            } break;
          }

          // Theme state 3 for the active tab, 2 for the hot tab, 1 otherwise; inactive tabs clip
          // to their own rectangle.
          if (xp) {
            uint iState = 1;
            if (Active) {
              iState = 3;

            }
            else {
              clip = r1;
              if (TabIndex == FHotTabIndex) {
                iState = 2;

              }
            }
            DrawTabEdges( ref r1, 5, (int)iState, clip);

          }
          else {
            // Classic: every style except net tabs gets a full frame; net tabs frame only the
            // active tab and separate the others with a single line, left out after the last
            // laid-out tab.
            if ((TabStyle != TLMDTabStyle.tsNetTabs) | Active) {
              DrawTabEdges(r1);

            }
            else {
              if (TabIndex != ((TLMDInternTabRecord)FTabList[FTabList.Count - 1]).RefIndex) {
                var cnv = Canvas;
                cnv.Pen.Color = clBtnFace;
                switch (FTabPosition) {
                  case TTabPosition.tpLeft:
                  case TTabPosition.tpRight: {
                    {
                      cnv.MoveTo(r1.Left + 2, r1.Bottom);
                      cnv.LineTo(r1.Right - 2, r1.Bottom);
                    }
                   } break;
                  default: {
                    {
                      cnv.MoveTo(r1.Right, r1.Top + 2);
                      cnv.LineTo(r1.Right, r1.Bottom - 2);
                    }
                   } break;
                }
              }
            }
          }
        }
        // The frame rectangle is kept for the caption call and the focus rectangle; r1 then
        // shrinks by 2 for the content.
        TRect tabRect = r1;
        Windows.InflateRect(ref r1, -2, -2);
        // Without an image for this tab the caption just gets 3 pixels of padding at its start
        // side. Otherwise the image is drawn at that start side, centred across the tab and
        // FImageGap in, and the caption area loses the image length plus two gaps.
        if (IMLEmpty() || TabIndex >= LMDIMLCount(ImageList, ListIndex)) {
          switch (FTabPosition) {
            case TTabPosition.tpLeft: {
              r1.Bottom -= 3;

            }break;
            case TTabPosition.tpRight: {
              r1.Top += 3;

            }break;
            case TTabPosition.tpTop:
            case TTabPosition.tpBottom: {
              r1.Left += 3;

            }break;
          }
        }
        else {
          bmpT = new TBitmap();
          try {
            LMDIMLItemBitmap(ImageList, ListIndex, TabIndex, bmpT);
            bmpT.Transparent = true;
            switch (FTabPosition) {
              case TTabPosition.tpLeft: {
                Canvas.Draw(r1.Left + (ZALNETORRectWidth(r1) - bmpT.Width) / 2, r1.Bottom - (int)FImageGap - bmpT.Height, bmpT);
                // Vertical tabs consume the image's width along their length, as GetTabWidth
                // reserved FIntImageWidth for it.
                r1.Bottom -= bmpT.Width + 2 * (int)FImageGap;
              }break;
              case TTabPosition.tpRight: {
                Canvas.Draw(r1.Left + (ZALNETORRectWidth(r1) - bmpT.Width) / 2, r1.Top + (int)FImageGap, bmpT);
                r1.Top += bmpT.Width + 2 * (int)FImageGap;
              }break;
              case TTabPosition.tpTop:
              case TTabPosition.tpBottom: {
                Canvas.Draw(r1.Left + (int)FImageGap, r1.Top + (ZALNETORRectHeight(r1) - bmpT.Height) / 2, bmpT);
                r1.Left += bmpT.Width + 2 * (int)FImageGap;
              }break;
            }
          }
          finally {
            bmpT.Free();
          }
        }
        // Horizontal captions are single-line and vertically centred; left captions are rotated 90
        // degrees and aligned to the bottom, right captions rotated 270 degrees and aligned to the
        // top.
        iParam = (ushort)Windows.DT_SINGLELINE;

        switch (FTabPosition) {
          case TTabPosition.tpTop:
          case TTabPosition.tpBottom: {
            iParam |= (ushort)Windows.DT_VCENTER;
            FFont3D.Angle = TLMDAngle.a0;
          } break;
          case TTabPosition.tpLeft: {
            FFont3D.SetPosXY(0, 0);

            FFont3D.Angle = TLMDAngle.a90;

            r1 = ZALNETORAlignTextRect(TLMDAlignment.agBottomCenter, Caption, FFont3D, r1, Canvas.Font, false, false, iParam);
          }break;
          case TTabPosition.tpRight: {
            FFont3D.Angle = TLMDAngle.a270;
            r1 = ZALNETORAlignTextRect(TLMDAlignment.agTopCenter, Caption, FFont3D, r1, Canvas.Font, false, false, iParam);
          }break;
        }
        iParam = (ushort)DrawTextBiDiModeFlags(iParam);
          
        // Hot caption color; the control font is restored right after the text is drawn.
        if (FHotTabIndex == TabIndex) {
          Canvas.Font.Color = FHotColor;
        }
       
        // The style value is 14 for enabled tabs and 13 for disabled ones.
        ZALNETORDrawTextExt(Canvas, Caption, FFont3D, r1, iParam, (TLMDDrawTextStyles)(12 | 1 << (GetTabEnabled(TabIndex) ? 1 : 0)), ref tabRect);
        FFont3D.SetPosXY(0, 0);
        Canvas.Font = Font;
        // Focus rectangle only on the active tab, with toShowFocusRect, TabStop and focus; inset 1
        // pixel for the button styles and 3 for the others.
        if (((FOptions & TLMDTabOptions.toShowFocusRect) != 0) && TabStop && Focused()) {
          if (Active) {
            switch (FTabStyle) {
              case TLMDTabStyle.tsFlatButtons:
              case TLMDTabStyle.tsButtons: {
                r1 = ZALNETORExpandRect(tabRect, -1);
              } break;
              default: {
                r1 = ZALNETORExpandRect(tabRect, -3);
              } break;
            }

            Canvas.Brush.Style = TBrushStyle.bsSolid;
            Windows.SetTextColor(Canvas.Handle, 0);
            Windows.DrawFocusRect(Canvas.Handle, ref r1);
          }
        }
      }

      // Clamps the enlarged active tab to the client area. With true (left and right strips) it
      // limits top and bottom, otherwise left and right; themed painting trims a further 1 pixel
      // at the bottom or 2 at the right.
      void CorrectXPRect(bool horz)
      {
        int xpAdj = xp ? 1 : 0;
        if (horz) {
          if (r1.Top < 0) {
            r1.Top = 0;
          }
          if (r1.Bottom > ClientHeight - xpAdj) {
            r1.Bottom = ClientHeight - xpAdj;
          }
        }
        else {
          if (r1.Left < 0) {
            r1.Left = 0;
          }
          if (r1.Right > ClientWidth - 2 * xpAdj) {
            r1.Right = ClientWidth - 2 * xpAdj;
          }
        }
      }
    }



    /// <summary>
    /// Left clicks test strip buttons first, then tabs. A tab click selects the tab and, at design
    /// time, marks the designer modified so the selection is saved. A run-time click on an enabled
    /// button presses it: scroll buttons scroll one tab at once and start the repeat timer, the
    /// close button only repaints pressed and acts on MouseUp. At run time the control then takes
    /// focus if it can.
    /// </summary>
    protected internal override void MouseDown( TMouseButton Button,  TShiftState Shift,  int X,  int Y)
    {
      int i;
      base.MouseDown(Button, Shift, X, Y);
      if (Button == TMouseButton.mbLeft) {
        i = (int)KindOfButtonAt(X, Y);
        if (i == (int)TLMDTabButtonKind.tbkNone) {
          i = IndexOfTabAt(X, Y);
          if (i != -1 && TabIndex != i) {
            TabIndex = i;
            // Marks a tab press, so MouseUp repaints the hot tab and resets the pressed state.
            FDownButton = TLMDTabButtonKind.tbkTab;
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) {
              var form = Borland.Vcl.Forms.Unit.GetParentForm(this, true);
              if ((object)form != null && (object)form.Designer != null) {
                form.Designer.Modified();
              }
            }
          }
        }
        else {
          if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) && FEnabledButton[i]) {
            FDownButton = (TLMDTabButtonKind)i;
            switch (FDownButton) {
              case TLMDTabButtonKind.tbkScrollLeft:
              case TLMDTabButtonKind.tbkScrollRight: {
                if (FDownButton == TLMDTabButtonKind.tbkScrollLeft) {
                  ScrollTabs(-1);
                }
                else {
                  ScrollTabs(1);
                }
                AddTimer();
                FTimer.Interval = (uint)(FTimerInterval + 200);
                FTimer.Enabled = true;
              }break;
              default: {
                UpdateButton(FDownButton, -1);
              }break;
            }
              
          }
        }
      }
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
        if ((TabStop && this.CanFocus() && !Focused()))
          SetFocus();
    }

    /// <summary>
    /// Run-time hover tracking. Over an enabled button with HotTrack on, the old and new hot areas
    /// are invalidated and the button becomes hot. Away from the buttons a pressed button is
    /// released, and with HotTrack the hot tab follows the pointer or is cleared.
    /// </summary>
    protected internal override void MouseMove(TShiftState Shift, int X, int Y)
    {
      int i;
      base.MouseMove(Shift, X, Y);
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
        i = (int)KindOfButtonAt(X, Y);
        if (i > 0) {
          if (FHotTrack) {
            if (FEnabledButton[i] && ((TLMDTabButtonKind)i != FHotButton)) {
              UpdateButton(FHotButton,  -1);
              UpdateButton((TLMDTabButtonKind)i, -1);
              FHotButton = (TLMDTabButtonKind)i;
              FHotTabIndex = -1;
            }
          }
        }
        else {
          switch (FDownButton) {
            case TLMDTabButtonKind.tbkClose:
            case TLMDTabButtonKind.tbkScrollLeft:
            case TLMDTabButtonKind.tbkScrollRight: {
              // Dragging off a pressed button releases it, so MouseUp no longer sees tbkClose and
              // the page is not closed.
              UpdateButton(FDownButton, -1);
              FDownButton = TLMDTabButtonKind.tbkNone;
            }break;
          }

          if (FHotTrack) {
            i = IndexOfTabAt(X, Y);
            if (i > -1) {
              if (FHotButton != TLMDTabButtonKind.tbkTab || FHotTabIndex != i) {
                UpdateButton(FHotButton, -1);
                UpdateButton(TLMDTabButtonKind.tbkTab, i);
                FHotButton = TLMDTabButtonKind.tbkTab;
                FHotTabIndex = i;
              }
            }
            else {
              UpdateButton(FHotButton, -1);
              FHotButton = TLMDTabButtonKind.tbkNone;
              FHotTabIndex = -1;
            }
          }
        }
      }
    }

    /// <summary>
    /// Closes the selected page only when the close button was both pressed and released over at
    /// run time. A pressed button that is also hot stops being hot if its enabled flag went false,
    /// such as a scroll button at the end of its range. The pressed state and the repeat timer are
    /// always cleared, even for presses that began elsewhere.
    /// </summary>
    protected internal override void MouseUp( TMouseButton Button,  TShiftState Shift,  int X,  int Y)
    {
      base.MouseUp(Button, Shift, X, Y);
      if (FDownButton != TLMDTabButtonKind.tbkNone) {
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
          TLMDTabButtonKind ButtonAtPress = KindOfButtonAt(X, Y);
          if (FDownButton == TLMDTabButtonKind.tbkClose && ButtonAtPress == TLMDTabButtonKind.tbkClose && GetTabIndex() != -1) {
            DoPageClose(GetTabIndex()); 
            
          }
        }
        if (FHotButton == FDownButton && ! FEnabledButton[(int)FHotButton]) {
          FHotButton = TLMDTabButtonKind.tbkNone;
        }
        UpdateButton(FDownButton, -1);
      }
      FDownButton = TLMDTabButtonKind.tbkNone;
      RemoveTimer();
    }

    /// <summary>
    /// The pointer leaving the control clears hover state and repaints the area that was hot;
    /// without HotTrack or a hot item there is nothing to do.
    /// </summary>
    protected internal override void MouseExit()
    {
      base.MouseExit();
      if (FHotButton == TLMDTabButtonKind.tbkNone || !FHotTrack) {
        return;
      }
      UpdateButton(FHotButton, -1);
      FHotButton = TLMDTabButtonKind.tbkNone;
      FHotTabIndex = -1;
    }

    /// <summary>
    /// Invalidates one tab, or the whole strip for -2, without erasing; a tab with no layout record
    /// is skipped. The rectangle is extended 2 pixels toward the page to cover the active tab's
    /// enlarged frame.
    /// </summary>
    protected internal void UpdateTab( int index)
    {
      int i;
      TRect r;
      if (index == -2) {
        r = GetTabAreaRect();

      }
      else {
        i = GetShownTabIndex(index);
        if (i == -1) {
          return;
        }
        r = TabRect(i);

      }
      ZALNETORAdjustRectExt(ref r, -2 * (FTabPosition == TTabPosition.tpRight ? 1 : 0),
                              -2 * (FTabPosition == TTabPosition.tpBottom ? 1 : 0),
                               2 * (FTabPosition == TTabPosition.tpLeft ? 1 : 0),
                               2 * (FTabPosition == TTabPosition.tpTop ? 1 : 0));
      Windows.InvalidateRect(Handle, ref r, false);
    }

    /// <summary>
    /// Page area for the sheets, computed anew on each read from the current tab layout.
    /// </summary>
    protected internal TRect DisplayRect
    {
      get
      {
        return GetDisplayRect();
      }
    }
    /// <summary>
    /// Defaults: tabs shown, single line, ragged rows, minimum width 40, 100 ms repeat, image gap
    /// 5, nothing hot or pressed, and the options close button, no tabs when empty, border and
    /// focus rectangle.
    /// </summary>
    public TLMDCustomTabControl(Component AOwner) : base(AOwner)
    {
      
      // The control accepts child controls, paints its whole area itself and does not take the
      // parent's background.
      ControlStyle = (ControlStyle | TControlStyle.csAcceptsControls | TControlStyle.csOpaque) & ~TControlStyle.csParentBackground;
      AutoFocus = false;
      TabStop = true;
      FTabBKColor = clBtnFace;
      FMinTabWidth = 40;
      FShowTabs = true;
      FDownButton = TLMDTabButtonKind.tbkNone;
      FHotButton = TLMDTabButtonKind.tbkNone;
      FHotColor = clHighlight;
      FTimerInterval = 100;
      FHotTabIndex = -1;
      FRaggedRight = true;
      FXP = true;
      FOptions =TLMDTabOptions.toCloseButton |TLMDTabOptions.toNoTabIfEmpty;
      FOptions =FOptions
                     | TLMDTabOptions.toShowBorder |TLMDTabOptions.toShowFocusRect ;
      FTabList = new TObjectList();
      FIntImageHeight = -1;
      FIntImageWidth = -1;
      FImageGap = 5;
      // The control owns FFont3D, FTabList and FCloseBtnBitmap; Destroy frees all three.
      FFont3D = new TLMDFxCaption((MarshalByRefObject)null);
      FCloseBtnBitmap = new TBitmap();
      ZALNETORGetSysButton(FCloseBtnBitmap);
    }

    /// <summary>
    /// Runs once: frees the timer, unhooks FFont3D's change handler before freeing it, frees the
    /// layout list and the close bitmap, then lets the base class clean up. Each field is nulled
    /// through FreeAndNil on an object local.
    /// </summary>
    public override void Destroy()
    {
      if (!Disposed_)
      {
        RemoveTimer();
        FFont3D.OnChange = null;
        object font3D = FFont3D;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref font3D);
        FFont3D = font3D as TLMDFxCaption;
        object tabList = FTabList;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tabList);
        FTabList = tabList as TObjectList;
        object closeBtnBitmap = FCloseBtnBitmap;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref closeBtnBitmap);
        FCloseBtnBitmap = closeBtnBitmap as TBitmap;
        base.Destroy();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Tab index at a client point from the last layout, or -1. Points outside FTabRect fail at
    /// once; otherwise the first record whose rectangle holds the point wins. Records keep the
    /// unenlarged rectangle, so the extra 2 pixels of the active tab's frame do not count.
    /// </summary>
    public int IndexOfTabAt( int X,  int Y)
    {
      TLMDInternTabRecord tabr;
      var result = -1;
      if (Borland.Vcl.Types.Unit.PtInRect(FTabRect, Borland.Vcl.Types.Unit.Point(X, Y)))
      {
        for (int i = 0; i <= FTabList.Count - 1; i++)
        {
            tabr = ((TLMDInternTabRecord)FTabList[i]);
            if (Borland.Vcl.Types.Unit.PtInRect(tabr.pRect, Borland.Vcl.Types.Unit.Point(X, Y)))
            {
              result = tabr.RefIndex;
              break;
            }
        }

      }
      return result;
    }

    /// <summary>
    /// Empty set outside the client area, htOnItem over a tab and htNowhere elsewhere inside.
    /// </summary>
    public THitTests GetHitTestInfoAt( int X,  int Y)
    {
      THitTests tmp = 0;
      if (Borland.Vcl.Types.Unit.PtInRect(ClientRect, Borland.Vcl.Types.Unit.Point(X, Y)))
      {
        if (IndexOfTabAt(X, Y) == -1)
        {
          tmp=tmp| THitTests.htNowhere;
        }
        else
        {
          tmp=tmp| THitTests.htOnItem;
        }
      }
      return tmp;
    }

    public int RowCount()
    {
      int result = FRowCount;
      return result;
    }

    /// <summary>
    /// Moves FFirstTab by Delta visible tabs in single-line mode, skipping hidden tabs, then
    /// repaints so the layout is rebuilt; nothing moves when that direction cannot scroll. Example:
    /// FFirstTab 5, tab 4 hidden, Delta -1: the loop passes 4, counts 3, and FFirstTab becomes 3.
    /// </summary>
    public void ScrollTabs( int Delta)
    {
      if (FMultiline || Delta == 0) {
        return;
      }
      int i, d;
      d = 0;
      i = FFirstTab;
      if (Delta < 0) {
        if (CanScroll(TLMDTabButtonKind.tbkScrollLeft)) {
          for (i = FFirstTab - 1; i >= 0; i--) {
            if (GetVisible(i)) {
                d--;

            }
            if (d == Delta) {
              break;

            }
          }

        }
      } else if (CanScroll(TLMDTabButtonKind.tbkScrollRight)) {
              // Walks forward from the tab after FFirstTab until Delta visible tabs have been
              // counted.
              int last = GetTabCount() - 1;
              for (i = FFirstTab + 1; i <= last; i++)
              {
                  if (GetVisible(i))
                  {
                    d++;

                  }
                  if (d == Delta)
                  {
                    break;
                  }
              }

            }

      FFirstTab = i;
      Repaint();
    }

    /// <summary>
    /// Layout rectangle of a tab from the last paint, or an empty rectangle when the tab is hidden
    /// or scrolled away.
    /// </summary>
    public TRect TabRect( int Index)
    {
      TRect result = Borland.Vcl.Types.Unit.Rect(0,0,0,0);
      for (int i = 0; i <= FTabList.Count - 1; i++)
      {
          if (Index == ((TLMDInternTabRecord)FTabList[i]).RefIndex) {
            result = ((TLMDInternTabRecord)FTabList[i]).pRect;
            break;
          }
      }

      return result;
    }

    /// <summary>
    /// True when the tab has a record in the last layout.
    /// </summary>
    public bool TabShowing( int Index)
    {
      bool result = GetShownTabIndex(Index) != -1;
      return result;
    }

    [Browsable(false)]
    public TCanvas Canvas
    {
      get
      {
        var result = base.Canvas;
        return result;
      }
    }

    [Browsable(false)]
    public int HotTabIndex
    {
      get
      {
        int result = FHotTabIndex;
        return result;
      }
    }

    /// <summary>
    /// Reads and writes go straight to the descendant's GetTabIndex and SetTabIndex.
    /// </summary>
    [Browsable(false)]
    public int TabIndex
    {
      get
      {
        int result = GetTabIndex();
        return result;
      }
      set
      {
        SetTabIndex(value);
      }
    }

    /// <summary>
    /// Re-declared only to publish the inherited value with designer attributes; reads and writes
    /// pass through to the base.
    /// </summary>
    [DefaultValue((short)0),Browsable(true)]
    public new bool AutoFocus
    {
      get
      {
        bool result = base.AutoFocus;
        return result;
      }
      set
      {
        base.AutoFocus=value;
      }
    }

    [Browsable(true), DefaultValue(0)]
    public new TBorderWidth BorderWidth
    {
      get
      {
        TBorderWidth result = base.BorderWidth;
        return result;
      }
      set
      {
        base.BorderWidth=value;
      }
    }

    [Browsable(true), DefaultValue((short)(-1))]
    public new bool CtlXP
    {
      get
      {
        bool result = base.CtlXP;
        return result;
      }
      set
      {
        base.CtlXP=value;
      }
    }

    /// <summary>
    /// Changes go through SetBoolean, which runs a full relayout.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool HotTrack
    {
      get
      {
        bool result = FHotTrack;
        return result;
      }
      set
      {
        SetBoolean(5, value);
      }
    }

    /// <summary>
    /// Stored without a repaint; the new color shows the next time the hot tab is drawn.
    /// </summary>
    [Browsable(true), DefaultValue(-16777203)]
    public TColor HotColor
    {
      get
      {
        TColor result = FHotColor;
        return result;
      }
      set
      {
        FHotColor=value;
      }
    }

    [Browsable(true), DefaultValue((short)0)]
    public new bool ParentBackground
    {
      get
      {
        bool result = base.ParentBackground;
        return result;
      }
      set
      {
        base.ParentBackground=value;
      }
    }

    public new TCustomImageList ImageList
    {
      get
      {
        TCustomImageList result = base.ImageList;
        return result;
      }
      set
      {
        base.ImageList=value;
      }
    }

    public bool stored_ImageList()
    {
      bool result = base.stored_ImageList();
      return result;
    }

    [Browsable(true), DefaultValue(0)]
    public new int ListIndex
    {
      get
      {
        int result = base.ListIndex;
        return result;
      }
      set
      {
        base.ListIndex=value;
      }
    }

    [Browsable(true), DefaultValue((short)40)]
    public Int16 MinTabWidth
    {
      get
      {
        Int16 result = FMinTabWidth;
        return result;
      }
      set
      {
        SetDimensions(4, value);
      }
    }

    /// <summary>
    /// Switches between wrapping rows and a single scrolling row; in multiline mode the end buttons
    /// disappear and FFirstTab restarts at 0.
    /// </summary>
    [Browsable(true),DefaultValue((short)0)]
    public bool MultiLine
    {
      get
      {
        bool result = FMultiline;
        return result;
      }
      set
      {
        SetBoolean(3, value);
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public Int16 OffsetX
    {
      get
      {
        Int16 result = FOffset.X;
        return result;
      }
      set
      {
        SetDimensions(2, value);
      }
    }

    [Browsable(true),DefaultValue((short)0)]
    public Int16 OffsetY
    {
      get
      {
        Int16 result = FOffset.Y;
        return result;
      }
      set
      {
        SetDimensions(3, value);
      }
    }

    [Browsable(true),DefaultValue((short)15)]
    public TLMDTabOptions Options
    {
      get
      {
        TLMDTabOptions result = FOptions;
        return result;
      }
      set
      {
        SetOptions(value);
      }
    }

    [Browsable(true),DefaultValue((short)0)]
    public bool OwnerDraw
    {
      get
      {
        bool result = FOwnerDraw;
        return result;
      }
      set
      {
        SetBoolean(1, value);
      }
    }

    /// <summary>
    /// Only takes effect in multiline mode; when false, DrawTabs stretches each row's tabs to fill
    /// the strip.
    /// </summary>
    [Browsable(true),DefaultValue((short)(-1))]
    public bool RaggedRight
    {
      get
      {
        bool result = FRaggedRight;
        return result;
      }
      set
      {
        SetBoolean(4, value);
      }
    }

    [Browsable(true),DefaultValue((short)0)]
    public bool ScrollOpposite
    {
      get
      {
        bool result = FScrollOpposite;
        return result;
      }
      set
      {
        SetBoolean(2, value);
      }
    }

    [Browsable(true),DefaultValue((short)(-1))]
    public bool ShowTabs
    {
      get
      {
        bool result = FShowTabs;
        return result;
      }
      set
      {
        SetBoolean(0, value);
      }
    }

    [Browsable(true),DefaultValue(-16777201)]
    public TColor TabBkColor
    {
      get
      {
        TColor result = FTabBKColor;
        return result;
      }
      set
      {
        SetTabBKColor(value);
      }
    }

    /// <summary>
    /// 0 makes the height follow the font and the images.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public Int16 TabHeight
    {
      get
      {
        Int16 result = FTabSize.Y;
        return result;
      }
      set
      {
        SetDimensions(1, value);
      }
    }

    [Browsable(true),DefaultValue((short)0)]
    public TTabPosition TabPosition
    {
      get
      {
        TTabPosition result = FTabPosition;
        return result;
      }
      set
      {
        SetTabPosition(value);
      }
    }

    [Browsable(true),DefaultValue((short)0)]
    public TLMDTabStyle TabStyle
    {
      get
      {
        TLMDTabStyle result = FTabStyle;
        return result;
      }
      set
      {
        SetTabStyle(value);
      }
    }

    /// <summary>
    /// 0 sizes each tab to its caption and image, never below MinTabWidth.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public Int16 TabWidth
    {
      get
      {
        Int16 result = FTabSize.X;
        return result;
      }
      set
      {
        SetDimensions(0, value);
      }
    }

    [Browsable(true), DefaultValue((short)(-1))]
    public new bool TabStop
    {
      get
      {
        bool result = base.TabStop;
        return result;
      }
      set
      {
        base.TabStop=value;
      }
    }


    /// <summary>
    /// Accessors marked Synchronized run under a lock on this instance.
    /// </summary>
    public TTabChangingEvent OnChanging
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get
      {
        TTabChangingEvent result = FOnChanging;
        return result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        FOnChanging=value;

      }
    }

    public TLMDDrawTabEvent OnDrawTab
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get
      {
        TLMDDrawTabEvent result = FOnDrawTab;
        return result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        FOnDrawTab=value;

      }
    }

    public TTabGetImageEvent OnGetImageIndex
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get
      {
        TTabGetImageEvent result = FOnGetImageIndex;
        return result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        FOnGetImageIndex=value;

      }
    }

    public new TKeyEvent OnKeyDown
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get
      {
        TKeyEvent result = base.OnKeyDown;
        return result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        base.OnKeyDown=value;
      }
    }

    public new TKeyPressEvent OnKeyPress
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get
      {
        TKeyPressEvent result = base.OnKeyPress;
        return result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        base.OnKeyPress=value;
      }
    }

    public new TKeyEvent OnKeyUp
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get
      {
        TKeyEvent result = base.OnKeyUp;
        return result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        base.OnKeyUp=value;
      }
    }
    /// <summary>
    /// Forces ZALNETORPageControl's static setup to run before this class is used.
    /// </summary>
    static TLMDCustomTabControl()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORPageControl).TypeHandle);
    }
  }
#endregion Source code
}
