/*
 * Lays out, paints and hit-tests a strip of tabs along one edge of a sheet control. In single-line
 * mode the strip also carries a close button and a pair of scroll buttons. Paint clears FTabRect,
 * draws the page background and calls DrawTabs; its painting pass rebuilds FTabList with one
 * rectangle per laid-out tab and records FTabRect and FRowCount, and IndexOfTabAt, TabRect,
 * TabShowing, CanScroll and KindOfButtonAt read those cached results, so they describe the strip
 * as last painted. Tab count, text, color, enabled state and selection come from abstract members
 * a subclass supplies. Mouse handlers keep FDownButton, FHotButton and FHotTabIndex in step and
 * invalidate just the rectangles that change, while a lazily created timer repeats scrolling as
 * long as a scroll button is held. Property setters return early when nothing changes and
 * otherwise call GetChange and, for most layout values, Realign.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORPageControl
{

    /// <summary>
    /// Abstract base for tab controls: layout state lives in the fields below, while each tab's
    /// data is requested through the abstract members at paint time, so the strip follows whatever
    /// the subclass reports when it is drawn.
    /// </summary>
    public abstract class TLMDCustomTabControl : ZALNETOR.Vcl.ZALNETORCustomSheetControl.TLMDCustomSheetControl
    {
        /// <summary>
        /// Button or tab the left mouse button went down on. MouseDown sets it, TimerExpired reads
        /// it to pick the scroll direction, the button painters use it for the pressed look, and
        /// MouseUp or moving off a pressed button puts it back to tbkNone.
        /// </summary>
        internal TLMDTabButtonKind FDownButton;

        /// <summary>
        /// Button kind under the pointer while HotTrack is on; tbkTab means the hot item is the tab
        /// named by FHotTabIndex. The button painters show it as hot and MouseExit clears it.
        /// </summary>
        internal TLMDTabButtonKind FHotButton;

        /// <summary>
        /// Index of the tab under the pointer, or -1. DrawTab gives that tab the hot font color and
        /// the hot theme state, and GetButtonRect and UpdateButton use it to find the rectangle to
        /// repaint.
        /// </summary>
        internal int FHotTabIndex;

        /// <summary>
        /// Repeat timer for a held scroll button; it is null except between a scroll-button press
        /// and the matching MouseUp, because AddTimer creates it on demand and RemoveTimer frees
        /// it.
        /// </summary>
        internal Borland.Vcl.ExtCtrls.TTimer FTimer;

        /// <summary>
        /// Repeat period in milliseconds. The first tick after a press waits FTimerInterval + 200
        /// and later ticks FTimerInterval; with the default 100 the tabs move once on the press,
        /// again after 300 ms, then every 100 ms.
        /// </summary>
        internal ushort FTimerInterval;

        /// <summary>
        /// Owns one TLMDTabListItem per tab placed by the last painting pass, in layout order
        /// starting at FFirstTab; each item holds the tab's rectangle, row and tab index. Hit
        /// tests, TabRect and CanScroll search it, so it is only as current as the last paint.
        /// </summary>
        internal Borland.Vcl.Contnrs.TObjectList FTabList;

        /// <summary>
        /// Whole tab strip rectangle from the last paint, scroll and close buttons included. Paint
        /// empties it first, so while no strip is drawn IndexOfTabAt finds nothing; GetButtonRect
        /// places buttons against it and focus changes invalidate it.
        /// </summary>
        internal Borland.Vcl.Types.TRect FTabRect;

        /// <summary>
        /// Index of the first tab placed in the strip. Scrolling and MakeTabVisible move it in
        /// single-line mode; in multiline mode GetChange resets it to 0 and the measuring pass of
        /// DrawTabs can move it to the start of the active tab's row.
        /// </summary>
        internal int FFirstTab;

        /// <summary>
        /// Row counter left by the last painting pass of DrawTabs and returned by RowCount. It
        /// counts row breaks, so a single row gives 0.
        /// </summary>
        internal int FRowCount;

        /// <summary>
        /// Space in pixels on each side of a tab image; the default is 5, so a 16-pixel image adds
        /// 16 + 2 × 5 = 26 pixels to a measured tab.
        /// </summary>
        internal byte FImageGap;

        /// <summary>
        /// Cached image height of the selected image list, or -1 when IMLEmpty is true;
        /// GetIntTabHeight compares it with the text height, against which -1 never wins.
        /// </summary>
        internal int FIntImageHeight;

        /// <summary>
        /// Cached image width, or -1 when there are no images; GetTabWidth adds it only when images
        /// exist, so the -1 never reaches a width.
        /// </summary>
        internal int FIntImageWidth;

        /// <summary>
        /// Caption helper used both to measure and to draw tab text. Its Angle is set before each
        /// use (0 for horizontal tabs, 90 or 270 for vertical ones), so no call should rely on the
        /// value a previous call left behind.
        /// </summary>
        internal ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FFont3D;

        /// <summary>
        /// Close glyph that DrawButtonFrameAndGlyph draws 2 pixels inside the close button; it is
        /// filled once in the constructor and freed in Destroy.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FCloseBtnBitmap;

        /// <summary>
        /// Strip fill color when no theme is used; GetTabAreaColor lightens it for net tabs and
        /// ignores it when themed.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FTabBKColor;

        internal bool FHotTrack;

        /// <summary>
        /// When false, StretchLastTabRow widens each finished row in multiline mode so that it
        /// reaches the far edge; single-line layout never reads it.
        /// </summary>
        internal bool FRaggedRight;

        /// <summary>
        /// Wraps tabs into several rows instead of scrolling them. While it is set, KindOfButtonAt
        /// and CanScroll report no buttons, ScrollTabs does nothing and neither close nor scroll
        /// buttons are drawn.
        /// </summary>
        internal bool FMultiline;

        /// <summary>
        /// When set, DrawTab only raises OnDrawTab for each tab and draws no edges, images or text
        /// of its own; with no handler assigned, the tab keeps whatever the strip background left.
        /// </summary>
        internal bool FOwnerDraw;

        internal bool FScrollOpposite;

        /// <summary>
        /// When false, GetTabAreaRect is empty, DisplayRect covers the client area inside the
        /// border, and Paint draws nothing unless the empty-strip option applies.
        /// </summary>
        internal bool FShowTabs;

        /// <summary>
        /// Edge the tabs sit on. Left and right are accepted only together with tsTabs,
        /// tsSquareTabs or tsNetTabs, and both the position setter and the style setter enforce
        /// this.
        /// </summary>
        internal Borland.Vcl.ComCtrls.TTabPosition FTabPosition;

        /// <summary>
        /// Extra pixels placed before the first tab along the strip and added to the strip depth: X
        /// applies to the horizontal direction and Y to the vertical one.
        /// </summary>
        internal Borland.Vcl.Types.TSmallPoint FOffset;

        /// <summary>
        /// Fixed tab width (X) and height (Y) in pixels; zero means each tab is measured from its
        /// text and image instead.
        /// </summary>
        internal Borland.Vcl.Types.TSmallPoint FTabSize;

        /// <summary>
        /// Floor for measured tab widths, 40 by default; a fixed TabWidth bypasses it.
        /// </summary>
        internal short FMinTabWidth;

        internal TLMDTabStyle FTabStyle;

        /// <summary>
        /// Flag set tested bit by bit across the class: close button, background when empty,
        /// border, focus rectangle, accelerator characters and mouse-wheel switching.
        /// </summary>
        internal TLMDTabOptions FOptions;

        /// <summary>
        /// Handler DrawTab calls for every tab when OwnerDraw is set, with the tab's index, its
        /// rectangle and whether it is the active tab.
        /// </summary>
        internal TLMDDrawTabEvent FOnDrawTab;

        internal Borland.Vcl.ComCtrls.TTabGetImageEvent FOnGetImageIndex;

        internal Borland.Vcl.ComCtrls.TTabChangingEvent FOnChanging;

        /// <summary>
        /// Font color DrawTab applies to the hot tab's text; setting it does not repaint by itself.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FHotColor;

        /// <summary>
        /// Called by MouseUp with the active tab's index when a press on the close button is
        /// released over the close button.
        /// </summary>
        protected internal abstract void DoPageClose(int PageIndex);

        /// <summary>
        /// Disabled tabs are skipped by mouse clicks and accelerator keys, and their captions are
        /// drawn in the disabled style.
        /// </summary>
        protected internal abstract bool GetTabEnabled(int Index);

        /// <summary>
        /// Active tab index, or -1 for none; the close button is enabled only when this is not -1,
        /// and DrawTabs draws this tab after all the others.
        /// </summary>
        protected internal abstract int GetTabIndex();

        protected internal abstract string GetTabText(int Index);

        /// <summary>
        /// Color put on the canvas brush just before the tab's frame is drawn.
        /// </summary>
        protected internal abstract Borland.Vcl.Graphics.TColor GetTabColor(int Index);

        /// <summary>
        /// Number of tabs; indexes from 0 to this count minus one are passed to the other abstract
        /// getters and to GetVisible.
        /// </summary>
        protected internal abstract int GetTabCount();

        /// <summary>
        /// Reached through the TabIndex property setter, which mouse clicks and accelerator keys
        /// use.
        /// </summary>
        protected internal abstract void SetTabIndex([System.Runtime.InteropServices.In]int Value);

        /// <summary>
        /// Each returns whether the selection moved; the arrow keys ignore the result, while the
        /// mouse-wheel handlers pass it back as their handled flag.
        /// </summary>
        public abstract bool NextTab();

        public abstract bool PrevTab();

        /// <summary>
        /// Shared setter for the boolean properties: index 0 is ShowTabs, 1 OwnerDraw, 2
        /// ScrollOpposite, 3 MultiLine, 4 RaggedRight and 5 HotTrack, as the property setters pass
        /// them. An unchanged value returns at once without any repaint.
        /// </summary>
        internal void SetBoolean([System.Runtime.InteropServices.In]int Index, [System.Runtime.InteropServices.In]bool Value)
        {
            switch (Index)
            {
                case 0:
                    if (Value == FShowTabs)
                    {
                        return;
                    }
                    FShowTabs = Value;
                    break;
                case 1:
                    if (Value == FOwnerDraw)
                    {
                        return;
                    }
                    FOwnerDraw = Value;
                    break;
                case 2:
                    if (Value == FScrollOpposite)
                    {
                        return;
                    }
                    FScrollOpposite = Value;
                    break;
                case 3:
                    if (Value == FMultiline)
                    {
                        return;
                    }
                    FMultiline = Value;
                    break;
                case 4:
                    if (Value == FRaggedRight)
                    {
                        return;
                    }
                    FRaggedRight = Value;
                    break;
                case 5:
                    if (Value == FHotTrack)
                    {
                        return;
                    }
                    FHotTrack = Value;
                    break;
            }
            // ScrollOpposite and RaggedRight only shape multiline rows, so changing them in
            // single-line mode stores the value without a relayout; every other index always
            // relayouts. For MultiLine itself the new value is already stored when this test runs.
            if (Index != 2 && Index != 4 || MultiLine)
            {
                GetChange(null);
                Realign();
            }
        }

        /// <summary>
        /// Shared setter for size properties: 0 TabWidth, 1 TabHeight, 2 OffsetX, 3 OffsetY, 4
        /// MinTabWidth. An unchanged value returns early; any change relayouts, since each of them
        /// alters tab or strip size.
        /// </summary>
        internal void SetDimensions([System.Runtime.InteropServices.In]int Index, [System.Runtime.InteropServices.In]short Value)
        {
            switch (Index)
            {
                case 0:
                    if (Value == FTabSize.X)
                    {
                        return;
                    }
                    FTabSize.X = Value;
                    break;
                case 1:
                    if (Value == FTabSize.Y)
                    {
                        return;
                    }
                    FTabSize.Y = Value;
                    break;
                case 2:
                    if (Value == FOffset.X)
                    {
                        return;
                    }
                    FOffset.X = Value;
                    break;
                case 3:
                    if (Value == FOffset.Y)
                    {
                        return;
                    }
                    FOffset.Y = Value;
                    break;
                case 4:
                    if (Value == FMinTabWidth)
                    {
                        return;
                    }
                    FMinTabWidth = Value;
                    break;
            }
            GetChange(null);
            Realign();
        }

        /// <summary>
        /// A change of options is reported through GetChange only; Realign is not called here.
        /// </summary>
        internal void SetOptions([System.Runtime.InteropServices.In]TLMDTabOptions Value)
        {
            if (FOptions != Value)
            {
                FOptions = Value;
                GetChange(null);
            }
        }

        /// <summary>
        /// Refuses a left or right position for button styles by raising EInvalidOperation with the
        /// VCL message SInvalidTabPosition, and the old position then stays.
        /// </summary>
        internal void SetTabPosition([System.Runtime.InteropServices.In]Borland.Vcl.ComCtrls.TTabPosition Value)
        {
            if (FTabPosition != Value)
            {
                if (Value == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || Value == Borland.Vcl.ComCtrls.TTabPosition.tpRight)
                {
                    if (FTabStyle != TLMDTabStyle.tsTabs && FTabStyle != TLMDTabStyle.tsSquareTabs && FTabStyle != TLMDTabStyle.tsNetTabs)
                    {
                        throw new Borland.Vcl.Classes.EInvalidOperation((string) Borland.Delphi.System.Unit.@__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SInvalidTabPosition"));
                    }
                }
                // The position is stored before Realign and GetChange run, so both already see the
                // new edge.
                FTabPosition = Value;
                Realign();
                GetChange(null);
            }
        }

        /// <summary>
        /// Mirror of the position check: with tabs on the left or right only tsTabs, tsSquareTabs
        /// and tsNetTabs are accepted, and any other style raises the same EInvalidOperation and
        /// leaves the style as it was.
        /// </summary>
        internal void SetTabStyle([System.Runtime.InteropServices.In]TLMDTabStyle Value)
        {
            if (Value != FTabStyle)
            {
                if ((FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight) &&
                    Value != TLMDTabStyle.tsTabs && Value != TLMDTabStyle.tsSquareTabs && Value != TLMDTabStyle.tsNetTabs)
                {
                    throw new Borland.Vcl.Classes.EInvalidOperation((string) Borland.Delphi.System.Unit.@__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SInvalidTabPosition"));
                }
                FTabStyle = Value;
                Realign();
                GetChange(null);
            }
        }

        internal void SetTabBKColor([System.Runtime.InteropServices.In]Borland.Vcl.Graphics.TColor Value)
        {
            if (FTabBKColor != Value)
            {
                FTabBKColor = Value;
                GetChange(null);
            }
        }

        /// <summary>
        /// Area left for pages: the client rectangle inset by a border, then cut back past the
        /// strip on the tab edge. The border is 2 pixels, or 4 when themed (2 + (1 &lt;&lt; 1)).
        /// Example: client 0,0,200,150, themed, top strip ending at 24 gives 4, 28, 196, 146.
        /// </summary>
        internal Borland.Vcl.Types.TRect GetDisplayRect()
        {
            Borland.Vcl.Types.TRect result = base.ClientRect;
            int borderWidth = 2 + ((base.UseXP ? 1 : 0) << 1);
            ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref result, borderWidth, borderWidth, -borderWidth, -borderWidth);
            Borland.Vcl.Types.TRect tabRect = GetTabAreaRect();
            // With ShowTabs off only the border is removed, which matches GetTabAreaRect returning
            // an empty rectangle in that case.
            if (ShowTabs)
            {
                switch (FTabPosition)
                {
                    case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        result = Borland.Vcl.Types.Unit.Rect(result.Left, tabRect.Bottom + borderWidth, result.Right, result.Bottom);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                        result = Borland.Vcl.Types.Unit.Rect(result.Left, result.Top, result.Right, tabRect.Top - borderWidth);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                        // GetTabAreaRect always starts a left strip at 0, so subtracting
                        // tabRect.Left leaves the right edge at the inset border.
                        result = Borland.Vcl.Types.Unit.Rect(tabRect.Right + borderWidth, result.Top, result.Right - tabRect.Left, result.Bottom);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                        result = Borland.Vcl.Types.Unit.Rect(result.Left, result.Top, tabRect.Left - borderWidth, result.Bottom);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Height of one tab row in pixels. A nonzero TabHeight is used as it is; otherwise it is
        /// the larger of text height and image height, plus 8, plus 12 more for non-themed button
        /// styles. Example: text 16 and image 16 give 24, or 36 for tsButtons without a theme.
        /// </summary>
        internal int GetIntTabHeight()
        {
            int result;

            if (FTabSize.Y == 0)
            {
                // Non-TrueType fonts are swapped for Arial on the canvas here, just as GetTabWidth
                // and DrawTab do, so measured and drawn sizes come from the same font.
                Canvas.Font = Font;
                if (!ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(Canvas))
                {
                    Canvas.Font.Name = "Arial";
                }
                int[] heights = new int[2];
                // The sample pairs a tall capital with a letter that has a descender, so the
                // measured height covers both.
                heights[0] = Canvas.TextHeight("Wq");
                heights[1] = FIntImageHeight;
                result = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMax(heights) + 8;
                if (!base.UseXP && (FTabStyle == TLMDTabStyle.tsButtons || FTabStyle == TLMDTabStyle.tsFlatButtons))
                {
                    result += 12;
                }
            }
            else
            {
                result = FTabSize.Y;
            }
            return result;
        }

        /// <summary>
        /// Rectangle of the strip on the chosen edge: the full client length, tab height + offset +
        /// 2 deep. Example: bottom tabs, client height 150, tab height 24 and OffsetY 0 give a
        /// strip from 124 to 150. It is empty when ShowTabs is off.
        /// </summary>
        internal Borland.Vcl.Types.TRect GetTabAreaRect()
        {
            Borland.Vcl.Types.TRect result;

            Borland.Vcl.Windows.Unit.SetRectEmpty(out result);
            if (ShowTabs)
            {
                switch (FTabPosition)
                {
                    case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        result = Borland.Vcl.Types.Unit.Rect(0, 0, base.ClientWidth, GetIntTabHeight() + FOffset.Y + 2);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                        result = Borland.Vcl.Types.Unit.Rect(0, 0, GetIntTabHeight() + FOffset.X + 2, base.ClientHeight);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                        result = Borland.Vcl.Types.Unit.Rect(0, base.ClientHeight - (GetIntTabHeight() + 2 + FOffset.Y), base.ClientWidth, base.ClientHeight);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                        result = Borland.Vcl.Types.Unit.Rect(base.ClientWidth - 2 - GetIntTabHeight() - FOffset.X, 0, base.ClientWidth, base.ClientHeight);
                        break;
                }
                // In multiline mode the single-row size is replaced by a measuring pass of
                // DrawTabs, which grows the rectangle to hold every row; that pass can also move
                // FFirstTab, so even this getter changes layout state.
                if (FMultiline)
                {
                    DrawTabs(Canvas, ref result, true);
                }
            }
            return result;
        }

        /// <summary>
        /// Color for the strip background and for net-tab button frames: the control color when
        /// themed, else FTabBKColor, lightened by 20 on each channel for net tabs.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor GetTabAreaColor()
        {
            Borland.Vcl.Graphics.TColor result = FTabBKColor;
            if (base.UseXP)
            {
                result = Color;
            }
            else if (FTabStyle == TLMDTabStyle.tsNetTabs)
            {
                result = (Borland.Vcl.Graphics.TColor)ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORIncColor(FTabBKColor, 20, 20, 20);
            }
            return result;
        }

        /// <summary>
        /// Returns the argument itself when that tab was placed by the last painting pass and -1
        /// otherwise, so callers use it as a "was drawn" test; TabShowing and UpdateTab rely on it.
        /// </summary>
        internal int GetShownTabIndex([System.Runtime.InteropServices.In]int TabListIndex)
        {
            int result = -1;
            int count = ((Borland.Vcl.Classes.TList)FTabList).Count;
            for (int index = 0; index < count; index++)
            {
                ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem item = ((Borland.Vcl.Classes.TList)FTabList).get_Items(index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                if (item.RefIndex == TabListIndex)
                {
                    result = item.RefIndex;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Highest tab index GetVisible accepts, or -1 when there is none; CanScroll compares it
        /// with the last laid-out tab to decide whether scrolling right can reveal more.
        /// </summary>
        internal int GetVisibleLastIndex()
        {
            int result = -1;
            for (int index = GetTabCount() - 1; index >= 0; index--)
            {
                if (GetVisible(index))
                {
                    result = index;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Lowest tab index GetVisible accepts, or -1; CanScroll compares it with the first
        /// laid-out tab to decide whether scrolling left is possible.
        /// </summary>
        internal int GetVisibleFirstIndex()
        {
            int result = -1;
            int count = GetTabCount();
            for (int index = 0; index < count; index++)
            {
                if (GetVisible(index))
                {
                    result = index;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Which strip button lies under a point, judged from the rectangles of the last layout and
        /// the enabled flags of the last paint. Multiline strips have no buttons, the close button
        /// is tested first, and scroll buttons count only while the tabs overflow. A disabled
        /// button reports tbkNone, so MouseDown then tests the point as a tab instead.
        /// </summary>
        internal TLMDTabButtonKind KindOfButtonAt([System.Runtime.InteropServices.In]int X, [System.Runtime.InteropServices.In]int Y)
        {
            TLMDTabButtonKind result = TLMDTabButtonKind.tbkNone;
            if (!FMultiline)
            {
                if ((FOptions & TLMDTabOptions.toCloseButton) != 0 && FEnabledButton[(int)TLMDTabButtonKind.tbkClose] &&
                    Borland.Vcl.Types.Unit.PtInRect(GetButtonRect(TLMDTabButtonKind.tbkClose), Borland.Vcl.Types.Unit.Point(X, Y)))
                {
                    result = TLMDTabButtonKind.tbkClose;
                }
                else if (CanScroll(TLMDTabButtonKind.tbkNone))
                {
                    if (FEnabledButton[(int)TLMDTabButtonKind.tbkScrollLeft] && Borland.Vcl.Types.Unit.PtInRect(GetButtonRect(TLMDTabButtonKind.tbkScrollLeft), Borland.Vcl.Types.Unit.Point(X, Y)))
                    {
                        result = TLMDTabButtonKind.tbkScrollLeft;
                    }
                    else if (FEnabledButton[(int)TLMDTabButtonKind.tbkScrollRight] && Borland.Vcl.Types.Unit.PtInRect(GetButtonRect(TLMDTabButtonKind.tbkScrollRight), Borland.Vcl.Types.Unit.Point(X, Y)))
                    {
                        result = TLMDTabButtonKind.tbkScrollRight;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Buttons are 16 × 16 squares measured back from the far end of the strip (client length
        /// minus 2): close takes the last 16 pixels when its option is set, scroll right the 16
        /// before that, scroll left 16 more. Example: width 300 with the close option puts close at
        /// 282, right at 266 and left at 250.
        /// </summary>
        internal Borland.Vcl.Types.TRect GetButtonRect([System.Runtime.InteropServices.In]TLMDTabButtonKind Kind)
        {
            Borland.Vcl.Types.TPoint position = default(Borland.Vcl.Types.TPoint);
            Borland.Vcl.Types.TRect result;
            Borland.Vcl.Windows.Unit.SetRectEmpty(out result);
            // For tbkTab the hot tab's own rectangle is returned; tbkTab with no hot tab falls
            // through to the square arithmetic below.
            if (Kind == TLMDTabButtonKind.tbkTab && FHotTabIndex != -1)
            {
                result = TabRect(FHotTabIndex);
            }
            else
            {
                int start = 0;
                if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom)
                {
                    start = base.ClientWidth - 2;
                }
                else if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight)
                {
                    start = base.ClientHeight - 2;
                }
                if ((Options & TLMDTabOptions.toCloseButton) != 0)
                {
                    start -= 16;
                }
                switch (Kind)
                {
                    case TLMDTabButtonKind.tbkScrollLeft:
                        start -= 32;
                        break;
                    case TLMDTabButtonKind.tbkScrollRight:
                        start -= 16;
                        break;
                }
                // Button styles place the buttons 4 pixels instead of 2 from the page-side edge of
                // a top or bottom strip; left and right strips ignore this.
                int buttonStyleGap = (FTabStyle == TLMDTabStyle.tsButtons || FTabStyle == TLMDTabStyle.tsFlatButtons) ? 1 : 0;
                switch (FTabPosition)
                {
                    case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        position = Borland.Vcl.Types.Unit.Point(start, FTabRect.Bottom - 16 - (2 + (buttonStyleGap << 1)));
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                        position = Borland.Vcl.Types.Unit.Point(start, FTabRect.Top + 2 + (buttonStyleGap << 1));
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                        position = Borland.Vcl.Types.Unit.Point(FTabRect.Right - 16 - 2, start);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                        position = Borland.Vcl.Types.Unit.Point(FTabRect.Left + 2, start);
                        break;
                }
                result = Borland.Vcl.Types.Unit.Rect(position.X, position.Y, position.X + 16, position.Y + 16);
            }
            return result;
        }

        /// <summary>
        /// Draws one strip button after refreshing its FEnabledButton entry: close is enabled when
        /// a tab is active, each arrow when CanScroll says that direction can move. KindOfButtonAt
        /// and MouseDown read these flags until the next paint. Net tabs get a frame and glyph,
        /// styles ordered before tsNetTabs a themed or classic button, and later styles nothing.
        /// </summary>
        internal virtual void DrawButton(TLMDTabButtonKind Kind)
        {
            TabButtonInfo info = default(TabButtonInfo);
            info.Kind = Kind;
            if (info.Kind == TLMDTabButtonKind.tbkClose || info.Kind == TLMDTabButtonKind.tbkScrollLeft || info.Kind == TLMDTabButtonKind.tbkScrollRight)
            {
                info.aRect = GetButtonRect(info.Kind);
                switch (info.Kind)
                {
                    case TLMDTabButtonKind.tbkClose:
                        FEnabledButton[(int)TLMDTabButtonKind.tbkClose] = GetTabIndex() != -1;
                        break;
                    case TLMDTabButtonKind.tbkScrollRight:
                        FEnabledButton[(int)TLMDTabButtonKind.tbkScrollRight] = CanScroll(TLMDTabButtonKind.tbkScrollRight);
                        break;
                    case TLMDTabButtonKind.tbkScrollLeft:
                        FEnabledButton[(int)TLMDTabButtonKind.tbkScrollLeft] = CanScroll(TLMDTabButtonKind.tbkScrollLeft);
                        break;
                }
                if (FTabStyle == TLMDTabStyle.tsNetTabs)
                {
                    DrawButtonFrameAndGlyph(ref info, this);
                }
                else if (FTabStyle < TLMDTabStyle.tsNetTabs)
                {
                    DrawButtonBackground(ref info, this);
                }
            }
        }

        /// <summary>
        /// Themed tab frame. Top tabs are drawn straight onto the canvas; for the other edges the
        /// theme part is painted upright into a work bitmap, then turned or flipped into a second
        /// bitmap the size of R and copied to the screen within clipRect. An empty clipRect means
        /// the whole of R.
        /// </summary>
        internal void DrawTabEdges(ref Borland.Vcl.Types.TRect R, [System.Runtime.InteropServices.In]int iPartId, [System.Runtime.InteropServices.In]int iStateId, Borland.Vcl.Types.TRect clipRect)
        {
            if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop)
            {
                ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiTab], Canvas.Handle, iPartId, iStateId, R, clipRect);
            }
            else
            {
                Borland.Vcl.Graphics.TBitmap tmpBmp = new Borland.Vcl.Graphics.TBitmap();
                Borland.Vcl.Graphics.TBitmap tmpBmp2 = new Borland.Vcl.Graphics.TBitmap();
                try
                {
                    tmpBmp2.Width = R.Right - R.Left;
                    tmpBmp2.Height = R.Bottom - R.Top;
                    // For left and right tabs the upright work bitmap has R's width and height
                    // swapped so that after a quarter turn it fills R. Example: R 24 wide and 80
                    // high gives an upright bitmap 80 wide and 24 high.
                    if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight)
                    {
                        tmpBmp.Width = R.Bottom - R.Top;
                        tmpBmp.Height = R.Right - R.Left;
                        // The bitmap handle is replaced by one compatible with the control's
                        // canvas device, of the same size.
                        tmpBmp.Handle = Borland.Vcl.Windows.Unit.CreateCompatibleBitmap(Canvas.Handle, R.Bottom - R.Top, R.Right - R.Left);
                    }
                    else
                    {
                        tmpBmp.Width = R.Right - R.Left;
                        tmpBmp.Height = R.Bottom - R.Top;
                        tmpBmp.Handle = Borland.Vcl.Windows.Unit.CreateCompatibleBitmap(Canvas.Handle, R.Right - R.Left, R.Bottom - R.Top);
                    }
                    Borland.Vcl.Types.TRect rc = Borland.Vcl.Types.Unit.Rect(0, 0, tmpBmp.Width, tmpBmp.Height);
                    if (Borland.Vcl.Types.Unit.IsRectEmpty(clipRect))
                    {
                        clipRect = R;
                    }
                    tmpBmp.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf32bit;
                    ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiTab], tmpBmp.Canvas.Handle, iPartId, iStateId, rc, System.IntPtr.Zero);
                    // rotate tab if needed
                    switch (FTabPosition)
                    {
                        // Left tabs turn by π/2 radians and right tabs by 3π/2, opposite quarter
                        // turns; bottom tabs are flipped vertically instead of turned.
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpRotate(tmpBmp, ref tmpBmp2, 1.5707963267948966);
                            // Source offsets are clipRect relative to R, so only the clipped part
                            // of the turned image lands on screen, in place. Example: R.Left 10
                            // and clipRect.Left 12 read from column 2 of the turned bitmap.
                            Borland.Vcl.Windows.Unit.BitBlt(Canvas.Handle, clipRect.Left, clipRect.Top, clipRect.Right - clipRect.Left, clipRect.Bottom - clipRect.Top, tmpBmp2.Canvas.Handle, clipRect.Left - R.Left, clipRect.Top - R.Top, 13369376u);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpRotate(tmpBmp, ref tmpBmp2, 4.71238898038469);
                            Borland.Vcl.Windows.Unit.BitBlt(Canvas.Handle, clipRect.Left, clipRect.Top, clipRect.Right - clipRect.Left, clipRect.Bottom - clipRect.Top, tmpBmp2.Canvas.Handle, clipRect.Left - R.Left, clipRect.Top - R.Top, 13369376u);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpFlipVertical(tmpBmp, tmpBmp2);
                            Borland.Vcl.Windows.Unit.BitBlt(Canvas.Handle, clipRect.Left, clipRect.Top, clipRect.Right - clipRect.Left, clipRect.Bottom - clipRect.Top, tmpBmp2.Canvas.Handle, clipRect.Left - R.Left, clipRect.Top - R.Top, 13369376u);
                            break;
                    }
                }
                finally
                {
                    // Both work bitmaps are freed even when drawing throws.
                    tmpBmp.Free();
                    tmpBmp2.Free();
                }
            }
        }

        /// <summary>
        /// Classic tab frame without a theme. The tab is filled first, by BackDrawArea when
        /// CheckOptimized holds or else with the current brush, then outlined for its style and
        /// edge; the side facing the page gets no line, so the tab merges with the page.
        /// </summary>
        internal void DrawTabEdges(Borland.Vcl.Types.TRect r1)
        {
            // Draw boxes
            if (this.CheckOptimized())
            {
                BackDrawArea(Canvas, r1, Borland.Vcl.Types.Unit.Point(0, 0), (ushort)0);
            }
            else
            {
                Canvas.FillRect(r1);
            }
            Borland.Vcl.Graphics.TCanvas canvas;
            switch (FTabStyle)
            {
                // Square tabs get a flat button frame on the three sides away from the page; the
                // side set follows the edge, with the top set as fallback.
                case TLMDTabStyle.tsSquareTabs:
                    ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides borderSides;
                    switch (FTabPosition)
                    {
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            borderSides = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsLeft | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsTop | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsBottom;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            borderSides = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsRight | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsTop | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsBottom;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                            borderSides = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsLeft | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsRight | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsTop;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            borderSides = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsLeft | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsRight | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsBottom;
                            break;
                        default:
                            borderSides = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsLeft | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsRight | ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsTop;
                            break;
                    }
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawButtonFrame(Canvas.Handle, r1, true, false, unchecked ((Borland.Vcl.Graphics.TColor)(-16777201)), false, borderSides);
                    break;
                // Rounded tabs: a 2-pixel diagonal cuts each outer corner, the leading side and
                // outer edge use the first pen color, and the trailing side gets two lines one
                // pixel apart in two further pen colors.
                case TLMDTabStyle.tsTabs:
                    canvas = Canvas;
                    canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777196));
                    switch (FTabPosition)
                    {
                        case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                            canvas.MoveTo(r1.Left, r1.Bottom - 1);
                            canvas.LineTo(r1.Left, r1.Top + 2);
                            canvas.LineTo(r1.Left + 2, r1.Top);
                            canvas.LineTo(r1.Right - 2, r1.Top);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.MoveTo(r1.Right - 2, r1.Top + 1);
                            canvas.LineTo(r1.Right - 1, r1.Top + 2);
                            canvas.LineTo(r1.Right - 1, r1.Bottom);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777200));
                            canvas.MoveTo(r1.Right - 2, r1.Top + 2);
                            canvas.LineTo(r1.Right - 2, r1.Bottom);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            canvas.MoveTo(r1.Right, r1.Top);
                            canvas.LineTo(r1.Left + 2, r1.Top);
                            canvas.LineTo(r1.Left, r1.Top + 2);
                            canvas.LineTo(r1.Left, r1.Bottom - 2);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.MoveTo(r1.Left + 1, r1.Bottom - 2);
                            canvas.LineTo(r1.Left + 2, r1.Bottom - 1);
                            canvas.LineTo(r1.Right, r1.Bottom - 1);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777200));
                            canvas.MoveTo(r1.Left + 2, r1.Bottom - 2);
                            canvas.LineTo(r1.Right, r1.Bottom - 2);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            canvas.MoveTo(r1.Left, r1.Top);
                            canvas.LineTo(r1.Right - 2 - 1, r1.Top);
                            canvas.LineTo(r1.Right - 1, r1.Top + 2);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.LineTo(r1.Right - 1, r1.Bottom - 2 - 1);
                            canvas.LineTo(r1.Right - 2 - 1, r1.Bottom - 1);
                            canvas.LineTo(r1.Left - 1, r1.Bottom - 1);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777200));
                            canvas.MoveTo(r1.Right - 2, r1.Top + 2);
                            canvas.LineTo(r1.Right - 2, r1.Bottom - 2);
                            canvas.MoveTo(r1.Right - 3, r1.Bottom - 2);
                            canvas.LineTo(r1.Left - 1, r1.Bottom - 2);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            canvas.MoveTo(r1.Left, r1.Top);
                            canvas.LineTo(r1.Left, r1.Bottom - 2 - 1);
                            canvas.LineTo(r1.Left + 2, r1.Bottom - 1);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.LineTo(r1.Right - 2 - 1, r1.Bottom - 1);
                            canvas.LineTo(r1.Right, r1.Bottom - 2 - 2);
                            canvas.MoveTo(r1.Right - 1, r1.Bottom - 2 - 1);
                            canvas.LineTo(r1.Right - 1, r1.Top - 1);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777200));
                            canvas.MoveTo(r1.Left + 2, r1.Bottom - 2);
                            canvas.LineTo(r1.Right - 2, r1.Bottom - 2);
                            canvas.MoveTo(r1.Right - 2, r1.Bottom - 2 - 1);
                            canvas.LineTo(r1.Right - 2, r1.Top - 1);
                            break;
                    }
                    break;
                // Net tabs get single lines only: a lightened first color on the leading edges and
                // a second color on the trailing ones.
                case TLMDTabStyle.tsNetTabs:
                    canvas = Canvas;
                    Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor)ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORIncColor(unchecked ((Borland.Vcl.Graphics.TColor)(-16777196)), 20, 20, 20);
                    switch (FTabPosition)
                    {
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            canvas.MoveTo(r1.Right - 1, r1.Top);
                            canvas.LineTo(r1.Left, r1.Top);
                            canvas.LineTo(r1.Left, r1.Bottom + 1);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.MoveTo(r1.Left + 1, r1.Bottom);
                            canvas.LineTo(r1.Right, r1.Bottom);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                            canvas.MoveTo(r1.Left, r1.Bottom - 1);
                            canvas.LineTo(r1.Left, r1.Top);
                            canvas.LineTo(r1.Right, r1.Top);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.MoveTo(r1.Right - 1, r1.Top + 1);
                            canvas.LineTo(r1.Right - 1, r1.Bottom - 1);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            canvas.MoveTo(r1.Left, r1.Top);
                            canvas.LineTo(r1.Right, r1.Top);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.LineTo(r1.Right, r1.Bottom + 1);
                            canvas.MoveTo(r1.Left, r1.Bottom);
                            canvas.LineTo(r1.Right, r1.Bottom);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            canvas.MoveTo(r1.Left, r1.Top);
                            canvas.LineTo(r1.Left, r1.Bottom + 1);
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777195));
                            canvas.MoveTo(r1.Right, r1.Top);
                            canvas.LineTo(r1.Right, r1.Bottom);
                            canvas.LineTo(r1.Left, r1.Bottom);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets FFirstTab so a given tab is shown in single-line mode. If all tabs fit before the
        /// buttons, FFirstTab becomes 0; otherwise, for a tab not shown now, widths are packed from
        /// tab 0 into runs no longer than the button area start, and FFirstTab becomes the first
        /// tab of the run holding TabIndex. Nothing is repainted here.
        /// </summary>
        internal void MakeTabVisible([System.Runtime.InteropServices.In]int TabIndex)
        {
            int buttonStart = GetButtonAreaStart();
            if (GetTabsWidth() < buttonStart)
            {
                FFirstTab = 0;
            }
            else
            {
                if (TabIndex != -1 && !TabShowing(TabIndex))
                {
                    // Example: available length 200 and tabs 80 wide with no gap; tabs 0 and 1
                    // fill 160, tab 2 would end at 240 so a new run starts at 2, and asking for
                    // tab 3 sets FFirstTab to 2.
                    int x = 0;
                    int lastLastStop = 0;
                    int startLine = 0;
                    int gap = GetTabGap();
                    int tabCount = GetTabCount();
                    for (int index = 0; index < tabCount; index++)
                    {
                        // Hidden tabs are skipped the same way DrawTabs skips them, so the runs
                        // match what painting produces; with no sheet class every tab counts.
                        if (this.GetSheetClass() == null || GetVisible(index))
                        {
                            int tabWidth = GetTabWidth(index) + gap;
                            if (x + tabWidth > buttonStart)
                            {
                                x = 0;
                                startLine = index;
                            }
                            if (index == TabIndex)
                            {
                                lastLastStop = startLine;
                                break;
                            }
                            else
                            {
                                x += tabWidth;
                            }
                        }
                    }
                    // If the loop never meets TabIndex, lastLastStop keeps 0 and the strip returns
                    // to the first tab.
                    FFirstTab = lastLastStop;
                }
            }
        }

        /// <summary>
        /// Invalidates one button or tab rectangle without erasing, so only that part repaints.
        /// Close and scroll buttons use GetButtonRect; tbkTab uses Index, or FHotTabIndex when
        /// Index is -1, and returns when both are -1; any other kind, tbkNone included, does
        /// nothing.
        /// </summary>
        internal void UpdateButton([System.Runtime.InteropServices.In]TLMDTabButtonKind Kind, int Index = -1)
        {
            Borland.Vcl.Types.TRect aRect;
            if (Kind == TLMDTabButtonKind.tbkClose || Kind == TLMDTabButtonKind.tbkScrollLeft || Kind == TLMDTabButtonKind.tbkScrollRight)
            {
                aRect = GetButtonRect(Kind);
            }
            else
            {
                if (Kind != TLMDTabButtonKind.tbkTab)
                {
                    return;
                }
                if (Index == -1)
                {
                    Index = FHotTabIndex;
                }
                if (Index == -1)
                {
                    return;
                }
                aRect = TabRect(Index);
            }
            Borland.Vcl.Windows.Unit.InvalidateRect((uint)base.Handle, ref aRect, (Borland.Delphi.System.LongBool)false);
        }

        /// <summary>
        /// Creates the repeat timer once, disabled and without an owner; MouseDown then sets its
        /// first interval and enables it, and TimerExpired handles each tick.
        /// </summary>
        internal void AddTimer()
        {
            if (FTimer == null)
            {
                FTimer = new Borland.Vcl.ExtCtrls.TTimer((System.ComponentModel.Component)null);
                FTimer.Enabled = false;
                FTimer.OnTimer = TimerExpired;
            }
        }

        /// <summary>
        /// Frees the timer and sets the field back to null through FreeAndNil; the null check makes
        /// a second call do nothing. MouseUp, the error path of TimerExpired and Destroy call it.
        /// </summary>
        internal void RemoveTimer()
        {
            if (FTimer != null)
            {
                object timer = FTimer;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
                FTimer = timer as Borland.Vcl.ExtCtrls.TTimer;
            }
        }

        /// <summary>
        /// Each tick shortens the interval to FTimerInterval after the longer first delay and
        /// scrolls one visible tab in the direction of the pressed scroll button. A tick that finds
        /// any other FDownButton scrolls nothing.
        /// </summary>
        internal void TimerExpired(object Sender)
        {
            FTimer.Interval = (int)FTimerInterval;
            if (FDownButton == TLMDTabButtonKind.tbkScrollLeft || FDownButton == TLMDTabButtonKind.tbkScrollRight)
            {
                try
                {
                    switch (FDownButton)
                    {
                        case TLMDTabButtonKind.tbkScrollLeft:
                            ScrollTabs(-1);
                            break;
                        case TLMDTabButtonKind.tbkScrollRight:
                            ScrollTabs(1);
                            break;
                    }
                }
                catch
                {
                    // On an exception the timer is freed before rethrowing, so a failing scroll
                    // does not fire again on the next tick.
                    RemoveTimer();
                    throw;
                }
            }
        }

        /// <summary>
        /// Refreshes the cached image size from the selected image list index, or sets both values
        /// to -1 when IMLEmpty is true; tab height and width computations read these cached values.
        /// </summary>
        internal void UpdateIntImageValues()
        {
            if (IMLEmpty())
            {
                FIntImageHeight = -1;
                FIntImageWidth = -1;
            }
            else
            {
                FIntImageWidth = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemWidth(get_ImageList(), ListIndex);
                FIntImageHeight = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemHeight(get_ImageList(), ListIndex);
            }
        }

        /// <summary>
        /// Design-time hit test: answers 1 when the point lies on a laid-out tab or an enabled
        /// strip button, letting the control receive that click in the designer, and 0 elsewhere.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_DESIGNHITTEST)]
        public virtual void CMDesignHitTest(ref Borland.Vcl.Messages.TWMMouse Message)
        {
            if (IndexOfTabAt(((Borland.Vcl.Messages.TWMPosition)Message).XPos, ((Borland.Vcl.Messages.TWMPosition)Message).YPos) != -1 || KindOfButtonAt(((Borland.Vcl.Messages.TWMPosition)Message).XPos, ((Borland.Vcl.Messages.TWMPosition)Message).YPos) != TLMDTabButtonKind.tbkNone)
            {
                ((Borland.Vcl.Messages.TWMNoParams)Message).Result = (IntPtr)1;
            }
            else
            {
                ((Borland.Vcl.Messages.TWMNoParams)Message).Result = IntPtr.Zero;
            }
        }

        /// <summary>
        /// With toShowAccelChar set, an accelerator key selects the first other tab whose caption
        /// carries that accelerator, provided the control can take focus and the tab is visible and
        /// enabled. Result 1 marks the key as handled; otherwise the base handler's result stands.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
        public virtual void CMDialogChar(ref Borland.Vcl.Messages.TWMKey Message)
        {
            base.CMDialogChar(ref Message);
            if ((FOptions & TLMDTabOptions.toShowAccelChar) != 0)
            {
                int tabCount = GetTabCount();
                for (int index = 0; index < tabCount; index++)
                {
                    if (index != TabIndex && Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, GetTabText(index)) && this.CanFocus() && GetVisible(index) && GetTabEnabled(index))
                    {
                        TabIndex = index;
                        ((Borland.Vcl.Messages.TWMNoParams)Message).Result = (IntPtr)1;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps whatever the default handler returned and adds the lowest bit to it, instead of
        /// replacing the value.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_GETDLGCODE)]
        public virtual void WMGetDlgCode(ref Borland.Vcl.Messages.TWMNoParams Msg)
        {
            object message = Msg;
            this.DefaultHandler(ref message);
            Msg = message as Borland.Vcl.Messages.TWMNoParams;
            Msg.Result = (IntPtr)((long)Msg.Result | 1);
        }

        /// <summary>
        /// Base handling runs first; then left or up selects the previous tab and right or down the
        /// next, whatever edge the tabs sit on. The return values of PrevTab and NextTab are
        /// ignored here.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
        public virtual void WMKeyDown(ref Borland.Vcl.Messages.TWMKey Msg)
        {
            base.WMKeyDown(ref Msg);
            switch (Msg.CharCode)
            {
                case (ushort)Borland.Vcl.Windows.Unit.VK_LEFT:
                case (ushort)Borland.Vcl.Windows.Unit.VK_UP:
                    PrevTab();
                    break;
                case (ushort)Borland.Vcl.Windows.Unit.VK_RIGHT:
                case (ushort)Borland.Vcl.Windows.Unit.VK_DOWN:
                    NextTab();
                    break;
            }
        }

        /// <summary>
        /// Repaints the strip when focus leaves, so the focus rectangle DrawTab draws on a focused
        /// control disappears; without TabStop that rectangle is never drawn and the repaint is
        /// skipped.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
        public virtual void WMKillFocus(ref Borland.Vcl.Messages.TWMKillFocus Msg)
        {
            base.WMKILLFOCUS(ref Msg);
            if (TabStop)
            {
                Borland.Vcl.Windows.Unit.InvalidateRect((uint)this.Handle, ref FTabRect, (Borland.Delphi.System.LongBool)false);
            }
        }

        /// <summary>
        /// With AutoFocus and an active sheet, gaining focus passes it on to that sheet; otherwise
        /// the control focuses itself when it can. The strip is then repainted so the focus
        /// rectangle follows.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
        public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Message)
        {
            base.WMSETFOCUS(ref Message);
            if (TabStop)
            {
                if (AutoFocus && this.ActiveSheet != null)
                {
                    this.ActiveSheet.SetFocus();
                }
                else
                {
                    if (this.CanFocus())
                    {
                        this.SetFocus();
                    }
                }
                Borland.Vcl.Windows.Unit.InvalidateRect((uint)this.Handle, ref FTabRect, (Borland.Delphi.System.LongBool)false);
            }
        }

        /// <summary>
        /// Child pages are fitted into DisplayRect before the base adjustment, so they stay clear
        /// of the tab strip and border.
        /// </summary>
        protected internal override void AdjustClientRect(ref Borland.Vcl.Types.TRect Rect)
        {
            Rect = DisplayRect;
            base.AdjustClientRect(ref Rect);
        }

        /// <summary>
        /// Whether scrolling is possible, judged from the last laid-out tabs; false in multiline
        /// mode or before anything was laid out. tbkNone asks whether the tabs overflow the button
        /// area; each arrow asks whether the first or last laid-out tab differs from the first or
        /// last visible one. Example: ten visible tabs with 3 to 6 drawn allow both directions.
        /// </summary>
        protected internal bool CanScroll(TLMDTabButtonKind Kind = TLMDTabButtonKind.tbkNone)
        {
            bool result = false;
            if (!FMultiline && ((Borland.Vcl.Classes.TList)FTabList).Count != 0)
            {
                result = true;
                switch (Kind)
                {
                    case TLMDTabButtonKind.tbkNone:
                        result = GetTabsWidth() > GetButtonAreaStart();
                        break;
                    case TLMDTabButtonKind.tbkScrollLeft:
                        result = (((Borland.Vcl.Classes.TList)FTabList).get_Items(0) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).RefIndex != GetVisibleFirstIndex();
                        break;
                    case TLMDTabButtonKind.tbkScrollRight:
                        result = (((Borland.Vcl.Classes.TList)FTabList).get_Items(((Borland.Vcl.Classes.TList)FTabList).Count - 1) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).RefIndex != GetVisibleLastIndex();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Border width, tab height, tab width and button look all depend on UseXP, so a theme
        /// change both notifies and relayouts.
        /// </summary>
        protected internal override void DoThemeChanged()
        {
            base.DoThemeChanged();
            GetChange(null);
            Realign();
        }

        /// <summary>
        /// Wheel down selects the previous tab and wheel up the next, only with
        /// toMouseWheelSupport, focus and TabStop. The base result is discarded, so the wheel
        /// counts as handled only when the selection actually moved.
        /// </summary>
        protected internal override bool DoMouseWheelDown(Borland.Vcl.Classes.TShiftState Shift, Borland.Vcl.Types.TPoint MousePos)
        {
            bool result = false;
            base.DoMouseWheelDown(Shift, MousePos);
            if ((FOptions & TLMDTabOptions.toMouseWheelSupport) != 0 && this.Focused() && TabStop)
            {
                result = PrevTab();
            }
            return result;
        }

        protected internal override bool DoMouseWheelUp(Borland.Vcl.Classes.TShiftState Shift, Borland.Vcl.Types.TPoint MousePos)
        {
            bool result = false;
            base.DoMouseWheelUp(Shift, MousePos);
            if ((FOptions & TLMDTabOptions.toMouseWheelSupport) != 0 && this.Focused() && TabStop)
            {
                result = NextTab();
            }
            return result;
        }

        /// <summary>
        /// In multiline mode FFirstTab is reset to 0 so the next measuring pass starts from the
        /// first tab; a change coming from the image list also refreshes the cached image size
        /// before the base notification runs.
        /// </summary>
        protected internal override void GetChange(object Sender)
        {
            if (FMultiline)
            {
                FFirstTab = 0;
            }
            if (object.Equals(Sender, get_ImageList()))
            {
                UpdateIntImageValues();
            }
            base.GetChange(Sender);
        }

        /// <summary>
        /// Length along the strip of one tab. A nonzero TabWidth is used as it is; otherwise the
        /// caption is measured with FFont3D, then 8 pixels padding, image plus two gaps and 4 or 8
        /// for non-themed button styles are added, and the sum is raised to MinTabWidth. Example:
        /// text 50, image 16, gap 5 give 50 + 8 + 26 = 84, or 92 for flat buttons.
        /// </summary>
        protected internal virtual int GetTabWidth([System.Runtime.InteropServices.In]int Index)
        {
            Borland.Vcl.Types.TRect textRect = default(Borland.Vcl.Types.TRect);
            int result;

            if (FTabSize.X == 0)
            {
                Canvas.Font = Font;
                if (!ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(Canvas))
                {
                    Canvas.Font.Name = "Arial";
                }
                ushort flags = (ushort)base.DrawTextBiDiModeFlags(32);
                if ((FOptions & TLMDTabOptions.toShowAccelChar) == 0)
                {
                    flags = (ushort)(flags | 2048u);
                }
                // Vertical tabs measure their caption turned by 90 degrees, so the measured
                // rectangle's height is the length along the strip, and one pixel is added to it
                // below.
                if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight)
                {
                    FFont3D.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)90;
                }
                else
                {
                    flags = (ushort)(flags | 0u | 4u);
                    FFont3D.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0;
                }
                // Measuring leaves FFont3D.Angle at the orientation just used; DrawTab sets it
                // again before drawing.
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalc(GetTabText(Index), (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)FFont3D, ref textRect, Canvas.Font, false, true, 0, (int)flags);
                if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight)
                {
                    result = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORRectHeight(textRect) + 1;
                }
                else
                {
                    result = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORRectWidth(textRect);
                }
                result += 8;
                if (!IMLEmpty())
                {
                    result += FIntImageWidth + 2 * FImageGap;
                }
                if (!base.UseXP)
                {
                    switch (FTabStyle)
                    {
                        case TLMDTabStyle.tsButtons:
                            result += 4;
                            break;
                        case TLMDTabStyle.tsFlatButtons:
                            result += 8;
                            break;
                    }
                }
                // Example: a 20-pixel caption without image measures 28 and is raised to the
                // default minimum of 40.
                if (result < FMinTabWidth)
                {
                    result = FMinTabWidth;
                }
            }
            else
            {
                result = FTabSize.X;
            }
            return result;
        }

        /// <summary>
        /// Length of all visible tabs that CanScroll, MakeTabVisible and GetButtonAreaStart compare
        /// with the space before the buttons to decide whether the tabs overflow.
        /// </summary>
        protected internal int GetTabsWidth()
        {
            int result = 0;
            int gap = GetTabGap();
            int tabCount = GetTabCount();
            for (int index = 0; index < tabCount; index++)
            {
                if (GetVisible(index))
                {
                    result += GetTabWidth(index) - gap;
                }
            }
            if (GetTabCount() > 0)
            {
                result += gap;
            }
            return result;
        }

        /// <summary>
        /// Space between tabs: 3 pixels for non-themed tsButtons and 0 otherwise; DrawTabs adds it
        /// after each tab it places.
        /// </summary>
        protected internal int GetTabGap()
        {
            int result = 0;
            if (!base.UseXP && FTabStyle == TLMDTabStyle.tsButtons)
            {
                result = 3;
            }
            return result;
        }

        /// <summary>
        /// Length along the strip that tabs may use before the buttons. Multiline strips keep the
        /// whole client length. In single-line mode 20 pixels go to the close button and 32 more to
        /// the arrows once the tabs no longer fit. Example: width 300, close option, tabs 400 long
        /// give 300 − 20 − 32 = 248, just before the left arrow at 250.
        /// </summary>
        protected internal int GetButtonAreaStart()
        {
            TabHitResult area = default(TabHitResult);
            if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom)
            {
                area.Result = base.ClientWidth;
            }
            else
            {
                area.Result = base.ClientHeight;
            }
            if (!FMultiline)
            {
                if ((FOptions & TLMDTabOptions.toCloseButton) != 0)
                {
                    ReduceButtonAreaWidth(ref area, 20);
                }
                // The overflow test uses the length left after the close-button cut, so tabs that
                // fit the bare width but not the space beside the close button still get arrows.
                if (GetTabsWidth() >= area.Result)
                {
                    // 2 arrows 16 + gap 16 = 32
                    ReduceButtonAreaWidth(ref area, 32);
                }
            }
            return area.Result;
        }

        protected internal bool HasVisibleTabs()
        {
            bool result = false;
            int tabCount = GetTabCount();
            for (int index = 0; index < tabCount; index++)
            {
                if (GetVisible(index))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// True when no image list is set or the selected list index holds no images; tab images
        /// are drawn and measured only when this is false.
        /// </summary>
        protected internal override bool IMLEmpty()
        {
            return !(get_ImageList() != null && ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount(get_ImageList(), ListIndex) > 0);
        }

        /// <summary>
        /// After streaming: cache the image size, bring the active tab into view unless
        /// StartFirstPage is set, then relayout so the pages fit the final strip.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            UpdateIntImageValues();
            if (!StartFirstPage && TabIndex != -1 && !TabShowing(TabIndex))
            {
                MakeTabVisible(TabIndex);
            }
            Realign();
        }

        /// <summary>
        /// Repaints only while the control is showing. FTabRect is emptied first, so hit tests find
        /// nothing unless DrawTabs records a new strip below.
        /// </summary>
        protected internal override void Paint()
        {
            if (base.Showing)
            {
                Borland.Vcl.Windows.Unit.SetRectEmpty(out FTabRect);
                TabRectHolder background = default(TabRectHolder);
                // With no visible tab and toNoTabIfEmpty set, the whole client area is drawn as
                // page background and neither strip nor buttons appear.
                if (!HasVisibleTabs() && (FOptions & TLMDTabOptions.toNoTabIfEmpty) != 0)
                {
                    background.bRect = base.ClientRect;
                    DrawTabControlBackground(ref background, this);
                }
                else if (ShowTabs)
                {
                    // The page background stops at the strip's inner edge, and DrawTabs then fills
                    // and draws the strip's own area.
                    background.bRect = base.ClientRect;
                    Borland.Vcl.Types.TRect tabAreaRect = GetTabAreaRect();
                    switch (FTabPosition)
                    {
                        case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                            background.bRect.Top = tabAreaRect.Bottom;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            background.bRect.Left = tabAreaRect.Right;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            background.bRect.Right = tabAreaRect.Left;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            background.bRect.Bottom = tabAreaRect.Top;
                            break;
                    }
                    DrawTabControlBackground(ref background, this);
                    DrawTabs(Canvas, ref tabAreaRect, false);
                    // DrawTab can leave the hot color on the canvas font, so the control font is
                    // restored afterwards.
                    Canvas.Font = Font;
                }
            }
        }

        /// <summary>
        /// Lays out tabs in two modes. With CalcOnly the pass only measures: it adds no list items,
        /// grows bRect to hold every row and, for multiline tab styles, can move FFirstTab to the
        /// start of the active tab's row. Without it the pass fills the strip, rebuilds FTabList,
        /// records FTabRect and FRowCount, draws each tab and then the buttons.
        /// </summary>
        protected internal void DrawTabs(Borland.Vcl.Graphics.TCanvas Canvas, ref Borland.Vcl.Types.TRect bRect, bool CalcOnly = false)
        {
            // Layout cursor: X and Y are the next tab's corner, linefeed the step between rows,
            // maxWidth the limit along the strip, cRow the current row, i the tab index and ifiR
            // the first tab of the current row.
            TabLayoutState layout = default(TabLayoutState);
            Borland.Vcl.Types.TRect tabRect = default(Borland.Vcl.Types.TRect);
            layout.cRow = 0;
            layout.maxWidth = base.ClientWidth;
            int activeTabIndex = GetTabIndex();
            int tabHeight = GetIntTabHeight();
            if (CalcOnly)
            {
                // Measuring rows grow away from the strip's outer edge by one tab height plus 1
                // each; only the cross-axis start is set here, and the start along the strip is
                // set further down.
                layout.linefeed = tabHeight + 1;
                switch (FTabPosition)
                {
                    case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                        layout.X = FOffset.X + 2;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                        layout.X = bRect.Left + FOffset.X + 2;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        layout.Y = FOffset.Y + 2;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                        layout.Y = bRect.Top + FOffset.Y + 2;
                        break;
                }
            }
            else
            {
                ((Borland.Vcl.Classes.TList)FTabList).Clear();
                // The strip background is filled only when the control is not transparent, and
                // when themed only if IsNotOpaque is false.
                if (!Transparent)
                {
                    if (!base.UseXP || !base.IsNotOpaque())
                    {
                        Canvas.Brush.Color = GetTabAreaColor();
                        Canvas.FillRect(bRect);
                    }
                }
                switch (FTabPosition)
                {
                    case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                        // Painting puts the first row against the page: left strips start one tab
                        // height from their right edge and each further row moves left by
                        // tabHeight + 1.
                        layout.linefeed = -tabHeight - 1;
                        layout.X = bRect.Right - tabHeight;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                        layout.linefeed = tabHeight + 1;
                        layout.X = bRect.Left;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        // Top strips start one tab height above their bottom edge and later rows
                        // move up by tabHeight; bottom and right strips start at their inner edge
                        // and rows move outwards.
                        layout.Y = bRect.Bottom - tabHeight;
                        layout.linefeed = -tabHeight;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                        layout.Y = bRect.Top;
                        layout.linefeed = tabHeight + 1;
                        break;
                }
            }
            layout.horz = FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom;
            if (!FMultiline)
            {
                // Single-line tabs stop at the button area; in multiline mode the far edge of
                // bRect becomes the limit instead.
                layout.maxWidth = GetButtonAreaStart();
            }
            // Both modes start along the strip at offset + 2; the cross-axis start was already set
            // above.
            if (layout.horz)
            {
                layout.X = FOffset.X + 2;
                if (FMultiline)
                {
                    layout.maxWidth = bRect.Right;
                }
            }
            else
            {
                layout.Y = FOffset.Y + 2;
                if (FMultiline)
                {
                    layout.maxWidth = bRect.Bottom;
                }
            }
            int tabCount = GetTabCount();
            // Layout begins at FFirstTab, and the counter index visits tabCount slots in all,
            // wrapping from the last tab to 0 in multiline mode, so each tab is considered once.
            layout.i = FFirstTab;
            int index = 0;
            // Defaults to FFirstTab, so a measuring pass that never meets the active tab leaves
            // FFirstTab where it was.
            int selectedRowStart = FFirstTab;
            layout.ifiR = FFirstTab;
            int gap = GetTabGap();
            int tabWidth;
            while (index < tabCount)
            {
                // With no sheet class every tab is laid out; otherwise GetVisible filters out
                // hidden tabs, which then take no space.
                if (this.GetSheetClass() == null || GetVisible(layout.i))
                {
                    tabWidth = GetTabWidth(layout.i);
                    int tabEnd;
                    if (layout.horz)
                    {
                        tabEnd = layout.X + tabWidth;
                    }
                    else
                    {
                        tabEnd = layout.Y + tabWidth;
                    }
                    if (tabEnd > layout.maxWidth)
                    {
                        // In multiline mode an overflowing tab starts a new row; when painting
                        // with RaggedRight off, the finished row is stretched first.
                        if (FMultiline)
                        {
                            if (!CalcOnly && !FRaggedRight)
                            {
                                StretchLastTabRow(this, ref layout);
                            }
                            StartNextTabRow(this, ref layout, true);
                        }
                        else
                        {
                            // In single-line mode layout stops at the first tab that does not fit,
                            // unless it fills the very first slot: that tab is given maxWidth so a
                            // single over-long tab is still shown.
                            if (index != 0)
                            {
                                break;
                            }
                            tabWidth = layout.maxWidth;
                        }
                    }
                    if (tabEnd >= 0)
                    {
                        if (!CalcOnly)
                        {
                            if (layout.horz)
                            {
                                tabRect = Borland.Vcl.Types.Unit.Rect(layout.X, layout.Y, layout.X + tabWidth, layout.Y + tabHeight);
                            }
                            else
                            {
                                tabRect = Borland.Vcl.Types.Unit.Rect(layout.X, layout.Y, layout.X + tabHeight, layout.Y + tabWidth);
                            }
                            AddTabListItem(this, tabRect, layout.cRow, layout.i);
                        }
                        else
                        {
                            // The measuring pass only records which row start comes before the
                            // active tab.
                            if (MultiLine && layout.i == activeTabIndex)
                            {
                                selectedRowStart = layout.ifiR;
                            }
                        }
                    }
                    if (layout.horz)
                    {
                        layout.X += tabWidth + gap;
                    }
                    else
                    {
                        layout.Y += tabWidth + gap;
                    }
                }
                index++;
                layout.i++;
                // Reaching the end of the tab list ends single-line layout. In multiline mode
                // layout wraps to tab 0, and when painting with slots left a new row begins, so
                // tabs from before FFirstTab start on a row of their own.
                if (layout.i == tabCount)
                {
                    if (!FMultiline)
                    {
                        break;
                    }
                    layout.i = 0;
                    if (!CalcOnly && index < tabCount)
                    {
                        if (!FRaggedRight)
                        {
                            StretchLastTabRow(this, ref layout);
                        }
                        StartNextTabRow(this, ref layout, false);
                    }
                }
                if (index == tabCount && FMultiline && !CalcOnly && !FRaggedRight && layout.cRow > 1)
                {
                    StretchLastTabRow(this, ref layout);
                }
            }
            // True for non-themed button styles; those keep their FFirstTab after measuring.
            bool nonTabStyle = !(FTabStyle == TLMDTabStyle.tsTabs || FTabStyle == TLMDTabStyle.tsSquareTabs || FTabStyle == TLMDTabStyle.tsNetTabs || base.UseXP);
            if (CalcOnly)
            {
                // adjust tabrect
                switch (FTabPosition)
                {
                    case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        // Example for top tabs with OffsetY 0 and tab height 24: linefeed is 25
                        // and rows start at 2, so one row ends the strip at 27 and two rows at 52.
                        bRect.Bottom = layout.Y + layout.linefeed;
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                        bRect.Top = bRect.Bottom - (layout.Y + layout.linefeed - bRect.Top);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                        bRect.Left = bRect.Right - (layout.X + layout.linefeed - bRect.Left);
                        break;
                    case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                        bRect.Right = layout.X + layout.linefeed;
                        break;
                }
                // Making the active tab's row start FFirstTab lets the painting pass lay that row
                // out first, and painting places the first row against the page.
                if (!nonTabStyle && FMultiline && activeTabIndex != -1)
                {
                    FFirstTab = selectedRowStart;
                }
            }
            else
            {
                // needed for mouse detection
                FRowCount = layout.cRow;
                // whole area used by tabs, scroll buttons included
                FTabRect = bRect;
                // Inactive tabs are drawn in list order and the active tab after them, because its
                // enlarged rectangle overlaps its neighbours.
                bool activeFound = false;
                int itemCount = ((Borland.Vcl.Classes.TList)FTabList).Count;
                for (layout.i = 0; layout.i < itemCount; layout.i++)
                {
                    ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem item = ((Borland.Vcl.Classes.TList)FTabList).get_Items(layout.i) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                    // the active tab is drawn last because of the z-order
                    if (item.RefIndex == activeTabIndex)
                    {
                        tabRect = item.pRect;
                        activeFound = true;
                    }
                    else
                    {
                        DrawTab(item.RefIndex, item.pRect, false);
                    }
                }
                // The active tab is drawn only when it was laid out; an active tab scrolled out of
                // the strip is not drawn.
                if (activeTabIndex != -1 && activeFound)
                {
                    DrawTab(activeTabIndex, tabRect, true);
                }
                // Buttons exist only in single-line mode, and the arrows are drawn only while the
                // tabs overflow.
                if (!FMultiline)
                {
                    if ((FOptions & TLMDTabOptions.toCloseButton) != 0)
                    {
                        DrawButton(TLMDTabButtonKind.tbkClose);
                    }
                    if (CanScroll(TLMDTabButtonKind.tbkNone))
                    {
                        DrawButton(TLMDTabButtonKind.tbkScrollLeft);
                        DrawButton(TLMDTabButtonKind.tbkScrollRight);
                    }
                }
            }
        }

        /// <summary>
        /// Draws one tab: only OnDrawTab when OwnerDraw is set, otherwise the frame for the current
        /// style, then an optional image, the caption and, for the focused active tab, a focus
        /// rectangle. Themed controls always draw as tsTabs whatever TabStyle says.
        /// </summary>
        protected internal virtual void DrawTab([System.Runtime.InteropServices.In]int TabIndex, [System.Runtime.InteropServices.In]Borland.Vcl.Types.TRect Rect, bool Active)
        {
            TabPaintState paint = default(TabPaintState);
            Borland.Vcl.Types.TRect fudgeRect = default(Borland.Vcl.Types.TRect);
            paint.ClipRect = Rect;
            Canvas.Font.Assign(Font);
            if (!ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(Canvas))
            {
                Canvas.Font.Name = "Arial";
            }
            Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
            // The tab's own color goes onto the brush, which the classic frame painter uses to
            // fill the tab.
            Borland.Vcl.Graphics.TColor backColor = GetTabColor(TabIndex);
            Canvas.Brush.Color = backColor;
            if (FOwnerDraw)
            {
                if (FOnDrawTab != null)
                {
                    FOnDrawTab(this, TabIndex, Rect, Active);
                }
            }
            else
            {
                paint.UseXpTheme = base.UseXP;
                string text;
                uint stateId;
                ushort flags;
                TLMDTabStyle tabStyle;
                if (paint.UseXpTheme)
                {
                    tabStyle = TLMDTabStyle.tsTabs;
                }
                else
                {
                    tabStyle = FTabStyle;
                }
                text = GetTabText(TabIndex);
                switch (tabStyle)
                {
                    case TLMDTabStyle.tsButtons:
                        // Button faces are shortened by 4 pixels on the page side, bottom for top
                        // strips and top for bottom strips, and drawn pressed for the active tab.
                        ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, 0, (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom ? 1 : 0) << 2, 0, (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop ? 1 : 0) * -4);
                        if (Active)
                        {
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawBtnFace(Canvas, false, ref paint.ClipRect, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsWin40, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown, (ushort)4, unchecked ((Borland.Vcl.Graphics.TColor)(-16777201)));
                        }
                        else
                        {
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawBtnFace(Canvas, false, ref paint.ClipRect, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsWin40, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp, (ushort)4, unchecked ((Borland.Vcl.Graphics.TColor)(-16777201)));
                        }
                        break;
                    case TLMDTabStyle.tsFlatButtons:
                        // Flat buttons get a one-pixel separator at their right edge, except the
                        // last laid-out tab; only the active tab gets a pressed face, inset 4
                        // pixels at each side.
                        if (TabIndex != (((Borland.Vcl.Classes.TList)FTabList).get_Items(((Borland.Vcl.Classes.TList)FTabList).Count - 1) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).RefIndex)
                        {
                            paint.ClipRect = Borland.Vcl.Types.Unit.Rect(paint.ClipRect.Right - 1, paint.ClipRect.Top + 1, paint.ClipRect.Right, paint.ClipRect.Bottom - 1);
                            Borland.Vcl.Windows.Unit.DrawEdge(Canvas.Handle, ref paint.ClipRect, 6u, 1u);
                        }
                        paint.ClipRect = Rect;
                        ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, 4, (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom ? 1 : 0) << 2, -4, (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop ? 1 : 0) * -4);
                        if (Active)
                        {
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawBtnFace(Canvas, false, ref paint.ClipRect, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsWin40, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown, (ushort)4, unchecked ((Borland.Vcl.Graphics.TColor)(-16777201)));
                        }
                        break;
                    case TLMDTabStyle.tsTabs:
                    case TLMDTabStyle.tsSquareTabs:
                    case TLMDTabStyle.tsNetTabs:
                        switch (FTabPosition)
                        {
                            case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                                if (Active)
                                {
                                    // The active tab grows by 2 pixels each way so it overlaps its
                                    // neighbours and the page edge, then is clamped back inside
                                    // the client area; themed tabs also keep a clipping rectangle
                                    // one pixel short on the page side.
                                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, -2, -2, 2, 2);
                                    ClampTabRectToClient(this, ref paint, true);
                                    if (paint.UseXpTheme)
                                    {
                                        fudgeRect = Borland.Vcl.Types.Unit.Rect(paint.ClipRect.Left, paint.ClipRect.Top, paint.ClipRect.Right - 1, paint.ClipRect.Bottom);
                                    }
                                }
                                break;
                            case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                                if (Active)
                                {
                                    // Themed right tabs grow 4 pixels to the left instead of 2
                                    // when active, and inactive themed right tabs reach 2 pixels
                                    // further left, towards the page.
                                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, -2 - 2 * (paint.UseXpTheme ? 1 : 0), -2, 2, 2);
                                    ClampTabRectToClient(this, ref paint, true);
                                    if (paint.UseXpTheme)
                                    {
                                        fudgeRect = Borland.Vcl.Types.Unit.Rect(paint.ClipRect.Left + 1, paint.ClipRect.Top, paint.ClipRect.Right, paint.ClipRect.Bottom);
                                    }
                                }
                                else if (paint.UseXpTheme)
                                {
                                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, -2, 0, 0, 0);
                                }
                                break;
                            case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                                if (Active)
                                {
                                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, -2, -2, 2, 2);
                                    ClampTabRectToClient(this, ref paint, false);
                                    if (paint.UseXpTheme)
                                    {
                                        fudgeRect = Borland.Vcl.Types.Unit.Rect(paint.ClipRect.Left, paint.ClipRect.Top, paint.ClipRect.Right, paint.ClipRect.Bottom - 1);
                                    }
                                }
                                break;
                            case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                                if (Active)
                                {
                                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, -2, -2 - (paint.UseXpTheme ? 1 : 0), 2, 2);
                                    ClampTabRectToClient(this, ref paint, false);
                                    if (paint.UseXpTheme)
                                    {
                                        fudgeRect = Borland.Vcl.Types.Unit.Rect(paint.ClipRect.Left, paint.ClipRect.Top + 1, paint.ClipRect.Right, paint.ClipRect.Bottom);
                                    }
                                }
                                else if (paint.UseXpTheme)
                                {
                                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref paint.ClipRect, 0, -1, 0, 0);
                                }
                                break;
                        }
                        // Theme state 3 is used for the active tab, 2 for the hot one and 1
                        // otherwise; an inactive tab clips to its own rectangle.
                        if (paint.UseXpTheme)
                        {
                            stateId = 1u;
                            if (Active)
                            {
                                stateId = 3u;
                            }
                            else
                            {
                                fudgeRect = paint.ClipRect;
                                if (TabIndex == FHotTabIndex)
                                {
                                    stateId = 2u;
                                }
                            }
                            DrawTabEdges(ref paint.ClipRect, 5, (int)stateId, fudgeRect);
                        }
                        else if (!(FTabStyle == TLMDTabStyle.tsNetTabs) | Active)
                        {
                            // Classic drawing gives every tab a full frame except inactive net
                            // tabs, which get only a separator line on their trailing side unless
                            // they are the last laid-out tab.
                            DrawTabEdges(paint.ClipRect);
                        }
                        else if (TabIndex != (((Borland.Vcl.Classes.TList)FTabList).get_Items(((Borland.Vcl.Classes.TList)FTabList).Count - 1) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).RefIndex)
                        {
                            Borland.Vcl.Graphics.TCanvas canvas = Canvas;
                            canvas.Pen.Color = unchecked ((Borland.Vcl.Graphics.TColor)(-16777201));
                            if (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight)
                            {
                                canvas.MoveTo(paint.ClipRect.Left + 2, paint.ClipRect.Bottom);
                                canvas.LineTo(paint.ClipRect.Right - 2, paint.ClipRect.Bottom);
                            }
                            else
                            {
                                canvas.MoveTo(paint.ClipRect.Right, paint.ClipRect.Top + 2);
                                canvas.LineTo(paint.ClipRect.Right, paint.ClipRect.Bottom - 2);
                            }
                        }
                        break;
                }
                // The frame rectangle is kept in tabRect before the 2-pixel shrink; the caption
                // drawing and the focus rectangle use it.
                paint.tabRect = paint.ClipRect;
                ShrinkTabRect(ref paint);
                // Draw imagelist images
                if (IMLEmpty() || TabIndex >= ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount(get_ImageList(), ListIndex))
                {
                    // Without an image the caption starts 3 pixels in from where it is read: the
                    // left edge for horizontal tabs, the bottom for left tabs whose text reads
                    // upward, the top for right tabs.
                    switch (FTabPosition)
                    {
                        case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            paint.ClipRect.Left = paint.ClipRect.Left + 3;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            paint.ClipRect.Bottom = paint.ClipRect.Bottom - 3;
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            paint.ClipRect.Top = paint.ClipRect.Top + 3;
                            break;
                    }
                }
                else
                {
                    Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
                    try
                    {
                        // The image with the tab's own index is centred across the tab, FImageGap
                        // in from where the caption starts, and the caption area then loses the
                        // image width plus two gaps.
                        ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(get_ImageList(), ListIndex, TabIndex, bmp);
                        bmp.Transparent = true;
                        switch (FTabPosition)
                        {
                            case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                            case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                                Canvas.Draw(paint.ClipRect.Left + FImageGap, paint.ClipRect.Top + (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORRectHeight(paint.ClipRect) - bmp.Height) / 2, bmp);
                                paint.ClipRect.Left += bmp.Width + 2 * FImageGap;
                                break;
                            case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                                // Left tabs place the image at the bottom end, where their caption
                                // starts.
                                Canvas.Draw(paint.ClipRect.Left + (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORRectWidth(paint.ClipRect) - bmp.Width) / 2, paint.ClipRect.Bottom - FImageGap - bmp.Height, bmp);
                                paint.ClipRect.Bottom -= bmp.Width + 2 * FImageGap;
                                break;
                            case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                                Canvas.Draw(paint.ClipRect.Left + (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORRectWidth(paint.ClipRect) - bmp.Width) / 2, paint.ClipRect.Top + FImageGap, bmp);
                                paint.ClipRect.Top += bmp.Width + 2 * FImageGap;
                                break;
                        }
                    }
                    finally
                    {
                        bmp.Free();
                    }
                }

                // Draw tab text
                flags = (ushort)base.DrawTextBiDiModeFlags(32);
                // The hot tab's caption uses HotColor; the control font is restored once drawing
                // ends.
                if (FHotTabIndex == TabIndex)
                {
                    Canvas.Font.Color = FHotColor;
                }
                // Vertical tabs with accelerator characters are drawn unrotated into a work
                // bitmap, which is then given a quarter turn and drawn with its background color
                // transparent; other tabs draw their caption straight onto the canvas.
                if ((FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight) && (FOptions & TLMDTabOptions.toShowAccelChar) != 0)
                {
                    FFont3D.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0;
                    flags = (ushort)(flags | 0u | 4u);
                    FFont3D.SetPosXY((ushort)0, (ushort)0);
                    Borland.Vcl.Graphics.TBitmap backBmp = new Borland.Vcl.Graphics.TBitmap();
                    Borland.Vcl.Graphics.TBitmap textBmp = new Borland.Vcl.Graphics.TBitmap();
                    try
                    {
                        backBmp.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf32bit;
                        // The work bitmap's background must differ from the font color, or the
                        // caption would vanish once that color turns transparent, so one of two
                        // fixed values is picked depending on the font color.
                        if ((int)Canvas.Font.Color == 16711935)
                        {
                            backColor = (Borland.Vcl.Graphics.TColor)128;
                        }
                        else
                        {
                            backColor = (Borland.Vcl.Graphics.TColor)16711935;
                        }
                        // The work bitmap is the clip rectangle with width and height swapped, so
                        // after the turn it covers the clip rectangle.
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(backBmp, Borland.Vcl.Types.Unit.Rect(0, 0, paint.ClipRect.Bottom - paint.ClipRect.Top, paint.ClipRect.Right - paint.ClipRect.Left), backColor);
                        backBmp.Canvas.Font.Assign(Canvas.Font);
                        ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles prefixState = GetTabEnabled(TabIndex) ? ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtEnabled : ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtDisabled;
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(backBmp.Canvas, text, (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)FFont3D, Borland.Vcl.Types.Unit.Rect(0, 0, backBmp.Width, backBmp.Height), (int)flags, ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtAccelChar | prefixState, System.IntPtr.Zero);
                        textBmp.Width = backBmp.Height;
                        textBmp.Height = backBmp.Width;
                        switch (FTabPosition)
                        {
                            case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                                ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpRotate(backBmp, ref textBmp, 1.5707963267948966);
                                break;
                            case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                                ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpRotate(backBmp, ref textBmp, 4.71238898038469);
                                break;
                        }
                        textBmp.TransparentColor = backColor;
                        textBmp.Transparent = true;
                        textBmp.TransparentMode = Borland.Vcl.Graphics.TTransparentMode.tmAuto;
                        Canvas.Draw(paint.ClipRect.Left, paint.ClipRect.Top, textBmp);
                    }
                    finally
                    {
                        backBmp.Free();
                        textBmp.Free();
                    }
                }
                else
                {
                    // Horizontal captions are drawn unrotated; left tabs draw at 90 degrees
                    // aligned to the bottom right, right tabs at 270 degrees aligned to the top
                    // right.
                    switch (FTabPosition)
                    {
                        case Borland.Vcl.ComCtrls.TTabPosition.tpTop:
                        case Borland.Vcl.ComCtrls.TTabPosition.tpBottom:
                            if ((FOptions & TLMDTabOptions.toShowAccelChar) == 0)
                            {
                                flags = (ushort)(flags | 2048u);
                            }
                            FFont3D.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0;
                            flags = (ushort)(flags | 0u | 4u);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpLeft:
                            FFont3D.SetPosXY((ushort)0, (ushort)0);
                            FFont3D.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)90;
                            paint.ClipRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agBottomRight, text, (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)FFont3D, paint.ClipRect, Canvas.Font, false, false, (int)flags);
                            break;
                        case Borland.Vcl.ComCtrls.TTabPosition.tpRight:
                            FFont3D.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)270;
                            paint.ClipRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agTopRight, text, (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)FFont3D, paint.ClipRect, Canvas.Font, false, false, (int)flags);
                            break;
                    }
                    ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles prefixState = GetTabEnabled(TabIndex) ? ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtEnabled : ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtDisabled;
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, text, (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)FFont3D, paint.ClipRect, (int)flags, ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtAccelChar | ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtClip | prefixState, ref paint.tabRect);
                    // The caption position is reset, so the next measuring or drawing call starts
                    // from zero.
                    FFont3D.SetPosXY((ushort)0, (ushort)0);
                }
                Canvas.Font = Font;
                // A focus rectangle appears only on the active tab, with toShowFocusRect set,
                // TabStop on and the control focused.
                if ((FOptions & TLMDTabOptions.toShowFocusRect) != 0 && TabStop && this.Focused())
                {
                    if (Active)
                    {
                        CalcFocusRect(ref paint, this);
                        Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                        Borland.Vcl.Windows.Unit.SetTextColor(Canvas.Handle, 0u);
                        Borland.Vcl.Windows.Unit.DrawFocusRect(Canvas.Handle, ref paint.ClipRect);
                    }
                }
            }
        }

        /// <summary>
        /// Left-button presses select a tab or press a strip button; any press then focuses the
        /// control when allowed.
        /// </summary>
        protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            if (Button == Borland.Vcl.Controls.TMouseButton.mbLeft)
            {
                // A point on an enabled button is handled as a button press; every other point is
                // tested as a tab.
                TLMDTabButtonKind kindOfButton = KindOfButtonAt(X, Y);
                if (kindOfButton == TLMDTabButtonKind.tbkNone)
                {
                    int tabAt = IndexOfTabAt(X, Y);
                    // A disabled tab is not picked, as by its accelerator (CMDialogChar).
                    if (tabAt != -1 && TabIndex != tabAt && GetTabEnabled(tabAt))
                    {
                        TabIndex = tabAt;
                        FDownButton = TLMDTabButtonKind.tbkTab;
                        // Bit 16 of the component state is tested here and below; when it is set,
                        // a tab click also reports the form as modified to its designer, and
                        // button presses are ignored.
                        if ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & 16) != 0))
                        {
                            Borland.Vcl.Forms.TCustomForm parentForm = Borland.Vcl.Forms.Unit.GetParentForm((Borland.Vcl.Controls.TControl)this, true);
                            if (parentForm != null && parentForm.Designer != null)
                            {
                                ((Borland.Vcl.Classes.IDesignerNotify)parentForm.Designer).Modified();
                            }
                        }
                    }
                }
                else
                {
                    // Only enabled buttons react. A scroll button moves the tabs once at once and
                    // starts the repeat timer with a first delay 200 ms longer than later ticks;
                    // the close button only repaints as pressed, since closing waits for MouseUp.
                    if ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & 16) == 0 && FEnabledButton[(int)kindOfButton]))
                    {
                        FDownButton = kindOfButton;
                        if (FDownButton == TLMDTabButtonKind.tbkScrollLeft || FDownButton == TLMDTabButtonKind.tbkScrollRight)
                        {
                            if (FDownButton == TLMDTabButtonKind.tbkScrollLeft)
                            {
                                ScrollTabs(-1);
                            }
                            else
                            {
                                ScrollTabs(1);
                            }
                            AddTimer();
                            FTimer.Interval = (int)(FTimerInterval + 200u);
                            FTimer.Enabled = true;
                        }
                        else
                        {
                            UpdateButton(FDownButton);
                        }
                    }
                }
            }
            if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & 16) == 0 && TabStop && this.CanFocus() && !this.Focused())
            {
                this.SetFocus();
            }
        }

        /// <summary>
        /// Tracks the pointer while component-state bit 16 is clear. Hot buttons and hot tabs
        /// change only with HotTrack on, and both the old and the new item are invalidated so each
        /// repaints in its new state.
        /// </summary>
        protected internal override void MouseMove(Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseMove(Shift, X, Y);
            if ((16 & (int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this)) == 0)
            {
                TLMDTabButtonKind kindOfButton = KindOfButtonAt(X, Y);
                if (kindOfButton != TLMDTabButtonKind.tbkNone)
                {
                    // Moving onto another enabled button makes it hot and clears the hot tab.
                    if (FHotTrack && FEnabledButton[(int)kindOfButton] && kindOfButton != FHotButton)
                    {
                        UpdateButton(FHotButton);
                        UpdateButton(kindOfButton);
                        FHotButton = kindOfButton;
                        FHotTabIndex = -1;
                    }
                }
                else
                {
                    // Leaving a pressed close or scroll button cancels the press: it repaints
                    // unpressed, later timer ticks stop scrolling, and MouseUp then closes
                    // nothing.
                    if (FDownButton == TLMDTabButtonKind.tbkClose || FDownButton == TLMDTabButtonKind.tbkScrollLeft || FDownButton == TLMDTabButtonKind.tbkScrollRight)
                    {
                        UpdateButton(FDownButton);
                        FDownButton = TLMDTabButtonKind.tbkNone;
                    }
                    if (FHotTrack)
                    {
                        int tabAt = IndexOfTabAt(X, Y);
                        if (tabAt > -1)
                        {
                            if (FHotButton != TLMDTabButtonKind.tbkTab || FHotTabIndex != tabAt)
                            {
                                UpdateButton(FHotButton);
                                UpdateButton(TLMDTabButtonKind.tbkTab, tabAt);
                                FHotButton = TLMDTabButtonKind.tbkTab;
                                FHotTabIndex = tabAt;
                            }
                        }
                        else
                        {
                            // Off every tab and button the hot item is cleared.
                            UpdateButton(FHotButton);
                            FHotButton = TLMDTabButtonKind.tbkNone;
                            FHotTabIndex = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The page is closed only if the press started on the close button and the release is over
        /// it with a tab active. Dragging off the button cancels it. The down state and
        /// the repeat timer are always cleared, even when no button was pressed.
        /// </summary>
        protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            if (FDownButton != TLMDTabButtonKind.tbkNone)
            {
                if ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & 16) == 0))
                {
                    if (FDownButton == TLMDTabButtonKind.tbkClose && KindOfButtonAt(X, Y) == TLMDTabButtonKind.tbkClose && GetTabIndex() != -1)
                    {
                        DoPageClose(GetTabIndex());
                    }
                }
                // If the pressed button became disabled during the press, as an arrow does after
                // scrolling to the end, its hot state is dropped; both button painters let a hot
                // state override the disabled look.
                if (FHotButton == FDownButton)
                {
                    if (!FEnabledButton[(int)FHotButton])
                    {
                        FHotButton = TLMDTabButtonKind.tbkNone;
                    }
                }
                UpdateButton(FDownButton);
            }
            FDownButton = TLMDTabButtonKind.tbkNone;
            RemoveTimer();
        }

        /// <summary>
        /// Leaving the control clears hot tracking and repaints the item that was hot.
        /// </summary>
        protected internal override void MouseExit()
        {
            base.MouseExit();
            if (FHotButton != TLMDTabButtonKind.tbkNone && FHotTrack)
            {
                UpdateButton(FHotButton);
                FHotButton = TLMDTabButtonKind.tbkNone;
                FHotTabIndex = -1;
            }
        }

        /// <summary>
        /// Invalidates one tab, or the whole strip for index -2, without erasing. A tab not laid
        /// out in the last paint is ignored. The rectangle grows 2 pixels towards the page, the
        /// amount the active tab grows when drawn.
        /// </summary>
        protected internal void UpdateTab([System.Runtime.InteropServices.In]int index)
        {
            Borland.Vcl.Types.TRect aRect;
            if (index == -2)
            {
                aRect = FTabRect;
            }
            else
            {
                int shownIndex = GetShownTabIndex(index);
                if (shownIndex == -1)
                {
                    return;
                }
                aRect = TabRect(shownIndex);
            }
            ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref aRect,
                -2 * (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight ? 1 : 0),
                -2 * (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom ? 1 : 0),
                2 * (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft ? 1 : 0),
                2 * (FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop ? 1 : 0));
            Borland.Vcl.Windows.Unit.InvalidateRect((uint)base.Handle, ref aRect, (Borland.Delphi.System.LongBool)false);
        }

        /// <summary>
        /// Recomputed on every read, so it follows the current strip size and border.
        /// </summary>
        protected internal Borland.Vcl.Types.TRect DisplayRect => GetDisplayRect();

        /// <summary>
        /// Enabled flag per button kind, indexed by the enum value and refreshed by DrawButton. All
        /// start false, so buttons ignore the mouse until they have been drawn.
        /// </summary>
        internal bool[] FEnabledButton = new bool[5];

        /// <summary>
        /// The control accepts child controls, is opaque and does not take its parent's background.
        /// The defaults are: tab stop, double buffering, minimum width 40, tabs shown, ragged rows,
        /// no hot item, a 100 ms repeat and an image gap of 5.
        /// </summary>
        public TLMDCustomTabControl(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            base.ControlStyle = (base.ControlStyle | Borland.Vcl.Controls.TControlStyle.csAcceptsControls | Borland.Vcl.Controls.TControlStyle.csOpaque) & ~Borland.Vcl.Controls.TControlStyle.csParentBackground;
            base.AutoFocus = false;
            base.TabStop = true;
            base.DoubleBuffered = true;
            FTabBKColor = unchecked ((Borland.Vcl.Graphics.TColor)(-16777201));
            FMinTabWidth = 40;
            FShowTabs = true;
            FDownButton = TLMDTabButtonKind.tbkNone;
            FHotButton = TLMDTabButtonKind.tbkNone;
            FHotColor = unchecked ((Borland.Vcl.Graphics.TColor)(-16777203));
            FTimerInterval = 100;
            FHotTabIndex = -1;
            FRaggedRight = true;
            FXP = true;
            // Default options: close button, background when empty, border, focus rectangle and
            // accelerator characters; mouse-wheel switching is off.
            FOptions = TLMDTabOptions.toCloseButton | TLMDTabOptions.toNoTabIfEmpty | TLMDTabOptions.toShowBorder | TLMDTabOptions.toShowFocusRect | TLMDTabOptions.toShowAccelChar;
            FTabList = new Borland.Vcl.Contnrs.TObjectList();
            FIntImageHeight = -1;
            FIntImageWidth = -1;
            FImageGap = 5;
            // The caption helper and the close glyph are created here and freed in Destroy.
            FFont3D = new ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption((System.MarshalByRefObject)null);
            FCloseBtnBitmap = new Borland.Vcl.Graphics.TBitmap();
            ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORGetSysButton(FCloseBtnBitmap);
        }

        /// <summary>
        /// Disposed_ makes repeated calls do nothing. The timer is freed first, and the caption
        /// helper's change handler is cleared before the helper itself is freed.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                RemoveTimer();
                ((ZALNETOR.Vcl.ZALNETORObject.TLMDObject)FFont3D).set_OnChange(null);
                object font3D = FFont3D;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref font3D);
                FFont3D = font3D as ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption;
                object tabList = FTabList;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tabList);
                FTabList = tabList as Borland.Vcl.Contnrs.TObjectList;
                object closeBtnBitmap = FCloseBtnBitmap;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref closeBtnBitmap);
                FCloseBtnBitmap = closeBtnBitmap as Borland.Vcl.Graphics.TBitmap;
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// First laid-out tab whose rectangle holds the point, or -1. Points outside FTabRect are
        /// rejected at once, and rectangles are those stored at layout, before the active tab is
        /// enlarged for drawing.
        /// </summary>
        public int IndexOfTabAt([System.Runtime.InteropServices.In]int X, [System.Runtime.InteropServices.In]int Y)
        {
            int result = -1;
            if (Borland.Vcl.Types.Unit.PtInRect(FTabRect, Borland.Vcl.Types.Unit.Point(X, Y)))
            {
                int count = ((Borland.Vcl.Classes.TList)FTabList).Count;
                for (int index = 0; index < count; index++)
                {
                    ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem rec = ((Borland.Vcl.Classes.TList)FTabList).get_Items(index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                    if (Borland.Vcl.Types.Unit.PtInRect(rec.pRect, Borland.Vcl.Types.Unit.Point(X, Y)))
                    {
                        result = rec.RefIndex;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Empty set outside the client area; inside it, htOnItem on a tab and htNowhere elsewhere.
        /// </summary>
        public Borland.Vcl.ComCtrls.THitTests GetHitTestInfoAt([System.Runtime.InteropServices.In]int X, [System.Runtime.InteropServices.In]int Y)
        {
            Borland.Vcl.ComCtrls.THitTests result = (Borland.Vcl.ComCtrls.THitTests)0;
            if (Borland.Vcl.Types.Unit.PtInRect(base.ClientRect, Borland.Vcl.Types.Unit.Point(X, Y)))
            {
                if (IndexOfTabAt(X, Y) == -1)
                {
                    result |= Borland.Vcl.ComCtrls.THitTests.htNowhere;
                }
                else
                {
                    result |= Borland.Vcl.ComCtrls.THitTests.htOnItem;
                }
            }
            return result;
        }

        public int RowCount() => FRowCount;

        /// <summary>
        /// Moves FFirstTab by Delta visible tabs in single-line mode and repaints at once. A
        /// negative Delta walks back from the tab before FFirstTab and a positive one forward from
        /// the tab after it, counting only visible tabs. Example: FFirstTab 5, Delta 1, tab 6
        /// hidden, tab 7 visible gives 7. If that direction cannot scroll, FFirstTab stays and the
        /// control still repaints.
        /// </summary>
        public void ScrollTabs([System.Runtime.InteropServices.In]int Delta)
        {
            if (!FMultiline && Delta != 0)
            {
                int scrolled = 0;
                int index = FFirstTab;
                if (Delta < 0)
                {
                    if (CanScroll(TLMDTabButtonKind.tbkScrollLeft))
                    {
                        for (index = FFirstTab - 1; index >= 0; index--)
                        {
                            if (GetVisible(index))
                            {
                                scrolled--;
                            }
                            if (scrolled == Delta)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (CanScroll(TLMDTabButtonKind.tbkScrollRight))
                    {
                        int tabCount = GetTabCount();
                        for (index = FFirstTab + 1; index < tabCount; index++)
                        {
                            if (GetVisible(index))
                            {
                                scrolled++;
                            }
                            if (scrolled == Delta)
                            {
                                break;
                            }
                        }
                    }
                }
                FFirstTab = index;
                Repaint();
            }
        }

        /// <summary>
        /// Rectangle the last painting pass gave the tab, or an empty rectangle when it was not
        /// laid out.
        /// </summary>
        public Borland.Vcl.Types.TRect TabRect([System.Runtime.InteropServices.In]int Index)
        {
            Borland.Vcl.Types.TRect result;
            Borland.Vcl.Windows.Unit.SetRectEmpty(out result);
            int count = ((Borland.Vcl.Classes.TList)FTabList).Count;
            for (int index = 0; index < count; index++)
            {
                ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem item = ((Borland.Vcl.Classes.TList)FTabList).get_Items(index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                if (Index == item.RefIndex)
                {
                    result = item.pRect;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// True only for tabs placed by the last paint, so a tab scrolled out of the strip reports
        /// false.
        /// </summary>
        public bool TabShowing([System.Runtime.InteropServices.In]int Index) => GetShownTabIndex(Index) != -1;

        [System.ComponentModel.Browsable(false)]
        public Borland.Vcl.Graphics.TCanvas Canvas => base.Canvas;

        [System.ComponentModel.Browsable(false)]
        public int HotTabIndex => FHotTabIndex;

        /// <summary>
        /// Reads and writes go straight to the abstract GetTabIndex and SetTabIndex.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int TabIndex
        {
            get
            {
                return GetTabIndex();
            }
            set
            {
                SetTabIndex(value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool AutoFocus
        {
            get
            {
                return base.AutoFocus;
            }
            set
            {
                base.AutoFocus = value;
            }
        }

        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TBorderWidth BorderWidth
        {
            get
            {
                return base.BorderWidth;
            }
            set
            {
                base.BorderWidth = value;
            }
        }

        [System.ComponentModel.DefaultValue((short)-1)]
        [System.ComponentModel.Browsable(true)]
        public bool CtlXP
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

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public bool HotTrack
        {
            get
            {
                return FHotTrack;
            }
            set
            {
                SetBoolean(5, value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(-16777203)]
        public Borland.Vcl.Graphics.TColor HotColor
        {
            get
            {
                return FHotColor;
            }
            set
            {
                FHotColor = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public bool ParentBackground
        {
            get
            {
                return base.ParentBackground;
            }
            set
            {
                base.ParentBackground = value;
            }
        }

        public Borland.Vcl.ImgList.TCustomImageList get_ImageList() => base.get_ImageList();

        public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue) => base.set_ImageList(aValue);

        public new bool stored_ImageList() => base.stored_ImageList();

        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public new int ListIndex
        {
            get
            {
                return base.ListIndex;
            }
            set
            {
                base.ListIndex = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)40)]
        public short MinTabWidth
        {
            get
            {
                return FMinTabWidth;
            }
            set
            {
                SetDimensions(4, value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool MultiLine
        {
            get
            {
                return FMultiline;
            }
            set
            {
                SetBoolean(3, value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public short OffsetX
        {
            get
            {
                return FOffset.X;
            }
            set
            {
                SetDimensions(2, value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public short OffsetY
        {
            get
            {
                return FOffset.Y;
            }
            set
            {
                SetDimensions(3, value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)47)]
        public TLMDTabOptions Options
        {
            get
            {
                return FOptions;
            }
            set
            {
                SetOptions(value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool OwnerDraw
        {
            get
            {
                return FOwnerDraw;
            }
            set
            {
                SetBoolean(1, value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)-1)]
        public bool RaggedRight
        {
            get
            {
                return FRaggedRight;
            }
            set
            {
                SetBoolean(4, value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool ScrollOpposite
        {
            get
            {
                return FScrollOpposite;
            }
            set
            {
                SetBoolean(2, value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)-1)]
        public bool ShowTabs
        {
            get
            {
                return FShowTabs;
            }
            set
            {
                SetBoolean(0, value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(-16777201)]
        public Borland.Vcl.Graphics.TColor TabBkColor
        {
            get
            {
                return FTabBKColor;
            }
            set
            {
                SetTabBKColor(value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public short TabHeight
        {
            get
            {
                return FTabSize.Y;
            }
            set
            {
                SetDimensions(1, value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.ComCtrls.TTabPosition TabPosition
        {
            get
            {
                return FTabPosition;
            }
            set
            {
                SetTabPosition(value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public TLMDTabStyle TabStyle
        {
            get
            {
                return FTabStyle;
            }
            set
            {
                SetTabStyle(value);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public short TabWidth
        {
            get
            {
                return FTabSize.X;
            }
            set
            {
                SetDimensions(0, value);
            }
        }

        [System.ComponentModel.DefaultValue((short)-1)]
        [System.ComponentModel.Browsable(true)]
        public bool TabStop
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

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.ComCtrls.TTabChangingEvent get_OnChanging() => FOnChanging;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChanging(Borland.Vcl.ComCtrls.TTabChangingEvent Value) => FOnChanging = Value;

        /// <summary>
        /// Holds one handler at a time: adding replaces the current handler, and removing clears it
        /// only when the same handler is passed.
        /// </summary>
        public event Borland.Vcl.ComCtrls.TTabChangingEvent OnChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnChanging(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnChanging() == value) set_OnChanging(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public ZALNETOR.Vcl.ZALNETORPageControl.TLMDDrawTabEvent get_OnDrawTab() => FOnDrawTab;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDrawTab(ZALNETOR.Vcl.ZALNETORPageControl.TLMDDrawTabEvent Value) => FOnDrawTab = Value;

        public event ZALNETOR.Vcl.ZALNETORPageControl.TLMDDrawTabEvent OnDrawTab
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnDrawTab(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnDrawTab() == value) set_OnDrawTab(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.ComCtrls.TTabGetImageEvent get_OnGetImageIndex() => FOnGetImageIndex;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetImageIndex(Borland.Vcl.ComCtrls.TTabGetImageEvent Value) => FOnGetImageIndex = Value;

        public event Borland.Vcl.ComCtrls.TTabGetImageEvent OnGetImageIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnGetImageIndex(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnGetImageIndex() == value) set_OnGetImageIndex(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public new Borland.Vcl.Controls.TKeyEvent get_OnKeyDown() => base.OnKeyDown;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value) => base.OnKeyDown = Value;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public new Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress() => base.OnKeyPress;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value) => base.OnKeyPress = Value;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public new Borland.Vcl.Controls.TKeyEvent get_OnKeyUp() => base.OnKeyUp;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value) => base.OnKeyUp = Value;

        /// <summary>
        /// Net-tab buttons: enabled buttons get a frame when pressed or hot, pressed winning, and a
        /// plain enabled button none; then the glyph. Arrows follow the strip direction, right and
        /// left for horizontal strips, down and up for vertical ones, with the enabled flag passed
        /// to the arrow painter.
        /// </summary>
        private static void DrawButtonFrameAndGlyph(ref TabButtonInfo info, TLMDCustomTabControl Self)
        {
            if (Self.FEnabledButton[(int)info.Kind])
            {
                if (Self.FDownButton == info.Kind)
                {
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawButtonFrame(Self.Canvas.Handle, info.aRect, false, true, Self.GetTabAreaColor(), false, ZALNETOR.Vcl.ZALNETORGraph.Unit.ZALNETORFullBorderSides);
                }
                else if (Self.FHotButton == info.Kind)
                {
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawButtonFrame(Self.Canvas.Handle, info.aRect, false, false, Self.GetTabAreaColor(), false, ZALNETOR.Vcl.ZALNETORGraph.Unit.ZALNETORFullBorderSides);
                }
            }
            bool vertical = Self.FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpLeft || Self.FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpRight;
            switch (info.Kind)
            {
                case TLMDTabButtonKind.tbkClose:
                    Self.Canvas.Draw(info.aRect.Left + 2, info.aRect.Top + 2, (Borland.Vcl.Graphics.TGraphic)Self.FCloseBtnBitmap);
                    break;
                case TLMDTabButtonKind.tbkScrollRight:
                    if (!vertical)
                    {
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawArrow(Self.Canvas, ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadRight, info.aRect, (Borland.Vcl.Graphics.TColor)0, Self.FEnabledButton[(int)info.Kind]);
                    }
                    else
                    {
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawArrow(Self.Canvas, ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadDown, info.aRect, (Borland.Vcl.Graphics.TColor)0, Self.FEnabledButton[(int)info.Kind]);
                    }
                    break;
                case TLMDTabButtonKind.tbkScrollLeft:
                    if (!vertical)
                    {
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawArrow(Self.Canvas, ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadLeft, info.aRect, (Borland.Vcl.Graphics.TColor)0, Self.FEnabledButton[(int)info.Kind]);
                    }
                    else
                    {
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawArrow(Self.Canvas, ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadUp, info.aRect, (Borland.Vcl.Graphics.TColor)0, Self.FEnabledButton[(int)info.Kind]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Themed or classic button face. Themed state is 1 when enabled, 4 when disabled, 3 when
        /// pressed and 2 when hot; pressed beats hot and both replace the disabled state. The close
        /// button and arrows use window-theme parts chosen by kind and strip direction.
        /// </summary>
        private static void DrawButtonBackground(ref TabButtonInfo info, TLMDCustomTabControl Self)
        {
            uint stateId;
            uint partId;
            bool horizontal = Self.FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpTop || Self.FTabPosition == Borland.Vcl.ComCtrls.TTabPosition.tpBottom;
            if (Self.UseXP)
            {
                if (Self.FEnabledButton[(int)info.Kind])
                {
                    stateId = 1u;
                }
                else
                {
                    stateId = 4u;
                }
                if (Self.FDownButton == info.Kind)
                {
                    stateId = 3u;
                }
                else if (Self.FHotButton == info.Kind)
                {
                    stateId = 2u;
                }
                int theme = ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiWindow];
                partId = 19u;
                switch (info.Kind)
                {
                    case TLMDTabButtonKind.tbkClose:
                        theme = ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiWindow];
                        break;
                    case TLMDTabButtonKind.tbkScrollRight:
                        partId = horizontal ? 3u : 2u;
                        break;
                    case TLMDTabButtonKind.tbkScrollLeft:
                        partId = horizontal ? 4u : 1u;
                        break;
                }
                ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(theme, Self.Canvas.Handle, (int)partId, (int)stateId, info.aRect, System.IntPtr.Zero);
            }
            else
            {
                // Classic faces use DrawFrameControl with one part for arrows and another for
                // close; the state word combines an enabled, disabled, pressed or hot value with a
                // direction code, again with pressed beating hot.
                partId = 3u;
                if (Self.FEnabledButton[(int)info.Kind])
                {
                    stateId = 0u;
                }
                else
                {
                    stateId = 256u;
                }
                if (Self.FDownButton == info.Kind)
                {
                    stateId = 512u;
                }
                else if (Self.FHotButton == info.Kind)
                {
                    stateId = 4096u;
                }
                switch (info.Kind)
                {
                    case TLMDTabButtonKind.tbkClose:
                        partId = 1u;
                        stateId |= 0u;
                        break;
                    case TLMDTabButtonKind.tbkScrollRight:
                        stateId |= horizontal ? 3u : 1u;
                        break;
                    case TLMDTabButtonKind.tbkScrollLeft:
                        stateId |= horizontal ? 2u : 0u;
                        break;
                }
                Borland.Vcl.Windows.Unit.DrawFrameControl(Self.Canvas.Handle, ref info.aRect, partId, stateId);
            }
        }

        /// <summary>
        /// Appends a new item to FTabList, which owns it and frees it on the next Clear.
        /// </summary>
        private static void AddTabListItem(TLMDCustomTabControl Self, Borland.Vcl.Types.TRect aRect, int aRow, int aTabIndex)
        {
            ((Borland.Vcl.Classes.TList)Self.FTabList).Add((object)new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem());
            ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem item = ((Borland.Vcl.Classes.TList)Self.FTabList).Last() as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
            item.pRect = aRect;
            item.Line = aRow;
            item.RefIndex = aTabIndex;
        }

        /// <summary>
        /// Starts a new row: moves the cursor across the strip by linefeed, back to offset + 2
        /// along it, and bumps the row counter. updateRow marks the current tab as the first of the
        /// row; wrapping at the end of the tab list passes false.
        /// </summary>
        private static void StartNextTabRow(TLMDCustomTabControl Self, ref TabLayoutState layout, bool updateRow = true)
        {
            if (layout.horz)
            {
                layout.Y = layout.Y + layout.linefeed;
                layout.X = Self.FOffset.X + 2;
            }
            else
            {
                layout.X = layout.X + layout.linefeed;
                layout.Y = Self.FOffset.Y + 2;
            }
            layout.cRow = layout.cRow + 1;
            if (updateRow)
            {
                layout.ifiR = layout.i;
            }
        }

        /// <summary>
        /// Spreads the unused length at the end of the current row over its tabs, which are the
        /// trailing items whose row is cRow. Each gets (maxWidth − X) / count more pixels, later
        /// tabs shift by the growth before them, capped 2 short of maxWidth. Example: limit 300, X
        /// 240, three tabs: each grows 20, the second shifts 20, the third 40 and ends capped at
        /// 298.
        /// </summary>
        private static void StretchLastTabRow(TLMDCustomTabControl Self, ref TabLayoutState layout)
        {
            Borland.Vcl.Classes.TList tabList = (Borland.Vcl.Classes.TList)Self.FTabList;
            // count the tabs in the current row
            layout.rc = 0;
            for (int index = tabList.Count - 1; index >= 0; index--)
            {
                if ((tabList.get_Items(index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).Line != layout.cRow)
                {
                    break;
                }
                layout.rc = layout.rc + 1;
            }
            // A row without items returns before the division by rc.
            if (layout.rc == 0)
            {
                return;
            }
            int extra;
            Borland.Vcl.Types.TRect rect;
            if (layout.horz)
            {
                extra = (layout.maxWidth - layout.X) / layout.rc;
                ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem first = tabList.get_Items(tabList.Count - layout.rc) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                first.pRect.Right = first.pRect.Right + extra;
                for (int index = 1; index < layout.rc; index++)
                {
                    ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem item = tabList.get_Items(tabList.Count - layout.rc + index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                    rect = item.pRect;
                    Borland.Vcl.Types.Unit.OffsetRect(ref rect, index * extra, 0);
                    rect.Right = rect.Right + extra;
                    if (rect.Right > layout.maxWidth - 2)
                    {
                        rect.Right = layout.maxWidth - 2;
                    }
                    (tabList.get_Items(tabList.Count - layout.rc + index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).pRect = rect;
                }
            }
            else
            {
                extra = (layout.maxWidth - layout.Y) / layout.rc;
                ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem first = tabList.get_Items(tabList.Count - layout.rc) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                first.pRect.Bottom = first.pRect.Bottom + extra;
                for (int index = 1; index < layout.rc; index++)
                {
                    ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem item = tabList.get_Items(tabList.Count - layout.rc + index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem;
                    rect = item.pRect;
                    Borland.Vcl.Types.Unit.OffsetRect(ref rect, 0, index * extra);
                    rect.Bottom = rect.Bottom + extra;
                    if (rect.Bottom > layout.maxWidth - 2)
                    {
                        rect.Bottom = layout.maxWidth - 2;
                    }
                    (tabList.get_Items(tabList.Count - layout.rc + index) as ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabListItem).pRect = rect;
                }
            }
        }

        /// <summary>
        /// Keeps an enlarged active tab inside the client area. With horz true, which left and
        /// right strips pass, Top and Bottom are clamped, the bottom one pixel higher when themed;
        /// with false, Left and Right, the right two pixels in when themed.
        /// </summary>
        private static void ClampTabRectToClient(TLMDCustomTabControl Self, ref TabPaintState paint, bool horz)
        {
            int xp = paint.UseXpTheme ? 1 : 0;
            if (horz)
            {
                if (paint.ClipRect.Top < 0)
                {
                    paint.ClipRect.Top = 0;
                }
                if (paint.ClipRect.Bottom > Self.ClientHeight - xp)
                {
                    paint.ClipRect.Bottom = Self.ClientHeight - xp;
                }
            }
            else
            {
                if (paint.ClipRect.Left < 0)
                {
                    paint.ClipRect.Left = 0;
                }
                if (paint.ClipRect.Right > Self.ClientWidth - 2 * xp)
                {
                    paint.ClipRect.Right = Self.ClientWidth - 2 * xp;
                }
            }
        }

        /// <summary>
        /// Pulls every side in by 2 pixels.
        /// </summary>
        private static void ShrinkTabRect(ref TabPaintState paint) => Borland.Vcl.Windows.Unit.InflateRect(ref paint.ClipRect, -2, -2);

        /// <summary>
        /// Focus rectangle from the frame rectangle saved before the shrink: ExpandRect by -1 for
        /// button styles and by -3 for tab styles.
        /// </summary>
        private static void CalcFocusRect(ref TabPaintState paint, TLMDCustomTabControl Self)
        {
            if (Self.FTabStyle == TLMDTabStyle.tsButtons || Self.FTabStyle == TLMDTabStyle.tsFlatButtons)
            {
                paint.ClipRect = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExpandRect(paint.tabRect, -1);
            }
            else
            {
                paint.ClipRect = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExpandRect(paint.tabRect, -3);
            }
        }

        /// <summary>
        /// Subtracts aValue only when the result stays above zero, so a very narrow control keeps
        /// its full length. Example: 30 minus 32 is refused and 30 stays.
        /// </summary>
        private static void ReduceButtonAreaWidth(ref TabHitResult area, int aValue)
        {
            if (area.Result - aValue > 0)
            {
                area.Result = area.Result - aValue;
            }
        }

        /// <summary>
        /// Page background: themed controls draw theme part 9 of the tab item; others fill the
        /// control and, with toShowBorder and a tab style, frame it on all sides.
        /// </summary>
        private static void DrawTabControlBackground(ref TabRectHolder background, TLMDCustomTabControl Self)
        {
            if (Self.UseXP)
            {
                ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiTab], Self.Canvas.Handle, 9, 0, background.bRect, System.IntPtr.Zero);
            }
            else
            {
                Self.FillControl();
                if ((Self.FOptions & TLMDTabOptions.toShowBorder) != 0)
                {
                    if (Self.FTabStyle == TLMDTabStyle.tsTabs || Self.FTabStyle == TLMDTabStyle.tsSquareTabs || Self.FTabStyle == TLMDTabStyle.tsNetTabs)
                    {
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawButtonFrame(Self.Canvas.Handle, background.bRect, true, false, unchecked ((Borland.Vcl.Graphics.TColor)(-16777201)), false, ZALNETOR.Vcl.ZALNETORGraph.Unit.ZALNETORFullBorderSides);
                    }
                }
            }
        }
    }
}
