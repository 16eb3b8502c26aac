/*
 * Implements the shared behaviour of a custom-drawn edit control that keeps its text in its own
 * string field and answers the standard edit messages itself, as a single-line edit would. Keys
 * reach GetCommandKey after KeyDown has copied Alt, Ctrl and Shift into the application-wide edit
 * mode; typed characters arrive through WMChar; and mouse presses move the caret through
 * CalcMousePos while a repeating timer keeps extending the selection. Each caret move goes through
 * the CurrentChar setter, which clamps the value, updates the selection in SetSelection and then
 * repositions the caret. Edits made through SetSelText end in ChangedText, which redraws and
 * raises OnTextChangedAt, OnChange and the validator. The control also keeps an optional bound
 * label aligned with its own bounds and computes the inner, paint and text rectangles that
 * painting uses.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Variants;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using ZALNETOR.Vcl.Units;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Controls.Unit;
using static Borland.Vcl.Units.Windows;
using static ZALNETOR.Vcl.Units.ZALNETORConst;
using static ZALNETOR.Vcl.Units.ZALNETORClass;
using static ZALNETOR.Vcl.Units.ZALNETORGraphUtils;
using static ZALNETOR.Vcl.Units.ZALNETORProcs;
using static ZALNETOR.Vcl.Units.ZALNETORUtils;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Base of the text edits. Positions are 1-based: the caret runs from 1 to Length + 1, and a
    /// selection is SelStart plus SelLength characters. All edits go through SetSelText, which
    /// keeps CR/LF pairs whole and records undo; subclasses supply hit testing, drawing and caret
    /// placement. Modifier and Insert-key state live in the shared ZALNETORApplication.EditMode, not
    /// in the control.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseEdit")]
    public abstract class TLMDBaseEdit : TLMDCustomBevelPanel, ILMDFaceControllerEditable, ILMDValidatedControl
    {
        /// <summary>
        /// Point handed to CalcMousePos by DoLeftMouseBtn to find the character under the mouse,
        /// both on the first press and on each timer tick.
        /// </summary>
        internal TSmallPoint FMousePos;
        /// <summary>
        /// Caret object: rebuilt on focus and on font change, destroyed when focus leaves, and its
        /// Style shifts the vertical position in SetZALNETORCaretPos.
        /// </summary>
        internal TLMDCaret FCaret;
        /// <summary>
        /// When set, Enter moves focus to the next dialog control unless Ctrl is held
        /// (emEnhCtrlEdit).
        /// </summary>
        internal bool FTabEnter;
        /// <summary>
        /// Gates typed characters, WM_PASTE, Backspace, Delete and Ctrl+X or Ctrl+V; copying and
        /// selecting do not check it.
        /// </summary>
        internal bool FEnableKeyInput;
        internal bool FHasBoundLabel;
        /// <summary>
        /// When set, the off-screen back bitmap is freed on focus loss and rebuilt by CreateBack on
        /// the next focus.
        /// </summary>
        internal bool FSaveRes;
        /// <summary>
        /// Lets a press strictly inside the selection start a drag that moves the selected text on
        /// button release.
        /// </summary>
        internal bool FDraggingAllowed;
        /// <summary>
        /// When set, Search asks whether to wrap around after reaching either end of the text;
        /// otherwise it stops there.
        /// </summary>
        internal bool FAskForLoop;
        /// <summary>
        /// Raised by Redo around its SetSelText call so that the redo stack is not cleared by the
        /// edit Redo itself makes.
        /// </summary>
        internal bool FRedoing;
        /// <summary>
        /// Raised by Undo around its SetSelText call; SetSelText then pushes the record on the redo
        /// stack instead of the undo stack.
        /// </summary>
        internal bool FUndoing;
        /// <summary>
        /// Mirrors whether the undo stack has entries; read by the context menu, EM_CANUNDO and
        /// EM_UNDO.
        /// </summary>
        internal bool FCanUndo;
        internal bool FCanRedo;
        /// <summary>
        /// Option flags; this class reads eoSuppressDefaultMenu in WMRButtonUp and eoNarrowHeight
        /// when computing the text rectangle.
        /// </summary>
        internal TLMDEditOptions FOptions;
        internal TAlignment FAlignment;
        internal TLMD3DCaption FFont3D;
        /// <summary>
        /// Screen cursor saved when a drag starts so that WMLButtonUp can restore it.
        /// </summary>
        internal TCursor FCursor;
        /// <summary>
        /// Repeating timer that drives DoOnTimer while the left button is held; null whenever no
        /// press is in progress.
        /// </summary>
        internal TLMDTimer FTimerID;
        /// <summary>
        /// Vertical inset of the text rectangle inside the paint rectangle: 0 with eoNarrowHeight,
        /// otherwise 1.
        /// </summary>
        internal int FTextRectBorderY;
        /// <summary>
        /// Caret position before the most recent CurrentChar assignment; SetSelection compares it
        /// with the new caret to decide which end of the selection moves.
        /// </summary>
        internal int FPrevCharPos;
        internal int FFirstLine;
        internal int FMaxLength;
        internal int FSelLength;
        /// <summary>
        /// Last-in-first-out stack of TLMDUndoRecord values filled by SetSelText and drained by
        /// Undo.
        /// </summary>
        internal TLMDDynLIFOBuffer FUndoBuffer;
        /// <summary>
        /// Stack of records pushed while undoing; Redo drains it and any ordinary edit clears it.
        /// </summary>
        internal TLMDDynLIFOBuffer FRedoBuffer;
        internal TColor FHighTextColor;
        internal TColor FHighBackColor;
        /// <summary>
        /// True between a press inside the selection and the button release; while set,
        /// SetSelection leaves the selection alone so it can be moved.
        /// </summary>
        internal bool FDragging;
        internal bool FLeftButtonPressed;
        internal bool FGetFocusOnMouseAbove;
        internal bool FOEMConvert;
        internal bool FAutoSelect;
        internal bool FModified;
        internal bool FReadOnly;
        /// <summary>
        /// True only while WMChar assigns SelText, so that SetSelection does not rework the
        /// selection as the caret moves past the typed character.
        /// </summary>
        internal bool FInsert;
        internal bool FHideSelection;
        /// <summary>
        /// Delimiter set as a 256-bit bitmap in 32 bytes, read by IsDelimiter; word navigation,
        /// word selection, whole-word search and CountWords all depend on it.
        /// </summary>
        internal byte[] FDelimiters;
        internal TLMDTextChangeEvent FOnTextChange;
        internal TNotifyEvent FOnCursorPosChanged;
        internal TNotifyEvent FOnModified;
        internal TNotifyEvent FOnChange;
        internal TEditCharCase FCharCase;
        internal TLMDBoundLabel FEditLabel;
        internal TLabelPosition FLabelPosition;
        internal int FLabelSpacing;
        internal bool FLabelSync;
        internal bool FUseGlobalTimer;
        /// <summary>
        /// Validation entity linked through SetValidator; Change asks it to validate after each
        /// change.
        /// </summary>
        protected internal TLMDValidationEntity FValidator;
        protected internal string FValidationMsgString;
        protected internal bool FErrorIndication;
        protected internal TLMDValidationErrorEvent FOnValidationError;
        /// <summary>
        /// Off-screen bitmap used as the drawing target when FOutBuffered is set; created by
        /// CreateBack and freed on focus loss or in Destroy.
        /// </summary>
        protected internal TBitmap FBack;
        /// <summary>
        /// The edited text; it may be null, which is why reads go through ?.Length.
        /// </summary>
        protected internal string FText;
        /// <summary>
        /// When set, SelectAll first moves the caret to the end of the current paragraph.
        /// </summary>
        protected internal bool FCursor2EndOnSelectAll;
        /// <summary>
        /// Enables double-click word selection; when clear, SetSelection drops the Shift flag so
        /// the keyboard cannot extend a selection either.
        /// </summary>
        protected internal bool FUserSelect;
        protected internal bool FOutBuffered;
        /// <summary>
        /// Set by DoOnTimer while a selection exists, making SetSelection extend the selection even
        /// without Shift held.
        /// </summary>
        protected internal bool FSelMode;
        /// <summary>
        /// While set, WM_SETTEXT and WM_GETTEXT skip SetNewText and GetNewText, so text exchange
        /// started by the control does not loop back into it.
        /// </summary>
        protected internal bool FSettingText;
        /// <summary>
        /// Set on focus loss when HideSelection applies and cleared on focus gain; drawing code
        /// reads it to hide the highlighted range.
        /// </summary>
        protected internal bool FNoSelection;
        /// <summary>
        /// Client area minus the bevel, refined by ModifyInnerRect.
        /// </summary>
        protected internal TRect FInnerRect;
        protected internal TRect FPaintRect;
        /// <summary>
        /// Paint rectangle shrunk by 1 horizontally and by FTextRectBorderY vertically, then
        /// refined by ModifyTextRect.
        /// </summary>
        protected internal TRect FTextRect;
        /// <summary>
        /// The caret as a 1-based insertion point; it changes through the CurrentChar setter so
        /// that clamping and selection updates happen.
        /// </summary>
        protected internal int FCurrentChar;
        protected internal int FLineStart;
        protected internal int FLineEnd;
        protected internal int FSelStart;
        /// <summary>
        /// Reset to 0 whenever alignment or the whole text changes, and when Backspace empties the
        /// text.
        /// </summary>
        protected internal int FHiddenLeft;
        /// <summary>
        /// True when the current SetSelText call received null or an empty string, that is, when
        /// the edit only removes text.
        /// </summary>
        protected internal bool FIsDeleting;
        /// <summary>
        /// Subclass hooks: CalcMousePos maps a point to the 1-based character used as the new
        /// caret, CalcMouseCol and CalcMouseRow serve EM_CHARFROMPOS, and DrawEditText is called
        /// with -1 or with a character position.
        /// </summary>
        protected internal abstract int CalcMouseCol(int XPos);
        protected internal abstract int CalcMouseRow(int YPos);
        protected internal abstract void SetCaret();
        protected internal abstract void SetNewText();
        protected internal abstract void GetNewText();
        protected internal abstract void DrawEditText(int from);
        protected internal abstract int CalcMousePos(TSmallPoint Pos);

        /// <summary>
        /// Bit masks tested against ComponentState through InComponentState; StateLButtonDown is
        /// tested against ControlState instead.
        /// </summary>
        private const int StateLoading = 1;
        private const int StateReading = 2;
        private const int StateDestroying = 8;
        private const int StateDesigning = 16;
        private const int StateLButtonDown = 1;

        /// <summary>
        /// Theme state values chosen by pb and passed with part TFO_EDIT to
        /// GetThemeBackgroundContentRect.
        /// </summary>
        private const int TS_NORMAL = 1;
        private const int TS_HOT = 2;
        private const int TS_DISABLED = 4;
        private const int TS_FOCUSED = 5;
        private const int TS_READONLY = 6;
        private const int TFO_EDIT = 1;

        /// <summary>
        /// Places the bound label next to the edit. Example: Left 10, Top 50, label Height 13,
        /// spacing 3, lpAbove gives a label origin of (10, 34). With no label nothing is stored;
        /// during loading or reading only the value is kept and Loaded places the label later.
        /// </summary>
        internal void SetLabelPosition([In] TLabelPosition Value)
        {
            TPoint pos = new TPoint();
            if (FEditLabel != null)
            {
                FLabelPosition = Value;
                if (!InComponentState(StateLoading | StateReading))
                {
                    switch (Value)
                    {
                        case TLabelPosition.lpAbove:
                            pos = Borland.Vcl.Types.Unit.Point(Left, Top - FEditLabel.Height - FLabelSpacing); break;
                        case TLabelPosition.lpBelow:
                            pos = Borland.Vcl.Types.Unit.Point(Left, Top + Height + FLabelSpacing); break;
                        case TLabelPosition.lpLeft:
                            pos = Borland.Vcl.Types.Unit.Point(Left - FEditLabel.Width - FLabelSpacing, Top); break;
                        case TLabelPosition.lpRight:
                            pos = Borland.Vcl.Types.Unit.Point(Left + Width + FLabelSpacing, Top); break;
                    }
                    // Without LabelSync the label keeps its own size; with it, the label takes the
                    // edit's width for enum ordinals below 2 and the edit's height otherwise.
                    if (!FLabelSync)
                        FEditLabel.SetBounds(pos.X, pos.Y, FEditLabel.Width, FEditLabel.Height);
                    else
                        if (((int)Value) < 2)
                            FEditLabel.SetBounds(pos.X, pos.Y, Width, FEditLabel.Height);
                        else
                            FEditLabel.SetBounds(pos.X, pos.Y, FEditLabel.Width, Height);
                };
            }
        }

        /// <summary>
        /// Stores the gap and re-places the label at once with the current position.
        /// </summary>
        internal void SetLabelSpacing([In] int Value)
        {
            FLabelSpacing = Value;
            SetLabelPosition(FLabelPosition);
        }

        /// <summary>
        /// True creates the label through SetupEditLabel; false frees it and nulls the field so no
        /// stale reference remains.
        /// </summary>
        internal void SetHasLabel(bool aValue)
        {
            object temp;
            if (aValue != FHasBoundLabel)
            {
                if (aValue)
                    SetupEditLabel();
                else
                {
                    temp = FEditLabel;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref temp);
                    FEditLabel = temp as TLMDBoundLabel;
                    FHasBoundLabel = false;
                };
            };
        }

        /// <summary>
        /// Turning sync on disables the label's AutoSize, since AutoSize would otherwise undo the
        /// width or height SetLabelPosition assigns.
        /// </summary>
        internal void SetLabelSync([In] bool Value)
        {
            if (FLabelSync != Value)
            {
                FLabelSync = Value;
                if (FLabelSync && FEditLabel != null)
                {
                    if (FEditLabel.AutoSize)
                        FEditLabel.AutoSize = false;
                };
                SetLabelPosition(FLabelPosition);
            };
        }


        /// <summary>
        /// Reader for the "SubLabel" binary property registered in DefineProperties; it streams the
        /// label's own properties into the existing FEditLabel.
        /// </summary>
        internal void ReadEditLabel(TStream Stream) { Stream.ReadComponent(FEditLabel); }
        /// <summary>
        /// Re-places the label whenever this custom message arrives, so the label stays aligned
        /// after it changes itself.
        /// </summary>
        [MessageMethod(45273)]
        public virtual void CMLMDBOUNDLABELCHANGE(ref TMessage Message)
        {
            SetLabelPosition(FLabelPosition);
        }

        /// <summary>
        /// Keeps the label's visibility in step with the edit's.
        /// </summary>
        [MessageMethod(CM_VISIBLECHANGED)]
        public virtual void CMVisibleChanged(ref TMessage Message)
        {
            base.CMVisibleChanged(ref Message);
            if (FEditLabel != null)
                FEditLabel.Visible = Visible;
        }

        /// <summary>
        /// Keeps the label's Enabled in step, then redraws the whole text because the disabled look
        /// differs.
        /// </summary>
        [MessageMethod(CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            base.CMEnabledChanged(ref Message);
            if (FEditLabel != null)
                FEditLabel.Enabled = Enabled;
            DrawEditText(-1);
        }

        /// <summary>
        /// Keeps the label's reading direction in step with the edit's.
        /// </summary>
        [MessageMethod(CM_BIDIMODECHANGED)]
        public virtual void CMBiDiModeChanged(ref TMessage Message)
        {
            base.CMBiDiModeChanged(ref Message);
            if (FEditLabel != null)
                FEditLabel.BiDiMode = BiDiMode;
        }

        [MessageMethod(CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref TMessage Msg)
        {
            base.CMTextChanged(ref Msg);
        }

        /// <summary>
        /// Copies the 3D caption settings, then sends CM_FONTCHANGED so CMFontChanged rebuilds the
        /// caret for the new row height.
        /// </summary>
        internal void SetFont3D(TLMD3DCaption aValue)
        {
            FFont3D.Assign(aValue);
            Perform(CM_FONTCHANGED, IntPtr.Zero, IntPtr.Zero);
        }


        /// <summary>
        /// Setter shared by MaxLength (0), SelStart (1), SelLength (2) and CurrentChar (5).
        /// MaxLength and SelStart are stored with no clamping and no redraw.
        /// </summary>
        internal void SetInteger(int Index, int aValue)
        {
            switch (Index)
            {
                case 0: FMaxLength = aValue; break;
                case 1: FSelStart = aValue; break;
                // A new length redraws the text; setting 0 also moves the selection start to the
                // caret, so an empty selection always sits at the caret.
                case 2:
                    if (aValue != FSelLength)
                    {
                        FSelLength = aValue;
                        if (FSelLength == 0)
                            FSelStart = FCurrentChar;
                        DrawEditText(-1);
                    };
                    break;
                case 5:
                    // The previous caret is recorded before clamping so that SetSelection sees the
                    // real movement.
                    FPrevCharPos = FCurrentChar;
                    // Clamps to 1..Length+1. Example: text "abc" turns 10 into 4 and 0 into 1.
                    if (aValue > (FText?.Length ?? 0) + 1)
                        aValue = (FText?.Length ?? 0) + 1;
                    if (aValue < 1) aValue = 1;
                    FCurrentChar = aValue;
                    // The selection is settled before CursorPosChanged moves the caret and raises
                    // OnCursorPosChanged, so handlers see the final selection.
                    SetSelection();
                    CursorPosChanged();
                    break;
            }
        }

        /// <summary>
        /// A change resets FHiddenLeft, lets subclasses react through DoAlignmentChange, then
        /// redraws and repositions the caret.
        /// </summary>
        internal void SetAlignment(TAlignment aValue)
        {
            if (aValue != FAlignment)
            {
                FAlignment = aValue;
                FHiddenLeft = 0;
                DoAlignmentChange();
                DrawEditText(-1);
                SetCaret();
            };
        }


        /// <summary>
        /// Setter shared by HideSelection (0), ReadOnly (1), Modified (2), AutoSelect (4),
        /// OEMConvert (5) and FocusOnMouseAbove (6). The face controller is told after any call,
        /// even when the value did not change.
        /// </summary>
        internal void SetBoolean(int Index, bool aValue)
        {
            switch (Index)
            {
                case 0: FHideSelection = aValue; break;
                case 1:
                    // Under XP styling the read-only state alters the look, so the control is
                    // invalidated.
                    FReadOnly = aValue;
                    if (UseXP)
                        Invalidate();
                    break;
                case 2:
                    // OnModified fires only when the flag actually flips, so repeated edits raise
                    // it once until Modified is reset.
                    if (FModified != aValue)
                    {
                        FModified = aValue;
                        if (FOnModified != null)
                            FOnModified(this);
                    }
                    break;
                case 4: FAutoSelect = aValue; break;
                case 5: FOEMConvert = aValue; break;
                case 6: FGetFocusOnMouseAbove = aValue; break;
            };
            if (FaceController != null)
                FaceController.StateChanged(this);
        }

        internal void SetCaretVal(TLMDCaret aValue)
        {
            FCaret.Assign(aValue);
        }

        internal void SetCharCase(TEditCharCase aValue)
        {
            FCharCase = aValue;
        }

        /// <summary>
        /// Replaces the whole text without an undo record and without setting Modified. Text longer
        /// than a non-zero MaxLength is cut: MaxLength 5 turns "abcdefg" into "abcde". The caret
        /// goes to 1 with no selection, then SetNewText hands the text to the subclass.
        /// </summary>
        internal void pSetText([In] string aValue)
        {
            if (aValue != FText)
            {
                if (FMaxLength != 0 && (aValue?.Length ?? 0) > FMaxLength)
                    FText = SubStr(aValue, 1, FMaxLength);
                else
                    FText = aValue;
                FHiddenLeft = 0;
                CurrentChar = 1;
                SelLength = 0;
                SetNewText();
            };
        }

        /// <summary>
        /// The value returned is FText as read before GetNewText runs.
        /// </summary>
        internal string GetText()
        {
            string result = FText;
            GetNewText();
            return result;
        }


        /// <summary>
        /// Core edit routine that replaces the selection with aValue; Cut, Paste, typing, Delete,
        /// Backspace, Undo, Redo and drag-moving all come through here.
        /// </summary>
        internal void SetSelText(string aValue)
        {
            string oldText;
            System.Text.StringBuilder tempString;
            // AllowedOperation is the single gate for edits; by default it only refuses when
            // ReadOnly is set.
            if (AllowedOperation(aValue))
            {
                FIsDeleting = string.IsNullOrEmpty(aValue);
                // With OEMConvert set, the text is converted to the OEM code page and back before
                // insertion.
                if (FOEMConvert && !string.IsNullOrEmpty(aValue))
                {
                    tempString = new System.Text.StringBuilder(aValue.Length);
                    Windows.CharToOem(aValue, tempString);
                    Windows.OemToChar(tempString.ToString(), tempString);
                    aValue = tempString.ToString();
                };
                // Hook called once the edit is known to go ahead and before anything is removed.
                BeforeChangeText();
                int selStart;
                int sellength;
                // The undo record is begun before anything changes. It keeps the caret, the
                // selection and the text about to be removed, plus the length of the text that
                // went in. Undo and Redo select that length to reverse the edit.
                TLMDUndoRecord UndoR = new TLMDUndoRecord();
                UndoR.current = FCurrentChar;
                UndoR.selstart = FSelStart;
                UndoR.sellength = FSelLength;
                oldText = SelText;
                UndoR.oldText = oldText;
                UndoR.newText = aValue;
                // sellength holds the selection start as it was before the edit; it goes to
                // ChangedText as the position of the change.
                sellength = SelStart;
                // A non-empty selection is widened so no CR/LF pair is split. Example: in "a\r\nb"
                // selecting only the CR (start 2, length 1) grows to length 2; selecting only the
                // LF (start 3) moves back to start 2 with length 2.
                if (FSelLength != 0 && (FText?.Length ?? 0) >= FSelStart + FSelLength - 1)
                {
                    if (FSelStart + FSelLength - 1 >= 1 && FText[FSelStart + FSelLength - 1 - 1] == '\r')
                        FSelLength++;
                    if (FSelStart >= 1 && FText[FSelStart - 1] == '\n')
                    {
                        FSelStart--;
                        FSelLength++;
                    };
                }
                else
                {
                    // With an empty selection, a caret sitting on an LF steps back onto its CR so
                    // the pair stays together.
                    if ((FText?.Length ?? 0) != 0)
                    {
                        if ((FText?.Length ?? 0) >= FSelStart && FText[FSelStart - 1] == '\n')
                            FSelStart--;
                    }
                    // Unless emSimpleEOL is set, an empty selection becomes one character, or two
                    // for a CR/LF pair, so the inserted text replaces the character at the caret;
                    // the Insert key toggles this flag in GetCommandKey.
                    if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emSimpleEOL) == 0)
                    {
                        FSelLength = 1;
                        if (FSelStart <= (FText?.Length ?? 0) && FText[FSelStart - 1] == '\r')
                            FSelLength++;
                        UndoR.oldText = SubStr(FText, FSelStart, FSelLength);
                    };
                }
                // Subclass hook that sees the position and the exact text about to be removed.
                HandleReplaceText(FSelStart, SubStr(FText, FSelStart, FSelLength));
                // DeleteStr ignores a start beyond the text and clamps the count, so deleting at
                // the end of the text does nothing.
                DeleteStr(ref FText, FSelStart, FSelLength);
                FSelLength = 0;
                selStart = FSelStart;
                // Subclass hook that may rewrite the text about to be inserted.
                HandleInsertText(FSelStart, ref aValue);
                // If the insertion would exceed a non-zero MaxLength, none of it goes in, though
                // the removal above stays. Example: MaxLength 5, text "abcd", inserting "xy" into
                // an empty selection gives 4 + 2 > 5, so nothing is inserted and the recorded
                // newlength is 0.
                if (MaxLength == 0 || (FText?.Length ?? 0) + (aValue?.Length ?? 0) <= MaxLength)
                {
                    InsertStr(aValue, ref FText, FSelStart);
                    selStart = FSelStart + (aValue?.Length ?? 0);
                }
                // The record is a struct, so it goes on its stack only now that it holds the
                // overwritten text and the length that really went in.
                UndoR.newlength = selStart - FSelStart;
                // A normal edit pushes its record for undo and clears the redo stack unless Redo
                // is replaying it; an edit made by Undo is pushed for redo instead.
                if (!Undoing)
                {
                    FCanUndo = true;
                    FUndoBuffer.Put(UndoR);
                    if (!FRedoing)
                    {
                        FRedoBuffer.Clear();
                        FCanRedo = false;
                    };
                }
                else
                {
                    FCanRedo = true;
                    FRedoBuffer.Put(UndoR);
                };
                // Setting Modified raises OnModified only the first time after it was false.
                Modified = true;
                // Redraws and raises the change events, unless an update is in progress.
                ChangedText(sellength);
                CurrentChar = selStart;
                // Keeps the caret inside 1..Length+1 after the text shrank.
                if (FCurrentChar > (FText?.Length ?? 0) + 1)
                {
                    if ((FText?.Length ?? 0) > 0)
                        CurrentChar = FText.Length + 1;
                };
                // The update bracket makes EndUpdate(true) repaint once the selection is cleared.
                BeginUpdate();
                SelLength = 0;
                EndUpdate(true);
                // Collapses the selection at the new caret, just past the inserted text.
                SelStart = CurrentChar;
                // Hook for subclasses once the edit, the events and the caret are all done.
                FinishedSetSelText();
            };
        }

        /// <summary>
        /// Reads through the Text property, so GetNewText runs before the substring is taken.
        /// </summary>
        internal string GetSelText()
        {
            string result = SubStr(Text, FSelStart, FSelLength);
            return result;
        }

        /// <summary>
        /// Context-menu handler; the menu only enables this item when FCanUndo is set.
        /// </summary>
        internal void DoUndo(object Sender)
        {
            Undo();
        }

        internal void DoCopy(object Sender)
        {
            CopyToClipboard();
        }

        internal void DoCut(object Sender)
        {
            CutToClipboard();
        }

        internal void DoPaste(object Sender)
        {
            PasteFromClipboard();
        }

        internal void DoClear(object Sender)
        {
            ClearSelection();
        }

        /// <summary>
        /// Timer tick while the left button is held: with a selection already present, FSelMode
        /// makes the caret move extend it, as a drag-select does.
        /// </summary>
        internal void DoOnTimer(object Sender)
        {
            if (FSelLength != 0)
                FSelMode = true;
            DoLeftMouseBtn();
            FSelMode = false;
        }

        internal void DoSelectAll(object Sender)
        {
            SelectAll();
        }

        /// <summary>
        /// Moves the caret to the character under FMousePos. A press strictly inside the selection
        /// starts a drag when DraggingAllowed is set: for start 5, length 3 (characters 5 to 7),
        /// positions 6 and 7 start one while 5 does not. The text is redrawn only if the selection
        /// length changed.
        /// </summary>
        internal void DoLeftMouseBtn()
        {
            int Pos;
            int selLength = SelLength;
            Pos = CalcMousePos(FMousePos);
            if (FDraggingAllowed && !FDragging && Pos > FSelStart && Pos < FSelStart + FSelLength)
            {
                FCursor = Borland.Vcl.Forms.Unit.Screen.Cursor;
                FDragging = true;
                Borland.Vcl.Forms.Unit.Screen.Cursor = crDrag;
            };
            CurrentChar = Pos;
            if (selLength != SelLength)
                DrawEditText(FCurrentChar);
        }


        /// <summary>
        /// At run time, hovering gives focus when FocusOnMouseAbove is set and the control is
        /// enabled; otherwise a flat XP-styled edit repaints for its hot look.
        /// </summary>
        [MessageMethod(CM_MOUSEENTER)]
        public virtual void CMMouseEnter(ref TMessage Message)
        {
            base.CMMouseEnter(ref Message);
            if (!InComponentState(StateDesigning))
            {
                if (FGetFocusOnMouseAbove && Enabled)
                    SetFocus();
                else
                    if (UseXP && Flat)
                        Invalidate();
            };
        }

        /// <summary>
        /// A flat XP-styled edit redraws on leave to drop its hot look.
        /// </summary>
        [MessageMethod(CM_MOUSELEAVE)]
        public virtual void CMMouseLeave(ref TMessage Message)
        {
            base.CMMouseLeave(ref Message);
            if (!InComponentState(StateDesigning))
            {
                if (UseXP && Flat)
                    DrawEditText(-1);
            };
        }


        /// <summary>
        /// Sizes the caret to the row height of "Qp", a sample with both an ascender and a
        /// descender, then rebuilds it.
        /// </summary>
        internal void UpdateCaret()
        {
            FCaret.FontHeight = (ushort)RowHeight("Qp");
            FCaret.BuildCaret();
        }

        /// <summary>
        /// The caret is resized only once a window handle exists, since building a caret needs one.
        /// </summary>
        [MessageMethod(CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Msg)
        {
            base.CMFontChanged(ref Msg);
            if (HandleAllocated())
                UpdateCaret();
        }


        /// <summary>
        /// Only codes above 31 are inserted; control characters such as Backspace and Enter are
        /// handled by GetCommandKey from KeyDown. CharCase converts each character before it goes
        /// through SelText.
        /// </summary>
        [MessageMethod(WM_CHAR)]
        public virtual void WMChar(ref TWMKey Msg)
        {
            if (FEnableKeyInput)
            {
                DoKeyPress(ref Msg);
                if (Msg.CharCode > 31)
                {
                    FInsert = true;
                    switch (CharCase)
                    {
                        case TEditCharCase.ecNormal:
                            SelText = ((char)Msg.CharCode).ToString(); break;
                        case TEditCharCase.ecUpperCase:
                            SelText = Borland.Vcl.SysUtils.Unit.AnsiUpperCase(((char)Msg.CharCode).ToString()); break;
                        case TEditCharCase.ecLowerCase:
                            SelText = Borland.Vcl.SysUtils.Unit.AnsiLowerCase(((char)Msg.CharCode).ToString()); break;
                    };
                    FInsert = false;
                };
            };
        }


        /// <summary>
        /// Standard clear message: removes the selection through SelText, so it can be undone.
        /// </summary>
        [MessageMethod(WM_CLEAR)]
        public virtual void WMClear(ref TWMNoParams Msg)
        {
            SelText = "";
        }

        [MessageMethod(WM_COPY)]
        public virtual void WMCopy(ref TWMNoParams Msg)
        {
            CopyToClipboard();
        }

        [MessageMethod(WM_CUT)]
        public virtual void WMCut(ref TWMNoParams Msg)
        {
            CutToClipboard();
        }

        /// <summary>
        /// Unlike cut and copy, pasting through the message also needs EnableKeyInput.
        /// </summary>
        [MessageMethod(WM_PASTE)]
        public virtual void WMPaste(ref TWMNoParams Msg)
        {
            if (FEnableKeyInput)
                PasteFromClipboard();
        }

        /// <summary>
        /// A focused control rebuilds its back bitmap, which also recomputes the rectangles; an
        /// unfocused one only recomputes the rectangles.
        /// </summary>
        [MessageMethod(WM_SIZE)]
        public virtual void WMSize(ref TWMSize Msg)
        {
            base.WMSize(ref Msg);
            if (Focused())
                CreateBack();
            else
                SetupRects();
        }

        /// <summary>
        /// Reports the background as erased so Windows paints nothing under the control; painting
        /// fills the area itself.
        /// </summary>
        [MessageMethod(WM_ERASEBKGND)]
        public virtual void WMEraseBkGnd(ref TWMEraseBkgnd Msg)
        {
            Msg.Result = (IntPtr)1;
        }

        /// <summary>
        /// Selects the word under the caret when UserSelect is on, drawing once after the update
        /// bracket.
        /// </summary>
        [MessageMethod(WM_LBUTTONDBLCLK)]
        public virtual void WMLButtonDblClk(ref TWMMouse Msg)
        {
            base.WMLButtonDblClk(ref Msg);
            if (Enabled && FUserSelect)
            {
                BeginUpdate();
                SelectCurrentWord();
                EndUpdate(true);
                DrawEditText(FCurrentChar);
            };
        }

        /// <summary>
        /// Focuses the control, places the caret at the mouse, and starts the 200 ms repeat timer
        /// once per press; WMLButtonUp frees it.
        /// </summary>
        [MessageMethod(WM_LBUTTONDOWN)]
        public virtual void WMLButtonDown(ref TWMMouse Msg)
        {
            base.WMLButtonDown(ref Msg);
            if (Enabled)
            {
                FLeftButtonPressed = true;
                if (!Focused() && Enabled)
                    SetFocus();
                DoLeftMouseBtn();
                if (FTimerID == null)
                    FTimerID = new TLMDTimer(200, DoOnTimer, true, FUseGlobalTimer);
            };
        }

        /// <summary>
        /// Ends a press; after a drag it either drops in place or moves the selected text.
        /// </summary>
        [MessageMethod(WM_LBUTTONUP)]
        public virtual void WMLButtonUp(ref TWMMouse Msg)
        {
            base.WMLButtonUp(ref Msg);
            FreeTimer();
            FLeftButtonPressed = false;
            if (FDragging)
            {
                Borland.Vcl.Forms.Unit.Screen.Cursor = FCursor;
                FDragging = false;
                // A drop inside the dragged range, both ends included, just collapses the
                // selection at the caret.
                if (FCurrentChar >= FSelStart && FCurrentChar <= FSelStart + FSelLength)
                {
                    SelLength = 0;
                    SelStart = FCurrentChar;
                    DrawEditText(-1);
                }
                else
                {
                    // Moving text: the drop position is saved before removing the text, because
                    // removal shifts everything after it.
                    int FCurrentPos = FCurrentChar;
                    string st = SelText;
                    // A trailing CR is left behind so the moved text does not take half of a CR/LF
                    // pair.
                    if (st[(st?.Length ?? 0) - 1] == '\r')
                    {
                        FSelLength--;
                        st = SelText;
                    };
                    SelText = "";
                    // A drop after the removed text moves left by its length. Example: in "abcdef"
                    // moving "bc" (start 2) to 6 leaves "adef" and target 4, giving "adebcf" with
                    // "bc" still just before "f".
                    if (FCurrentPos > SelStart)
                        FCurrentPos = FCurrentPos - (st?.Length ?? 0);
                    // A target on an LF steps back onto its CR so the text is not inserted inside
                    // the pair.
                    if (FCurrentPos <= (FText?.Length ?? 0) && FText[FCurrentPos - 1] == '\n')
                        FCurrentPos--;
                    CurrentChar = FCurrentPos;
                    // The removal and the insertion each push their own undo record.
                    SelText = st;
                    DrawEditText(FCurrentPos);
                    CurrentChar = FCurrentPos;
                };
            };
        }

        /// <summary>
        /// Right-click menu: OnContextPopup may set Done to take over, and eoSuppressDefaultMenu
        /// turns the menu off; an assigned PopupMenu is left to the base handler.
        /// </summary>
        [MessageMethod(WM_RBUTTONUP)]
        public virtual void WMRButtonUp(ref TWMMouse Msg)
        {
            if (Enabled)
            {
                TMenuItem m;
                TPopupMenu PopupM;
                TPoint Pos = Borland.Vcl.Types.Unit.Point(Msg.XPos, Msg.YPos);
                bool Done = false;
                if (OnContextPopup != null)
                    OnContextPopup(this, Pos, ref Done);
                if (!Done)
                    if ((FOptions & TLMDEditOptions.eoSuppressDefaultMenu) == 0)
                    {
                        PopupM = null;
                        if (PopupMenu != null)
                            base.WMRButtonUp(ref Msg);
                        else
                        {
                            try
                            {
                                // The menu is positioned in screen coordinates, while the message
                                // carries client coordinates.
                                Pos = ClientToScreen(Borland.Vcl.Types.Unit.Point(Pos.X, Pos.Y));
                                PopupM = new TPopupMenu(this);
                                m = new TMenuItem(PopupM);
                                m.Caption = IDS_UNDO;
                                m.Enabled = FCanUndo;
                                m.OnClick = DoUndo;
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = "-";
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = IDS_CUT;
                                // Cut and paste stay disabled for read-only edits; copy and delete
                                // only need a non-empty selection.
                                m.Enabled = FSelLength > 0 && ReadOnly == false;
                                m.OnClick = DoCut;
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = IDS_COPY;
                                m.Enabled = FSelLength > 0;
                                m.OnClick = DoCopy;
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = IDS_INSERT;
                                m.Enabled = Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(CF_TEXT) && ReadOnly == false;
                                m.OnClick = DoPaste;
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = IDS_DELETE;
                                m.Enabled = FSelLength > 0;
                                m.OnClick = DoClear;
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = "-";
                                PopupM.Items.Add(m);
                                m = new TMenuItem(PopupM);
                                m.Caption = IDS_SELECTALL;
                                m.Enabled = (Text?.Length ?? 0) > 0;
                                m.OnClick = DoSelectAll;
                                PopupM.Items.Add(m);
                                // ProcessMessages lets the queued menu command be handled while
                                // the menu and its items still exist, before finally frees them.
                                PopupM.Popup(Pos.X, Pos.Y);
                                Borland.Vcl.Forms.Unit.Application.ProcessMessages();
                            }
                            finally
                            {
                                PopupM.Free();
                            };
                        };
                    };
            }
        }

        [MessageMethod(WM_MOUSEACTIVATE)]
        public virtual void WMMouseActivate(ref TWMMouseActivate Msg)
        {
            base.WMMouseActivate(ref Msg);
        }

        /// <summary>
        /// Gaining focus rebuilds the back buffer and the caret, redraws as needed, applies
        /// AutoSelect and places the caret.
        /// </summary>
        [MessageMethod(WM_SETFOCUS)]
        public virtual void WMSetFocus(ref TWMSetFocus Msg)
        {
            base.WMSETFOCUS(ref Msg);
            CreateBack();
            // The chapeau caret needs the font on the canvas before the row height is measured.
            if (FCaret.Style == TLMDCaretStyles.csChapeau)
            {
                Canvas.Font = GetFont();
                FCaret.FontHeight = (ushort)RowHeight("Qp");
            };
            FCaret.BuildCaret();
            FCaret.Enable();
            if (RedrawOnEnter())
                DrawEditText(-1);
            if (Flat)
            {
                RestoreBorderFront();
                if (UseXP)
                    DrawEditText(-1);
            };
            if (GetListMode() == false)
            {
                FNoSelection = false;
                if (FHideSelection || FAutoSelect)
                {
                    // AutoSelect selects everything only when focus did not come from a
                    // left-button press, so a click can place the caret.
                    if (AutoSelect && (((int)ControlState & StateLButtonDown) == 0))
                        SelectAll();
                    if (SelLength != 0)
                        DrawEditText(-1);
                };
            };
            SetCaret();
        }

        /// <summary>
        /// FNoSelection is set before the base handler runs so the redraw already hides the
        /// selection; then the caret is destroyed and, with FSaveRes, the back bitmap freed.
        /// </summary>
        [MessageMethod(WM_KILLFOCUS)]
        public virtual void WMKillFocus(ref TWMKillFocus Msg)
        {
            if (FHideSelection && SelLength > 0 && GetListMode() == false)
            {
                FNoSelection = true;
                DrawEditText(-1);
            };
            base.WMKILLFOCUS(ref Msg);
            if (RedrawOnExit())
                DrawEditText(-1);
            FCaret.DestroyCaret();
            if (FSaveRes && FBack != null)
            {
                FBack.Free();
                FBack = null;
            };
        }

        /// <summary>
        /// The default handler stores the new window text; SetNewText then lets the subclass pull
        /// it in, and GetChange reports the change.
        /// </summary>
        [MessageMethod(WM_SETTEXT)]
        public virtual void WMSetText(ref TWMSetText Msg)
        {
            object message = Msg;
            DefaultHandler(ref message);
            Msg = message as TWMSetText;
            if (!FSettingText) { SetNewText(); };
            GetChange(null);
        }

        [MessageMethod(WM_GETTEXT)]
        public virtual void WMGetText(ref TWMGetText Msg)
        {
            object message = Msg;
            DefaultHandler(ref message);
            Msg = message as TWMGetText;
            if (!FSettingText) { GetNewText(); };
        }

        /// <summary>
        /// Answers with the length of FText; a null text reports 0.
        /// </summary>
        [MessageMethod(WM_GETTEXTLENGTH)]
        public virtual void WMGetTextLength(ref TMessage Message)
        {
            Message.Result = (IntPtr)(FText?.Length ?? 0);
        }

        [MessageMethod(WM_QUIT)]
        public virtual void WMQuit(ref TWMQuit Msg)
        {
            object message = Msg;
            DefaultHandler(ref message);
            Msg = message as TWMQuit;
        }

        [MessageMethod(EM_CANUNDO)]
        public virtual void EMCANUNDO(ref TMessage Message)
        {
            Message.Result = FCanUndo ? (IntPtr)1 : (IntPtr)0;
        }

        [MessageMethod(EM_CHARFROMPOS)]
        public virtual void EMCHARFROMPOS(ref TMessage Message)
        {
            // Packs the column into the low word and the row into the high word of the result.
            Message.Result = (IntPtr)Windows.MakeLong((ushort)CalcMouseCol(Message.LParamLo), (ushort)CalcMouseRow(Message.LParamHi));
        }

        /// <summary>
        /// Clears only the undo stack; the redo stack is untouched.
        /// </summary>
        [MessageMethod(EM_EMPTYUNDOBUFFER)]
        public virtual void EMEMPTYUNDOBUFFER(ref TMessage Message)
        {
            FUndoBuffer.Clear();
            FCanUndo = false;
        }

        [MessageMethod(EM_FMTLINES)]
        public virtual void EMFMTLINES(ref TMessage Message) { }

        [MessageMethod(EM_GETFIRSTVISIBLELINE)]
        public virtual void EMGETFIRSTVISIBLELINE(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        [MessageMethod(EM_GETHANDLE)]
        public virtual void EMGETHANDLE(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        [MessageMethod(EM_GETLIMITTEXT)]
        public virtual void EMGETLIMITTEXT(ref TMessage Message)
        {
            Message.Result = (IntPtr)FMaxLength;
        }

        [MessageMethod(EM_GETLINECOUNT)]
        public virtual void EMGETLINECOUNT(ref TMessage Message)
        {
            Message.Result = (IntPtr)1;
        }

        [MessageMethod(EM_GETMARGINS)]
        public virtual void EMGETMARGINS(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        [MessageMethod(EM_GETMODIFY)]
        public virtual void EMGETMODIFY(ref TMessage Message)
        {
            Message.Result = FModified ? (IntPtr)1 : (IntPtr)0;
        }

        [MessageMethod(EM_GETPASSWORDCHAR)]
        public virtual void EMGETPASSWORDCHAR(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        [MessageMethod(EM_GETTHUMB)]
        public virtual void EMGETTHUMB(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        [MessageMethod(EM_GETWORDBREAKPROC)]
        public virtual void EMGETWORDBREAKPROC(ref TMessage Message)
        {
            Message.Result = IntPtr.Zero;
        }

        /// <summary>
        /// Sets the limit directly; existing text is not truncated, and 0 means no limit in
        /// pSetText and SetSelText.
        /// </summary>
        [MessageMethod(EM_LIMITTEXT)]
        public virtual void EMLIMITTEXT(ref TMessage Message)
        {
            FMaxLength = (int)Message.WParam;
        }

        [MessageMethod(EM_LINEFROMCHAR)]
        public virtual void EMLINEFROMCHAR(ref TMessage Message)
        {
            int Char = (int)Message.WParam.ToInt64();
            if (Char == -1)
                Message.Result = IntPtr.Zero;
            else
                Message.Result = IntPtr.Zero;
        }

        [MessageMethod(EM_LINEINDEX)]
        public virtual void EMLINEINDEX(ref TMessage Message)
        {
            int Char = (int)Message.WParam.ToInt64();
            if (Char == -1)
                Message.Result = IntPtr.Zero;
            else
                Message.Result = IntPtr.Zero;
        }

        /// <summary>
        /// Line length is the whole text length whatever wParam holds.
        /// </summary>
        [MessageMethod(EM_LINELENGTH)]
        public virtual void EMLINELENGTH(ref TMessage Message)
        {
            int Char = (int)Message.WParam.ToInt64();
            if (Char == -1)
                Message.Result = (IntPtr)(FText?.Length ?? 0);
            else
                Message.Result = (IntPtr)(FText?.Length ?? 0);
        }

        [MessageMethod(EM_LINESCROLL)]
        public virtual void EMLINESCROLL(ref TMessage Message) { }

        /// <summary>
        /// lParam points to the replacement string; a zero wParam marks the replacement as not
        /// undoable, so both undo stacks are emptied after it is made.
        /// </summary>
        [MessageMethod(EM_REPLACESEL)]
        public virtual void EMREPLACESEL(ref TMessage Message)
        {
            SelText = System.Runtime.InteropServices.Marshal.PtrToStringAuto(Message.LParam);
            if (Message.WParam == IntPtr.Zero)
                ClearUndo();
        }

        [MessageMethod(EM_SCROLL)]
        public virtual void EMSCROLL(ref TMessage Message) { }

        [MessageMethod(EM_SCROLLCARET)]
        public virtual void EMSCROLLCARET(ref TMessage Message) { }

        [MessageMethod(EM_SETHANDLE)]
        public virtual void EMSETHANDLE(ref TMessage Message) { }

        [MessageMethod(EM_SETMARGINS)]
        public virtual void EMSETMARGINS(ref TMessage Message) { }

        /// <summary>
        /// Non-zero wParam sets Modified, which may raise OnModified.
        /// </summary>
        [MessageMethod(EM_SETMODIFY)]
        public virtual void EMSETMODIFY(ref TMessage Message)
        {
            Modified = Message.WParam != IntPtr.Zero;
        }

        [MessageMethod(EM_SETPASSWORDCHAR)]
        public virtual void EMSETPASSWORDCHAR(ref TMessage Message) { }

        /// <summary>
        /// Any non-zero wParam makes the edit read-only; the result reports success.
        /// </summary>
        [MessageMethod(EM_SETREADONLY)]
        public virtual void EMSETREADONLY(ref TMessage Message)
        {
            ReadOnly = Message.WParam != IntPtr.Zero;
            Message.Result = (IntPtr)1;
        }

        [MessageMethod(EM_SETRECT)]
        public virtual void EMSETRECT(ref TMessage Message) { }

        [MessageMethod(EM_SETRECTNP)]
        public virtual void EMSETRECTNP(ref TMessage Message) { }

        [MessageMethod(EM_SETTABSTOPS)]
        public virtual void EMSETTABSTOPS(ref TMessage Message) { }

        [MessageMethod(EM_SETWORDBREAKPROC)]
        public virtual void EMSETWORDBREAKPROC(ref TMessage Message) { }

        /// <summary>
        /// Undoes one step; the result says whether more undo steps remain.
        /// </summary>
        [MessageMethod(EM_UNDO)]
        public virtual void EMUNDO(ref TMessage Message)
        {
            Undo();
            Message.Result = FCanUndo ? (IntPtr)1 : (IntPtr)0;
        }

        /// <summary>
        /// The explicit interface members below forward to these protected methods, so subclasses
        /// can override the validation behaviour.
        /// </summary>
        protected internal void SetValidationMsgString(string val)
        {
            FValidationMsgString = val;
        }
        void ILMDValidatedControl.SetValidationMsgString(string val) { this.SetValidationMsgString(val); }

        protected internal string GetValidationMsgString()
        {
            string result;
            result = FValidationMsgString;
            return result;
        }
        string ILMDValidatedControl.GetValidationMsgString() { return this.GetValidationMsgString(); }

        protected internal TControl GetControl()
        {
            TControl result;
            result = this;
            return result;
        }
        TControl ILMDValidatedControl.GetControl() { return this.GetControl(); }

        protected internal TBrush GetControlBackBrush()
        {
            TBrush result;
            result = Brush;
            return result;
        }
        TBrush ILMDValidatedControl.GetControlBackBrush() { return this.GetControlBackBrush(); }

        protected internal TFont GetControlFont()
        {
            TFont result;
            result = Font;
            return result;
        }
        TFont ILMDValidatedControl.GetControlFont() { return this.GetControlFont(); }

        /// <summary>
        /// The validator checks the text as read through the Text property.
        /// </summary>
        protected internal string GetValueToValidate()
        {
            string result;
            result = Text;
            return result;
        }
        string ILMDValidatedControl.GetValueToValidate() { return this.GetValueToValidate(); }

        public bool SupportsDefaultIndication()
        {
            bool result;
            result = false;
            return result;
        }

        [System.ComponentModel.Browsable(false)]
        public TFont ControlFont { get { TFont result = GetControlFont(); return result; } }

        [System.ComponentModel.Browsable(false)]
        public TBrush ControlBackBrush { get { TBrush result = GetControlBackBrush(); return result; } }

        /// <summary>
        /// A positive ErrorLevel marks invalid data, which fcGetInvalidData reports to the face
        /// controller; the handler receives the level either way.
        /// </summary>
        public void RespondToError(int ErrorLevel)
        {
            FErrorIndication = ErrorLevel > 0;
            if (FOnValidationError != null)
                FOnValidationError(this, ErrorLevel);
        }

        /// <summary>
        /// Releases the old validator first; FreeNotification on the new one lets Notification
        /// clear the link if the validator is destroyed.
        /// </summary>
        public void SetValidator(TLMDValidationEntity Validator)
        {
            if (!object.Equals(FValidator, Validator))
            {
                if (FValidator != null)
                    FValidator.ReleaseControl(this);
                FValidator = Validator;
                if (FValidator != null)
                {
                    Validator.FreeNotification(this);
                    FValidator.AcceptControl(this);
                };
            };
        }

        public TLMDValidationEntity GetValidator()
        {
            TLMDValidationEntity result = FValidator;
            return result;
        }

        /// <summary>
        /// The base call never repaints; this control draws its text once, and only when the
        /// outermost update ends with repaint requested.
        /// </summary>
        public override void EndUpdate(bool repaint = false)
        {
            base.EndUpdate(false);
            if (repaint && !IsUpdating())
                DrawEditText(-1);
        }

        /// <summary>
        /// Any move or resize re-places the bound label.
        /// </summary>
        public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            base.SetBounds(ALeft, ATop, AWidth, AHeight);
            SetLabelPosition(FLabelPosition);
        }

        /// <summary>
        /// Creates the label only once; FreeNotification lets Notification clear FEditLabel when
        /// the label is freed, and FocusControl sends the label's accelerator to this edit.
        /// </summary>
        public void SetupEditLabel()
        {
            if (FEditLabel == null)
            {
                FHasBoundLabel = true;
                FEditLabel = new TLMDBoundLabel(this);
                FEditLabel.FreeNotification(this);
                FEditLabel.FocusControl = this;
            };
        }

        /// <summary>
        /// Reworks the selection after a caret move from FPrevCharPos to FCurrentChar. Nothing
        /// happens while typing or dragging, and without Shift or FSelMode the selection collapses
        /// at the caret.
        /// </summary>
        public void SetSelection()
        {
            if (FInsert || FDragging)
                return;
            if (!FUserSelect && (ZALNETORApplication.EditMode & TLMDEditModes.emShiftSelect) != 0)
                ZALNETORApplication.EditMode &= ~TLMDEditModes.emShiftSelect;
            bool extending = (ZALNETORApplication.EditMode & TLMDEditModes.emShiftSelect) != 0 || FSelMode;
            if (!extending)
            {
                FSelLength = 0;
                FSelStart = FCurrentChar;
                return;
            }
            // Starting a selection covers the span moved over. Example: from 3 to 7 gives start 3
            // (the collapsed start), length 4; from 4 to 1 gives start 1, length 3.
            if (FSelLength == 0)
            {
                FSelLength = System.Math.Abs(FPrevCharPos - FCurrentChar);
                if (FCurrentChar < FPrevCharPos)
                    FSelStart = FCurrentChar;
            }
            else if (FCurrentChar > FSelStart)
            {
                int selEnd = FSelStart + FSelLength;
                if (FCurrentChar < selEnd)
                {
                    if (FCurrentChar > FPrevCharPos)
                    {
                        FSelLength = selEnd - FCurrentChar;
                        FSelStart = FCurrentChar;
                    }
                    else
                        FSelLength = FCurrentChar - FSelStart;
                }
                else if (FPrevCharPos > FSelStart)
                    FSelLength = FCurrentChar - FSelStart;
                else
                {
                    FSelStart = selEnd;
                    FSelLength = FCurrentChar - FSelStart;
                }
            }
            else if (FPrevCharPos == FSelStart)
            {
                FSelLength += FSelStart - FCurrentChar;
                FSelStart = FCurrentChar;
            }
            else
            {
                FSelLength = FSelStart - FCurrentChar;
                FSelStart = FCurrentChar;
            }
        }

        /// <summary>
        /// Selects the word around the caret by walking left and right to delimiters. Example with
        /// space as delimiter: in "ab cd" with caret 5, the left walk stops on the space at 3 and
        /// steps to 4, the right walk stops at 6, selecting "cd".
        /// </summary>
        public virtual void SelectCurrentWord()
        {
            if (string.IsNullOrEmpty(Text))
                return;
            int textLength = Text?.Length ?? 0;
            int wordStart = System.Math.Min(FCurrentChar, textLength);
            if (wordStart > 1 && wordStart <= textLength && IsDelimiter(FText[wordStart - 1]))
                wordStart--;
            if (wordStart <= textLength)
                while (wordStart > 1 && !IsDelimiter(Text[wordStart - 1]))
                    wordStart--;
            // The left walk stops on a delimiter unless it reached 1, so the step forward skips
            // that delimiter; a word starting at 1 keeps 1.
            if (wordStart != 1)
                wordStart++;
            FSelStart = wordStart;
            int wordEnd = FCurrentChar;
            while (wordEnd <= textLength && !IsDelimiter(Text[wordEnd - 1]))
                wordEnd++;
            SelLength = wordEnd - SelStart;
        }

        /// <summary>
        /// Selects from the caret to the end of the word. Example: "ab cd" with caret 1 walks to
        /// the space at 3, steps back to 2, and selects start 1, length 2, "ab".
        /// </summary>
        public void SelectRightWord()
        {
            int pos = FCurrentChar;
            int textLength = Text?.Length ?? 0;
            // The old length is dropped first so the SelStart assignment cannot pair a new start
            // with the old length.
            SelLength = 0;
            while (pos < textLength && !IsDelimiter(Text[pos - 1]))
                pos++;
            if (pos <= textLength && IsDelimiter(Text[pos - 1]))
                pos--;
            SelStart = FCurrentChar;
            SelLength = pos - FSelStart + 1;
        }

        /// <summary>
        /// Selects from the start of the word up to the caret. Example: "ab cd" with caret 5 walks
        /// back to the space at 3, steps to 4, and selects length 1, "c".
        /// </summary>
        public void SelectLeftWord()
        {
            int pos = FCurrentChar;
            int textLength = Text?.Length ?? 0;
            SelLength = 0;
            if (pos <= textLength)
                while (pos > 1 && !IsDelimiter(Text[pos - 1]))
                    pos--;
            if (pos <= textLength && IsDelimiter(Text[pos - 1]))
                pos++;
            SelStart = pos;
            SelLength = FCurrentChar - pos;
        }

        public void SetSelTextBuf(string Buffer)
        {
            SelText = Buffer;
        }

        /// <summary>
        /// Returns at most BufSize characters of the selection and reports how many were returned.
        /// </summary>
        public virtual int GetSelTextBuf(ref string Buffer, int BufSize)
        {
            if (SelLength <= BufSize)
                Buffer = SelText;
            else
                Buffer = SubStr(SelText, 1, BufSize);
            int result = Buffer?.Length ?? 0;
            return result;
        }

        public bool Search(string s, TLMDSearchStart from, bool caseSensitive, bool wholeWords, TLMDSearchDirection direction)
        {
            bool result = false;
            if ((Text?.Length ?? 0) == 0)
                return result;
            bool found = false;
            bool stop = false;
            // The pattern is uppercased once here; each window is uppercased before comparing, so
            // the match ignores case.
            if (!caseSensitive)
                s = Borland.Vcl.SysUtils.Unit.AnsiUpperCase(s);
            int searchLength = s?.Length ?? 0;
            int pos = 0;
            switch (from)
            {
                case TLMDSearchStart.stTop: pos = 1; break;
                case TLMDSearchStart.stBottom: pos = Text?.Length ?? 0; break;
                // Searching up from the cursor starts no further than the last character, since
                // the caret may sit at Length + 1.
                case TLMDSearchStart.stCursor: pos = direction == TLMDSearchDirection.sdUp ? System.Math.Min(FCurrentChar, Text?.Length ?? 0) : FCurrentChar; break;
            }
            string window = "";
            // A window of text grows by one character per step, prepended when searching up and
            // appended when searching down. Example: "xabx" searched down for "ab" from the top
            // compares "xa", trims it to "a", then matches "ab" with pos 4 and hit start 2.
            while (!found && !stop)
            {
                if (direction == TLMDSearchDirection.sdUp)
                {
                    window = Text[pos - 1].ToString() + window;
                    pos--;
                }
                else if (direction == TLMDSearchDirection.sdDown && pos <= (Text?.Length ?? 0))
                {
                    window += Text[pos - 1];
                    pos++;
                }
                if (window.Length == searchLength)
                {
                    if (caseSensitive)
                        found = window == s;
                    else
                        found = Borland.Vcl.SysUtils.Unit.AnsiUpperCase(window) == s;
                    // The match starts one after pos for sdUp and searchLength before pos for
                    // sdDown. An end of the text next to the match counts as a delimiter.
                    int hitStart = direction == TLMDSearchDirection.sdUp ? pos + 1 : pos - searchLength;
                    if (found && wholeWords)
                    {
                        if ((hitStart > 1 && !IsDelimiter(Text[hitStart - 2])) || (hitStart + searchLength <= (Text?.Length ?? 0) && !IsDelimiter(Text[hitStart + searchLength - 1])))
                            found = false;
                    }
                    // After each comparison the character farthest from the search direction is
                    // dropped, so the window slides by one.
                    if (direction == TLMDSearchDirection.sdUp)
                        DeleteStr(ref window, window.Length, 1);
                    else if (direction == TLMDSearchDirection.sdDown)
                        DeleteStr(ref window, 1, 1);
                }
                // Reaching either end asks to wrap when AskForLoop is set; wrapping restarts at
                // the other end with an empty window, otherwise the search stops unmatched.
                if (direction == TLMDSearchDirection.sdUp)
                {
                    if (pos == 0)
                    {
                        if (FAskForLoop && Borland.Vcl.Forms.Unit.Application.MessageBox(int_Ref(IDS_SEARCHMSG1), int_Ref(IDS_SEARCH), MB_YESNO) == IDYES)
                        {
                            pos = Text?.Length ?? 0;
                            window = "";
                        }
                        else
                            stop = true;
                    }
                }
                else if (direction == TLMDSearchDirection.sdDown)
                {
                    if (pos > (Text?.Length ?? 0))
                    {
                        if (FAskForLoop && Borland.Vcl.Forms.Unit.Application.MessageBox(int_Ref(IDS_SEARCHMSG2), int_Ref(IDS_SEARCH), MB_YESNO) == IDYES)
                        {
                            pos = 1;
                            window = "";
                        }
                        else
                            stop = true;
                    }
                }
            }
            if (found)
            {
                int matchStart = 0;
                if (direction == TLMDSearchDirection.sdUp)
                    matchStart = pos + 1;
                else if (direction == TLMDSearchDirection.sdDown)
                    matchStart = pos - searchLength;
                // The caret ends at pos, one past the match when searching down and one before it
                // when searching up, then the match itself is selected; a later search from the
                // cursor continues from there.
                CurrentChar = matchStart;
                CurrentChar = pos;
                SelStart = matchStart;
                SelLength = searchLength;
            }
            result = found;
            return result;
        }

        /// <summary>
        /// Repeats Search, continuing from the cursor after the first hit. Without all it stops
        /// after the first match; with ask the user may answer Yes, No, Cancel or, when all is not
        /// set, All. Cancel returns false even after earlier replacements.
        /// </summary>
        public bool SearchAndReplace(string s, string r, TLMDSearchStart from, bool caseSensitive, bool wholeWords, TLMDSearchDirection direction, bool ask, bool all)
        {
            bool result = false;
            while (Search(s, from, caseSensitive, wholeWords, direction))
            {
                from = TLMDSearchStart.stCursor;
                if (ask)
                {
                    // The All button is offered only while all is false; choosing it switches to
                    // replacing every later match.
                    TMsgDlgButtons buttons = all
                        ? Borland.Vcl.Dialogs.Unit.mbYesNoCancel
                        : (TMsgDlgButtons)((int)Borland.Vcl.Dialogs.Unit.mbYesNoCancel | (1 << (int)TMsgDlgBtn.mbAll));
                    int answer = Borland.Vcl.Dialogs.Unit.MessageDlg(IDS_REPLACE + "?", TMsgDlgType.mtConfirmation, buttons, 0);
                    if (answer == mrCancel)
                        return false;
                    if (answer == mrYes)
                    {
                        result = true;
                        SelText = r;
                    }
                    else if (!all && answer == mrAll)
                    {
                        all = true;
                        result = true;
                        SelText = r;
                    }
                }
                else
                {
                    SelText = r;
                    result = true;
                }
                if (!all)
                    break;
                // The selection is cleared before searching again, so the next search starts from
                // the caret after the replacement.
                SelLength = 0;
            }
            return result;
        }

        /// <summary>
        /// Walks back until the character before the caret is an LF. Example: "ab\r\ncd" with caret
        /// 6 stops at 5, the start of "cd".
        /// </summary>
        public void GotoParaStart()
        {
            int pos = FCurrentChar;
            while (pos > 1 && Text[pos - 2] != '\n')
                pos--;
            CurrentChar = pos;
        }

        /// <summary>
        /// Walks forward until the caret sits on a CR or passes the end. Example: "ab\r\ncd" with
        /// caret 1 stops at 3, just before the CR.
        /// </summary>
        public void GotoParaEnd()
        {
            int limit = (Text?.Length ?? 0) + 1;
            int pos = FCurrentChar;
            if (pos > 0)
                while (pos < limit && Text[pos - 1] != '\r')
                    pos++;
            CurrentChar = pos;
        }

        /// <summary>
        /// Steps over one delimiter, then moves through non-delimiters; each step goes through
        /// CurrentChar, so Shift extends the selection along the way.
        /// </summary>
        public void GotoNextWord()
        {
            if (FCurrentChar < (Text?.Length ?? 0) && IsDelimiter(Text[FCurrentChar - 1]))
                CurrentChar += 1;
            while (FCurrentChar <= (Text?.Length ?? 0) && !IsDelimiter(Text[FCurrentChar - 1]))
                CurrentChar += 1;
        }

        /// <summary>
        /// Walks back to the delimiter before the word. Example: "ab cd" with caret 5 stops at 3,
        /// right after "ab".
        /// </summary>
        public void GotoPrevWord()
        {
            int textLength = Text?.Length ?? 0;
            int pos = System.Math.Min(CurrentChar, textLength);
            if (pos > 1 && pos <= textLength && IsDelimiter(Text[pos - 1]))
                pos--;
            if (pos <= textLength)
                while (pos > 1 && !IsDelimiter(Text[pos - 1]))
                    pos--;
            CurrentChar = pos;
        }

        /// <summary>
        /// Same walks as SelectCurrentWord, but steps forward only when the stop is a delimiter,
        /// and returns the word without selecting it.
        /// </summary>
        public string GetCurrentWord()
        {
            int textLength = Text?.Length ?? 0;
            int wordStart = System.Math.Min(CurrentChar, textLength);
            if (wordStart > 1 && wordStart <= textLength && IsDelimiter(Text[wordStart - 1]))
                wordStart--;
            if (wordStart <= textLength)
                while (wordStart > 1 && !IsDelimiter(Text[wordStart - 1]))
                    wordStart--;
            if (wordStart >= 1 && wordStart <= textLength && IsDelimiter(Text[wordStart - 1]))
                wordStart++;
            int wordEnd = CurrentChar;
            while (wordEnd <= textLength && !IsDelimiter(Text[wordEnd - 1]))
                wordEnd++;
            string result = SubStr(Text, wordStart, wordEnd - wordStart);
            return result;
        }

        public int GetLength()
        {
            int result = FText?.Length ?? 0;
            return result;
        }

        /// <summary>
        /// Counts runs of non-delimiter characters: with space as delimiter, "  ab  cd" gives 2.
        /// With no delimiters set, any non-empty text is one word.
        /// </summary>
        public int CountWords()
        {
            int result = 0;
            bool inWord = false;
            string text = Text ?? "";
            foreach (char ch in text)
            {
                if (IsDelimiter(ch))
                {
                    if (inWord)
                        result++;
                    inWord = false;
                }
                else
                    inWord = true;
            }
            if (inWord)
                result++;
            return result;
        }

        /// <summary>
        /// Replaces a range through SelText, so it is undoable, then puts back the previous
        /// SelStart and SelLength numbers.
        /// </summary>
        public void Replace(int start, int count, string s)
        {
            int oldSelStart = SelStart;
            int oldSelLength = SelLength;
            SelStart = start;
            SelLength = count;
            SelText = s;
            SelStart = oldSelStart;
            SelLength = oldSelLength;
        }

        /// <summary>
        /// Case conversion goes through Replace, so it is undoable.
        /// </summary>
        public void Upper(int start, int count)
        {
            Replace(start, count, Borland.Vcl.SysUtils.Unit.AnsiUpperCase(SubStr(FText, start, count)));
        }

        public void Lower(int start, int count)
        {
            Replace(start, count, Borland.Vcl.SysUtils.Unit.AnsiLowerCase(SubStr(FText, start, count)));
        }

        /// <summary>
        /// Removes the range and returns it; the clipboard is not touched.
        /// </summary>
        public string Cut(int start, int count)
        {
            SelStart = start;
            SelLength = count;
            string result = SelText;
            SelText = "";
            return result;
        }

        /// <summary>
        /// Goes through the Text setter, so it clears undo-free: no record, caret back to 1.
        /// </summary>
        public void Add([In] string S)
        {
            Text = FText + S;
        }

        /// <summary>
        /// With emSimpleEOL clear, SetSelText turns the empty selection into one character, so the
        /// inserted text replaces the character at the position.
        /// </summary>
        public void Insert(int at, [In] string S)
        {
            SelLength = 0;
            SelStart = at;
            SelText = S;
        }

        public string Copy(int start, int count)
        {
            string result = SubStr(FText, start, count);
            return result;
        }

        /// <summary>
        /// Sets the fields directly, so SetSelection is bypassed, then redraws once.
        /// </summary>
        public void SelectAll()
        {
            if (FCursor2EndOnSelectAll)
                GotoParaEnd();
            FSelStart = 1;
            FSelLength = Text?.Length ?? 0;
            DrawEditText(-1);
        }

        /// <summary>
        /// Unlike assigning empty Text, clearing this way goes through SetSelText and can be
        /// undone.
        /// </summary>
        public virtual void Clear()
        {
            SelectAll();
            SelText = "";
        }

        public void ClearSelection()
        {
            SelText = "";
        }

        /// <summary>
        /// AllowCopyPaste is the hook subclasses use to block clipboard access.
        /// </summary>
        public void CopyToClipboard()
        {
            if (AllowCopyPaste())
                Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = SelText;
        }

        public virtual void CutToClipboard()
        {
            if (AllowCopyPaste())
            {
                Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = SelText;
                SelText = "";
            };
        }

        public virtual void PasteFromClipboard()
        {
            if (AllowCopyPaste())
                SelText = Borland.Vcl.Clipbrd.Unit.Clipboard().AsText;
        }

        /// <summary>
        /// Pops one record, selects the span the edit inserted (selstart, newlength) and puts back
        /// the old text. Example: typing "X" at 2 in "abc" records start 2, old text "", newlength
        /// 1; undo selects that "X" and removes it.
        /// </summary>
        public void Undo()
        {
            if (FCanUndo && FUndoBuffer.Count != 0)
            {
                FUndoing = true;
                TLMDUndoRecord undoRecord = (TLMDUndoRecord)FUndoBuffer.Get();
                SelStart = undoRecord.selstart;
                SelLength = undoRecord.newlength;
                SelText = undoRecord.oldText;
                FUndoing = false;
                // Because FUndoing was set, SetSelText pushed a record for Redo instead of for
                // undo.
                if (FUndoBuffer.Count == 0)
                    FCanUndo = false;
                // CurrentChar collapses the selection, so the saved start is written straight to
                // the field before the saved length is restored.
                CurrentChar = undoRecord.current;
                FSelStart = undoRecord.selstart;
                SelLength = undoRecord.sellength;
            };
        }

        public void ClearUndo()
        {
            FRedoBuffer.Clear();
            FUndoBuffer.Clear();
        }

        /// <summary>
        /// Replays a record pushed by Undo: selects the span Undo put back (newlength) and
        /// reinserts the first sellength characters of the text Undo removed. Continuing the Undo
        /// example, it selects nothing at 2 and inserts "X".
        /// </summary>
        public void Redo()
        {
            if (FCanRedo)
            {
                FRedoing = true;
                TLMDUndoRecord redoRecord = (TLMDUndoRecord)FRedoBuffer.Get();
                SelStart = redoRecord.selstart;
                SelLength = redoRecord.newlength;
                SelText = SubStr(redoRecord.oldText, 1, redoRecord.sellength);
                FRedoing = false;
                CurrentChar = redoRecord.current;
                FSelStart = redoRecord.selstart;
                SelLength = redoRecord.sellength;
                if (FRedoBuffer.Count == 0)
                    FCanRedo = false;
            };
        }

        /// <summary>
        /// Derives the three rectangles in turn, each refined by a virtual hook. Example without
        /// themes: client 0,0,100,21 with bevel extent 2 gives inner 2,2,98,19 and text 3,3,97,18.
        /// Skipped during updates, loading, reading and destruction.
        /// </summary>
        protected internal virtual void SetupRects()
        {
            if (IsUpdating() || InComponentState(StateLoading | StateReading | StateDestroying))
                return;
            FInnerRect = GetClientRect();
            ModifyInnerRect();
            FPaintRect = FInnerRect;
            ModifyPaintRect();
            if ((FOptions & TLMDEditOptions.eoNarrowHeight) != 0)
                FTextRectBorderY = 0;
            else
                FTextRectBorderY = 1;
            FTextRect = FPaintRect;
            Windows.InflateRect(ref FTextRect, -1, -FTextRectBorderY);
            ModifyTextRect();
        }

        /// <summary>
        /// Only with FOutBuffered: sizes the bitmap to the control, paints the background into it,
        /// then recomputes the same rectangles as SetupRects.
        /// </summary>
        protected internal virtual void CreateBack()
        {
            if (FOutBuffered)
            {
                if (FBack == null)
                    FBack = new TBitmap();
                FBack.Width = Width;
                FBack.Height = Height;
                RepaintBack(GetClientRect());
                FInnerRect = GetClientRect();
                ModifyInnerRect();
                FPaintRect = FInnerRect;
                ModifyPaintRect();
                FTextRect = FPaintRect;
                if ((FOptions & TLMDEditOptions.eoNarrowHeight) != 0)
                    FTextRectBorderY = 0;
                else
                    FTextRectBorderY = 1;
                Windows.InflateRect(ref FTextRect, -1, -FTextRectBorderY);
                ModifyTextRect();
            };
        }

        protected internal override void FillControl()
        {
            base.FillControl();
        }

        /// <summary>
        /// Handles navigation and editing keys after KeyDown has updated the modifier flags; letter
        /// shortcuts set KeyCode to 0 to consume the key.
        /// </summary>
        protected internal virtual void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
        {
            int OldSel = SelLength;
            if (Enabled)
            {
                switch (KeyCode)
                {
                    case VK_BACK:
                        {
                            if (FEnableKeyInput && !ReadOnly && (FSelStart >= 1))
                            {
                                // At position 1 with nothing selected there is nothing to delete.
                                if (FCurrentChar == 1 && FSelStart == 1 && FSelLength == 0)
                                    break;
                                // With no selection, the character before the caret is selected;
                                // SetSelText widens an LF to its CR. Example: "ab\r\nc" with caret
                                // 5 selects 4, which becomes start 3, length 2, removing the pair.
                                if (SelLength == 0 || BackOneMore())
                                {
                                    SelStart = FCurrentChar - 1;
                                    SelLength += 1;
                                };
                                SelText = "";
                                if (string.IsNullOrEmpty(FText))
                                    FHiddenLeft = 0;
                            };
                            break;
                        }
                    case VK_RETURN:
                        {
                            // Enter moves to the next control only without Ctrl; the message goes
                            // to the top-level parent.
                            if (FTabEnter && ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emEnhCtrlEdit) == 0)) { Windows.SendMessage(GetTopParentHandle(), WM_NEXTDLGCTL, IntPtr.Zero, IntPtr.Zero); };
                            break;
                        }
                    case VK_SHIFT:
                        { break; }
                    case VK_CONTROL:
                        { break; }
                    case VK_MENU:
                        { break; }
                    case VK_INSERT:
                        {
                            // Shift+Insert pastes, Ctrl+Insert copies, and plain Insert without
                            // Alt toggles emSimpleEOL, switching between inserting and
                            // overwriting.
                            if (((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emShiftSelect) != 0) && FEnableKeyInput)
                                PasteFromClipboard();
                            else
                                if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emEnhCtrlEdit) != 0)
                                    CopyToClipboard();
                                else
                                    if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emAlwaysSelect) == 0)
                                        if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emSimpleEOL) != 0)
                                            ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode &= ~TLMDEditModes.emSimpleEOL;
                                        else
                                            ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode |= TLMDEditModes.emSimpleEOL;
                            break;
                        }
                    case VK_HOME:
                        {
                            // Ctrl+Home goes to the start of the text; plain Home goes to the
                            // start of the paragraph.
                            if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emEnhCtrlEdit) != 0)
                                CurrentChar = 1;
                            else
                                GotoParaStart();
                            break;
                        }
                    case VK_END:
                        {
                            GotoParaEnd();
                            break;
                        }
                    case VK_LEFT:
                        {
                            // Moving left skips over an LF so the caret never rests between CR and
                            // LF: in "ab\r\nc" caret 5 goes to 3, not 4.
                            if (FCurrentChar > 1)
                            {
                                int ch = FCurrentChar - 1;
                                if (Text[ch - 1] == '\n')
                                    CurrentChar = ch - 1;
                                else
                                    CurrentChar = ch;
                                if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emEnhCtrlEdit) != 0)
                                    GotoPrevWord();
                            }
                            else
                            {
                                // At the start, Left without Shift just drops the selection.
                                if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emShiftSelect) == 0)
                                    SelLength = 0;
                            }
                            break;
                        }
                    case VK_RIGHT:
                        {
                            // Moving right skips the LF the same way: caret 3 before the CR goes
                            // to 5.
                            if ((FCurrentChar < (Text?.Length ?? 0) + 1) && ((Text?.Length ?? 0) != 0))
                            {
                                CurrentChar = FCurrentChar + 1;
                                if (FCurrentChar <= (Text?.Length ?? 0) && Text[FCurrentChar - 1] == '\n')
                                    CurrentChar = FCurrentChar + 1;
                                if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emEnhCtrlEdit) != 0)
                                    GotoNextWord();
                            }
                            else
                            {
                                if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emShiftSelect) == 0)
                                    SelLength = 0;
                            }
                            break;
                        }
                    case VK_DELETE:
                        {
                            if (FEnableKeyInput)
                            {
                                // Shift+Delete cuts; otherwise Delete removes the selection, or
                                // one character when none is selected.
                                if ((ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emShiftSelect) != 0)
                                    CutToClipboard();
                                else
                                    if (ReadOnly == false)
                                {
                                    if (Text?.Length > 0)
                                    {
                                        if (FSelLength == 0)
                                            FSelLength = 1;
                                        SelText = "";
                                    }
                                }
                            }
                            break;
                        }
                    case VK_ESCAPE:
                        { SelLength = 0; break; }
                    default:
                        {
                            switch (KeyCode)
                            {
                                case (ushort)'X':
                                    // pc() is true for Ctrl without Alt, so Ctrl+X, V, C and A
                                    // work as clipboard and select-all shortcuts.
                                    if (FEnableKeyInput && pc())
                                    {
                                        CutToClipboard();
                                        KeyCode = 0;
                                    };
                                    break;
                                case (ushort)'V':
                                    if (FEnableKeyInput && pc())
                                    {
                                        PasteFromClipboard();
                                        KeyCode = 0;
                                    };
                                    break;
                                case (ushort)'C':
                                    if (pc())
                                    {
                                        CopyToClipboard();
                                        KeyCode = 0;
                                    };
                                    break;
                                case (ushort)'A':
                                    if (pc())
                                    {
                                        SelectAll();
                                        KeyCode = 0;
                                    }
                                    break;
                            };
                            break;
                        };
                };
                // Redraws once if the key changed the selection length.
                if (OldSel != SelLength)
                    DrawEditText(FCurrentChar);
            };
        }

        protected internal virtual void DoAlignmentChange()
        { }

        /// <summary>
        /// Subclass hook: returning true makes Backspace also widen an existing selection one
        /// character to the left.
        /// </summary>
        protected internal virtual bool BackOneMore()
        {
            bool result = false;
            return result;
        }

        /// <summary>
        /// OnChange fires before validation, so a handler sees the text before the validator
        /// responds.
        /// </summary>
        protected internal virtual void Change()
        {
            if (FOnChange != null)
                FOnChange(this);
            if (FValidator != null)
                FValidator.Validate(this);
        }

        protected internal override void GetChange(object Sender)
        {
            base.GetChange(Sender);
        }

        protected internal override bool GetReadOnly()
        {
            bool result;
            result = FReadOnly;
            return result;
        }

        /// <summary>
        /// While updating, the font height is used instead of measuring on the canvas; shadowed 3D
        /// styles add the shadow depth.
        /// </summary>
        protected internal virtual int RowHeight(string s)
        {
            int result;
            if (IsUpdating())
                result = ZALNETORGetFontHeight(Font);
            else
                result = Canvas.TextHeight(s);
            switch (FFont3D.Style)
            {
                case TLMDThreeDStyle.tsDropShadow:
                case TLMDThreeDStyle.tsPopUp:
                case TLMDThreeDStyle.tsDropGlowingShadow:
                    result += FFont3D.ShadowDepth; break;
            };
            return result;
        }

        /// <summary>
        /// An empty string is forced to width 0 whatever the measuring call returned.
        /// </summary>
        protected internal int RowWidth(string s)
        {
            int result;
            TRect aRect = new TRect();
            aRect = FTextRect;
            ZALNETORDrawTextCalcExt(Canvas, s, FFont3D, ref aRect, GetFont(), false, false, 0, 0);
            if (string.IsNullOrEmpty(s))
                aRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
            result = (int)aRect.Right - (int)aRect.Left;
            return result;
        }

        protected internal virtual void CursorPosChanged()
        {
            SetCaret();
            if (FOnCursorPosChanged != null)
                FOnCursorPosChanged(this);
        }

        /// <summary>
        /// During an update nothing is drawn and no event fires; while loading the text is drawn
        /// but the events are held back.
        /// </summary>
        protected internal virtual void ChangedText(int At)
        {
            if (!IsUpdating())
            {
                DrawEditText(FCurrentChar);
                if (!InComponentState(StateLoading))
                {
                    if (FOnTextChange != null)
                        FOnTextChange(this, At);
                    Change();
                };
            };
        }

        protected internal virtual void BeforeChangeText()
        { }

        protected internal virtual void FinishedSetSelText()
        { }

        protected internal virtual void HandleInsertText(int at, ref string aValue)
        { }

        protected internal virtual void HandleReplaceText(int at, string aValue)
        { }

        /// <summary>
        /// Paints background into the back bitmap when buffered, otherwise on the control's canvas.
        /// </summary>
        protected internal virtual void RepaintBack(TRect aRect)
        {
            TCanvas aCanvas;
            if (FOutBuffered && FBack != null)
                aCanvas = FBack.Canvas;
            else
                aCanvas = Canvas;
            try
            {
                // With optimized drawing, BackDrawArea may paint the area itself and end the call.
                if (CheckOptimized() && BackDrawArea(aCanvas, aRect, Borland.Vcl.Types.Unit.Point(0, 0), 0)) { return; };
                if (UseXP)
                {
                    // Themed drawing is clipped to aRect, then the whole themed bevel is drawn,
                    // and the clip region is removed and deleted.
                    try
                    {
                        IntPtr region = Windows.CreateRectRgn(aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
                        Windows.SelectClipRgn(aCanvas.Handle, region);
                        BevelXP(aCanvas, ClientRect);
                        Windows.SelectClipRgn(aCanvas.Handle, (IntPtr)0);
                        Windows.DeleteObject(region);
                    }
                    finally
                    {
                    }
                    return;
                };
                aCanvas.Brush.Color = GetBackColor();
                aCanvas.Brush.Style = TBrushStyle.bsSolid;
                aCanvas.FillRect(aRect);
            }
            finally
            {
            }
        }


        protected internal virtual bool AllowedOperation(string textToInsert)
        {
            bool result = !ReadOnly;
            return result;
        }

        /// <summary>
        /// Frees the item it is handed.
        /// </summary>
        protected internal void DoDestroyBufferEntry(object Sender, object item)
        {
            TObjectHelper.Free(item);
        }

        protected internal virtual bool AllowCopyPaste()
        {
            bool result = true;
            return result;
        }

        protected internal virtual bool RedrawOnExit()
        {
            bool result = UseXP && Flat ? true : false;
            return result;
        }

        protected internal virtual bool RedrawOnEnter()
        {
            bool result = false;
            return result;
        }

        protected internal virtual bool GetListMode()
        {
            bool result = false;
            return result;
        }

        protected internal override bool ControlSupportsXP()
        {
            bool result = true;
            return result;
        }

        protected internal override void DoThemeChanged()
        {
            base.DoThemeChanged();
            RecreateWnd();
        }

        /// <summary>
        /// Under-styles lower the caret from the top of the row: with TextHeight 16 and Y 4,
        /// csUnder puts it at 17.
        /// </summary>
        protected internal void SetZALNETORCaretPos(int X, int Y)
        {
            if (FCaret.Style == TLMDCaretStyles.csUnder)
                Y += Canvas.TextHeight("Qp") - 3;
            if (FCaret.Style == TLMDCaretStyles.csUnderBlock)
                Y += Canvas.TextHeight("Qp") - FCaret.Height - 2;
            Windows.SetCaretPos(X, Y);
        }

        /// <summary>
        /// The timer is disabled and its handler detached before it is freed, so no further tick
        /// can reach DoOnTimer.
        /// </summary>
        protected internal void FreeTimer()
        {
            object temp;
            if (FTimerID != null)
            {
                FTimerID.Enabled = false;
                FTimerID.OnTimer = null;
                temp = FTimerID;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref temp);
                FTimerID = temp as TLMDTimer;
            };
        }

        protected internal virtual void ModifyTextRect()
        {
            if (UseXP)
            {
                FTextRect.Left++;
                FTextRect.Top++;
            };
        }

        protected internal virtual void ModifyPaintRect()
        { }

        /// <summary>
        /// Themed XP edits take the theme's content rectangle; otherwise the rectangle shrinks by
        /// the bevel extent on every side.
        /// </summary>
        protected internal virtual void ModifyInnerRect()
        {
            if (UseXP && GetBevel().Mode == TLMDBevelMode.Themed)
                pb(this);
            else
                Windows.InflateRect(ref FInnerRect, -GetBevel().BevelExtend, -GetBevel().BevelExtend);
        }

        /// <summary>
        /// Copies Alt, Ctrl and Shift into the shared EditMode before GetCommandKey, which reads
        /// those flags rather than Shift; the flags are written only when they change.
        /// </summary>
        protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
        {
            base.KeyDown(ref Key, Shift);
            TLMDEditModes modes = ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode;
            if ((Shift & TShiftState.ssAlt) != 0)
                modes |= TLMDEditModes.emAlwaysSelect;
            else
                modes &= ~TLMDEditModes.emAlwaysSelect;
            if ((Shift & TShiftState.ssCtrl) != 0)
                modes |= TLMDEditModes.emEnhCtrlEdit;
            else
                modes &= ~TLMDEditModes.emEnhCtrlEdit;
            if ((Shift & TShiftState.ssShift) != 0)
                modes |= TLMDEditModes.emShiftSelect;
            else
                modes &= ~TLMDEditModes.emShiftSelect;
            if (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode != modes)
                ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode = modes;
            GetCommandKey(ref Key, Shift);
        }

        /// <summary>
        /// Updates the same flags on release, so letting go of Shift ends selection extension.
        /// </summary>
        protected internal override void KeyUp(ref ushort Key, TShiftState Shift)
        {
            base.KeyUp(ref Key, Shift);
            TLMDEditModes modes = ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode;
            if ((Shift & TShiftState.ssAlt) != 0)
                modes |= TLMDEditModes.emAlwaysSelect;
            else
                modes &= ~TLMDEditModes.emAlwaysSelect;
            if ((Shift & TShiftState.ssCtrl) != 0)
                modes |= TLMDEditModes.emEnhCtrlEdit;
            else
                modes &= ~TLMDEditModes.emEnhCtrlEdit;
            if ((Shift & TShiftState.ssShift) != 0)
                modes |= TLMDEditModes.emShiftSelect;
            else
                modes &= ~TLMDEditModes.emShiftSelect;
            if (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode != modes)
                ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode = modes;
        }

        protected internal override void RestoreBorderFront()
        {
            if (UseXP && GetBevel().Mode == TLMDBevelMode.Themed)
            {
                if (Transparent)
                    Invalidate();
                else
                    if (Flat)
                    DrawEditText(-1);
            }
            else
                base.RestoreBorderFront();
        }

        protected internal override void RestoreBorderBack()
        {
            if (UseXP)
            {
                if (Transparent)
                    Invalidate();
                else
                    if (Flat)
                    DrawEditText(-1);
            }
            else
                base.RestoreBorderBack();
        }

        /// <summary>
        /// Drops the label reference when the label is removed, and unlinks the validator when it
        /// is removed.
        /// </summary>
        protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (object.Equals(AComponent, FEditLabel) && Operation == TOperation.opRemove)
                FEditLabel = null;
            if (FValidator != null)
                if (object.Equals(AComponent, FValidator))
                    SetValidator(null);
        }

        /// <summary>
        /// At design time the label caption follows the control's name while it is empty or still
        /// equal to the old name.
        /// </summary>
        protected internal override void SetName([In] [TComponentName] string Value)
        {
            if (FEditLabel != null)
            {
                if (InComponentState(StateDesigning))
                {
                    if (FEditLabel.GetTextLen() == 0 || Borland.Vcl.SysUtils.Unit.CompareText(FEditLabel.Caption, Name) == 0)
                        FEditLabel.Caption = Value;
                };
            };
            base.SetName(Value);
        }

        /// <summary>
        /// The label moves to the same parent and is shown.
        /// </summary>
        protected internal override void SetParent(TWinControl AParent)
        {
            base.SetParent(AParent);
            if (FEditLabel != null)
            {
                FEditLabel.Parent = AParent;
                FEditLabel.Visible = true;
            };
        }

        /// <summary>
        /// The label is streamed as "SubLabel" only when one exists; only a reader is given.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            if (FHasBoundLabel)
                Filer.DefineBinaryProperty("SubLabel", ReadEditLabel, null, false);
        }

        /// <summary>
        /// Label placement and rectangle setup are deferred while loading, so they run here once
        /// loading ends.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            SetLabelPosition(FLabelPosition);
            SetupRects();
            Paint();
        }

        /// <summary>
        /// The bevel is painted when focused, not flat, designing or XP-styled; a flat unfocused
        /// edit restores its back border instead. The caret is repositioned last.
        /// </summary>
        protected internal override void Paint()
        {
            if (IsUpdating() || InComponentState(StateLoading | StateReading | StateDestroying))
                return;
            FillControl();
            if ((Focused()) || (!Flat) || InComponentState(StateDesigning) || (UseXP))
            {
                if (UseXP && GetBevel().Mode == TLMDBevelMode.Themed)
                    BevelXP(Canvas, GetClientRect());
                else
                    GetBevel().PaintBevel(Canvas, GetClientRect(), Transparent);
            }
            else
            {
                RestoreBorderBack();
            };
            SetCaret();
        }


        protected internal virtual bool fcGetModified()
        {
            bool result;
            result = Modified;
            return result;
        }
        bool ILMDFaceControllerEditable.fcGetModified() { return this.fcGetModified(); }

        protected internal virtual bool fcGetReadOnly()
        {
            bool result;
            result = ReadOnly;
            return result;
        }
        bool ILMDFaceControllerEditable.fcGetReadOnly() { return this.fcGetReadOnly(); }

        protected internal virtual bool fcGetInvalidData()
        {
            bool result;
            result = FErrorIndication;
            return result;
        }
        bool ILMDFaceControllerEditable.fcGetInvalidData() { return this.fcGetInvalidData(); }

        protected internal TLMDBoundLabel EditLabel
        {
            get { TLMDBoundLabel result = FEditLabel; return result; }
        }

        protected internal int LabelSpacing
        {
            get { int result = FLabelSpacing; return result; }
            [param: In] set { SetLabelSpacing(value); }
        }

        protected internal bool HasBoundLabel
        {
            get { bool result = FHasBoundLabel; return result; }
            set { SetHasLabel(value); }
        }

        protected internal bool Undoing { get { bool result = FUndoing; return result; } }

        protected internal bool TabOnEnter { get { bool result = FTabEnter; return result; } set { FTabEnter = value; } }

        protected internal TLabelPosition LabelPosition
        {
            get { TLabelPosition result = FLabelPosition; return result; }
            [param: In] set { SetLabelPosition(value); }
        }

        protected internal bool LabelSync
        {
            get { bool result = FLabelSync; return result; }
            [param: In] set { SetLabelSync(value); }
        }

        protected internal bool DraggingAllowed { get { bool result = FDraggingAllowed; return result; } set { FDraggingAllowed = value; } }

        protected internal bool EnableKeyInput { get { bool result = FEnableKeyInput; return result; } set { FEnableKeyInput = value; } }

        protected internal TLMDEditOptions Options { get { TLMDEditOptions result = FOptions; return result; } set { FOptions = value; } }

        /// <summary>
        /// Whole-text access goes through pSetText: no undo record, caret reset to 1.
        /// </summary>
        public new string Text
        {
            get { string result = GetText(); return result; }
            [param: In] set { pSetText(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public int CurrentChar
        {
            get { int result = FCurrentChar; return result; }
            set { SetInteger(5, value); }
        }


        /// <summary>
        /// Both directions copy into a fresh 32-byte array, so changing a returned array leaves the
        /// control's set untouched.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public byte[] Delimiters
        {
            get { byte[] result = null; CopySet(ref result, FDelimiters); return result; }
            set { CopySet(ref FDelimiters, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public int MaxLength
        {
            get { int result = FMaxLength; return result; }
            // MaxLength, SelStart and SelLength setters go through SetInteger; MaxLength and
            // SelStart are stored as given.
            set { SetInteger(0, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public int SelStart
        {
            get { int result = FSelStart; return result; }
            set { SetInteger(1, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public int SelLength
        {
            get { int result = FSelLength; return result; }
            set { SetInteger(2, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public int FirstLine
        {
            get { int result = FFirstLine; return result; }
        }


        [System.ComponentModel.Browsable(false)]
        public string SelText
        {
            get { string result = GetSelText(); return result; }
            set { SetSelText(value); }
        }


        [System.ComponentModel.Browsable(false)]
        public bool HideSelection
        {
            get { bool result = FHideSelection; return result; }
            set { SetBoolean(0, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public TAlignment Alignment
        {
            get { TAlignment result = FAlignment; return result; }
            set { SetAlignment(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public bool ReadOnly
        {
            get { bool result = FReadOnly; return result; }
            set { SetBoolean(1, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public bool Modified
        {
            get { bool result = FModified; return result; }
            set { SetBoolean(2, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public bool AutoSelect
        {
            get { bool result = FAutoSelect; return result; }
            set { SetBoolean(4, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public bool OEMConvert
        {
            get { bool result = FOEMConvert; return result; }
            set { SetBoolean(5, value); }
        }

        [System.ComponentModel.Browsable(false)]
        public TEditCharCase CharCase
        {
            get { TEditCharCase result = FCharCase; return result; }
            set { SetCharCase(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public bool AskForLoop { get { bool result = FAskForLoop; return result; } set { FAskForLoop = value; } }

        [System.ComponentModel.Browsable(true)]
        public TLMDBitmapEffectObject BackFX { get { TLMDBitmapEffectObject result = base.BackFX; return result; } set { base.BackFX = value; } }

        [System.ComponentModel.Browsable(true)]
        public TLMDFaceController FaceController { get { TLMDFaceController result = base.FaceController; return result; } set { base.FaceController = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(-16777203)]
        public TColor HighlightBack { get { TColor result = FHighBackColor; return result; } set { FHighBackColor = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(-16777202)]
        public TColor HighlightText { get { TColor result = FHighTextColor; return result; } set { FHighTextColor = value; } }

        [System.ComponentModel.Browsable(true)]
        public TLMDBevel Bevel { get { TLMDBevel result = base.Bevel; return result; } set { base.Bevel = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public bool FocusOnMouseAbove { get { bool result = FGetFocusOnMouseAbove; return result; } set { SetBoolean(6, value); } }

        [System.ComponentModel.Browsable(true)]
        public TLMDCaret Caret { get { TLMDCaret result = FCaret; return result; } set { SetCaretVal(value); } }

        public new string About { [return: TLMDAboutVar] get { string result = base.About; return result; } [param: TLMDAboutVar] set { base.About = value; } }

        public bool stored_About() { bool result = base.stored_About(); return result; }

        public bool stored_Text() { bool result = true; return result; }

        public new TFont Font { get { TFont result = base.Font; return result; } set { base.Font = value; } }

        public bool stored_Font() { bool result = base.stored_Font(); return result; }

        [System.ComponentModel.Browsable(false)]
        public TLMD3DCaption Font3D { get { TLMD3DCaption result = FFont3D; return result; } set { SetFont3D(value); } }

        public new TColor Color { get { TColor result = base.Color; return result; } set { base.Color = value; } }

        public bool stored_Color() { bool result = base.stored_Color(); return result; }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-4))]
        public new TCursor Cursor { get { TCursor result = base.Cursor; return result; } set { base.Cursor = value; } }

        public new bool Ctl3D { get { bool result = base.Ctl3D; return result; } set { base.Ctl3D = value; } }

        public bool stored_Ctl3D() { bool result = base.stored_Ctl3D(); return result; }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-1))]
        public bool CtlXP { get { bool result = base.CtlXP; return result; } set { base.CtlXP = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-12))]
        public new TCursor DragCursor { get { TCursor result = base.DragCursor; return result; } set { base.DragCursor = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new TDragMode DragMode { get { TDragMode result = base.DragMode; return result; } set { base.DragMode = value; } }

        public new bool Enabled { get { bool result = base.Enabled; return result; } set { base.Enabled = value; } }

        public bool stored_Enabled() { bool result = base.stored_Enabled(); return result; }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public bool Flat { get { bool result = base.Flat; return result; } set { base.Flat = value; } }

        public new string Hint { get { string result = base.Hint; return result; } set { base.Hint = value; } }

        public bool stored_Hint() { bool result = base.stored_Hint(); return result; }

        public new TCustomImageList ImageList
        {
            get { TCustomImageList result = base.ImageList; return result; }
            set { base.ImageList = value; }
        }

        public bool stored_ImageList() { bool result = base.stored_ImageList(); return result; }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(0)]
        public new int ImageIndex { get { int result = base.ImageIndex; return result; } set { base.ImageIndex = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)3)]
        public new TImeMode ImeMode { get { TImeMode result = base.ImeMode; return result; } set { base.ImeMode = value; } }

        [System.ComponentModel.Browsable(true), TImeName]
        public new string ImeName { [return: TImeName]get { string result = base.ImeName; return result; } [param: TImeName] set { base.ImeName = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(0)]
        public new int ListIndex { get { int result = base.ListIndex; return result; } set { base.ListIndex = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool ParentColor { get { bool result = base.ParentColor; return result; } set { base.ParentColor = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentCtl3D { get { bool result = base.ParentCtl3D; return result; } set { base.ParentCtl3D = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentShowHint { get { bool result = base.ParentShowHint; return result; } set { base.ParentShowHint = value; } }

        [System.ComponentModel.Browsable(true)]
        public new TPopupMenu PopupMenu { get { TPopupMenu result = base.PopupMenu; return result; } set { base.PopupMenu = value; } }

        public new bool ShowHint { get { bool result = base.ShowHint; return result; } set { base.ShowHint = value; } }

        public bool stored_ShowHint() { bool result = base.stored_ShowHint(); return result; }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-1))]
        public new TTabOrder TabOrder { get { TTabOrder result = base.TabOrder; return result; } set { base.TabOrder = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-1))]
        public new bool TabStop { get { bool result = base.TabStop; return result; } set { base.TabStop = value; } }

        [System.ComponentModel.Browsable(true), Variant]
        public new object Tag { [return: Variant]get { object result = base.Tag; return result; } [param: Variant] set { base.Tag = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool Transparent { get { bool result = base.Transparent; return result; } set { base.Transparent = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public bool UseGlobalTimer { get { bool result = FUseGlobalTimer; return result; } set { FUseGlobalTimer = value; } }

        public new bool Visible { get { bool result = base.Visible; return result; } set { base.Visible = value; } }

        public bool stored_Visible() { bool result = base.stored_Visible(); return result; }

        /// <summary>
        /// Each event holds one handler: adding replaces it, and removing clears it only when the
        /// same handler is passed.
        /// </summary>
        public event TNotifyEvent OnCursorPosChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnCursorPosChanged(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnCursorPosChanged() == value) set_OnCursorPosChanged(null); }
        }

        public event TLMDTextChangeEvent OnTextChangedAt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnTextChangedAt(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnTextChangedAt() == value) set_OnTextChangedAt(null); }
        }

        public event TNotifyEvent OnChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnChange(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnChange() == value) set_OnChange(null); }
        }

        public event TNotifyEvent OnModified
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnModified(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnModified() == value) set_OnModified(null); }
        }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnCursorPosChanged() { TNotifyEvent result = FOnCursorPosChanged; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCursorPosChanged(TNotifyEvent Value) { FOnCursorPosChanged = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDTextChangeEvent get_OnTextChangedAt() { TLMDTextChangeEvent result = FOnTextChange; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTextChangedAt(TLMDTextChangeEvent Value) { FOnTextChange = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChange() { TNotifyEvent result = FOnChange; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChange(TNotifyEvent Value) { FOnChange = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnModified() { TNotifyEvent result = FOnModified; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnModified(TNotifyEvent Value) { FOnModified = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup() { TContextPopupEvent result = base.OnContextPopup; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value) { base.OnContextPopup = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick() { TNotifyEvent result = base.OnClick; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value) { base.OnClick = Value; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick() { bool result = base.stored_OnClick(); return result; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick() { TNotifyEvent result = base.OnDblClick; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value) { base.OnDblClick = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop() { TDragDropEvent result = base.OnDragDrop; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value) { base.OnDragDrop = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver() { TDragOverEvent result = base.OnDragOver; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value) { base.OnDragOver = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag() { TEndDragEvent result = base.OnEndDrag; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value) { base.OnEndDrag = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEnter() { TNotifyEvent result = base.OnEnter; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEnter(TNotifyEvent Value) { base.OnEnter = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExit() { TNotifyEvent result = base.OnExit; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExit(TNotifyEvent Value) { base.OnExit = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyDown() { TKeyEvent result = base.OnKeyDown; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyDown(TKeyEvent Value) { base.OnKeyDown = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyPressEvent get_OnKeyPress() { TKeyPressEvent result = base.OnKeyPress; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyPress(TKeyPressEvent Value) { base.OnKeyPress = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyUp() { TKeyEvent result = base.OnKeyUp; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyUp(TKeyEvent Value) { base.OnKeyUp = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown() { TMouseEvent result = base.OnMouseDown; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value) { base.OnMouseDown = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove() { TMouseMoveEvent result = base.OnMouseMove; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value) { base.OnMouseMove = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp() { TMouseEvent result = base.OnMouseUp; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value) { base.OnMouseUp = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag() { TStartDragEvent result = base.OnStartDrag; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value) { base.OnStartDrag = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnAfterEnter() { TNotifyEvent result = base.OnAfterEnter; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnAfterEnter(TNotifyEvent Value) { base.OnAfterEnter = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnAfterExit() { TNotifyEvent result = base.OnAfterExit; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnAfterExit(TNotifyEvent Value) { base.OnAfterExit = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseEnter() { TNotifyEvent result = base.OnMouseEnter; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseEnter(TNotifyEvent Value) { base.OnMouseEnter = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseExit() { TNotifyEvent result = base.OnMouseExit; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseExit(TNotifyEvent Value) { base.OnMouseExit = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseWheelEvent get_OnMouseWheel() { TMouseWheelEvent result = base.OnMouseWheel; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseWheel(TMouseWheelEvent Value) { base.OnMouseWheel = Value; }

        public new TAnchors Anchors { get { TAnchors result = base.Anchors; return result; } set { base.Anchors = value; } }

        public bool stored_Anchors() { bool result = base.stored_Anchors(); return result; }

        [System.ComponentModel.Browsable(true)]
        public new TSizeConstraints Constraints { get { TSizeConstraints result = base.Constraints; return result; } [param: In] set { base.Constraints = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new TDragKind DragKind { get { TDragKind result = base.DragKind; return result; } set { base.DragKind = value; } }

        public new TBiDiMode BiDiMode { get { TBiDiMode result = base.BiDiMode; return result; } set { base.BiDiMode = value; } }

        public bool stored_BiDiMode() { bool result = base.stored_BiDiMode(); return result; }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentBiDiMode { get { bool result = base.ParentBiDiMode; return result; } set { base.ParentBiDiMode = value; } }

        public event TEndDragEvent OnEndDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnEndDock(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnEndDock() == value) set_OnEndDock(null); }
        }

        public event TStartDockEvent OnStartDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnStartDock(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnStartDock() == value) set_OnStartDock(null); }
        }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock() { TEndDragEvent result = base.OnEndDock; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value) { base.OnEndDock = Value; }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock() { TStartDockEvent result = base.OnStartDock; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value) { base.OnStartDock = Value; }

        [System.ComponentModel.Browsable(true)]
        public string ValidationMsgString { get { string result = GetValidationMsgString(); return result; } set { SetValidationMsgString(value); } }

        [System.ComponentModel.Browsable(true)]
        public TLMDValidationEntity Validator { get { TLMDValidationEntity result = GetValidator(); return result; } set { SetValidator(value); } }

        public event TLMDValidationErrorEvent OnValidationError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnValidationError(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnValidationError() == value) set_OnValidationError(null); }
        }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDValidationErrorEvent get_OnValidationError() { TLMDValidationErrorEvent result = FOnValidationError; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnValidationError(TLMDValidationErrorEvent Value) { FOnValidationError = Value; }

        /// <summary>
        /// Runs once, guarded by Disposed_; the 3D caption's OnChange is detached before it is
        /// freed.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                if (FBack != null)
                {
                    FBack.Free();
                    FBack = null;
                };
                FreeTimer();
                FRedoBuffer.Free();
                FUndoBuffer.Free();
                FCaret.Free();
                FFont3D.OnChange = null;
                FFont3D.Free();
                base.Destroy();
                Disposed_ = true;
            };
        }

        /// <summary>
        /// Later checks win, so disabled outranks read-only, read-only outranks hot, and hot
        /// outranks focused. The theme's content rectangle replaces FInnerRect in place.
        /// </summary>
        private static void pb([In] TLMDBaseEdit Self)
        {
            int ts = TS_NORMAL;
            if (Self.Focused())
                ts = TS_FOCUSED;
            if (Self.MouseAbove)
                ts = TS_HOT;
            if (Self.ReadOnly)
                ts = TS_READONLY;
            if (!Self.Enabled)
                ts = TS_DISABLED;
            ZALNETOR.Vcl.Units.LMDXPStyles.GetThemeBackgroundContentRect(ZALNETOR.Vcl.Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.metEdit), Self.Canvas.Handle, TFO_EDIT, ts, Self.FInnerRect, ref Self.FInnerRect);
        }

        /// <summary>
        /// True when Ctrl is held and Alt is not.
        /// </summary>
        private static bool pc()
        {
            bool result = (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emEnhCtrlEdit) != 0 && (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.EditMode & TLMDEditModes.emAlwaysSelect) == 0;
            return result;
        }

        /// <summary>
        /// True if any of the given bits is set in ComponentState.
        /// </summary>
        private bool InComponentState(int flags)
        {
            return ((int)TComponentHelper.get_ComponentState(this) & flags) != 0;
        }

        /// <summary>
        /// Uses only the low byte of the character: byte code &gt;&gt; 3, bit code &amp; 7. A null
        /// set holds no delimiters.
        /// </summary>
        private bool IsDelimiter(char c)
        {
            int code = (byte)c;
            return FDelimiters != null && (code >> 3) < FDelimiters.Length && (FDelimiters[code >> 3] & (1 << (code & 7))) != 0;
        }

        /// <summary>
        /// Always allocates 32 bytes; a null source gives an empty set and a longer source is cut
        /// to 32 bytes.
        /// </summary>
        private static void CopySet(ref byte[] dest, byte[] source)
        {
            dest = new byte[32];
            if (source != null)
                System.Array.Copy(source, dest, System.Math.Min(source.Length, 32));
        }

        /// <summary>
        /// 1-based substring that never throws: null gives "", an index below 1 becomes 1, and the
        /// count is clamped. Example: ("abcdef", 5, 10) gives "ef".
        /// </summary>
        private static string SubStr(string s, int index, int count)
        {
            if (s == null)
                return "";
            if (index < 1)
                index = 1;
            if (index > s.Length || count <= 0)
                return "";
            if (count > s.Length - index + 1)
                count = s.Length - index + 1;
            return s.Substring(index - 1, count);
        }

        /// <summary>
        /// Out-of-range starts and non-positive counts leave the string unchanged; the count is
        /// clamped to the end.
        /// </summary>
        private static void DeleteStr(ref string s, int index, int count)
        {
            if (s == null || index < 1 || index > s.Length || count <= 0)
                return;
            if (count > s.Length - index + 1)
                count = s.Length - index + 1;
            s = s.Remove(index - 1, count);
        }

        /// <summary>
        /// Empty source is ignored, null target becomes "", and the index is clamped to
        /// 1..Length+1.
        /// </summary>
        private static void InsertStr(string source, ref string s, int index)
        {
            if (string.IsNullOrEmpty(source))
                return;
            if (s == null)
                s = "";
            if (index < 1)
                index = 1;
            if (index > s.Length + 1)
                index = s.Length + 1;
            s = s.Insert(index - 1, source);
        }
    }
}
