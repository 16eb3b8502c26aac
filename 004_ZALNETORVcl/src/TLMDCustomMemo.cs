/*
 * Renders and edits multi-line text on top of TLMDBaseEdit. The whole text lives in FText with CR
 * LF line breaks and is laid out into visual rows by pixel width, wrapping when WordWrap is on or
 * the alignment is not left. DoFontChanged builds the per-character width table and row height
 * that every measuring routine uses. CountRows turns the text into a row count, and DrawEditText
 * paints the visible rows while recording each drawn row's 1-based start position in LA; caret
 * placement, mouse hits, arrow and page keys and scrolling all read LA, so they depend on a
 * DrawEditText pass for the current view. Scroll bars are child controls created and freed to
 * match ScrollBars, and SetRows funnels row-state changes so the bars and the row events stay in
 * step.
 */
namespace ZALNETOR.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using Borland.Delphi.System;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Messages;
	using Borland.Vcl.StdCtrls;
	using Borland.Vcl.Types;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// TLMDCustomMemo
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
	public class TLMDCustomMemo : TLMDBaseEdit
	{
        /// <summary>
        /// Number of row breaks in the laid-out text as computed by CountRows, so a single unbroken
        /// line gives 0 and Rows reports this plus one. Setting goes through SetRows index 0.
        /// </summary>
        protected internal int RowCounter
        {
            get
            {
                int result = FRows;
                return result;
            }
            set
            {
                SetRows(0, value);
            }
        }

        /// <summary>
        /// 1-based number of the first visible row. SetRows clamps values below 1 up to 1 and moves
        /// the vertical thumb to match.
        /// </summary>
        protected internal int RowFirst
        {
            get
            {
                int result = FFirstRowOut;
                return result;
            }
            set
            {
                SetRows(1, value);
            }
        }

        /// <summary>
        /// Width in pixels by which the widest unwrapped row overflows the text area, recorded by
        /// CountRows. SetRows uses it as the horizontal bar's Max and, in auto mode, shows that bar
        /// only when it is nonzero.
        /// </summary>
        protected internal int RowLength
        {
            get
            {
                int result = FLongRow;
                return result;
            }
            set
            {
                SetRows(2, value);
            }
        }

        /// <summary>
        /// Pixel offset of text scrolled off the left edge; SetRows mirrors it into the horizontal
        /// thumb. DrawEditText and SetCaret subtract it from every x position.
        /// </summary>
        protected internal int RowHide
        {
            get
            {
                int result = FHiddenLeft;
                return result;
            }
            set
            {
                SetRows(3, value);
            }
        }

        /// <summary>
        /// Absolute row number of the caret, which SetCaret sets to the drawn row index plus the
        /// first row; a change raises OnCurrentRowChanged.
        /// </summary>
        protected internal int RowCurrent
        {
            get
            {
                int result = FCurrentRow;
                return result;
            }
            set
            {
                SetRows(4, value);
            }
        }

        /// <summary>
        /// Releases the memo's owned objects once; Disposed_ makes later calls do nothing. Change
        /// handlers are detached before their settings objects are freed, so no notification
        /// reaches GetChange during teardown.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                Margin.OnChange = null;
                FMargin.Free();

                // Switching to skNone through SetScrollBars frees existing bar controls and nulls
                // their fields when the mode was different; the null checks that follow deal with
                // any bars still present.
                ScrollBars = TLMDMemoScrollBarKind.skNone;

                FHScrollObj.set_OnChange(null);
                FHScrollObj.Free();

                FVScrollObj.set_OnChange(null);
                FVScrollObj.Free();

                if (FHScroll != null) FHScroll.Free();
                if (FVScroll != null) FVScroll.Free();

                FLineStyle.Free();

                FStrings.Free();

                // The base teardown runs only after the memo's own objects are released.
                base.Destroy();

                Disposed_ = true;
            }
        }

        /// <summary>
        /// Bit masks tested against the integer value of ComponentState with a bitwise AND.
        /// </summary>
        private const int ComponentStateLoading = 1;
        private const int ComponentStateDestroying = 8;
        private const int ComponentStateDesigning = 16;
        /// <summary>
        /// Flags handed unchanged to ZALNETORDrawTextExt for every row DrawRow draws.
        /// </summary>
        private const int DrawRowTextFlags = 2144;

        /// <summary>
        /// Per-pass drawing state that DrawEditText passes by ref to DrawRow: target canvas, text
        /// rectangle with its Left already shifted by the horizontal offset, top y of the current
        /// row, and count, the 1-based index of the current row in LA.
        /// </summary>
        internal struct DrawRowState
        {
            public TCanvas myCanvas;
            public TRect aRect;
            public int y;
            public int count;
        }

		internal TLMDMemoScrollBarKind FScrollBars;
        internal TLMDScrollBar FHScroll;
        internal TLMDScrollBar FVScroll;
        internal TLMDScrollBarObject FHScrollObj;
        internal TLMDScrollBarObject FVScrollObj;
        internal TLMDMemoStrings FStrings;
        internal float FVScrollFactor;
        /// <summary>
        /// Snapshots of FHiddenLeft, FFirstRowOut and FCurrentRow taken at the end of each
        /// non-empty DrawEditText pass and reset to 0 by SetStrings.
        /// </summary>
        internal int FOldHiddenLeft;
        internal int FOldFirstRow;
        internal int FOldCurrentRow;
        internal TLMDMarginObject FMargin;
        /// <summary>
        /// Row height in pixels from DoFontChanged, the tallest glyph plus 2. The value -1 means
        /// not measured yet, which makes CountRows return 0 and Paint remeasure.
        /// </summary>
        internal int FRowHeight;
        internal int FFirstRowOut;
        internal int FRows;
        /// <summary>
        /// Rows lying outside the region being replaced, set by HandleReplaceText and added back by
        /// HandleInsertText.
        /// </summary>
        internal int FWorkRowCount;
        internal int FCurrentRow;
        internal int FCursorRowStart;
        internal int FCursorRowFirst;
        internal int FCursorFirst;
        internal int FHideLeftRight;
        internal int FLongRow;
        /// <summary>
        /// Final value of DrawEditText's row counter: one past the last drawn row, plus one more
        /// when the text end was reached. Many checks use it as the bound for valid LA entries.
        /// </summary>
        internal int FRowsDrawnCount;
        /// <summary>
        /// 1-based index in FText of the first character drawn; DrawEditText treats 0 as 1.
        /// </summary>
        internal int FFirstCharOut;
        internal bool FSoftLineBreak;
        /// <summary>
        /// True only while SetCaret runs right after a scroll, telling it to hide a caret that
        /// falls outside the view instead of scrolling the view back to it.
        /// </summary>
        internal bool FScrolled;
        internal bool FLined;
        internal bool FTextEnd;
        internal bool FWantTabs;
        internal bool FWantReturns;
        internal bool FWordWrap;
        internal TRect FMarginRect;
        internal TPen FLineStyle;
        internal int FTabChars;
        /// <summary>
        /// Pixel width per character code, indexed by the code cast to byte, which in the default
        /// unchecked context keeps only the low 8 bits. Codes 0 to 31 are zero except 9, which
        /// holds the tab stop interval.
        /// </summary>
        internal int[] CharWidth;
        /// <summary>
        /// Start positions of the drawn rows: LA[k] is the 1-based FText index where drawn row k
        /// begins, and LA[0] equals FFirstCharOut. DrawEditText clears and refills entries 0 to
        /// 149. Because each entry is followed by the next row's start, LA[k+1] - LA[k] is row k's
        /// length including its break characters.
        /// </summary>
        internal int[] LA;
        internal TLMDOnMarginRowPaint FOnMarginRowPaint;
        internal TNotifyEvent FOnRowChange;
        internal TNotifyEvent FOnRowCountChange;

        /// <summary>
        /// Sizes the vertical bar from the row count. NrRows is how many rows fit in the text
        /// rectangle, and Max = FRows - NrRows + 2: with FRows 20, a 150-pixel text area and
        /// 15-pixel rows, NrRows is 10 and Max is 12. Auto visibility is left alone while
        /// FRowsDrawnCount is 0, since its test reads that value.
        /// </summary>
        internal void UpdateVScrollBar()
        {
            if (FVScroll != null)
            {
                int NrRows = (FTextRect.Bottom - FTextRect.Top) / RowHeight("");
                FVScroll.Max = FRows - NrRows + 2;
                if (FScrollBars == TLMDMemoScrollBarKind.skAuto && FRowsDrawnCount != 0)
                {
                    // Shown when the view is scrolled past row 1 or the text has more rows than
                    // were drawn.
                    FVScroll.Visible = ((FFirstRowOut != 1) || (FRows > FRowsDrawnCount));
                    FVScroll.Position = FFirstRowOut;
                }
            }
        }

        /// <summary>
        /// Central setter for the five row properties, dispatched on index 0 to 4 in the order
        /// RowCounter, RowFirst, RowLength, RowHide, RowCurrent. Each case does nothing when the
        /// value is unchanged, so events fire and bars update only on real changes.
        /// </summary>
        internal void SetRows(int index, int aValue)
        {
            switch (index)
            {
                case 0 /*RowCounter*/:
                    if (aValue != FRows)
                    {
                        FRows = aValue;
                        if (FOnRowCountChange != null)
                            FOnRowCountChange(this);
                        if (FVScroll != null)
                        {
                            // BeginUpdate and EndUpdate(true) bracket the Max, Visible and
                            // Position changes made by UpdateVScrollBar.
                            FVScroll.BeginUpdate();
                            UpdateVScrollBar();
                            FVScroll.EndUpdate(true);
                        }
                    }
                    break;
                case 1 /*RowFirst*/:
                    if (aValue != FFirstRowOut)
                    {
                        // Row numbers are 1-based, so zero or negative requests pin the view to
                        // the first row.
                        if (aValue < 1)
                        {
                            aValue = 1;
                        }
                        FFirstRowOut = aValue;
                        if (FVScroll != null)
                        {
                            FVScroll.Position = FFirstRowOut;
                        }
                    }
                    break;
                case 2 /*RowLength*/:
                    if (aValue != FLongRow)
                    {
                        FLongRow = aValue;
                        if (FHScroll != null)
                        {
                            FHScroll.BeginUpdate();
                            FHScroll.Max = FLongRow;
                            FHScroll.Position = FHideLeftRight;
                            FHScroll.EndUpdate(true);
                            if (FScrollBars == TLMDMemoScrollBarKind.skAuto)
                            {
                                // In auto mode the horizontal bar is shown exactly when some row
                                // overflows.
                                if (aValue != 0)
                                {
                                    FHScroll.Visible = true;
                                }
                                else
                                {
                                    FHScroll.Visible = false;
                                }
                            }
                        }
                    }
                    break;
                case 3 /*RowHide*/:
                    if (aValue != FHiddenLeft)
                    {
                        FHiddenLeft = aValue;
                        if (FHScroll != null)
                            FHScroll.Position = FHiddenLeft;
                    }
                    break;
                case 4 /*RowCurrent*/:
                    if (aValue != FCurrentRow)
                    {
                        FCurrentRow = aValue;
                        if (FOnRowChange != null)
                        {
                            FOnRowChange(this);
                        }
                    }
                    break;
            }
        }

        [Browsable(false)]
        public TLMDMarginObject Margin
        {
            get
            {
                TLMDMarginObject result = FMargin;
                return result;
            }
            set
            {
                SetMargin(value);
            }
        }

        /// <summary>
        /// Copies the given settings into the owned FMargin with Assign, so the caller keeps its
        /// own object and FMargin stays the instance that Destroy frees.
        /// </summary>
        internal void SetMargin(TLMDMarginObject aValue)
        {
            FMargin.Assign(aValue);
        }

        [Browsable(false)]
        public TLMDMemoScrollBarKind ScrollBars
        {
            get
            {
                TLMDMemoScrollBarKind result = FScrollBars;
                return result;
            }
            set
            {
                SetScrollBars(value);
            }
        }

        /// <summary>
        /// Creates or frees the child bar controls to match the mode. Every free is followed by
        /// nulling the field, and the null checks throughout the class rely on that to know a bar
        /// is absent.
        /// </summary>
        internal void SetScrollBars(TLMDMemoScrollBarKind aValue)
        {
            if (aValue != FScrollBars)
            {
                FScrollBars = aValue;
                switch (FScrollBars)
                {
                    case TLMDMemoScrollBarKind.skNone:
                        if (FHScroll != null)
                        {
                            FHScroll.Free();
                            FHScroll = null;
                        }
                        if (FVScroll != null)
                        {
                            FVScroll.Free();
                            FVScroll = null;
                        }
                        break;
                    case TLMDMemoScrollBarKind.skVertical:
                        if (FHScroll != null)
                        {
                            FHScroll.Free();
                            FHScroll = null;
                        }
                        if (FVScroll == null)
                        {
                            CreateVertScrollBar(this);
                        }
                        break;
                    case TLMDMemoScrollBarKind.skHorizontal:
                        if (FVScroll != null)
                        {
                            FVScroll.Free();
                            FVScroll = null;
                        }
                        if (FHScroll == null)
                        {
                            CreateHorzScrollBar(this);
                        }
                        break;
                    // skBoth re-shows bars that auto mode or CreateHorzScrollBar may have hidden.
                    case TLMDMemoScrollBarKind.skBoth:
                        if (FHScroll == null)
                        {
                            CreateHorzScrollBar(this);
                        }
                        else
                        {
                            FHScroll.Visible = true;
                        }
                        if (FVScroll == null)
                        {
                            CreateVertScrollBar(this);
                        }
                        else
                        {
                            FVScroll.Visible = true;
                        }
                        break;
                    // Auto mode keeps both bars created and only toggles visibility: vertical by
                    // the same scrolled-or-overflowing test as UpdateVScrollBar, horizontal
                    // whenever the text does not wrap.
                    case TLMDMemoScrollBarKind.skAuto:
                        if (FVScroll == null)
                        {
                            CreateVertScrollBar(this);
                        }
                        FVScroll.Visible = ((FFirstRowOut != 1) || (FRows > FRowsDrawnCount));
                        if (FHScroll == null)
                        {
                            CreateHorzScrollBar(this);
                        }
                        FHScroll.Visible = !FWordWrap;
                        break;
                }
                // Layout and repaint are skipped while the component is being destroyed. The empty
                // rectangle is enough because the AlignControls override below places the bars
                // from ClientWidth and ClientHeight.
                if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateDestroying) == 0)
                {
                    TRect r = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
                    AlignControls(null, ref r);
                    Paint();
                }
            }
        }

        public TLMDMemoStrings get_Lines()
        {
            TLMDMemoStrings result = GetStrings();
            return result;
        }

        public void set_Lines(TLMDMemoStrings aValue)
        {
            SetStrings(aValue);
        }

        /// <summary>
        /// Replaces the whole text and returns the view to its start. Caret, selection, first row
        /// and horizontal offset are reset before Text is assigned, so no stale position points
        /// past the new text; rows are then recounted, and CountRows may rewrite bare LF breaks in
        /// FText to CR LF.
        /// </summary>
        internal void SetStrings(TLMDMemoStrings aValue)
        {
            FFirstCharOut = 1;
            SelLength = 0;
            CurrentChar = 1;
            RowFirst = 1;
            RowLength = 0;
            RowHide = 0;
            FOldCurrentRow = 0;
            FOldFirstRow = 0;
            FOldHiddenLeft = 0;
            Text = aValue.Text;
            RowCounter = CountRows(ref FText);
        }

        public bool stored_Lines()
        {
            bool result = false;
            return result;
        }

        [Browsable(false)]
        public bool WordWrap
        {
            get
            {
                bool result = FWordWrap;
                return result;
            }
            set
            {
                SetBoolean(0, value);
            }
        }
        [Browsable(false)]
        public bool WantTabs
        {
            get
            {
                bool result = FWantTabs;
                return result;
            }
            set
            {
                SetBoolean(1, value);
            }
        }

        [Browsable(false)]
        public bool WantReturns
        {
            get
            {
                bool result = FWantReturns;
                return result;
            }
            set
            {
                SetBoolean(2, value);
            }
        }

        [Browsable(false)]
        public bool Lined
        {
            get
            {
                bool result = FLined;
                return result;
            }
            set
            {
                SetBoolean(3, value);
            }
        }

        /// <summary>
        /// Central setter for WordWrap, WantTabs, WantReturns and Lined, by index 0 to 3.
        /// </summary>
        internal void SetBoolean(int index, bool aValue)
        {
            switch (index)
            {
                // Wrapping changes how many rows the text takes and makes horizontal scrolling
                // meaningless, so the offset and overflow are cleared, rows recounted and the view
                // redrawn before the caret is placed again.
                case 0 /*WordWrap*/:
                    if (aValue != FWordWrap)
                    {
                        FWordWrap = aValue;
                        RowHide = 0;
                        RowLength = 0;
                        RowCounter = CountRows(ref FText);
                        DrawEditText(-1);
                        if (FScrollBars == TLMDMemoScrollBarKind.skAuto)
                        {
                            if (FHScroll != null)
                            {
                                FHScroll.Visible = !FWordWrap;
                            }
                        }
                        SetCaret();
                    }
                    break;
                // Only stored here; GetCommandKey reads FWantTabs to decide whether the tab key
                // inserts a tab.
                case 1/*WantTabs*/:
                    FWantTabs = aValue;
                    break;
                case 2 /*WantReturns*/:
                    FWantReturns = aValue;
                    break;
                case 3 /*Lined*/:
                    if (aValue != FLined)
                    {
                        FLined = aValue;
                        Paint();
                    }
                    break;
            }
        }

        [Browsable(false)]
        public int TabChars
        {
            get
            {
                int result = FTabChars;
                return result;
            }
            set
            {
                SetTabChars(value);
            }
        }
        /// <summary>
        /// Converts the break count to a row count: "ab\r\ncd" has FRows 1 and so 2 rows.
        /// </summary>
        internal int GetRowCount()
        {
            int result = FRows + 1;
            return result;
        }

        [Browsable(false)]
        public TPen LineStyle
        {
            get
            {
                TPen result = FLineStyle;
                return result;
            }
            set
            {
                SetLineStyle(value);
            }
        }

        /// <summary>
        /// Copies the pen and redraws. When Lined, RowHeight adds the pen width, so the row pitch
        /// follows the pen.
        /// </summary>
        internal void SetLineStyle(TPen aValue)
        {
            FLineStyle.Assign(aValue);
            DrawEditText(-1);
        }
        [Browsable(false)]
        public TLMDScrollBarObject HorizScrollBar
        {
            get
            {
                TLMDScrollBarObject result = FHScrollObj;
                return result;
            }
            set
            {
                SetScrollObj(0, value);
            }
        }

        [Browsable(false)]
        public TLMDScrollBarObject VertScrollBar
        {
            get
            {
                TLMDScrollBarObject result = FVScrollObj;
                return result;
            }
            set
            {
                SetScrollObj(1, value);
            }
        }

        /// <summary>
        /// Copies new bar settings into the owned settings object and pushes them onto the bar
        /// control when it exists; a bar created later receives them in CreateVertScrollBar or
        /// CreateHorzScrollBar.
        /// </summary>
        internal void SetScrollObj(int index, TLMDScrollBarObject aValue)
        {
            switch (index)
            {
                case 0 /*HorizScrollBar*/:
                    FHScrollObj.Assign(aValue);
                    if (FHScroll != null)
                    {
                        FHScrollObj.AssignToScrollBar(FHScroll);
                        FHScroll.Repaint();
                    }
                    break;
                case 1 /*VertScrollBar*/:
                    FVScrollObj.Assign(aValue);
                    if (FVScroll != null)
                    {
                        FVScrollObj.AssignToScrollBar(FVScroll);
                        FVScroll.Repaint();
                    }
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnMarginRowPaint get_OnMarginRowPaint()
        {
            TLMDOnMarginRowPaint result = FOnMarginRowPaint;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMarginRowPaint(TLMDOnMarginRowPaint Value)
        {
            FOnMarginRowPaint = Value;
        }

        /// <summary>
        /// Single-slot event: add replaces any earlier handler rather than combining them, and
        /// remove clears the slot whatever delegate is passed. OnCurrentRowChanged and
        /// OnRowCountChanged below work the same way.
        /// </summary>
        [Browsable(false)]
        public event TLMDOnMarginRowPaint OnMarginRowPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnMarginRowPaint(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                set_OnMarginRowPaint(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnCurrentRowChanged()
        {
            TNotifyEvent result = FOnRowChange;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCurrentRowChanged(TNotifyEvent Value)
        {
            FOnRowChange = Value;
        }

        /// <summary>
        /// Raised by SetRows when RowCurrent changes.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnCurrentRowChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnCurrentRowChanged(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                set_OnCurrentRowChanged(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnRowCountChanged()
        {
            TNotifyEvent result = FOnRowCountChange;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnRowCountChanged(TNotifyEvent Value)
        {
            FOnRowCountChange = Value;
        }

        /// <summary>
        /// Raised by SetRows when the row count changes, before the vertical bar is resized.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnRowCountChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnRowCountChanged(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                set_OnRowCountChanged(null);
            }
        }

        /// <summary>
        /// Accepts 1 to 128 and ignores anything else without error. A valid change posts message
        /// 45070 to the control's own handle, which CMFontChanged handles, so widths and the caret
        /// are rebuilt later from the message queue rather than during this call.
        /// </summary>
        internal void SetTabChars(int aValue)
        {
            if (aValue != FTabChars)
            {
                if (aValue >= 1 && aValue < 129)
                {
                    FTabChars = aValue;
                    Windows.PostMessage(base.Handle, 45070, IntPtr.Zero, IntPtr.Zero);
                }
            }
        }

        [Browsable(false)]
        public int Column
        {
            get
            {
                int result = GetColumn();
                return result;
            }
        }

        [Browsable(false)]
        public int Row
        {
            get
            {
                int result = GetRowNr();
                return result;
            }
        }

        [Browsable(false)]
        public int Rows
        {
            get
            {
                int result = GetRowCount();
                return result;
            }
        }

        [Browsable(false)]
        public int Columns
        {
            get
            {
                int result = GetColumns();
                return result;
            }
        }

        [Browsable(false)]
        public int FirstRow
        {
            get
            {
                int result = FFirstRowOut;
                return result;
            }
        }

        internal TLMDMemoStrings GetStrings()
        {
            TLMDMemoStrings result = FStrings;
            return result;
        }

        internal int GetRowNr()
        {
            int result = FCurrentRow;
            return result;
        }

        /// <summary>
        /// Caret column, 1-based within its drawn row: caret index minus that row's LA start plus
        /// 1. With the row starting at 11 and the caret at 14, the column is 4.
        /// </summary>
        internal int GetColumn()
        {
            int result = FCurrentChar - LA[getRow(FCurrentChar) + 1 - 1] + 1;
            return result;
        }

        /// <summary>
        /// Length of the caret's drawn row as the distance between consecutive LA entries, so break
        /// characters count: for "ab\r\ncd" the first row gives 5 - 1 = 4.
        /// </summary>
        internal int GetColumns()
        {
            int result = LA[getRow(FCurrentChar) + 2 - 1] - LA[getRow(FCurrentChar) + 1 - 1];
            return result;
        }

        /// <summary>
        /// Moves the view up by as many as Rows visual rows. LineStart begins at FFirstCharOut, and
        /// each step lets GetPrevLine find the previous row's start and decrements RowFirst, until
        /// the count is spent or the text start is reached. Does nothing when the view already
        /// starts at character 1.
        /// </summary>
        internal void ScrollUp(int Rows)
        {
            if (FFirstCharOut != 1)
            {
                int TextStart = 1;
                int LineStart = TextStart + FFirstCharOut + 1;
                LineStart = LineStart - 2;

                for (; Rows > 0 && LineStart > TextStart; Rows--)
                {
                    GetPrevLine(ref LineStart, TextStart);
                    RowFirst = FFirstRowOut - 1;
                }
                FFirstCharOut = LineStart - TextStart + 1;
                DrawEditText(-1);
            }
        }

        internal void ScrollDown(int Rows)
        {
            int LineStart;
            int TextEnd;
            // Scrolling happens only when more than one row is drawn and either text remains
            // beyond the second-to-last LA entry or the drawn rows fill the whole text area.
            if (FRowsDrawnCount > 1 && (LA[FRowsDrawnCount - 1 - 1] < (Text?.Length ?? 0) ||
                FRowsDrawnCount - 1 == (FTextRect.Bottom - FTextRect.Top) / RowHeight("")))
            {
                // When the target row is already drawn, its start is read from LA. Otherwise it is
                // reached by stepping forward with GetNextLine from the row after the last drawn one.
                if (Rows < FRowsDrawnCount - 1)
                {
                    FFirstCharOut = LA[Rows + 1 - 1];
                    RowFirst = FFirstRowOut + Rows;
                }
                else
                {
                    int TextStart = 1;
                    TextEnd = TextStart + (FText?.Length ?? 0);
                    LineStart = LA[FRowsDrawnCount - 1];
                    RowFirst = FFirstRowOut + Rows;
                    // The walk resumes from LA[FRowsDrawnCount - 1], so the rows already covered
                    // by LA are taken off the count first.
                    Rows = Rows - (FRowsDrawnCount - 1);
                    for (; Rows > 0 && LineStart < TextEnd; Rows--)
                    {
                        GetNextLine(ref LineStart, FText?.Length ?? 0);
                    }
                    FFirstCharOut = LineStart;
                }
                DrawEditText(-1);
            }
        }

        /// <summary>
        /// Maps scroll-bar codes to row scrolling. Page steps use FRowsDrawnCount, which exceeds
        /// the drawn rows by one or two, so a page is about one screen. A thumb drag converts its
        /// position to a row with CalcRowNr, which also sets FFirstCharOut.
        /// </summary>
        internal void DoOnVScroll(object Sender, TScrollCode ScrollCode, ref int ScrollPos)
        {
            switch (ScrollCode)
            {
                case TScrollCode.scLineUp:
                    ScrollUp(1);
                    break;
                case TScrollCode.scLineDown:
                    ScrollDown(1);
                    break;
                case TScrollCode.scPageDown:
                    ScrollDown(FRowsDrawnCount - 2);
                    DrawEditText(-1);
                    break;
                case TScrollCode.scPageUp:
                    ScrollUp(FRowsDrawnCount - 1);
                    break;
                case TScrollCode.scPosition:
                    RowFirst = CalcRowNr(ScrollPos);
                    DrawEditText(-1);
                    break;
            }
            // With FScrolled set, SetCaret hides a caret that is now off screen instead of
            // scrolling back to it.
            FScrolled = true;
            SetCaret();
            FScrolled = false;
        }

        /// <summary>
        /// Ignores the event when horizontal scrolling has no meaning, under non-left alignment or
        /// wrapping, or when the thumb has not moved. Every scroll code takes the thumb position as
        /// the new offset, written to FHiddenLeft directly rather than through RowHide, so the
        /// position is not pushed back into the bar.
        /// </summary>
        internal void DoOnHScroll(object Sender, TScrollCode ScrollCode, ref int ScrollPos)
        {
            if (Alignment != TAlignment.taLeftJustify || FWordWrap || FHiddenLeft == FHScroll.Position)
            {
                return;
            }
            switch (ScrollCode)
            {
                case TScrollCode.scLineUp:
                    FHiddenLeft = FHScroll.Position;
                    break;
                case TScrollCode.scLineDown:
                    FHiddenLeft = FHScroll.Position;
                    break;
                case TScrollCode.scPageUp:
                    FHiddenLeft = FHScroll.Position;
                    break;
                case TScrollCode.scPageDown:
                    FHiddenLeft = FHScroll.Position;
                    break;
                case TScrollCode.scPosition:
                    FHiddenLeft = FHScroll.Position;
                    break;
            }
            DrawEditText(-1);
            FScrolled = true;
            SetCaret();
            FScrolled = false;
        }

        /// <summary>
        /// Handles message 45070, which SetTabChars also posts: remeasures characters, rebuilds the
        /// caret at the new row height and repaints.
        /// </summary>
        [MessageMethod(45070)]
        public virtual void CMFontChanged(ref TMessage Msg)
        {
            DoFontChanged();
            Caret.DestroyCaret();
            Caret.FontHeight = (ushort)RowHeight("");
            Caret.BuildCaret();
            Invalidate();
        }

        /// <summary>
        /// Rebuilds CharWidth and FRowHeight from the current Font. Each code 32 to 255 is measured
        /// alone with GetTextExtentPoint32, with the canvas's extra character spacing set from
        /// Font3D.Tracing; the tallest result plus 2 becomes the row height.
        /// </summary>
        internal void DoFontChanged()
        {
            int i;
            FRowHeight = -1;
            try
            {
                Canvas.Font.Assign(Font);
                Windows.SetTextCharacterExtra(Canvas.Handle, Font3D.Tracing);
                // Control codes get width 0, so CR and LF add nothing when rows are measured.
                for (i = 0; i <= 31; i++)
                {
                    CharWidth[i] = 0;
                }

                for (i = 32; i <= 255; i++)
                {
                    string s = ((char)i).ToString();
                    TSize Size;
                    Windows.GetTextExtentPoint32(Canvas.Handle, ZALNETORProcs.int_Ref(s), 1, out Size);
                    CharWidth[i] = Size.cx;
                    if (Size.cy > FRowHeight)
                    {
                        FRowHeight = Size.cy;
                    }
                }

                // Tab width is what DrawText reports for a single tab with tab expansion. Stored
                // at index 9, it serves as the tab stop interval: a tab at x 40 with a 32-pixel
                // interval advances to 40 + 32 - 8 = 64.
                string str = "\t";
                TRect r = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
                Windows.DrawText(Canvas.Handle, ZALNETORProcs.int_Ref(str), 1, ref r, Windows.DT_CALCRECT | Windows.DT_EXPANDTABS);
                CharWidth[9] = r.Right;
            }
            finally
            {
            }
            FRowHeight += 2;
        }

        /// <summary>
        /// Scrolls so the caret's character is among the drawn rows; does nothing at design time.
        /// Both tests compare the caret with LA, so they reflect the last drawn view.
        /// </summary>
        internal void MakeCursorVisible()
        {
            if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateDesigning) == 0)
            {
                if (FCurrentChar < 0)
                {
                    FCurrentChar = 1;
                }

                // Caret above the view: its row becomes the first row and the view is redrawn; if
                // that row's start still lies after the caret, the view scrolls up one more row.
                if (FCurrentChar < LA[0])
                {
                    int Row = 0;
                    FFirstCharOut = CalcCharRowStart(FCurrentChar, ref Row);
                    RowFirst = Row;
                    DrawEditText(-1);
                    if (FFirstCharOut > FCurrentChar)
                    {
                        ScrollUp(1);
                    }
                }

                // Caret below the view: its row, capped at Rows, becomes the first row. When the
                // caret is at or past the text end, the view scrolls back up by one screen less a
                // row, so the end sits near the bottom instead of the top.
                if (FRowsDrawnCount >= 1 && FCurrentChar > LA[FRowsDrawnCount - 1])
                {
                    int Row = 0;
                    int First = CalcCharRowStart(FCurrentChar, ref Row);
                    if (Row > Rows)
                    {
                        Row = Rows;
                    }
                    FFirstCharOut = First;
                    FCursorRowStart = First;
                    RowFirst = Row;
                    if (FCurrentChar >= (FText?.Length ?? 0))
                    {
                        ScrollUp((FTextRect.Bottom - FTextRect.Top) / (RowHeight("")) - 1);
                    }
                    SetCaret();
                }
            }
        }

        /// <summary>
        /// Converts a row number, the vertical thumb position, into the start of that row by
        /// walking rows with GetNextLine from the text start. FFirstCharOut is set to the start of
        /// the last row entered, and the number of rows walked is returned: for "ab\r\ncd" and pos
        /// 2 the starts visited are 0 and 5, so FFirstCharOut becomes 5 and 2 is returned. Returns
        /// 0 without changes when pos exceeds the text length.
        /// </summary>
        internal int CalcRowNr(int pos)
        {
            int result = 0;
            int len;
            int row;
            int Start, FirstInLine = 0;

            if (pos <= (FText?.Length ?? 0))
            {
                Start = 0;
                FirstInLine = Start;
                row = 0;
                len = Start + (FText?.Length ?? 0);
                for (; Start < len && row < pos; row++)
                {
                    FirstInLine = Start;
                    GetNextLine(ref Start, len);
                }
                FFirstCharOut = FirstInLine;
                result = row;
            }
            return result;
        }

        /// <summary>
        /// Returns the 0-based visual row containing character pos by counting GetNextLine steps
        /// until the walk passes pos + 1. For "ab\r\ncd" and pos 5 the walk goes 0, 5, 7, which is
        /// 2 steps and row 1. The width test ends the loop when the text area has no width, since
        /// GetNextLine then leaves LineStart unchanged.
        /// </summary>
        internal int CalcRowFromChar(int pos)
        {
            int result = 0;
            int Row;
            int LineStart, len;
            if (pos <= (FText?.Length ?? 0))
            {
                LineStart = 0;
                Row = 0;
                len = LineStart + pos + 1;
                if (LineStart < len)
                {
                    do
                    {
                        GetNextLine(ref LineStart, FText?.Length ?? 0);
                        Row++;
                    } while (LineStart < len && FTextRect.Right > FTextRect.Left);
                }
                result = Row - 1;
            }
            return result;
        }

        /// <summary>
        /// Finds where the visual row holding character pos starts and sets crow to that row's
        /// 1-based number, walking characters 1 to pos and summing widths. A CR starts a new row,
        /// and when wrapping or not left-aligned an overflowing row breaks after its last
        /// delimiter. For "ab\r\ncd" and pos 5 it returns 5 with crow 2. Empty text or a zero-width
        /// text area returns 1 with crow 0, and pos past the end is clamped.
        /// </summary>
        internal int CalcCharRowStart(int pos, ref int crow)
        {
            crow = 0;
            int result = 1;
            int len, end;
            int w;
            int Start;

            int LineWidth, RowWidth, lorw;
            bool Justified;

            if ((FText?.Length ?? 0) != 0)
            {
                if (pos > FText.Length)
                {
                    pos = FText.Length;
                }

                len = 1;
                Start = len;

                LineWidth = FTextRect.Right - FTextRect.Left;
                if (LineWidth > 0)
                {
                    Justified = FWordWrap || Alignment != TAlignment.taLeftJustify;
                    RowWidth = 0;
                    lorw = 0;
                    end = len + pos;
                    if (len <= end)
                    {

                        do
                        {
                            if (RowWidth > LineWidth)
                            {
                                if (Justified)
                                {
                                    w = len > Start + 1 ? --len : Start;
                                    for (; w > Start && !IsDelimiter(FText[w - 1]); w--)
                                    {
                                    }
                                    if (w > Start)
                                    {
                                        len = w;
                                    }
                                    lorw++;
                                    RowWidth = 0;
                                    Start = len;
                                }
                            }

                            // At a CR, len moves onto the LF, which becomes Start, so the returned
                            // Start + 1 lands after the break.
                            if (len <= FText.Length && FText[len - 1] == '\r')
                            {
                                len++;
                                lorw++;
                                RowWidth = 0;
                                Start = len;
                            }
                            if (len <= FText.Length)
                            {
                                if (FText[len - 1] != '\t')
                                {
                                    RowWidth = RowWidth + CharWidth[(byte)FText[len - 1]];
                                }
                                else
                                {
                                    RowWidth = RowWidth + CharWidth[9] - RowWidth % CharWidth[9];
                                }
                            }
                            len++;
                        } while (len <= end);
                    }
                    crow = lorw + 1;
                    result = Start + 1;
                    if (result <= FText.Length && FText[result - 1] == '\n')
                    {
                        result++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the start of 0-based visual row row by walking GetNextLine from position 0, or 0
        /// when the text has fewer rows. Row 0 also returns 0, since the walk starts there.
        /// </summary>
        internal int CalcRowStart(int row)
        {
            int result = 0;
            int len;
            int Start;
            int r;

            Start = 0;

            len = Start + (FText?.Length ?? 0);

            r = 0;
            for (; Start < len && r < row; r++)
            {
                GetNextLine(ref Start, len);
            }

            if (r == row)
            {
                result = Start;
            }
            return result;
        }

        /// <summary>
        /// Advances LineStart from the start of one visual row to the start of the next. A CR ends
        /// the row and skips the CR LF pair; otherwise characters are summed by width until the row
        /// is full. Only wrapping or non-left alignment breaks on width, so left-aligned unwrapped
        /// rows run to the CR. Does nothing when the text area has no width, and position 0 is
        /// treated as 1.
        /// </summary>
        internal void GetNextLine(ref int LineStart, int TextEnd)
        {
            int lw, w, st, i, p;
            bool Justified;

            lw = FTextRect.Right - FTextRect.Left;
            if (lw > 0)
            {
                Justified = FWordWrap || Alignment != TAlignment.taLeftJustify;
                i = 0;
                w = 0;
                if (LineStart == 0)
                {
                    LineStart = 1;
                }
                st = LineStart;
                while (LineStart <= TextEnd && i < 1)
                {
                    if (w >= lw)
                    {
                        // Backs up to the last delimiter after the row start and resumes just
                        // after it; with no delimiter the break falls at the current character.
                        if (Justified)
                        {
                            p = LineStart > st + 1 ? --LineStart : st;
                            for (; p > st && !IsDelimiter(FText[p - 1]); p--)
                            {
                            }
                            if (p > st)
                            {
                                LineStart = p + 1;
                            }
                            break;
                        }
                    }
                    if (FText[LineStart - 1] == '\r')
                    {
                        LineStart = LineStart + 2;
                        break;
                    }
                    if (FText[LineStart - 1] != '\t')
                    {
                        w = w + CharWidth[(byte)FText[LineStart - 1]];
                    }
                    else
                    {
                        w = w + CharWidth[9] - w % CharWidth[9];
                    }
                    LineStart = LineStart + 1;
                }
            }
        }

        /// <summary>
        /// Moves LineStart to the start of the visual row before it. It first steps back over the
        /// CR LF ending the previous logical line, then back to the LF before that line, and then
        /// walks forward row by row with GetNextLine, keeping the last row start found before the
        /// original position. The forward walk handles wrapped lines, where the previous row can
        /// start mid-line.
        /// </summary>
        internal void GetPrevLine(ref int LineStart, int TextStart)
        {
            int ln;
            int tmp;
            int i, TE;

            ln = FTextRect.Right - FTextRect.Left;
            if (ln > 0)
            {
                tmp = LineStart;

                if (LineStart - 1 > 0)
                {
                    if (LineStart - 1 <= (FText?.Length ?? 0) && FText[LineStart - 1 - 1] == '\n')
                    {
                        LineStart = LineStart - 2;
                    }
                }

                while (LineStart > TextStart)
                {
                    if (LineStart > 0)
                    {
                        if (LineStart <= (FText?.Length ?? 0) && FText[LineStart - 1] == '\n')
                        {
                            break;
                        }
                    }
                    LineStart = LineStart - 1;
                }

                if (LineStart != TextStart)
                {
                    LineStart = LineStart + 1;
                }
                TE = FText?.Length ?? 0;
                i = LineStart;
                while (LineStart < tmp)
                {
                    if (LineStart > 0)
                    {
                        if (LineStart <= (FText?.Length ?? 0) && FText[LineStart - 1] == '\r')
                        {
                            break;
                        }
                    }
                    i = LineStart;
                    GetNextLine(ref LineStart, TE);
                }
                LineStart = i;
            }
        }

        /// <summary>
        /// Paints the margin strip when its width is nonzero: background first, then a two-pixel
        /// white and gray edge on the side facing the text, the right edge for a left margin and
        /// the left edge for a right margin.
        /// </summary>
        internal void PaintMargin(TCanvas toCanvas)
        {
            if (FMargin.Width != 0)
            {
                if (FMargin.FillObject.Style == TLMDFillStyle.fsColor)
                {
                    RepaintBack(FMarginRect);
                }
                else
                {
                    FMargin.FillObject.FillCanvas(toCanvas, FMarginRect, Color);
                }

                if (FMargin.Alignment == TAlignment.taLeftJustify)
                {
                    toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
                    toCanvas.MoveTo(FMarginRect.Right - 2, FMarginRect.Top);
                    toCanvas.LineTo(FMarginRect.Right - 2, FMarginRect.Bottom);
                    toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clGray;
                    toCanvas.MoveTo(FMarginRect.Right - 1, FMarginRect.Top);
                    toCanvas.LineTo(FMarginRect.Right - 1, FMarginRect.Bottom);
                }
                else
                {
                    toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
                    toCanvas.MoveTo(FMarginRect.Left + 1, FMarginRect.Top);
                    toCanvas.LineTo(FMarginRect.Left + 1, FMarginRect.Bottom);
                    toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clGray;
                    toCanvas.MoveTo(FMarginRect.Left, FMarginRect.Top);
                    toCanvas.LineTo(FMarginRect.Left, FMarginRect.Bottom);
                }
            }
        }

        /// <summary>
        /// The WParam flag is stored in FSoftLineBreak.
        /// </summary>
        [MessageMethod(200)]
        public virtual void EMFMTLINES(ref TMessage Message)
        {
            FSoftLineBreak = Message.WParam != IntPtr.Zero;
        }

        /// <summary>
        /// Returns FirstRow, which is 1-based.
        /// </summary>
        [MessageMethod(206)]
        public virtual void EMGETFIRSTVISIBLELINE(ref TMessage Message)
        {
            Message.Result = new IntPtr(FirstRow);
        }

        [MessageMethod(189)]
        public virtual void EMGETHANDLE(ref TMessage Message)
        {
        }

        [MessageMethod(186)]
        public virtual void EMGETLINECOUNT(ref TMessage Message)
        {
            Message.Result = new IntPtr(Rows);
        }

        [MessageMethod(212)]
        public virtual void EMGETMARGINS(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        [MessageMethod(190)]
        public virtual void EMGETTHUMB(ref TMessage Message)
        {
        }

        /// <summary>
        /// A WParam of -1 asks for the row of SelStart; any other value is taken as the character
        /// index. The result is the 0-based visual row from CalcRowFromChar.
        /// </summary>
        [MessageMethod(201)]
        public virtual void EMLINEFROMCHAR(ref TMessage Message)
        {
            int wParam = (int)Message.WParam.ToInt64();
            if (wParam == -1)
            {
                Message.Result = new IntPtr(CalcRowFromChar(SelStart));
                return;
            }
            Message.Result = new IntPtr(CalcRowFromChar((int)Message.WParam.ToInt64()));
        }

        /// <summary>
        /// A WParam of -1 returns RowCurrent, the caret's row number; any other value returns the
        /// start of that 0-based row from CalcRowStart.
        /// </summary>
        [MessageMethod(187)]
        public virtual void EMLINEINDEX(ref TMessage Message)
        {
            int wParam = (int)Message.WParam.ToInt64();
            if (wParam == -1)
            {
                Message.Result = new IntPtr(RowCurrent);
                return;
            }
            Message.Result = new IntPtr(CalcRowStart((int)Message.WParam.ToInt64()));
        }

        /// <summary>
        /// Any WParam other than -1 reports the length of the caret's drawn row through Columns,
        /// including its break characters; -1 reports 0.
        /// </summary>
        [MessageMethod(193)]
        public virtual void EMLINELENGTH(ref TMessage Message)
        {
            int wParam = (int)Message.WParam.ToInt64();
            if (wParam == -1)
            {
                Message.Result = IntPtr.Zero;
                return;
            }
            Message.Result = new IntPtr(Columns);
        }

        /// <summary>
        /// WParam 0 and 1 scroll one row up and down, 2 and 3 five rows up and down; other values
        /// are ignored.
        /// </summary>
        [MessageMethod(181)]
        public virtual void EMSCROLL(ref TMessage Message)
        {
            switch ((int)Message.WParam.ToInt64())
            {
                case 1:
                    ScrollDown(1);
                    break;
                case 0:
                    ScrollUp(1);
                    break;
                case 3:
                    ScrollDown(5);
                    break;
                case 2:
                    ScrollUp(5);
                    break;
            }
        }

        [MessageMethod(183)]
        public virtual void EMSCROLLCARET(ref TMessage Message)
        {
            MakeCursorVisible();
        }

        [MessageMethod(211)]
        public virtual void EMSETMARGINS(ref TMessage Message)
        {
        }

        [MessageMethod(203)]
        public virtual void EMSETTABSTOPS(ref TMessage Message)
        {
        }

        /// <summary>
        /// When output is buffered, rules the back buffer at each row boundary. Each step shifts y
        /// up by half the pen width to draw and back again, so y advances by exactly RowHeight.
        /// With FRowHeight 16 and a 2-pixel pen, RowHeight is 18 and the lines fall at Top + 16,
        /// Top + 34 and so on, just under each row's text area, which DrawRow ends 16 pixels below
        /// the row top.
        /// </summary>
        protected internal override void CreateBack()
        {
            base.CreateBack();
            if (FOutBuffered)
            {
                try
                {
                    if (Lined)
                    {
                        for (int y = FTextRect.Top + RowHeight(""); y < FTextRect.Bottom; y += RowHeight(""))
                        {
                            y = y - FLineStyle.Width / 2;
                            FBack.Canvas.Pen.Assign(FLineStyle);
                            FBack.Canvas.MoveTo(1, y - 1);
                            FBack.Canvas.LineTo(FTextRect.Right - 1, y - 1);
                            y = y + FLineStyle.Width / 2;
                        }
                    }
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Reacts to change notifications from the owned settings objects: a bar settings change is
        /// re-applied to its bar if that bar exists, and a margin change recomputes the rectangles
        /// and repaints.
        /// </summary>
        protected internal override void GetChange(object Sender)
        {
            base.GetChange(Sender);
            if (object.Equals(Sender, FHScrollObj) && FHScroll != null)
            {
                FHScrollObj.AssignToScrollBar(FHScroll);
            }
            if (object.Equals(Sender, FVScrollObj) && FVScroll != null)
            {
                FVScrollObj.AssignToScrollBar(FVScroll);
            }
            if (object.Equals(Sender, FMargin))
            {
                SetupRects();
                Invalidate();
            }
        }

        protected internal override void RepaintBack(TRect aRect)
        {
            base.RepaintBack(aRect);
        }

        /// <summary>
        /// Non-left alignment breaks rows on width as word wrap does, so an alignment change resets
        /// the horizontal offset and overflow and recounts rows.
        /// </summary>
        protected internal override void DoAlignmentChange()
        {
            RowHide = 0;
            RowLength = 0;
            RowCounter = CountRows(ref FText);
        }

        protected internal void InitScrollBars()
        {
        }

        /// <summary>
        /// Sums CharWidth over s and moves each tab to the next multiple of the tab width: with a
        /// and b 7 pixels wide and a 32-pixel tab, "ab\t" measures 14 + 32 - 14 = 32. Null or empty
        /// gives 0.
        /// </summary>
        protected internal int RowWidth(string s)
        {
            int l = 1;
            int i, sum, m;

            char ch;
            int w;
            i = l + (s?.Length ?? 0) - 1;
            sum = 0;
            if (l <= i)
            {
                do
                {
                    ch = s[l - 1];
                    w = CharWidth[(byte)ch];
                    if (ch != '\t')
                    {
                        sum = sum + w;
                    }
                    else
                    {
                        sum = sum + w - sum % w;
                    }
                    l++;
                } while (l <= i);
            }
            m = sum;
            return m;
        }

        /// <summary>
        /// The argument is not used. When Lined, the pen width is added so each row gets a strip
        /// below its text for the rule.
        /// </summary>
        protected internal override int RowHeight(string s)
        {
            int result = FRowHeight;
            if (Lined)
            {
                result = result + FLineStyle.Width;
            }
            return result;
        }

        /// <summary>
        /// Brings the caret into view before the base class reacts to the move.
        /// </summary>
        protected internal override void CursorPosChanged()
        {
            MakeCursorVisible();
            base.CursorPosChanged();
        }

        /// <summary>
        /// Returns the 0-based drawn row holding character ch by finding k with LA[k-1] &lt;= ch
        /// &lt; LA[k]; with LA 1, 5, 9, 11, ch 6 gives row 1. The scan is bounded by
        /// FRowsDrawnCount + 1 and by 149 entries.
        /// </summary>
        protected internal int getRow(int ch)
        {
            int i = 0;
            int ret;
            do
            {
                i++;
                if (ch >= LA[i - 1] && ch < LA[i + 1 - 1])
                {
                    break;
                }
            } while (i <= FRowsDrawnCount + 1 && i != 149);

            // When the caret is just past the end and the last character is a LF, the caret sits
            // on an empty last row, one beyond the row found.
            if (!string.IsNullOrEmpty(FText))
            {
                if (FCurrentChar - 1 == (Text?.Length ?? 0) && FText[FCurrentChar - 1 - 1] == '\n')
                {
                    i++;
                }
            }
            ret = i - 1;
            return ret;
        }

        /// <summary>
        /// Places the bars inside the bevel, the vertical one at the right edge and the horizontal
        /// one at the bottom. Each is shortened by the other's size when the other is visible, and
        /// always at design time, so they do not overlap in the corner: ClientHeight 200, bevel 2
        /// and a 16-pixel horizontal bar give a vertical height of 180.
        /// </summary>
        protected internal override void AlignControls(TControl AControl, ref TRect Rect)
        {
            base.AlignControls(AControl, ref Rect);
            if (FVScroll != null)
            {
                FVScroll.Top = GetBevel().BevelExtend;
                FVScroll.Left = ClientWidth - FVScroll.Width - GetBevel().BevelExtend;
                if (FHScroll != null)
                {
                    if (FHScroll.Visible || ((int)TComponentHelper.get_ComponentState(this) & ComponentStateDesigning) != 0)
                    {
                        FVScroll.Height = ClientHeight - (GetBevel().BevelExtend << 1) - FHScroll.Height;
                    }
                    else
                    {
                        FVScroll.Height = ClientHeight - (GetBevel().BevelExtend << 1);
                    }
                }
                else
                {
                    FVScroll.Height = ClientHeight - (GetBevel().BevelExtend << 1);
                }
            }
            if (FHScroll != null)
            {
                FHScroll.Left = Bevel.BevelExtend;
                FHScroll.Top = ClientHeight - FHScroll.Height - GetBevel().BevelExtend;
                if (FVScroll != null)
                {
                    if (FVScroll.Visible || ((int)TComponentHelper.get_ComponentState(this) & ComponentStateDesigning) != 0)
                    {
                        FHScroll.Width = ClientWidth - FVScroll.Width - (GetBevel().BevelExtend << 1);
                    }
                    else
                    {
                        FHScroll.Width = ClientWidth - (GetBevel().BevelExtend << 1);
                    }
                }
                else
                {
                    FHScroll.Width = ClientWidth - (GetBevel().BevelExtend << 1);
                }
            }
        }

        protected internal override TRect GetClientRect()
        {
            TRect result = base.GetClientRect();
            return result;
        }

        /// <summary>
        /// Counts row breaks in ctext with the same width rules as drawing: each CR ends a row, and
        /// when wrapping or not left-aligned a row that reaches the text width breaks after its
        /// last delimiter. "ab\r\ncd" gives 1 and a single unbroken line gives 0. Returns 0 while
        /// loading, before the font is measured, or when the text area has no width. Along the way
        /// the largest overflow past the width is recorded in RowLength.
        /// </summary>
        protected internal int CountRows(ref string ctext)
        {
            int result = 0;
            int i, w;
            int lw;
            int s, e;
            int c, k;
            bool Justified, LineEnd;

            if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0 && FRowHeight != -1)
            {
                i = 1;
                e = ctext?.Length ?? 0;
                lw = FTextRect.Right - FTextRect.Left;
                if (lw > 0)
                {
                    Justified = FWordWrap || Alignment != TAlignment.taLeftJustify;
                    s = 0;
                    if (i <= e)
                    {
                        do
                        {
                            w = 0;
                            c = i;
                            LineEnd = false;
                            do
                            {
                                if (ctext[i - 1] != '\t')
                                {
                                    w = w + CharWidth[(byte)ctext[i - 1]];
                                }
                                else
                                {
                                    w = w + CharWidth[9] - w % CharWidth[9];
                                }
                                i++;
                            } while (i < e && !(w >= lw && Justified || ctext[i - 1] == '\n'));

                            if (i > e)
                            {
                                break;
                            }

                            if (ctext[i - 1] == '\n')
                            {
                                LineEnd = true;
                                i--;
                            }

                            // A LF with no CR before it gets a CR inserted in front, and the scan
                            // resumes on that CR. Because ctext is by ref and the callers in this
                            // class pass FText, this rewrites the stored text to CR LF breaks.
                            if (ctext[i - 1] != '\r')
                            {
                                if (LineEnd)
                                {
                                    int numChars = 1;
                                    int pasteAt = i - numChars + 2;
                                    ctext = ctext.Insert(pasteAt - 1, "\r");
                                    i = 1;
                                    e = ctext.Length;
                                    i = pasteAt + numChars - 1;
                                }
                            }

                            // On a width break the scan steps back to the last delimiter after the
                            // row start and begins the next row just after it; with no delimiter
                            // the break falls at the current character.
                            if (Justified && w >= lw)
                            {
                                k = i > c + 1 ? --i : c;
                                for (; k > c && !IsDelimiter(ctext[k - 1]); k--)
                                {
                                }
                                if (IsDelimiter(ctext[k - 1]))
                                {
                                    k++;
                                }
                                if (k > c)
                                {
                                    i = k;
                                }
                                s++;
                                if (ctext[i - 1] == '\n')
                                {
                                    i++;
                                }
                            }
                            // At a CR the row's overflow is compared with FLongRow, and the scan
                            // skips the CR LF pair.
                            if (ctext[i - 1] == '\r')
                            {
                                if (w - lw > FLongRow)
                                {
                                    RowLength = w - lw;
                                }
                                i = i + 2;
                                s++;
                            }
                        } while (i <= e);
                    }
                    result = s;
                }
            }
            return result;
        }

        /// <summary>
        /// A positive wheel delta scrolls up one row and any other scrolls down one, whatever the
        /// magnitude. The event is reported as handled regardless of the base result.
        /// </summary>
        protected internal override bool DoMouseWheel(TShiftState Shift, int WheelDelta, TPoint MousePos)
        {
            base.DoMouseWheel(Shift, WheelDelta, MousePos);
            if (WheelDelta > 0)
            {
                ScrollUp(1);
            }
            else
            {
                ScrollDown(1);
            }
            FScrolled = true;
            SetCaret();
            FScrolled = false;
            bool result = true;
            return result;
        }

        /// <summary>
        /// Places the caret for FCurrentChar and keeps it horizontally visible; does nothing until
        /// the text area has a width. Caret x is the width of the row text before the caret, minus
        /// FHiddenLeft, plus the row's left edge, which is computed per alignment as DrawRow does
        /// so caret and text line up. Caret y is the drawn row index times RowHeight below the text
        /// area top.
        /// </summary>
        protected internal override void SetCaret()
        {
            if (FTextRect.Right != 0)
            {
                Caret.Enable();
                int w, start;
                int r;
                string s = CopyString(Text, LA[getRow(FCurrentChar) + 1 - 1], LA[getRow(FCurrentChar) + 2 - 1] - LA[getRow(FCurrentChar) + 1 - 1]);
                // The caret's absolute row and the cursor anchors are recorded only while the
                // caret is inside the drawn rows.
                if (FRowsDrawnCount > 0)
                {
                    if (FCurrentChar >= LA[0] && FCurrentChar < LA[FRowsDrawnCount - 1])
                    {
                        RowCurrent = getRow(FCurrentChar) + FFirstRowOut;
                        FCursorFirst = LA[0];
                        FCursorRowFirst = FFirstRowOut;
                    }
                }
                start = 0;
                switch (Alignment)
                {
                    case TAlignment.taLeftJustify:
                        start = FTextRect.Left;
                        break;
                    case TAlignment.taRightJustify:
                        start = FTextRect.Right - RowWidth(s);
                        break;
                    case TAlignment.taCenter:
                        start = FTextRect.Left + (FTextRect.Right - FTextRect.Left - RowWidth(s)) / 2;
                        break;
                }
                r = getRow(FCurrentChar);
                s = CopyString(Text, LA[r + 1 - 1], FCurrentChar - LA[r + 1 - 1]);
                w = RowWidth(s) - FHiddenLeft + start;
                // The view follows the caret horizontally only for left-aligned unwrapped text.
                // Past the right edge, the view shifts so the end of the caret's word meets the
                // right edge: with a 0 to 200 text area, no offset and the word ending at 260,
                // RowHide becomes 60.
                if (Alignment == TAlignment.taLeftJustify && !FWordWrap)
                {
                    if (w > FTextRect.Right - 2)
                    {
                        // After a scroll the caret is hidden instead of pulling the view back.
                        if (FScrolled)
                        {
                            Caret.Disable();
                            return;
                        }
                        int j = FCurrentChar;
                        for (; j < (FText?.Length ?? 0) && !IsDelimiter(FText[j - 1]); j++)
                        {
                        }
                        
                        w = RowWidth(CopyString(Text, LA[getRow(FCurrentChar) + 1 - 1], j - LA[getRow(FCurrentChar) + 1 - 1])) - FHiddenLeft + start;
                        w = w - FTextRect.Right + FTextRect.Left;
                        RowHide = FHiddenLeft + w;
                        DrawEditText(-1);
                    }
                    // Left of the edge, the offset shrinks by the overshoot and never goes below
                    // 0: an offset of 100 with 40 pixels of text before the caret gives w = -60,
                    // so RowHide becomes 40.
                    if (w < FTextRect.Left && FHiddenLeft != 0)
                    {
                        if (FScrolled)
                        {
                            Caret.Disable();
                            return;
                        }
                        w = System.Math.Abs(w) + FTextRect.Left;
                        RowHide = FHiddenLeft - w;
                        if (FHiddenLeft < 0)
                        {
                            RowHide = 0;
                        }
                        DrawEditText(-1);
                    }
                }
                if (FScrolled)
                {
                    Caret.Enable();
                }
                s = CopyString(Text, LA[getRow(FCurrentChar) + 1 - 1], FCurrentChar - LA[getRow(FCurrentChar) + 1 - 1]);
                w = RowWidth(s) - FHiddenLeft + start;
                r = getRow(FCurrentChar) * RowHeight("");
                Caret.SetCaretPos(w, r + FTextRect.Top);
            }
        }

        /// <summary>
        /// Recounts rows after text is set, except while loading, then calls ChangedText(1).
        /// </summary>
        protected internal override void SetNewText()
        {
            if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0)
            {
                RowCounter = CountRows(ref FText);
            }
            ChangedText(1);
        }

        protected internal override void GetNewText()
        {
        }

        /// <summary>
        /// Paints the visible rows starting at FFirstCharOut and rebuilds LA. The caret is disabled
        /// while drawing and re-enabled only when the control is focused. With buffering the rows
        /// go to the back buffer, and FPaintRect is then copied to the control's canvas.
        /// </summary>
        protected internal override void DrawEditText(int from)
        {
            DrawRowState state = new DrawRowState() { myCanvas = null, aRect = new TRect(), y = 0, count = 0 };
            int LineStart, i, l, e;
            char ch;
            string txt;
            IntPtr ret = IntPtr.Zero;

            if (FOutBuffered && FBack != null)
            {
                state.myCanvas = FBack.Canvas;
            }
            else
            {
                state.myCanvas = Canvas;
            }

            state.myCanvas.Font.Assign(Font);

            state.y = 1;
            do
            {
                LA[state.y - 1] = 0;
                state.y++;
            } while (state.y != 151);

            Caret.Disable();

            PaintMargin(state.myCanvas);

            state.aRect = FTextRect;
            // With an empty text rectangle nothing is drawn and LA stays all zero.
            if ((state.aRect.Left == 0 && state.aRect.Top == 0 && state.aRect.Right == 0 && state.aRect.Bottom == 0))
            {
                if (Focused())
                {
                    Caret.Enable();
                }
                return;
            }

            // For empty text only the row backgrounds are cleared, sparing the rule strips when
            // Lined. LA is set to 1 and 3, as for an empty row followed by CR LF, so row-length
            // arithmetic still works.
            if ((FText?.Length ?? 0) == 0)
            {
                if (Lined)
                {
                    state.y = state.aRect.Top;
                    while (state.y + RowHeight("") < FTextRect.Bottom)
                    {
                        RepaintBack(Borland.Vcl.Types.Unit.Rect(state.aRect.Left, state.y, state.aRect.Right, state.y + RowHeight("") - FLineStyle.Width));
                        state.y = state.y + RowHeight("");
                    }
                }
                else
                {
                    RepaintBack(FTextRect);
                }

                LA[0] = 1;
                LA[1] = 3;

                if (FOutBuffered && FBack != null)
                {
                    base.Canvas.CopyRect(FPaintRect, FBack.Canvas, FPaintRect);
                }
            }
            else
            {
                if (FFirstCharOut == 0)
                {
                    FFirstCharOut = 1;
                }

                try
                {
                    LineStart = FFirstCharOut;
                    e = LineStart + FText.Length - FFirstCharOut + 1;
                    state.y = state.aRect.Top;
                    state.count = 1;
                    LA[0] = FFirstCharOut;
                    // With a horizontal offset, a clip region confines drawing to the text area
                    // and the left edge moves left by the offset, so rows start off screen. The
                    // finally block deletes the region.
                    if (FHiddenLeft != 0)
                    {
                        ret = Windows.CreateRectRgn(state.aRect.Left, state.aRect.Top, state.aRect.Right, state.aRect.Bottom);
                        Windows.SelectObject(state.myCanvas.Handle, ret);
                        state.aRect.Left = state.aRect.Left - FHiddenLeft;
                    }

                    // Rows are drawn while a whole row still fits above the bottom and text
                    // remains; e is one past the last character.
                    while (state.y < state.aRect.Bottom - RowHeight("") && LineStart < e)
                    {
                        i = LineStart;
                        bool draw = true;

                        int len = 0;
                        // A row ends after a LF, at the end of the text, or once it reaches the
                        // area width, which counts only when wrapping or not left-aligned.
                        do
                        {
                            ch = FText[LineStart - 1];
                            int w = CharWidth[(byte)ch];
                            if (ch != '\t')
                            {
                                len = len + w;
                            }
                            else
                            {
                                len = len + w - len % w;
                            }
                            LineStart++;
                        } while (ch != '\n' && LineStart < e &&
                            (len < state.aRect.Right - state.aRect.Left ||
                            !FWordWrap && Alignment == TAlignment.taLeftJustify));

                        if (LineStart <= FText.Length && FText[LineStart - 1] == '\n')
                        {
                            LineStart--;
                        }

                        // A row that overflowed and has more than one character breaks after its
                        // last delimiter; with no delimiter it breaks before the character that
                        // overflowed. A LF at the break point is skipped.
                        if ((len >= state.aRect.Right - state.aRect.Left) && LineStart > i + 1)
                        {
                            if (FWordWrap || Alignment != TAlignment.taLeftJustify)
                            {
                                LineStart--;
                                l = LineStart;
                                for (; !IsDelimiter(FText[l - 1]) && l > i; l--)
                                {
                                }
                                if (IsDelimiter(FText[l - 1]))
                                {
                                    l++;
                                }
                                if (l > i)
                                {
                                    LineStart = l;
                                }
                                ch = FText[LineStart - 1];
                                if (ch == '\n')
                                {
                                    LineStart++;
                                }
                            }
                        }

                        // The drawn string keeps printable characters and tabs only; CR, LF and
                        // other control codes are dropped.
                        txt = "";
                        l = i;
                        if (l < LineStart)
                        {
                            do
                            {
                                if (FText[l - 1] > (char)31)
                                {
                                    txt = txt + FText[l - 1].ToString();
                                }
                                else if (FText[l - 1] == '\t')
                                {
                                    txt = txt + "\t";
                                }
                                l++;
                            } while (l < LineStart);
                        }

                        // The next row's start is this row's start plus the characters it
                        // consumed; for "ab\r\ncd" drawn from position 1 the entries become 1, 5
                        // and 7.
                        LA[state.count + 1 - 1] = LineStart - i + LA[state.count - 1];

                        if (draw)
                        {
                            DrawRow(ref state, this, txt);
                        }
                        state.y = state.y + RowHeight("");
                        state.count = state.count + 1;
                        // After the last row, its end entry is raised by 2 and one more entry 2
                        // further on is added, as though the text ended with CR LF, so "ab\r\ncd"
                        // ends with LA 1, 5, 9, 11 and FRowsDrawnCount 4. The row-length
                        // arithmetic in GetCommandKey subtracts 2 for the break, so the last row
                        // gets its true length too.
                        if (LineStart >= e)
                        {
                            LA[state.count - 1] = LA[state.count - 1] + 2;
                            LA[state.count + 1 - 1] = LA[state.count - 1] + 2;
                            state.count = state.count + 1;
                        }
                    }

                    FRowsDrawnCount = state.count;
                    FTextEnd = (LineStart >= e);
                    // Below the last row the rest of the area is cleared, row by row when Lined so
                    // the rules stay visible.
                    if (FTextEnd)
                    {
                        if (Lined)
                        {
                            while (state.y + RowHeight("") < state.aRect.Bottom)
                            {
                                RepaintBack(Borland.Vcl.Types.Unit.Rect(state.aRect.Left, state.y, state.aRect.Right, state.y + RowHeight("") - FLineStyle.Width));
                                state.y = state.y + RowHeight("");
                            }
                        }
                        else
                        {
                            RepaintBack(Borland.Vcl.Types.Unit.Rect(state.aRect.Left, state.y, state.aRect.Right, state.aRect.Bottom));
                        }
                    }

                    if (FOutBuffered && FBack != null)
                    {
                        base.Canvas.CopyRect(FPaintRect, FBack.Canvas, FPaintRect);
                    }
                }
                finally
                {
                    if (FHiddenLeft != 0)
                    {
                        Windows.DeleteObject(ret);
                    }
                }

                if (Focused())
                {
                    Caret.Enable();
                }

                // Snapshot of the view positions used in this pass.
                FOldCurrentRow = FCurrentRow;
                FOldFirstRow = FFirstRowOut;
                FOldHiddenLeft = FHiddenLeft;
            }
        }

        /// <summary>
        /// Maps a mouse point to a 1-based character index. Inside the text area the row is (Y -
        /// Top) / RowHeight + 1, clamped between 1 and the smaller of Rows and FRowsDrawnCount, and
        /// the column is found by walking that row's characters. Within 3 pixels of the bottom the
        /// result is the character after the last drawn row's start and the view scrolls down;
        /// above the top the view scrolls up and the first visible character is returned.
        /// </summary>
        protected internal override int CalcMousePos(TSmallPoint Pos)
        {
            int i,c, l,r;
            if (Pos.Y < FTextRect.Bottom - 3 && Pos.Y > FTextRect.Top)
            {
                Pos.Y = (short)((Pos.Y - FTextRect.Top) / RowHeight("") + 1);
                if (Pos.Y > FRows + 1)
                {
                    Pos.Y = (short)(FRows + 1);
                }

                if ((FRowsDrawnCount < Pos.Y))
                {
                        Pos.Y = (short)FRowsDrawnCount;
                }
                if (Pos.Y < 1)
                {
                    Pos.Y = 1;
                }
                // Row text taken one character shorter than its LA span.
                string s = CopyString(Text, LA[Pos.Y - 1], LA[Pos.Y + 1 - 1] - LA[Pos.Y - 1] - 1);
                i = 1;
                c = 0;
                TAlignment alignment = Alignment;
                switch (alignment)
                {
                    case TAlignment.taLeftJustify:
                        c = FTextRect.Left;
                        break;
                    case TAlignment.taRightJustify:
                        c = FTextRect.Right - RowWidth(s) + i;
                        break;
                    case TAlignment.taCenter:
                        c = FTextRect.Left + (FTextRect.Right - FTextRect.Left - RowWidth(s) + i) / 2;
                        break;
                }
                i = 0;
                char ch;
                l = s?.Length ?? 0;
                // Advances while the point lies right of the middle of the next character, so a
                // click on a glyph's right half lands after it: with 10-pixel glyphs starting at x
                // 0, a click at x 14 stops at i = 1. A CR or LF ends the walk.
                for (; i < l && Pos.X + FHiddenLeft > c + RowWidth(CopyString(s, 1, i)) + RowWidth(s[i + 1 - 1].ToString()) / 2; i++)
                {
                    if (i > 0)
                    {
                        ch = (char)(byte)s[i - 1];
                        if (ch == '\n' || ch == '\r')
                        {
                            break;
                        }
                    }
                }
                r = LA[Pos.Y - 1] + i;
                // Clamped to one past the last character, the caret's end-of-text position.
                if (r > (FText?.Length ?? 0))
                {
                    r = (FText?.Length ?? 0) + 1;
                }
                if (FRowsDrawnCount > 0)
                {
                    // Landing on the start of the row after the last drawn one scrolls down a row
                    // when text continues.
                    if (r == LA[FRowsDrawnCount - 1])
                    {
                        if (r < (Text?.Length ?? 0))
                        {
                            ScrollDown(1);
                        }
                    }
                }
            }
            else if (Pos.Y >= FTextRect.Bottom - 3)
            {
                r = FRowsDrawnCount > 0 ? LA[FRowsDrawnCount - 1] + 1 : LA[0];
                ScrollDown(1);
                SetCaret();
            }
            else
            {
                ScrollUp(1);
                r = LA[0];
                SetCaret();
            }

            return r;
        }

        protected internal override int CalcMouseCol(int XPos)
        {
            int result = 0;
            return result;
        }

        protected internal override int CalcMouseRow(int YPos)
        {
            int result = 0;
            return result;
        }

        /// <summary>
        /// If the first drawn character now lies beyond the text, as after a deletion at the end,
        /// the view restarts at character 1. The caret is brought into view after the base class
        /// processes the change.
        /// </summary>
        protected internal override void ChangedText(int At)
        {
            if (FFirstCharOut > (FText?.Length ?? 0))
            {
                FFirstCharOut = 1;
                FCursorRowStart = 1;
            }
            base.ChangedText(At);
            MakeCursorVisible();
        }

        /// <summary>
        /// Adjusts the view and caret before the base class handles a navigation or editing key. It
        /// first brings the caret into view and places it so LA matches the current view. Most
        /// cases keep the caret's offset d within its row and move it to the same offset in another
        /// row, clamped to that row's length without its CR LF, next start - 2 - start. After the
        /// base class, FCursorRowStart is set to the caret's row start.
        /// </summary>
        protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
        {
            MakeCursorVisible();
            SetCaret();

            int i, c, d;

            switch (KeyCode)
            {
                // Key code 38 moves to the previous row and does nothing on the first row of the
                // text. If the caret is on the top drawn row the view first scrolls up one, so the
                // previous row is in LA. With rows at 1 and 9 and the caret at 12, offset 3, the
                // caret moves to 1 + 3 = 4, within the first row's limit of 9 - 2 - 1 = 6.
                case 38:
                    if (getRow(FCurrentChar) == 0 && FFirstCharOut == 1)
                    {
                        return;
                    }
                    c = SelLength;
                    d = FCurrentChar - LA[getRow(FCurrentChar) + 1 - 1];
                    if (d < 0)
                    {
                        d = 0;
                    }
                    if (getRow(FCurrentChar) == 0 && FFirstCharOut != 1)
                    {
                        ScrollUp(1);
                        SetCaret();
                    }
                    i = LA[getRow(FCurrentChar) - 1];
                    if (d != 0 && d > LA[getRow(i) + 2 - 1] - 2 - LA[getRow(i) + 1 - 1])
                    {
                        d = LA[getRow(i) + 2 - 1] - 2 - LA[getRow(i) + 1 - 1];
                    }
                    CurrentChar = i + d;
                    // Redrawn only when the selection length changed, so an extended selection is
                    // repainted.
                    if (c != SelLength)
                    {
                        DrawEditText(FCurrentChar);
                    }
                    break;
                // Key code 40 moves to the next row while the caret is before the text end; when
                // that row's start is the last LA entry the view scrolls down a row first. A zero
                // LA entry for the target means it lies past the drawn rows, and the offset drops
                // to 0. The caret is finally kept at most one past the last character.
                case 40:
                    if (FCurrentChar < (Text?.Length ?? 0))
                    {
                        c = SelLength;
                        d = FCurrentChar - LA[getRow(FCurrentChar) + 1 - 1];
                        i = LA[getRow(FCurrentChar) + 2 - 1];
                        if (LA[FRowsDrawnCount - 1] == i)
                        {
                            ScrollDown(1);
                            SetCaret();
                        }
                        if (d > LA[getRow(i) + 2 - 1] - 2 - LA[getRow(i) + 1 - 1])
                        {
                            if (LA[getRow(i) + 2 - 1] != 0)
                            {
                                d = LA[getRow(i) + 2 - 1] - 2 - LA[getRow(i) + 1 - 1];
                            }
                            else
                            {
                                d = 0;
                            }
                        }
                        if (d >= 0)
                        {
                            CurrentChar = i + d;
                            if (c != SelLength)
                            {
                                DrawEditText(FCurrentChar);
                            }
                        }
                        if (FCurrentChar > (Text?.Length ?? 0))
                        {
                            CurrentChar = (Text?.Length ?? 0) + 1;
                        }
                    }
                    break;
                // A tab is inserted only when WantTabs is on.
                case 9:
                    if (FWantTabs)
                    {
                        SelText = "\t";
                    }
                    break;
                // Inserts CR LF unless TabOnEnter is set and EditMode lacks bit value 4. When the
                // caret sits two characters before the start of the first row beyond what fits on
                // screen, the view advances one row first; FFirstRowOut is incremented directly,
                // bypassing SetRows.
                case 13:
                    if (!TabOnEnter || ((int)ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & 4) != 0)
                    {
                        if (FCurrentChar + 2 == LA[(FTextRect.Bottom - FTextRect.Top) / RowHeight("") + 1 - 1])
                        {
                            FFirstCharOut = LA[1];
                            FFirstRowOut++;
                        }
                        SelText = "\r\n";
                        FCursorRowStart = LA[getRow(FCurrentChar) + 1 - 1];
                        SetCaret();
                    }
                    break;
                // Key code 33 scrolls up FRowsDrawnCount - 2 rows and puts the caret at the same
                // drawn row and offset, the offset clamped to that row's length minus 1.
                case 33:
                    c = SelLength;
                    i = getRow(FCurrentChar) + 1;
                    d = FCurrentChar - LA[getRow(FCurrentChar) + 1 - 1];
                    ScrollUp(FRowsDrawnCount - 2);
                    if (LA[i + 1 - 1] - LA[i - 1] < d)
                    {
                        d = LA[i + 1 - 1] - LA[i - 1] - 1;
                    }
                    CurrentChar = LA[i - 1] + d;
                    if (c != SelLength)
                    {
                        DrawEditText(FCurrentChar);
                    }
                    break;
                // Key code 34 does the same downward, with the drawn row capped at FRowsDrawnCount
                // and the caret set to the text length when that row starts past it.
                case 34:
                    c = SelLength;
                    i = getRow(FCurrentChar) + 1;
                    d = FCurrentChar - LA[getRow(FCurrentChar) + 1 - 1];
                    ScrollDown(FRowsDrawnCount - 2);
                    if (i > FRowsDrawnCount)
                    {
                        i = FRowsDrawnCount;
                    }
                    if (LA[i + 1 - 1] - LA[i - 1] < d)
                    {
                        d = LA[i + 1 - 1] - LA[i - 1] - 1;
                    }
                    if (LA[i - 1] < (FText?.Length ?? 0))
                    {
                        CurrentChar = LA[i - 1] + d;
                    }
                    else
                    {
                        CurrentChar = FText?.Length ?? 0;
                    }
                    if (c != SelLength)
                    {
                        DrawEditText(FCurrentChar);
                    }
                    break;
                // Key code 37 at the first drawn character scrolls up a row when there is text
                // above, so the move left stays in view.
                case 37:
                    if (LA[0] == FCurrentChar && LA[0] > 1)
                    {
                        ScrollUp(1);
                    }
                    break;
                // Key code 8 with a selection that begins above the view moves the caret to the
                // selection start and restores the selection length. Without a selection it
                // scrolls up at the first drawn character and, at a row start, advances RowFirst.
                case 8:
                    if (SelLength > 0)
                    {
                        c = SelLength;
                        if (FSelStart < LA[0])
                        {
                            CurrentChar = FSelStart;
                        }
                        SelLength = c;
                        break;
                    }
                    else
                    {
                        if (LA[0] == FCurrentChar && LA[0] > 1)
                        {
                            ScrollUp(1);
                        }
                        if (LA[getRow(FCurrentChar) + 1 - 1] == FCurrentChar)
                        {
                            RowFirst = RowFirst + 1;
                        }
                    }
                    break;
                // Key code 39 near the last LA entry scrolls down a row when text continues.
                case 39:
                    if (FCurrentChar + 2 >= LA[FRowsDrawnCount - 1])
                    {
                        if (FCurrentChar < (Text?.Length ?? 0))
                        {
                            ScrollDown(1);
                            SetCaret();
                        }
                    }
                    FCursorRowStart = LA[getRow(FCurrentChar) + 1 - 1];
                    break;
                // Key code 35, when EditMode has bit value 4, moves the caret one past the last
                // character and redraws.
                case 35:
                    if (((int)ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & 4) != 0)
                    {
                        CurrentChar = FText?.Length ?? 0;
                        CurrentChar = CurrentChar + 1;
                        DrawEditText(-1);
                    }
                    break;
            }
            base.GetCommandKey(ref KeyCode, Shift);
            FCursorRowStart = LA[getRow(FCurrentChar) + 1 - 1];
        }

        /// <summary>
        /// Updates the row count for an insertion without recounting the whole text. The edited
        /// region runs from the LF before at to the next CR; the new text is spliced into it, and
        /// its rows are added to FWorkRowCount, the rows outside the region as left by
        /// HandleReplaceText.
        /// </summary>
        protected internal override void HandleInsertText(int at, ref string aValue)
        {
            int Start = at;
            int End = at;
            if (!string.IsNullOrEmpty(FText))
            {
                if (Start > 0)
                {
                    do
                    {
                        if (Start <= FText.Length && FText[Start - 1] == '\n')
                        {
                            break;
                        }
                        Start--;
                    } while (Start > 0);
                }
                for (; End < FText.Length && FText[End - 1] != '\r'; End++)
                {
                }
            }
            string tmpText = CopyString(FText, Start, at - Start) + aValue + CopyString(FText, at, End - at);
            RowCounter = FWorkRowCount + CountRows(ref tmpText);
        }

        /// <summary>
        /// Prepares an incremental recount. It takes the logical line or lines around the replaced
        /// range, from after the preceding LF to the next CR at or beyond at plus the new text
        /// length, counts their rows and stores FRows minus that in FWorkRowCount. aValue is a
        /// by-value parameter, so reusing it for the region leaves the caller's string untouched.
        /// </summary>
        protected internal override void HandleReplaceText(int at, string aValue)
        {
            int End;
            int Start;

            if (at != 1)
            {
                Start = at - 1;
            }
            else
            {
                Start = at;
            }

            if (!string.IsNullOrEmpty(FText))
            {
                if (Start > 0)
                {
                    do
                    {
                        if (Start <= FText.Length && FText[Start - 1] == '\n')
                        {
                            break;
                        }
                        Start--;
                    } while (Start > 0);
                }
                Start++;
            }

            End = at + (aValue?.Length ?? 0);

            for (; End < (FText?.Length ?? 0) && FText[End - 1] != '\r'; End++)
            {
            }
            aValue = CopyString(FText, Start, End - Start);
            int RowCount = CountRows(ref aValue);
            FWorkRowCount = FRows - RowCount;
        }

        /// <summary>
        /// Carries CtlXP to the bar controls before the base class reacts to the theme change.
        /// </summary>
        protected internal override void DoThemeChanged()
        {
            if (FHScroll != null)
            {
                FHScroll.CtlXP = CtlXP;
            }
            if (FVScroll != null)
            {
                FVScroll.CtlXP = CtlXP;
            }
            base.DoThemeChanged();
        }

        /// <summary>
        /// Rows are recounted through DoAlignmentChange after the base class finishes loading.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            InitScrollBars();
            DoAlignmentChange();
        }

        /// <summary>
        /// Full repaint: measures the font on first use, paints the margin, clears the text area,
        /// draws the rules and then the rows. UpdateVScrollBar follows DrawEditText because its
        /// auto visibility reads the FRowsDrawnCount the draw sets, and SetCaret comes last because
        /// it reads the fresh LA.
        /// </summary>
        protected internal override void Paint()
        {
            base.Paint();
            int i;
            if (FRowHeight == -1)
            {
                DoFontChanged();
            }
            TCanvas myCanvas;
            if (FOutBuffered && FBack != null)
            {
                myCanvas = FBack.Canvas;
            }
            else
            {
                myCanvas = Canvas;
            }
            PaintMargin(myCanvas);

            RepaintBack(FTextRect);
            try
            {
                if (Lined)
                {
                    for (i = FTextRect.Top + RowHeight(""); i < FTextRect.Bottom; i += RowHeight(""))
                    {
                        i = i - FLineStyle.Width / 2;
                        myCanvas.Pen.Assign(FLineStyle);
                        myCanvas.MoveTo(1, i - 1);
                        myCanvas.LineTo(FTextRect.Right - 1, i - 1);
                        i = i + FLineStyle.Width / 2;
                    }
                }
            }
            finally
            {
            }
            DrawEditText(-1);
            UpdateVScrollBar();
            SetCaret();
        }

        /// <summary>
        /// Carves the margin out of the text rectangle on its side, with the margin rectangle
        /// extending 2 pixels past the paint rectangle at top, bottom and its outer side. A
        /// narrower text area changes wrapping and overflow, so RowLength is reset and rows are
        /// recounted.
        /// </summary>
        protected internal override void ModifyTextRect()
        {
            UpdateVScrollBar();
            if (FMargin.Alignment == TAlignment.taLeftJustify)
            {
                FMarginRect = Borland.Vcl.Types.Unit.Rect(FPaintRect.Left - 2, FPaintRect.Top - 2, FPaintRect.Left + FMargin.Width - 2, FPaintRect.Bottom + 2);
                FTextRect.Left = FTextRect.Left + FMargin.Width;
            }
            else
            {
                FMarginRect = Borland.Vcl.Types.Unit.Rect(FPaintRect.Right - FMargin.Width + 2, FPaintRect.Top - 2, FPaintRect.Right + 2, FPaintRect.Bottom + 2);
                FTextRect.Right = FTextRect.Right - FMargin.Width;
            }
            RowLength = 0;
            RowCounter = CountRows(ref FText);
        }

        /// <summary>
        /// Takes the visible bars' height and width out of the paint rectangle and re-applies their
        /// settings before repainting them.
        /// </summary>
        protected internal override void ModifyPaintRect()
        {
            if (FHScroll != null)
            {
                if (FHScroll.Visible)
                {
                    FPaintRect.Bottom = FPaintRect.Bottom - FHScroll.Height;
                    FHScrollObj.AssignToScrollBar(FHScroll);
                    FHScroll.Repaint();
                }
            }
            if (FVScroll != null)
            {
                if (FVScroll.Visible)
                {
                    FPaintRect.Right = FPaintRect.Right - FVScroll.Width;
                    FVScrollObj.AssignToScrollBar(FVScroll);
                    FVScroll.Repaint();
                }
            }
        }

        /// <summary>
        /// Resets the view and caret to the text start before FStrings loads the file.
        /// </summary>
        public void LoadFromFile(string Filename)
        {
            FFirstCharOut = 1;
            SelLength = 0;
            FCurrentRow = 1;
            RowFirst = 1;
            CurrentChar = 1;
            FStrings.LoadFromFile(Filename);
        }

        public void SaveToFile(string Filename)
        {
            FStrings.SaveToFile(Filename);
        }

        /// <summary>
        /// A CR LF goes before s only when text exists, so s becomes its own line without a leading
        /// empty line.
        /// </summary>
        public void AddLine(string s)
        {
            if (!string.IsNullOrEmpty(FText))
            {
                Add("\r\n" + s);
            }
            else
            {
                Add(s);
            }
        }

        public void InsertAtLine(int Index, string S)
        {
            int i = 1;
            int lines, pos, len;
            len = FText?.Length ?? 0;
            lines = 0;
            pos = 1;
            // This scans for Index line feeds to find the insert position. If the text holds fewer
            // than Index line feeds, the position moves past the last character.
            while (lines < Index && i < len)
            {
                i++;
                pos++;
                if (FText[i - 1] == '\n')
                {
                    lines++;
                }
            }
            if (lines < Index)
            {
                pos++;
            }
            SelStart = pos;
            SelLength = 0;
            // Index 0 puts S in front with the break after it, other indexes put the break before
            // S, and empty text takes S alone.
            if (!string.IsNullOrEmpty(FText))
            {
                if (Index == 0)
                {
                    SelText = S + "\r\n";
                }
                else
                {
                    SelText = "\r\n" + S;
                }
            }
            else
            {
                SelText = S;
            }
        }

        public void DeleteLine(int Index)
        {
            int i = 1;
            int pos, lines, len;
            if (string.IsNullOrEmpty(FText))
            {
                return;
            }
            len = FText?.Length ?? 0;
            lines = 0;
            pos = 1;
            while (lines < Index && i < len)
            {
                i++;
                pos++;
                if (FText[i - 1] == '\n')
                {
                    lines++;
                }
            }
            if (FText[pos - 1] == '\n')
            {
                pos++;
            }
            SelStart = pos;
            pos = Index == 0 ? 1 : 0;
            while (lines < Index + 1 && i < len)
            {
                i++;
                pos++;
                if (FText[i - 1] == '\n')
                {
                    lines++;
                }
            }
            SelLength = pos;
            SelText = "";
        }

        /// <summary>
        /// Reports the 1-based start and length of LF-delimited line Index through Start and Count;
        /// the returned string is always null. Count excludes the LF and the character before it,
        /// so for "ab\r\ncd" Index 0 gives 1 and 2 and Index 1 gives 5 and 2. Empty text gives 0
        /// and 0.
        /// </summary>
        public string GetLineParas(int Index, ref int Start, ref int Count)
        {
            string result = null;
            if (string.IsNullOrEmpty(FText))
            {
                Start = 0;
                Count = 0;
            }
            else
            {
                int i = 1;
                int len = FText.Length;
                int lines = 0;
                Start = 1;
                while (lines < Index && i < len)
                {
                    if (FText[i - 1] == '\n')
                    {
                        lines++;
                    }
                    i++;
                    Start = Start + 1;
                }
                Count = 0;
                if (Start < len || (Start == len && FText[Start - 1] != '\n'))
                {
                    while (i <= len)
                    {
                        if (FText[i - 1] == '\n')
                        {
                            break;
                        }
                        i++;
                        Count = Count + 1;
                    }
                    if (i <= len && FText[i - 1] == '\n')
                    {
                        Count = Count - 1;
                    }
                }
                else
                {
                    Start = Start + 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the line that GetLineParas finds, without its break.
        /// </summary>
        public string GetLine(int Index)
        {
            int start = 0, count = 0;
            GetLineParas(Index, ref start, ref count);
            string result = Copy(start, count);
            return result;
        }

        /// <summary>
        /// Cuts the line together with its two break characters, then finds NewIndex in the
        /// shortened text, so NewIndex counts lines after the removal.
        /// </summary>
        public void MoveLine(int CurIndex, int NewIndex)
        {
            int start = 0, count = 0;
            GetLineParas(CurIndex, ref start, ref count);
            string line = Cut(start, count + 2);
            GetLineParas(NewIndex, ref start, ref count);
            Insert(start, line);
        }

        /// <summary>
        /// The second line is replaced first. When the first line comes after it, its start has
        /// shifted by the length difference and is looked up again; when it comes before, its
        /// position is unchanged.
        /// </summary>
        public void ExchangeLines(int FirstIndex, int SecondIndex)
        {
            int firstStart = 0, firstCount = 0;
            GetLineParas(FirstIndex, ref firstStart, ref firstCount);
            int secondStart = 0, secondCount = 0;
            string firstLine = Copy(firstStart, firstCount);
            GetLineParas(SecondIndex, ref secondStart, ref secondCount);
            string secondLine = Copy(secondStart, secondCount);
            Replace(secondStart, secondCount, firstLine);
            if (FirstIndex > SecondIndex)
            {
                GetLineParas(FirstIndex, ref firstStart, ref firstCount);
            }
            Replace(firstStart, firstCount, secondLine);
        }

        /// <summary>
        /// Replaces the content of line Index and keeps its break.
        /// </summary>
        public void SetLine(int Index, string S)
        {
            int start = 0, count = 0;
            GetLineParas(Index, ref start, ref count);
            Replace(start, count, S);
        }

        /// <summary>
        /// Builds the vertical bar as a non-focusable 16-pixel child whose range stays 0 to 0 until
        /// UpdateVScrollBar sizes it. Its scrolling goes to DoOnVScroll, and the settings in
        /// FVScrollObj are applied.
        /// </summary>
        private static void CreateVertScrollBar(TLMDCustomMemo Self)
        {
            Self.FVScroll = new TLMDScrollBar(Self);
            Self.FVScroll.Parent = Self;
            Self.FVScroll.CanBeFocused = false;
            Self.FVScroll.Kind = TLMDScrollBarKind.skVertical;
            Self.FVScroll.Width = 16;
            Self.FVScroll.Min = 0;
            Self.FVScroll.Max = 0;
            Self.FVScroll.CtlXP = Self.CtlXP;
            Self.FVScroll.ThumbMode = TLMDThumbMode.tmAuto;
            Self.FVScroll.set_OnScroll(new TScrollEvent(Self.DoOnVScroll));
            Self.FVScroll.Bevel.StandardStyle = TLMDBorderStyle.lbsFlat;
            Self.FVScrollObj.AssignToScrollBar(Self.FVScroll);
        }

        /// <summary>
        /// Builds the horizontal bar the same way, routed to DoOnHScroll; its Max stays 0 until
        /// RowLength is set.
        /// </summary>
        private static void CreateHorzScrollBar(TLMDCustomMemo Self)
        {
            Self.FHScroll = new TLMDScrollBar(Self);
            Self.FHScroll.Parent = Self;
            Self.FHScroll.CanBeFocused = false;
            Self.FHScroll.ThumbMode = TLMDThumbMode.tmAuto;
            Self.FHScroll.set_OnScroll(new TScrollEvent(Self.DoOnHScroll));
            Self.FHScroll.Min = 0;
            Self.FHScroll.Max = 0;
            Self.FHScroll.Height = 16;
            Self.FHScroll.CtlXP = Self.CtlXP;
            // The horizontal bar starts disabled unless the text is left-aligned and does not wrap,
            // and in auto mode it starts hidden.
            if (Self.Alignment != TAlignment.taLeftJustify || Self.FWordWrap)
            {
                Self.FHScroll.Enabled = false;
                if (Self.FScrollBars == TLMDMemoScrollBarKind.skAuto)
                {
                    Self.FHScroll.Visible = false;
                }
            }
            Self.FHScroll.Bevel.StandardStyle = TLMDBorderStyle.lbsFlat;
            Self.FHScrollObj.AssignToScrollBar(Self.FHScroll);
        }

        /// <summary>
        /// Draws one row of text s at state.y. It clears the row background, paints the highlight
        /// behind the selected part, draws the text, overdraws the selected characters in the
        /// highlight colour and finally raises OnMarginRowPaint for the margin strip beside the
        /// row. The row's left edge follows the alignment, and its bottom stops above the rule
        /// strip when Lined and at the text area bottom.
        /// </summary>
        private static void DrawRow(ref DrawRowState state, TLMDCustomMemo Self, string s)
        {
            int k, bottom;
            int selFirst = 0;
            int selLeft;
            int selCount = 0;
            selLeft = 0;
            int selRight = 0;
            TRect rowRect = new TRect();
            switch (Self.Alignment)
            {
                case TAlignment.taLeftJustify:
                    rowRect.Left = state.aRect.Left;
                    break;
                case TAlignment.taRightJustify:
                    rowRect.Left = state.aRect.Right - Self.RowWidth(s);
                    break;
                case TAlignment.taCenter:
                    rowRect.Left = state.aRect.Left + (state.aRect.Right - state.aRect.Left - Self.RowWidth(s)) / 2;
                    break;
            }
            bottom = state.y + Self.RowHeight("");
            if (bottom == 0)
            {
                bottom = Self.RowHeight("");
            }
            if (Self.Lined)
            {
                bottom = bottom - Self.FLineStyle.Width;
            }
            if (bottom > state.aRect.Bottom)
            {
                bottom = state.aRect.Bottom;
            }
            Self.RepaintBack(Borland.Vcl.Types.Unit.Rect(state.aRect.Left, state.y, state.aRect.Right, bottom));
            if (Self.SelLength != 0 && !Self.FNoSelection)
            {
                // The row holds selected text when the selection starts inside it or starts
                // earlier and reaches into it; SelStart is compared directly with LA's 1-based
                // positions.
                if (Self.SelStart >= Self.LA[state.count - 1] && Self.SelStart < Self.LA[state.count + 1 - 1] ||
                    Self.SelStart + Self.SelLength > Self.LA[state.count - 1] && Self.SelStart < Self.LA[state.count - 1])
                {
                    selFirst = 0;
                    selCount = 0;
                    selLeft = -1;
                    selRight = -1;
                    // An empty selected row still gets a 3-pixel mark.
                    if (string.IsNullOrEmpty(s))
                    {
                        selLeft = rowRect.Left;
                        selRight = rowRect.Left + 3;
                    }
                    int len = s?.Length ?? 0;
                    // For a row starting at 11 with s "hello", SelStart 13 and SelLength 2, the
                    // first selected character is k = 3 and the last is k = 4. That gives selFirst
                    // 3 and selCount 2, covering "ll" from the width of "he" to the width of
                    // "hell".
                    for (k = 1; k <= len; k++)
                    {
                        if (Self.LA[state.count - 1] + k - 1 >= Self.SelStart && selFirst == 0)
                        {
                            selFirst = k;
                            if (k != 1)
                            {
                                selLeft = Self.RowWidth(CopyString(s, 1, k - 1)) + rowRect.Left;
                            }
                            else
                            {
                                selLeft = rowRect.Left;
                            }
                            selRight = selLeft;
                        }
                        if (Self.LA[state.count - 1] + k - 1 <= Self.SelStart + Self.SelLength - 1)
                        {
                            selRight = Self.RowWidth(CopyString(s, 1, k)) + rowRect.Left;
                            selCount = k - selFirst + 1;
                        }
                    }
                    state.myCanvas.Brush.Style = TBrushStyle.bsClear;
                    state.myCanvas.Brush.Color = Self.HighlightBack;
                    state.myCanvas.Pen.Color = Self.HighlightBack;
                    state.myCanvas.Pen.Style = TPenStyle.psSolid;
                    state.myCanvas.Pen.Width = 1;
                    if (selRight > state.aRect.Right)
                    {
                        selRight = state.aRect.Right;
                    }
                    if (selLeft != -1)
                    {
                        state.myCanvas.Rectangle(selLeft, state.y, selRight, bottom);
                    }
                }
            }
            state.myCanvas.Font.Color = Self.Font.Color;
            ZALNETORGraphUtils.ZALNETORDrawTextExt(state.myCanvas, s, Self.Font3D, Borland.Vcl.Types.Unit.Rect(rowRect.Left, state.y, state.aRect.Right, bottom),
                DrawRowTextFlags, (TLMDDrawTextStyles)(1 << (Self.Enabled ? 1 : 0)), IntPtr.Zero);
            if (Self.SelLength != 0 && !Self.FNoSelection && selLeft != -1)
            {
                state.myCanvas.Font.Color = Self.HighlightText;
                ZALNETORGraphUtils.ZALNETORDrawTextExt(state.myCanvas, CopyString(s, selFirst, selCount), Self.Font3D, Borland.Vcl.Types.Unit.Rect(selLeft, state.y, selRight, bottom),
                    DrawRowTextFlags, (TLMDDrawTextStyles)(1 << (Self.Enabled ? 1 : 0)), IntPtr.Zero);
            }
            if (Self.FOnMarginRowPaint != null)
            {
                // The handler receives the margin strip beside this row, the row's start position
                // and its drawn length.
                Self.FOnMarginRowPaint(Self, state.myCanvas, Borland.Vcl.Types.Unit.Rect(Self.FMarginRect.Left + 2, state.y, Self.FMarginRect.Right - 1, bottom),
                    Self.LA[state.count - 1], s?.Length ?? 0);
            }
        }

        /// <summary>
        /// Returns a 1-based substring with clamping: an index below 1 becomes 1 and a count
        /// running past the end is cut. A null string, a non-positive count or an index past the
        /// end gives "". CopyString("abc", 2, 5) returns "bc".
        /// </summary>
        private static string CopyString(string s, int index, int count)
        {
            int len = s?.Length ?? 0;
            if (index < 1)
            {
                index = 1;
            }
            if (count <= 0 || index > len)
            {
                return "";
            }
            if (count > len - index + 1)
            {
                count = len - index + 1;
            }
            return s.Substring(index - 1, count);
        }

        /// <summary>
        /// Looks ch up in the 256-bit set Delimiters at byte b &gt;&gt; 3, bit b &amp; 7, so code
        /// 44 tests bit 4 of byte 5. In the default unchecked context the byte cast keeps only the
        /// low 8 bits, so characters above 255 share entries with lower codes.
        /// </summary>
        private bool IsDelimiter(char ch)
        {
            int b = (byte)ch;
            return (Delimiters[b >> 3] & (1 << (b & 7))) != 0;
        }
	}
}
