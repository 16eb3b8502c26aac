/*
 * Implements the shared behaviour of the edit controls: a 1-based text buffer (FText) with caret,
 * selection, undo/redo, clipboard, search, word navigation and an optional bound label. Windows
 * edit (EM_) messages and mouse and keyboard messages are mapped onto a few entry points.
 * Assigning Text replaces the whole buffer without undo, while every other edit made here goes
 * through the SelText setter (SetSelText), which records undo data, changes FText and calls
 * ChangedText to redraw and raise events. Caret moves go through the CurrentChar setter, which
 * clamps the position and calls SetSelection to grow or collapse the selection from FPrevCharPos.
 * Modifier state lives in the application-wide EditMode bits that KeyDown and KeyUp keep current,
 * and derived classes supply layout and drawing through the abstract members such as DrawEditText,
 * SetCaret and CalcMousePos.
 */
namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Runtime;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl;
	using Borland.Vcl.Messages;
	using Borland.Vcl.Types;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Variants;
	using Borland.Vcl.Classes;
	using Borland.Vcl.ExtCtrls;
	using Borland.Vcl.Menus;
	using Borland.Vcl.Dialogs;
	using Borland.Vcl.Windows;
	using Borland.Vcl.StdCtrls;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.ImgList;
	using Borland.Vcl.Clipbrd;
	using Borland.Vcl.Forms;
	using Borland.Vcl.SysUtils;
	using ZALNETOR.Vcl.ZALNETORProcs;
	using ZALNETOR.Vcl.ZALNETORClass;
	using ZALNETOR.Vcl.ZALNETORUtils;
	using ZALNETOR.Vcl.ZALNETORGraph;
	using ZALNETOR.Vcl.ZALNETORBevel;
	using ZALNETOR.Vcl.ZALNETORCaret;
	using ZALNETOR.Vcl.ZALNETORTypes;
	using ZALNETOR.Vcl.ZALNETORBuffer;
	using ZALNETOR.Vcl.ZALNETORObject;
	using ZALNETOR.Vcl.ZALNETORConst;
	using ZALNETOR.Vcl.ZALNETOR3DCaption;
	using ZALNETOR.Vcl.ZALNETORDynLIFOBuffer;
	using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
	using ZALNETOR.Vcl.ZALNETORCustomControl;
	using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
	using ZALNETOR.Vcl.ZALNETORGraphUtils;
	using ZALNETOR.Vcl.intfZALNETORFaceControllerEditable;
	using ZALNETOR.Vcl.ZALNETORVldBase;
	using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
	using ZALNETOR.Vcl.ZALNETORBoundLabel;
	using ZALNETOR.Vcl.ZALNETORCustomComponent;
	using ZALNETOR.Vcl.LMDXPThemeManager;
	using ZALNETOR.Vcl.LMDXPStyles;
	using Borland.Vcl.RTLConsts;
	
	using ZALNETOR.Vcl;
	
	/// <summary>
	/// Base class for all edit-boxes.
	/// </summary>
	public abstract partial class TLMDBaseEdit : TLMDCustomBevelPanel, ILMDFaceControllerEditable, ILMDValidatedControl
	{
		/// <summary>
		/// 3D caption settings; RowHeight adds its ShadowDepth for the shadow styles, and RowWidth
		/// passes it to the text-measuring call.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption FFont3D;
		
		/// <summary>
		/// Passed to each mouse-tracking timer that WMLButtonDown creates.
		/// </summary>
		internal bool FUseGlobalTimer;
		
		/// <summary>
		/// When set, SetLabelPosition stretches the bound label to the edit's width (above or
		/// below) or to its height (left or right).
		/// </summary>
		internal bool FLabelSync;
		
		internal bool FHasBoundLabel;
		
		/// <summary>
		/// Gap in pixels between the edit and its bound label on the LabelPosition side.
		/// </summary>
		internal int FLabelSpacing;
		
		/// <summary>
		/// Bound label, created by SetupEditLabel and freed by SetHasLabel(false); Notification
		/// sets it to null when the label is removed elsewhere.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORBoundLabel.TLMDBoundLabel FEditLabel;
		
		/// <summary>
		/// When set, WMKillFocus sets FNoSelection so the selection is drawn hidden while
		/// unfocused; WMSetFocus clears it again.
		/// </summary>
		internal bool FHideSelection;
		
		internal bool FAutoSelect;
		
		/// <summary>
		/// When set, SetSelText round-trips inserted text through the OEM code page before
		/// inserting it.
		/// </summary>
		internal bool FOEMConvert;
		
		/// <summary>
		/// When set, CMMouseEnter focuses the control as soon as the mouse enters it.
		/// </summary>
		internal bool FGetFocusOnMouseAbove;
		
		/// <summary>
		/// When set, WMKillFocus frees the back-buffer bitmap FBack; WMSetFocus rebuilds it through
		/// CreateBack.
		/// </summary>
		internal bool FSaveRes;
		
		/// <summary>
		/// Client rectangle minus the bevel, the outermost of the three nested rectangles computed
		/// by SetupRects and CreateBack.
		/// </summary>
		protected internal Borland.Vcl.Types.TRect FInnerRect;
		
		/// <summary>
		/// Painting area, derived from FInnerRect through the ModifyPaintRect hook.
		/// </summary>
		protected internal Borland.Vcl.Types.TRect FPaintRect;
		
		/// <summary>
		/// Area the text is drawn in: FPaintRect shrunk by 1 pixel horizontally and
		/// FTextRectBorderY vertically. EM_GETRECT returns it and EM_POSFROMCHAR measures from its
		/// left edge.
		/// </summary>
		protected internal Borland.Vcl.Types.TRect FTextRect;
		
		/// <summary>
		/// Option bits read here are eoNarrowHeight, which removes the vertical text inset, and
		/// eoSuppressDefaultMenu, which stops the built-in context menu.
		/// </summary>
		internal TLMDEditOptions FOptions;
		
		/// <summary>
		/// Timer created on a left-button press and freed on release; its handler DoOnTimer keeps
		/// the caret and selection following the mouse.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORClass.TLMDTimer FTimerID;
		
		/// <summary>
		/// Screen cursor saved when a text drag starts, put back when the drag ends or a triple
		/// click cancels it.
		/// </summary>
		internal Borland.Vcl.Controls.TCursor FCursor;
		
		/// <summary>
		/// True between a press inside the selection and the following button-up; SetSelection
		/// ignores caret moves while it is set, and WMLButtonUp then moves the dragged text.
		/// </summary>
		internal bool FDragging;
		
		/// <summary>
		/// Last mouse position seen by WMMouseMove; DoLeftMouseBtn maps it to a character position.
		/// </summary>
		internal Borland.Vcl.Types.TSmallPoint FMousePos;
		
		internal bool FLeftButtonPressed;
		
		internal ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret FCaret;
		
		/// <summary>
		/// Set while Redo runs, so SetSelText keeps the redo stack instead of clearing it.
		/// </summary>
		internal bool FRedoing;
		
		/// <summary>
		/// Set while Undo runs, so SetSelText puts the reversing record on the redo stack rather
		/// than the undo stack.
		/// </summary>
		internal bool FUndoing;
		
		internal Borland.Vcl.Graphics.TColor FHighTextColor;
		
		internal Borland.Vcl.Graphics.TColor FHighBackColor;
		
		/// <summary>
		/// Whether Undo may run; set by each recorded edit, cleared when Undo empties its stack or
		/// EM_EMPTYUNDOBUFFER arrives.
		/// </summary>
		internal bool FCanUndo;
		
		internal bool FCanRedo;
		
		/// <summary>
		/// Enables dragging the selected text with the mouse; see DoLeftMouseBtn.
		/// </summary>
		internal bool FDraggingAllowed;
		
		/// <summary>
		/// When Search runs off an end of the text, it offers to wrap around only if this is set;
		/// otherwise the search stops there.
		/// </summary>
		internal bool FAskForLoop;
		
		/// <summary>
		/// Gates keyboard editing: typed characters, WM_PASTE, the paste and cut keys, Delete and
		/// Backspace. Copy, select-all and the navigation keys ignore it.
		/// </summary>
		internal bool FEnableKeyInput;
		
		/// <summary>
		/// When set, Return without Ctrl moves focus to the next dialog control.
		/// </summary>
		internal bool FTabEnter;
		
		/// <summary>
		/// Vertical inset of FTextRect inside FPaintRect: 0 with eoNarrowHeight, otherwise 1.
		/// </summary>
		internal int FTextRectBorderY;
		
		internal Borland.Vcl.ExtCtrls.TLabelPosition FLabelPosition;
		
		/// <summary>
		/// Caret position before the last CurrentChar assignment; SetSelection measures how far the
		/// caret moved from it.
		/// </summary>
		internal int FPrevCharPos;
		
		/// <summary>
		/// Set by WMChar while a typed character goes in through SelText, so SetSelection leaves
		/// the selection alone during that caret move.
		/// </summary>
		internal bool FInsert;
		
		/// <summary>
		/// Byte values that end a word; the word scans compare each character's low byte against
		/// this set.
		/// </summary>
		internal byte[] FDelimiters;
		
		internal int FFirstLine;
		
		internal Borland.Vcl.Classes.TAlignment FAlignment;
		
		/// <summary>
		/// Maximum text length; 0 means no limit in pSetText and SetSelText.
		/// </summary>
		internal int FMaxLength;
		
		internal int FSelLength;
		
		internal bool FModified;
		
		internal bool FReadOnly;
		
		/// <summary>
		/// LIFO stack of TLMDUndoRecord values, so the most recent edit comes off first.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.TLMDDynLIFOBuffer FUndoBuffer;
		
		internal ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.TLMDDynLIFOBuffer FRedoBuffer;
		
		/// <summary>
		/// Raised by ChangedText with the position where the edit began.
		/// </summary>
		internal TLMDTextChangeEvent FOnTextChange;
		
		internal Borland.Vcl.Classes.TNotifyEvent FOnCursorPosChanged;
		
		internal Borland.Vcl.Classes.TNotifyEvent FOnModified;
		
		internal Borland.Vcl.Classes.TNotifyEvent FOnChange;
		
		internal Borland.Vcl.StdCtrls.TEditCharCase FCharCase;
		
		/// <summary>
		/// Largest horizontal distance in pixels between clicks that WndProc still counts as one
		/// click sequence; FDoubleClickCY is the vertical limit.
		/// </summary>
		protected internal int FDoubleClickCX;
		
		protected internal int FDoubleClickCY;
		
		/// <summary>
		/// Tick count of the last click in the current sequence; set to 0 after a triple click.
		/// </summary>
		protected internal uint FLastClickTime;
		
		protected internal uint FDoubleClickTimeout;
		
		/// <summary>
		/// Position of the first click in a sequence; later clicks must land within FDoubleClickCX
		/// and FDoubleClickCY of it.
		/// </summary>
		protected internal int FFirstClickX;
		
		protected internal int FFirstClickY;
		
		/// <summary>
		/// Clicks counted in the current sequence, 0 to 2 between messages; the third quick click
		/// calls TriggerTripleClick and sets it back to 0.
		/// </summary>
		protected internal byte FClickCount;
		
		/// <summary>
		/// Validation component that Change runs after each text change; cleared through
		/// Notification when it is destroyed.
		/// </summary>
		protected internal ZALNETOR.Vcl.ZALNETORVldBase.TLMDValidationEntity FValidator;
		
		protected internal string FValidationMsgString;
		
		/// <summary>
		/// Set by RespondToError for an error level above 0; the face controller reads it through
		/// fcGetInvalidData.
		/// </summary>
		protected internal bool FErrorIndication;
		
		protected internal ZALNETOR.Vcl.ZALNETORVldBase.TLMDValidationErrorEvent FOnValidationError;
		
		/// <summary>
		/// Off-screen bitmap used when FOutBuffered is set; RepaintBack draws into its canvas
		/// instead of the control's.
		/// </summary>
		protected internal Borland.Vcl.Graphics.TBitmap FBack;
		
		/// <summary>
		/// The edit buffer. Positions into it are 1-based, as in the Delphi string routines used
		/// here, so C# indexing subtracts 1.
		/// </summary>
		protected internal string FText;
		
		/// <summary>
		/// When set, SelectAll first moves the caret with GotoParaEnd.
		/// </summary>
		protected internal bool FCursor2EndOnSelectAll;
		
		/// <summary>
		/// Allows selecting by the user: without it SetSelection strips Shift from EditMode,
		/// WMMouseMove doesn't set FSelMode and a double click selects no word.
		/// </summary>
		protected internal bool FUserSelect;
		
		protected internal bool FOutBuffered;
		
		/// <summary>
		/// Makes SetSelection extend the selection without Shift; set only for the duration of a
		/// mouse-driven caret move.
		/// </summary>
		protected internal bool FSelMode;
		
		/// <summary>
		/// While set, WMSetText and WMGetText skip the SetNewText and GetNewText sync.
		/// </summary>
		protected internal bool FSettingText;
		
		/// <summary>
		/// Set on focus loss with HideSelection so the selection is drawn hidden; cleared on focus
		/// gain outside list mode.
		/// </summary>
		protected internal bool FNoSelection;
		
		/// <summary>
		/// 1-based caret position, kept by SetInteger(5) between 1 and Length(FText)+1; position n
		/// is just before character n.
		/// </summary>
		protected internal int FCurrentChar;
		
		protected internal int FLineStart;
		
		protected internal int FLineEnd;
		
		/// <summary>
		/// 1-based start of the selection; the FSelLength characters from here are selected.
		/// </summary>
		protected internal int FSelStart;
		
		/// <summary>
		/// Pixels of text hidden at the left; reset to 0 when the text or alignment changes and
		/// subtracted in EM_POSFROMCHAR.
		/// </summary>
		protected internal int FHiddenLeft;
		
		/// <summary>
		/// True while SetSelText is removing text, that is, the replacement is empty.
		/// </summary>
		protected internal bool FIsDeleting;
		
		/// <summary>
		/// 1-based start of the last hit found by Search, or 0 when the last search found none.
		/// </summary>
		protected internal int FFoundAtPos;
		
		/// <summary>
		/// Set while Search runs; SetSelText checks it when deciding whether to collapse the
		/// selection inside an update.
		/// </summary>
		protected internal bool FSearching;
		
		#region Methods
		
		static TLMDBaseEdit()
		{
			// Forces the unit class's static constructor to run before this class is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseEdit.Unit).TypeHandle);
		}
		
		/// <summary>
		/// Layout hooks for derived classes: CalcMouseCol and CalcMouseRow map a pixel coordinate
		/// to a column and a row for EM_CHARFROMPOS.
		/// </summary>
		protected internal abstract int CalcMouseCol(int XPos);
		
		protected internal abstract int CalcMouseRow(int YPos);
		
		protected internal abstract void SetCaret();
		
		/// <summary>
		/// SetNewText and GetNewText run after FText is replaced or read, so a derived class can
		/// keep its own view of the text in step.
		/// </summary>
		protected internal abstract void SetNewText();
		
		protected internal abstract void GetNewText();
		
		/// <summary>
		/// Redraws the text from the given position; callers pass -1 after state changes such as
		/// focus or enabled state, and the caret position after edits.
		/// </summary>
		protected internal abstract void DrawEditText(int from);
		
		/// <summary>
		/// Maps a client point to a 1-based character position; mouse handling assigns the result
		/// to CurrentChar.
		/// </summary>
		protected internal abstract int CalcMousePos(Borland.Vcl.Types.TSmallPoint Pos);
		
		/// <summary>
		/// Stores the side and, unless the component is loading or reading, moves the label beside
		/// the edit; without a label the value is not stored at all. Example: Left 100, Top 50,
		/// label height 13, spacing 3 and lpAbove give (100, 34).
		/// </summary>
		internal void SetLabelPosition([In()] TLabelPosition Value)
		{
			Borland.Vcl.Types.TPoint Pos = new Borland.Vcl.Types.TPoint();
			if (FEditLabel != null)
			{
				FLabelPosition = Value;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0)
				{
					switch (Value)
					{
						case TLabelPosition.lpAbove: 
							Pos = Borland.Vcl.Types.Unit.Point(Left, Top - FEditLabel.Height - FLabelSpacing);
							break;
						case TLabelPosition.lpBelow: 
							Pos = Borland.Vcl.Types.Unit.Point(Left, Top + Height + FLabelSpacing);
							break;
						case TLabelPosition.lpLeft: 
							Pos = Borland.Vcl.Types.Unit.Point(Left - FEditLabel.Width - FLabelSpacing, Top);
							break;
						case TLabelPosition.lpRight: 
							Pos = Borland.Vcl.Types.Unit.Point(Left + Width + FLabelSpacing, Top);
							break;
					}
					// Without LabelSync the label keeps its size; with it, values below 2
					// (lpAbove, lpBelow) take the edit's width and the side positions take its
					// height.
					if (!FLabelSync)
						FEditLabel.SetBounds(Pos.X, Pos.Y, FEditLabel.Width, FEditLabel.Height);
					else if ((int) Value < 2)
						FEditLabel.SetBounds(Pos.X, Pos.Y, Width, FEditLabel.Height);
					else
						FEditLabel.SetBounds(Pos.X, Pos.Y, FEditLabel.Width, Height);
				}
			}
		}
		
		internal void SetLabelSpacing([In()] int Value)
		{
			// SetLabelPosition runs again so the label moves to the new distance at once.
			FLabelSpacing = Value;
			SetLabelPosition(FLabelPosition);
		}
		
		/// <summary>
		/// True creates the label through SetupEditLabel, which also sets FHasBoundLabel; false
		/// frees it. FreeAndNil needs an object variable, so the field is copied out and back.
		/// </summary>
		internal void SetHasLabel(bool aValue)
		{
			if (aValue != FHasBoundLabel)
			{
				if (aValue)
					SetupEditLabel();
				else
				{
					object TempObj = FEditLabel;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
					FEditLabel = TempObj as TLMDBoundLabel;
					FHasBoundLabel = false;
				}
			}
		}
		
		/// <summary>
		/// Turning sync on clears the label's AutoSize, since SetLabelPosition then sets one of its
		/// dimensions to match the edit.
		/// </summary>
		internal void SetLabelSync([In()] bool Value)
		{
			if (FLabelSync != Value)
			{
				FLabelSync = Value;
				if (FLabelSync && (FEditLabel != null))
				{
					if (FEditLabel.AutoSize)
						FEditLabel.AutoSize = false;
				}
				SetLabelPosition(FLabelPosition);
			}
		}
		
		/// <summary>
		/// Reader for the SubLabel binary property; DefineProperties registers it only when
		/// FHasBoundLabel is set, so FEditLabel exists to load into.
		/// </summary>
		internal void ReadEditLabel(TStream Stream)
		{
			Stream.ReadComponent(FEditLabel);
		}
		
		/// <summary>
		/// The bound label reports its own change; placing it again keeps it beside the edit.
		/// </summary>
		[MessageMethod(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBOUNDLABELCHANGE)]
		public virtual void CMLMDBOUNDLABELCHANGE(ref TMessage Message)
		{
			SetLabelPosition(FLabelPosition);
		}
		
		/// <summary>
		/// The label's visibility follows the edit's.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_VISIBLECHANGED)]
		public virtual new void CMVisibleChanged(ref TMessage Message)
		{
			base.CMVisibleChanged(ref Message);
			if (FEditLabel != null)
				FEditLabel.Visible = Visible;
		}
		
		/// <summary>
		/// Mirrors Enabled to the label, then redraws the whole text.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
		public virtual new void CMEnabledChanged(ref TMessage Message)
		{
			base.CMEnabledChanged(ref Message);
			if (FEditLabel != null)
				FEditLabel.Enabled = Enabled;
			DrawEditText(-1);
		}
		
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_BIDIMODECHANGED)]
		public virtual void CMBiDiModeChanged(ref TMessage Message)
		{
			base.CMBiDiModeChanged(ref Message);
			if (FEditLabel != null)
				FEditLabel.BiDiMode = BiDiMode;
		}
		
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
		public virtual new void CMTextChanged(ref TMessage Msg)
		{
			base.CMTextChanged(ref Msg);
		}
		
		/// <summary>
		/// Assigns the settings into the owned FFont3D, keeping the field's object, then sends
		/// CM_FONTCHANGED so CMFontChanged rebuilds the caret.
		/// </summary>
		internal void SetFont3D(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption aValue)
		{
			FFont3D.Assign(aValue);
			Perform(Borland.Vcl.Controls.Unit.CM_FONTCHANGED, 0, 0);
		}
		
		/// <summary>
		/// Shared setter behind MaxLength (0), SelStart (1), SelLength (2) and CurrentChar (5).
		/// Only SelLength and CurrentChar redraw or move the caret, and only while no update is
		/// open.
		/// </summary>
		internal void SetInteger(int Index, int aValue)
		{
			switch (Index)
			{
				case 0: 
					FMaxLength = aValue;
					break;
				case 1: 
					FSelStart = aValue;
					break;
				case 2: 
					
					if (aValue != FSelLength)
					{
						FSelLength = aValue;
						// An emptied selection restarts at the caret.
						if (FSelLength == 0)
							FSelStart = FCurrentChar;
						if (!IsUpdating())
							DrawEditText(-1);
					}
					break;
				case 5: 
					// The old position is kept for SetSelection, which sizes the selection by the
					// distance moved.
					FPrevCharPos = FCurrentChar;
						
					// Clamped to 1..Length+1: with the text "abc" a value of 10 becomes 4 and 0
					// becomes 1; an empty text allows only 1.
					if (aValue > Borland.Delphi.System.Unit.get_Length(FText) + 1)
					{
						aValue = Borland.Delphi.System.Unit.get_Length(FText) + 1;
					}
							
					if (aValue < 1)
						aValue = 1;
					FCurrentChar = aValue;
					if (!IsUpdating())
					{
						// Outside an update, the selection is adjusted for the move, then the
						// caret is placed and OnCursorPosChanged raised.
						SetSelection();
						CursorPosChanged();
					}
					break;
			}
		}
		
		/// <summary>
		/// The hidden-left offset is reset to 0 before the derived hook runs and the text and caret
		/// are redrawn.
		/// </summary>
		internal void SetAlignment(Borland.Vcl.Classes.TAlignment aValue)
		{
			if (aValue != FAlignment)
			{
				FAlignment = aValue;
				FHiddenLeft = 0;
				DoAlignmentChange();
				DrawEditText(-1);
				SetCaret();
			}
		}
		
		/// <summary>
		/// Shared setter behind HideSelection (0), ReadOnly (1), Modified (2), AutoSelect (4),
		/// OEMConvert (5) and FocusOnMouseAbove (6). The face controller hears of every call, even
		/// when nothing changed.
		/// </summary>
		internal void SetBoolean(int Index, bool aValue)
		{
			switch (Index)
			{
				case 0: 
					FHideSelection = aValue;
					break;
				case 1: 
					FReadOnly = aValue;
					// A repaint is requested only when UseXP is on.
					if (UseXP)
						Invalidate();
					break;
				case 2: 
					
					// OnModified fires only when the flag really changes.
					if (FModified != aValue)
					{
						FModified = aValue;
						if (FOnModified != null)
							FOnModified(this);
					}
					break;
				case 4: 
					FAutoSelect = aValue;
					break;
				case 5: 
					FOEMConvert = aValue;
					break;
				case 6: 
					FGetFocusOnMouseAbove = aValue;
					break;
			}
			if (FaceController != null)
				FaceController.StateChanged(this);
		}
		
		internal void SetCaretVal(ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret aValue)
		{
			// Assigns into the owned caret object instead of replacing the field.
			FCaret.Assign(aValue);
		}
		
		internal void SetCharCase(TEditCharCase aValue)
		{
			FCharCase = aValue;
		}
		
		/// <summary>
		/// Replaces the whole text without an undo record; an unchanged value does nothing. A
		/// non-zero MaxLength truncates, so MaxLength 3 turns "hello" into "hel". Hidden-left
		/// offset, caret and selection are reset before SetNewText.
		/// </summary>
		internal void pSetText([In()] string aValue)
		{
			if (Borland.Delphi.System.Unit.op_NotEquals(aValue, FText))
			{
				if (FMaxLength != 0)
				{
					if (Borland.Delphi.System.Unit.get_Length(aValue) > FMaxLength)
					{
						FText = Borland.Delphi.System.Unit.Copy(aValue, 1, FMaxLength);
					}
					else
						FText = aValue;
				}
				else
					FText = aValue;
				FHiddenLeft = 0;
				CurrentChar = 1;
				SelLength = 0;
				SetNewText();
			}
		}
		
		/// <summary>
		/// The result is taken before GetNewText runs, so the value returned is FText as it stood
		/// on entry.
		/// </summary>
		internal string GetText()
		{
			string Result = default(string);
			Result = FText;
			GetNewText();
			return Result;
		}
		
		/// <summary>
		/// Replaces the selection with aValue; typed, pasted, deleted, dragged, undone and redone
		/// text all come through here. Nothing happens when AllowedOperation rejects the text,
		/// which by default means ReadOnly.
		/// </summary>
		internal void SetSelText(string aValue)
		{
			if (AllowedOperation(aValue))
			{
				FIsDeleting = Borland.Delphi.System.Unit.op_Equality(aValue, "");
				System.Text.StringBuilder TempStr = default(System.Text.StringBuilder);
				// The text is mapped to the OEM code page and back, so what gets inserted is
				// limited to what survives that round trip.
				if (FOEMConvert && Borland.Delphi.System.Unit.op_NotEquals(aValue, ""))
				{
					TempStr = new System.Text.StringBuilder(Borland.Delphi.System.Unit.get_Length(aValue));
					Borland.Vcl.Windows.Unit.CharToOem(aValue, TempStr);
					Borland.Vcl.Windows.Unit.OemToChar(TempStr.ToString(), TempStr);
					aValue = TempStr.ToString();
				}
				BeforeChangeText();
				
				// At keeps the selection start before CR/LF widening; it is the position
				// ChangedText reports.
				int At = SelStart;
				// With a selection, a CR/LF pair cut in half is widened to both halves. Example:
				// in "a\r\nb" selecting only the CR (start 2, length 1) grows to length 2; a
				// selection starting on the LF at 3 moves back to 2 and gains one.
				if ((FSelLength != 0) && (Borland.Delphi.System.Unit.get_Length(FText) >= (FSelStart + FSelLength - 1)))
				{
					if ((FSelStart + FSelLength - 1) >= 1 ? (FText[FSelStart + FSelLength - 1 - 1] == '\r') : false)
						FSelLength++;
					if ((FSelStart >= 1) && (FText[FSelStart - 1] == '\n'))
					{
						FSelStart--;
						FSelLength++;
					}
				}
				else
				{
					// Without a selection, a caret sitting between CR and LF moves back in front
					// of the pair.
					if (Borland.Delphi.System.Unit.get_Length(FText) != 0)
					{
						if (Borland.Delphi.System.Unit.get_Length(FText) >= FSelStart)
						{
							if (FText[FSelStart - 1] == '\n')
								FSelStart--;
						}
					}
				
					// Overwrite mode (emInsert cleared): the character under the caret is
					// replaced, and a whole CR/LF pair counts as one character.
					if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emInsert) == 0)
					{
						FSelLength = 1;
						if ((Borland.Delphi.System.Unit.get_Length(FText) >= FSelStart) && (FText[FSelStart - 1] == '\r'))
							FSelLength++;
					}
				}
				
				// The record keeps the selection as widened over CR/LF pairs, the removed text and
				// the inserted text. Undo and Redo use it to restore the earlier state.
				TLMDUndoRecord UndoRecord = default(TLMDUndoRecord);
				int ReselectPos = 0;
				UndoRecord.current = FCurrentChar;
				UndoRecord.selstart = FSelStart;
				UndoRecord.sellength = FSelLength;
				UndoRecord.oldText = SelText;
				UndoRecord.newText = aValue;
				// HandleReplaceText and HandleInsertText are hooks; the insert hook takes aValue
				// by reference, so a derived class can change what gets inserted.
				HandleReplaceText(FSelStart, Borland.Delphi.System.Unit.Copy(FText, FSelStart, FSelLength));
				Borland.Delphi.System.Unit.Delete(ref FText, FSelStart, FSelLength);
				FSelLength = 0;
				ReselectPos = FSelStart;
				HandleInsertText(FSelStart, ref aValue);
				// With a limit set, text that would overflow it is dropped as a whole after the
				// selection is already deleted. Example: MaxLength 5, text "abcde", typing "f"
				// with no selection in insert mode inserts nothing and gives newlength 0.
				if ((MaxLength == 0) || ((Borland.Delphi.System.Unit.get_Length(FText) + Borland.Delphi.System.Unit.get_Length(aValue)) <= MaxLength))
				{
					Borland.Delphi.System.Unit.Insert(aValue, ref FText, FSelStart);
					ReselectPos = FSelStart + Borland.Delphi.System.Unit.get_Length(aValue);
				}
				// The record claims only the text that went in, so Undo removes no character that
				// was there before.
				UndoRecord.newlength = ReselectPos - FSelStart;
				// A normal edit goes on the undo stack and empties the redo stack; an edit made by
				// Redo keeps the redo stack; an edit made by Undo goes on the redo stack instead.
				if (!FUndoing)
				{
					FCanUndo = true;
					FUndoBuffer.Put(UndoRecord);
					if (!FRedoing)
					{
						FRedoBuffer.Clear();
						FCanRedo = false;
					}
				}
				else
				{
					FCanRedo = true;
					FRedoBuffer.Put(UndoRecord);
				}
				Modified = true;
				ChangedText(At);
				CurrentChar = ReselectPos;
				// The caret is pulled back to Length+1 if it lies beyond the end, unless the text
				// is empty.
				if ((FCurrentChar > (Borland.Delphi.System.Unit.get_Length(FText) + 1)))
				{
					if (Borland.Delphi.System.Unit.get_Length(FText) > 0)
					{
						CurrentChar = Borland.Delphi.System.Unit.get_Length(FText) + 1;
					}
				}
				// The selection is collapsed inside BeginUpdate and EndUpdate(true) so a single
				// redraw follows; this is skipped only when an update is already open during a
				// search.
				if (!IsUpdating() || !FSearching)
				{
					BeginUpdate();
					SelLength = 0;
					EndUpdate(true);
				}
				// SelStart is set directly to the caret, leaving an empty selection there before
				// FinishedSetSelText runs.
				SelStart = CurrentChar;
				FinishedSetSelText();
			}
		}
		
		internal string GetSelText()
		{
			string Result = default(string);
			// Reads through the Text property, so GetNewText runs on every read.
			Result = Borland.Delphi.System.Unit.Copy(Text, FSelStart, FSelLength);
			return Result;
		}
		
		/// <summary>
		/// Click handlers for the items of the built-in context menu built in WMRButtonUp.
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
		
		internal void DoOnTimer(object Sender)
		{
			// Fires while the left button is held. With a selection present FSelMode is on, so the
			// caret move in DoLeftMouseBtn extends the selection toward the last mouse position.
			if (FSelLength != 0)
				FSelMode = true;
			DoLeftMouseBtn();
			FSelMode = false;
		}
		
		internal void DoSelectAll(object Sender)
		{
			SelectAll();
		}
		
		internal void DoLeftMouseBtn()
		{
			// Moves the caret to the character under FMousePos. A press strictly inside the
			// selection, with dragging allowed, starts a text drag; since SetSelection ignores
			// caret moves while FDragging is set, the selection survives. Only a changed selection
			// length triggers the redraw.
			int Pos = 0;
			int LastSelLength = 0;
			LastSelLength = SelLength;
			Pos = CalcMousePos(FMousePos);
			if ((FDraggingAllowed && !FDragging) && ((Pos > FSelStart) && (Pos < (FSelStart + FSelLength))))
			{
				// Save old cursor
				FCursor = Borland.Vcl.Forms.Unit.Screen.Cursor;
				FDragging = true;
				// Set dragging cursor
				Borland.Vcl.Forms.Unit.Screen.Cursor = TCursor.crDrag;
			}
			CurrentChar = Pos;
			if (LastSelLength != SelLength)
				DrawEditText(FCurrentChar);
		}
		
		/// <summary>
		/// Outside design time, hovering either focuses the control (FocusOnMouseAbove, enabled
		/// only) or repaints a flat themed border.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
		public virtual new void CMMouseEnter(ref TMessage Message)
		{
			base.CMMouseEnter(ref Message);
			if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
			{
				if (FGetFocusOnMouseAbove && Enabled)
					SetFocus();
				else if (UseXP && Flat)
					Invalidate();
			}
		}
		
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
		public virtual new void CMMouseLeave(ref TMessage Message)
		{
			base.CMMouseLeave(ref Message);
			if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && (UseXP) && (Flat))
				DrawEditText(-1);
		}
		
		internal void UpdateCaret()
		{
			// The caret height is the row height of the sample "Qp"; during an update RowHeight
			// measures the font instead of the canvas.
			FCaret.FontHeight = (ushort) RowHeight("Qp");
			FCaret.BuildCaret();
		}
		
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
		public virtual new void CMFontChanged(ref TMessage Msg)
		{
			base.CMFontChanged(ref Msg);
			// The caret is rebuilt only once a window handle exists.
			if (HandleAllocated())
				UpdateCaret();
		}
		
		/// <summary>
		/// DoKeyPress gets the message by reference first, so the code checked afterwards is the
		/// one it leaves. Only codes above 31 are inserted; FInsert keeps SetSelection off the
		/// selection while SelText moves the caret, and CharCase converts the one character.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CHAR)]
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
						case Borland.Vcl.StdCtrls.TEditCharCase.ecNormal: 
							SelText = ((char) Msg.CharCode).ToString();
							break;
						case Borland.Vcl.StdCtrls.TEditCharCase.ecUpperCase: 
							SelText = Borland.Vcl.SysUtils.Unit.AnsiUpperCase(((char) Msg.CharCode).ToString());
							break;
						case Borland.Vcl.StdCtrls.TEditCharCase.ecLowerCase: 
							SelText = Borland.Vcl.SysUtils.Unit.AnsiLowerCase(((char) Msg.CharCode).ToString());
							break;
					}
					FInsert = false;
				}
			}
		}
		
		/// <summary>
		/// The selection is deleted through SelText, so the deletion can be undone.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CLEAR)]
		public virtual void WMClear(ref TWMNoParams Msg)
		{
			SelText = "";
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_COPY)]
		public virtual void WMCopy(ref TWMNoParams Msg)
		{
			CopyToClipboard();
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CUT)]
		public virtual void WMCut(ref TWMNoParams Msg)
		{
			CutToClipboard();
		}
		
		/// <summary>
		/// Paste is refused while key input is disabled; WM_COPY and WM_CUT have no such check.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_PASTE)]
		public virtual void WMPaste(ref TWMNoParams Msg)
		{
			if (FEnableKeyInput)
				PasteFromClipboard();
		}
		
		/// <summary>
		/// When focused, CreateBack resizes the back buffer and recomputes the rectangles if
		/// FOutBuffered is set; otherwise only SetupRects runs.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
		public virtual void WMSize(ref TWMSize Msg)
		{
			base.WMSize(ref Msg);
			if (Focused())
				CreateBack();
			else
				SetupRects();
		}
		
		/// <summary>
		/// Reporting the background as erased skips the default erase; Paint and RepaintBack fill
		/// the background instead.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
		public virtual void WMEraseBkGnd(ref TWMEraseBkgnd Msg)
		{
			Msg.Result = (IntPtr)1;
		}
		
		/// <summary>
		/// Selects the word at the caret inside one update, then redraws from the caret.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)]
		public virtual new void WMLButtonDblClk(ref TWMMouse Msg)
		{
			base.WMLButtonDblClk(ref Msg);
			if (Enabled && FUserSelect)
			{
				BeginUpdate();
				SelectCurrentWord();
				EndUpdate(true);
				DrawEditText(FCurrentChar);
			}
		}
		
		/// <summary>
		/// Focuses the control, places the caret and starts the tracking timer; an existing timer
		/// is kept.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
		public virtual new void WMLButtonDown(ref TWMMouse Msg)
		{
			base.WMLButtonDown(ref Msg);
			if (Enabled)
			{
				FLeftButtonPressed = true;
				if ((!Focused()) && (Enabled))
					SetFocus();
				DoLeftMouseBtn();
				if (FTimerID == null)
					FTimerID = new TLMDTimer(200, new Borland.Vcl.Classes.TNotifyEvent(DoOnTimer), true, FUseGlobalTimer);
			}
		}
		
		/// <summary>
		/// Button-up ends tracking. After a drag, a drop inside the old selection, both ends
		/// included, only collapses it there; a drop elsewhere moves the text.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONUP)]
		public virtual new void WMLButtonUp(ref TWMMouse Msg)
		{
			base.WMLButtonUp(ref Msg);
			FreeTimer();
			FLeftButtonPressed = false;
			if (FDragging)
			{
				Borland.Vcl.Forms.Unit.Screen.Cursor = FCursor;
				FDragging = false;
				if ((FCurrentChar >= FSelStart) && (FCurrentChar <= (FSelStart + FSelLength)))
				{
					SelLength = 0;
					SelStart = FCurrentChar;
					DrawEditText(-1);
				}
				else
				{
					// The selection is deleted and reinserted at the drop point. Example: "abcdef"
					// with "bc" selected (start 2) dropped at 6: deleting gives "adef", 6 lies
					// past the removed text so it shifts to 4, and inserting gives "adebcf".
					int CurPos = FCurrentChar;
					string movedText = SelText;
					// A selection ending in CR loses that last character before the move.
					if ((movedText[Borland.Delphi.System.Unit.get_Length(movedText) - 1] == '\r'))
					{
						FSelLength--;
						movedText = SelText;
					}
					SelText = "";
					if (CurPos > SelStart)
						CurPos -= Borland.Delphi.System.Unit.get_Length(movedText);
					// A drop point just before an LF moves in front of the CR, so the insert
					// doesn't land inside the pair.
					if ((Borland.Delphi.System.Unit.get_Length(FText) >= CurPos) && (FText[CurPos - 1] == '\n'))
						CurPos--;
					CurrentChar = CurPos;
					SelText = movedText;
					DrawEditText(CurPos);
					// CurrentChar is set again because SelText leaves the caret after the inserted
					// text; this puts it back at the start of the moved text.
					CurrentChar = CurPos;
				}
			}
		}
		
		/// <summary>
		/// OnContextPopup may handle the click. Otherwise, unless eoSuppressDefaultMenu is set, an
		/// assigned PopupMenu is left to the inherited handler, and with none a temporary menu is
		/// built.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_RBUTTONUP)]
		public virtual void WMRButtonUp(ref TWMMouse Msg)
		{
			TPopupMenu PopupMenu = default(TPopupMenu);
			TMenuItem PopupItem = default(TMenuItem);
			if (Enabled)
			{
				Borland.Vcl.Types.TPoint Point = Borland.Vcl.Types.Unit.Point(Msg.XPos, Msg.YPos);
				bool Handled = false;
				if (OnContextPopup != null)
					OnContextPopup(this, Point, ref Handled);
				if ((!Handled) && ((FOptions & TLMDEditOptions.eoSuppressDefaultMenu) == 0))
				{
					PopupMenu = null;
					if (this.PopupMenu != null)
						base.WMRButtonUp(ref Msg);
					else
					{
						// Item states follow the current edit state: Cut needs a selection and
						// write access, Paste needs clipboard format 1 and write access, Copy and
						// Delete need a selection and Select All needs text.
						try
						{
							Point = ClientToScreen(Borland.Vcl.Types.Unit.Point(Point.X, Point.Y));
							PopupMenu = new TPopupMenu(this);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_UNDO);
							PopupItem.Enabled = FCanUndo;
							PopupItem.OnClick = DoUndo;
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = "-";
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_CUT);
							PopupItem.Enabled = ((FSelLength > 0)) && (!(ReadOnly));
							PopupItem.OnClick = DoCut;
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_COPY);
							PopupItem.Enabled = FSelLength > 0;
							PopupItem.OnClick = DoCopy;
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_INSERT);
							PopupItem.Enabled = ((Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat((ushort) 1))) && (!(ReadOnly));
							PopupItem.OnClick = DoPaste;
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_DELETE);
							PopupItem.Enabled = FSelLength > 0;
							PopupItem.OnClick = DoClear;
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = "-";
							PopupMenu.Items.Add(PopupItem);
							PopupItem = new TMenuItem(PopupMenu);
							PopupItem.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_SELECTALL);
							PopupItem.Enabled = Borland.Delphi.System.Unit.get_Length(Text) > 0;
							PopupItem.OnClick = DoSelectAll;
							PopupMenu.Items.Add(PopupItem);
							PopupMenu.Popup(Point.X, Point.Y);
							// ProcessMessages runs before the finally block frees the menu, so
							// messages queued by the popup are handled while its items still
							// exist.
							Borland.Vcl.Forms.Unit.Application.ProcessMessages();
						}
						finally
						{
							PopupMenu.Free();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Passes the message to the default handler, wrapping it as object for the call and
		/// casting it back afterwards.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_MOUSEACTIVATE)]
		public virtual void WMMouseActivate(ref TWMMouseActivate Msg)
		{
			object TempObj = Msg;
			DefaultHandler(ref TempObj);
			Msg = TempObj as TWMMouseActivate;
		}
		
		/// <summary>
		/// Keys must equal 1 exactly, so tracking stops while any other button or modifier key is
		/// held as well. FSelMode is on only for the caret assignment, and a redraw follows only if
		/// the caret moved.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE)]
		public virtual new void WMMouseMove(ref TWMMouse Msg)
		{
			base.WMMOUSEMOVE(ref Msg);
			if (Enabled)
			{
				FMousePos = Msg.Pos;
				if (Msg.Keys == 1)
				{
					if (FUserSelect)
						FSelMode = true;
					int LastPos = CurrentChar;
					CurrentChar = CalcMousePos(Msg.Pos);
					FSelMode = false;
					if (LastPos != CurrentChar)
						DrawEditText(FCurrentChar);
				}
			}
		}
		
		/// <summary>
		/// The flag values 128 and 1 are ORed into the code the default handler returns.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_GETDLGCODE)]
		public virtual void WMGetDlgCode(ref TWMNoParams Msg)
		{
			object TempObj = Msg;
			DefaultHandler(ref TempObj);
			Msg = TempObj as TWMNoParams;
			Msg.Result = (IntPtr)((int)Msg.Result | 128 | 1);
		}
		
		/// <summary>
		/// Rebuilds the back buffer and the caret, a block caret first taking the font and row
		/// height, then redraws as the style needs. Outside list mode the hidden selection is shown
		/// again, and AutoSelect selects everything unless focus came with the left button down.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
		public virtual void WMSetFocus(ref TWMSetFocus Msg)
		{
			base.WMSETFOCUS(ref Msg);
			CreateBack();
			if (Caret.Style == TLMDCaretStyles.csBlock)
			{
				base.Canvas.Font = GetFont();
				Caret.FontHeight = (ushort) RowHeight("Qp");
			}
			Caret.BuildCaret();
			Caret.Enable();
			if (RedrawOnEnter())
				DrawEditText(-1);
			if (Flat)
			{
				RestoreBorderFront();
				if (UseXP)
					DrawEditText(-1);
			}
			if (!GetListMode())
			{
				FNoSelection = false;
				if (FHideSelection || FAutoSelect)
				{
					if (AutoSelect && ((ControlState & TControlState.csLButtonDown) == 0))
						SelectAll();
					if (SelLength != 0)
						DrawEditText(-1);
				}
			}
			SetCaret();
		}
		
		/// <summary>
		/// The hidden selection is drawn before the base handler runs. The caret is destroyed and,
		/// with FSaveRes, the back buffer freed; WMSetFocus rebuilds both.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
		public virtual void WMKillFocus(ref TWMKillFocus Msg)
		{
			if (FHideSelection && SelLength > 0 && !GetListMode())
			{
				FNoSelection = true;
				DrawEditText(-1);
			}
			base.WMKILLFOCUS(ref Msg);
			if (RedrawOnExit())
				DrawEditText(-1);
			Caret.DestroyCaret();
			if (FSaveRes)
			{
				if (FBack != null)
				{
					FBack.Free();
					FBack = null;
				}
			}
		}
		
		/// <summary>
		/// Unless FSettingText is set, the derived class picks up the new text through SetNewText;
		/// GetChange runs in every case.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETTEXT)]
		public virtual void WMSetText(ref TWMSetText Msg)
		{
			object TempObj = Msg;
			DefaultHandler(ref TempObj);
			Msg = TempObj as TWMSetText;
			if (!FSettingText)
				SetNewText();
			GetChange(null);
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_GETTEXT)]
		public virtual void WMGetText(ref TWMGetText Msg)
		{
			object TempObj = Msg;
			DefaultHandler(ref TempObj);
			Msg = TempObj as TWMGetText;
			if (!FSettingText)
				GetNewText();
		}
		
		/// <summary>
		/// Answers from FText directly, without the default handler.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_GETTEXTLENGTH)]
		public virtual void WMGetTextLength(ref TMessage Message)
		{
			Message.Result = (IntPtr)(Borland.Delphi.System.Unit.get_Length(FText));
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_QUIT)]
		public virtual void WMQuit(ref TWMQuit Msg)
		{
			object TempObj = Msg;
			DefaultHandler(ref TempObj);
			Msg = TempObj as TWMQuit;
		}
		
		/// <summary>
		/// The EM_ handlers map the standard edit messages onto the single FText buffer: Windows'
		/// 0-based positions become 1-based, and line queries answer as for one line (count 1,
		/// index 0, whole-text length).
		/// </summary>
		[MessageMethod(198)]
		public virtual void EMCANUNDO(ref TMessage Message)
		{
			if (FCanUndo)
				Message.Result = (IntPtr)1;
			else
				Message.Result = (IntPtr)0;
		}
		
		/// <summary>
		/// Column goes into the low word and row into the high word of the result, each cut to 16
		/// bits.
		/// </summary>
		[MessageMethod(215)]
		public virtual void EMCHARFROMPOS(ref TMessage Message)
		{
			Message.Result = (IntPtr)(Borland.Vcl.Windows.Unit.MakeLong((ushort) (CalcMouseCol(Message.LParamLo)), (ushort) (CalcMouseRow(Message.LParamHi))));
		}
		
		[MessageMethod(205)]
		public virtual void EMEMPTYUNDOBUFFER(ref TMessage Message)
		{
			FUndoBuffer.Clear();
			FCanUndo = false;
		}
		
		[MessageMethod(200)]
		public virtual void EMFMTLINES(ref TMessage Message)
		{
		}
		
		[MessageMethod(206)]
		public virtual void EMGETFIRSTVISIBLELINE(ref TMessage Message)
		{
			Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(189)]
		public virtual void EMGETHANDLE(ref TMessage Message)
		{
			Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(213)]
		public virtual void EMGETLIMITTEXT(ref TMessage Message)
		{
			Message.Result = (IntPtr)(FMaxLength);
		}
		
		/// <summary>
		/// Copies the bytes of FText to the buffer at LParam and returns the text length; a zero
		/// LParam returns 0.
		/// </summary>
		[MessageMethod(196)]
		public virtual void EMGETLINE(ref TMessage Message)
		{
			if ((int)Message.LParam != 0)
			{
				Marshal.Copy(Borland.Delphi.System.Unit.BytesOf(FText), 0, (IntPtr) Message.LParam, Borland.Delphi.System.Unit.get_Length(FText));
				Message.Result = (IntPtr)(Borland.Delphi.System.Unit.get_Length(FText));
			}
			else
				Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(186)]
		public virtual void EMGETLINECOUNT(ref TMessage Message)
		{
			Message.Result = (IntPtr)1;
		}
		
		[MessageMethod(212)]
		public virtual void EMGETMARGINS(ref TMessage Message)
		{
			Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(184)]
		public virtual void EMGETMODIFY(ref TMessage Message)
		{
			if (FModified)
				Message.Result = (IntPtr)1;
			else
				Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(210)]
		public virtual void EMGETPASSWORDCHAR(ref TMessage Message)
		{
			Message.Result = (IntPtr)0;
		}
		
		/// <summary>
		/// Copies FTextRect to the structure at LParam when LParam is non-zero.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.EM_GETRECT)]
		public virtual void EMGETRECT(ref TMessage Message)
		{
			if ((int)Message.LParam != 0)
				ZALNETORProcs.Unit.ZALNETORCopyStructToPtr(FTextRect, (int)Message.LParam);
		}
		
		/// <summary>
		/// Converts to 0-based: SelStart 3 with length 3 gives start 2 and end 5, written to the
		/// pointers in WParam and LParam when non-zero and packed into the result as two 16-bit
		/// words.
		/// </summary>
		[MessageMethod(176)]
		public virtual void EMGETSEL(ref TMessage Message)
		{
			if ((int)Message.WParam != 0)
				Marshal.WriteInt32((IntPtr) Message.WParam, 0, FSelStart - 1);
			if ((int)Message.LParam != 0)
				Marshal.WriteInt32((IntPtr) Message.LParam, 0, FSelStart + FSelLength - 1);
			Message.Result = (IntPtr)(Borland.Vcl.Windows.Unit.MakeLong((ushort) (FSelStart - 1), (ushort) (FSelStart + FSelLength - 1)));
		}
		
		[MessageMethod(190)]
		public virtual void EMGETTHUMB(ref TMessage Message)
		{
			Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(209)]
		public virtual void EMGETWORDBREAKPROC(ref TMessage Message)
		{
			Message.Result = (IntPtr)0;
		}
		
		/// <summary>
		/// Sets FMaxLength directly; existing text is not truncated as pSetText would.
		/// </summary>
		[MessageMethod(197)]
		public virtual void EMLIMITTEXT(ref TMessage Message)
		{
			FMaxLength = (int)Message.WParam;
		}
		
		[MessageMethod(201)]
		public virtual void EMLINEFROMCHAR(ref TMessage Message)
		{
			int P = (int)Message.WParam;
			if (P == -1)
				Message.Result = (IntPtr)0;
			else
				Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(187)]
		public virtual void EMLINEINDEX(ref TMessage Message)
		{
			int P = (int)Message.WParam;
			if (P == -1)
				Message.Result = (IntPtr)0;
			else
				Message.Result = (IntPtr)0;
		}
		
		[MessageMethod(193)]
		public virtual void EMLINELENGTH(ref TMessage Message)
		{
			int X = (int)Message.WParam;
			if (X == -1)
			{
				Message.Result = (IntPtr)(Borland.Delphi.System.Unit.get_Length(FText));
			}
			else
			{
				Message.Result = (IntPtr)(Borland.Delphi.System.Unit.get_Length(FText));
			}
		}
		
		[MessageMethod(182)]
		public virtual void EMLINESCROLL(ref TMessage Message)
		{
		}
		
		/// <summary>
		/// Writes the point of the character at 0-based index LParam to the buffer at WParam: the
		/// text rectangle's left edge plus the pixel width of the first LParam characters, minus
		/// FHiddenLeft, with y 0.
		/// </summary>
		[MessageMethod(214)]
		public virtual void EMPOSFROMCHAR(ref TMessage Message)
		{
			if ((int)Message.WParam != 0)
			{
				Borland.Vcl.Types.TPoint Point = Borland.Vcl.Types.Unit.Point(FTextRect.Left + RowWidth(Borland.Delphi.System.Unit.Copy(FText, 1, (int)Message.LParam)) - FHiddenLeft, 0);
				ZALNETORProcs.Unit.ZALNETORCopyStructToPtr(Point, (int)Message.WParam);
			}
		}
		
		/// <summary>
		/// Replaces the selection with the string at LParam; WParam 0 then empties both undo
		/// stacks.
		/// </summary>
		[MessageMethod(194)]
		public virtual void EMREPLACESEL(ref TMessage Message)
		{
			SelText = Marshal.PtrToStringAuto((IntPtr) Message.LParam);
			if ((int)Message.WParam == 0)
				ClearUndo();
		}
		
		[MessageMethod(181)]
		public virtual void EMSCROLL(ref TMessage Message)
		{
		}
		
		[MessageMethod(183)]
		public virtual void EMSCROLLCARET(ref TMessage Message)
		{
		}
		
		[MessageMethod(188)]
		public virtual void EMSETHANDLE(ref TMessage Message)
		{
		}
		
		[MessageMethod(211)]
		public virtual void EMSETMARGINS(ref TMessage Message)
		{
		}
		
		[MessageMethod(185)]
		public virtual void EMSETMODIFY(ref TMessage Message)
		{
			Modified = (int)Message.WParam != 0;
		}
		
		[MessageMethod(204)]
		public virtual void EMSETPASSWORDCHAR(ref TMessage Message)
		{
		}
		
		[MessageMethod(207)]
		public virtual void EMSETREADONLY(ref TMessage Message)
		{
			ReadOnly = (int)Message.WParam != 0;
			Message.Result = (IntPtr)1;
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.EM_SETRECT)]
		public virtual void EMSETRECT(ref TMessage Message)
		{
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.EM_SETRECTNP)]
		public virtual void EMSETRECTNP(ref TMessage Message)
		{
		}
		
		/// <summary>
		/// WParam -1 only clears the selection; 0 with LParam -1 selects all. Otherwise the 0-based
		/// range becomes 1-based: WParam 2, LParam 5 moves the caret to 3 and, with SelStart
		/// following the caret when neither Shift nor FSelMode is active, selects 3 characters.
		/// </summary>
		[MessageMethod(177)]
		public virtual void EMSETSEL(ref TMessage Message)
		{
			if ((int)Message.WParam == -1)
				SelLength = 0;
			else
			{
				if (((int)Message.WParam == 0) && ((int)Message.LParam == -1))
					SelectAll();
				else
				{
					CurrentChar = (int)Message.WParam + 1;
					SelLength = (int)Message.LParam - SelStart + 1;
				}
			}
		}
		
		[MessageMethod(203)]
		public virtual void EMSETTABSTOPS(ref TMessage Message)
		{
		}
		
		[MessageMethod(208)]
		public virtual void EMSETWORDBREAKPROC(ref TMessage Message)
		{
		}
		
		/// <summary>
		/// The result is 1 only when undo steps remain after this one, since FCanUndo is read after
		/// Undo.
		/// </summary>
		[MessageMethod(199)]
		public virtual void EMUNDO(ref TMessage Message)
		{
			Undo();
			if (FCanUndo)
				Message.Result = (IntPtr)1;
			else
				Message.Result = (IntPtr)0;
		}
		
		protected internal void SetValidationMsgString(string val)
		{
			FValidationMsgString = val;
		}
		
		
		protected internal string GetValidationMsgString()
		{
			return FValidationMsgString;
		}
		
		/// <summary>
		/// The explicit interface members forward to the protected getters, through which a
		/// validator reads the value, font, brush and control.
		/// </summary>
		string ILMDValidatedControl.ValidationMsgString { get { return this.GetValidationMsgString(); } set { this.SetValidationMsgString(value); } }
		
		protected internal TControl GetControl()
		{
			return this;
		}
		
		TControl ILMDValidatedControl.Control { get { return this.GetControl(); } }
		
		protected internal Borland.Vcl.Graphics.TBrush GetControlBackBrush()
		{
			return Brush;
		}
		
		Borland.Vcl.Graphics.TBrush ILMDValidatedControl.ControlBackBrush { get { return this.GetControlBackBrush(); } }
		
		protected internal Borland.Vcl.Graphics.TFont GetControlFont()
		{
			return Font;
		}
		
		Borland.Vcl.Graphics.TFont ILMDValidatedControl.ControlFont { get { return this.GetControlFont(); } }
		
		/// <summary>
		/// The value validated is the whole Text.
		/// </summary>
		protected internal string GetValueToValidate()
		{
			return Text;
		}
		
		string ILMDValidatedControl.GetValueToValidate()
		{
			return this.GetValueToValidate();
		}
		
		/// <summary>
		/// Builds the three nested rectangles, skipped while updating, loading, reading or
		/// destroying. Example without a themed bevel: client (0,0,100,20) and a 2-pixel bevel give
		/// inner (2,2,98,18); with no paint-hook change and no eoNarrowHeight the text rectangle is
		/// (3,3,97,17), and with UseXP ModifyTextRect moves its left and top to 4.
		/// </summary>
		protected internal virtual void SetupRects()
		{
			if (!(IsUpdating()) && (Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0)
			{
				FInnerRect = GetClientRect();
				ModifyInnerRect();
				FPaintRect = FInnerRect;
				ModifyPaintRect();
				if ((FOptions & TLMDEditOptions.eoNarrowHeight) != 0)
					FTextRectBorderY = 0;
				else
					FTextRectBorderY = 1;
				FTextRect = FPaintRect;
				Borland.Vcl.Windows.Unit.InflateRect(ref FTextRect, -1, -FTextRectBorderY);
				ModifyTextRect();
			}
		}
		
		/// <summary>
		/// Only when FOutBuffered: sizes FBack to the whole control, paints the background into it
		/// and recomputes the rectangles as SetupRects does, but without its updating and loading
		/// checks.
		/// </summary>
		protected internal virtual void CreateBack()
		{
			if (FOutBuffered)
			{
				if (FBack == null)
					FBack = new Borland.Vcl.Graphics.TBitmap();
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
				Borland.Vcl.Windows.Unit.InflateRect(ref FTextRect, -1, -FTextRectBorderY);
				ModifyTextRect();
			}
		}
		
		protected internal override void FillControl()
		{
			base.FillControl();
		}
		
		/// <summary>
		/// Handles navigation and editing keys. The modifier state is taken from the
		/// application-wide EditMode bits that KeyDown keeps up to date: emCtrl, emAlt and
		/// emShift for the modifier keys, and emInsert for the insert/overwrite toggle.
		/// </summary>
		protected internal virtual void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
		{
			int LastSelLength = 0;
			if (Enabled)
			{
				LastSelLength = SelLength;
				switch (KeyCode)
				{
					// Key code 45: Shift pastes when key input is allowed, Ctrl copies, and with
					// neither Ctrl nor Alt the global insert/overwrite bit flips, which every edit
					// reading ZALNETORApplication.EditMode then sees.
					case 45: // #45
						if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emShift) != 0 && (FEnableKeyInput))
						{
							PasteFromClipboard();
						}
						else
						{
							if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emCtrl) != 0)
							{
								CopyToClipboard();
							}
							else if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emAlt) == 0)
							{
								if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emInsert) != 0)
								{
									ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & ~TLMDEditModes.emInsert;
								}
								else
								{
									ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode | TLMDEditModes.emInsert;
								}
							}
						}
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_RETURN:
						// The next-control request goes to the top parent window; Ctrl+Return does
						// nothing here.
						if ((FTabEnter) && ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emCtrl) == 0))
						{
							Borland.Vcl.Windows.Unit.SendMessage(GetTopParentHandle(), Borland.Vcl.Messages.Unit.WM_NEXTDLGCTL, 0, 0);
						}
						break;
					// Ctrl+Home jumps to the start of the text; plain Home goes to the start of
					// the paragraph.
					case (ushort) Borland.Vcl.Windows.Unit.VK_HOME:
						if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emCtrl) != 0)
						{
							CurrentChar = 1;
						}
						else
						{
							GotoParaStart();
						}
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_END:
						GotoParaEnd();
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_LEFT:
						// Stepping left over an LF skips the whole CR/LF pair: in "a\r\nb" the
						// caret at 4 moves to 2, before the CR. Ctrl then continues to the
						// previous word boundary. At position 1, Left without Shift only drops the
						// selection.
						if (FCurrentChar > 1)
						{
							int prevPos = FCurrentChar - 1;
							if (Text[prevPos - 1] == '\n')
								CurrentChar = prevPos - 1;
							else
								CurrentChar = prevPos;
							if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emCtrl) != 0)
							{
								GotoPrevWord();
							}
						}
						else if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emShift) == 0)
						{
							SelLength = 0;
						}
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_RIGHT:
						// Right skips a pair the same way: from 2 in "a\r\nb" the caret lands on 3
						// and then, since character 3 is an LF, on 4.
						if ((FCurrentChar < (Borland.Delphi.System.Unit.get_Length(Text) + 1)) && (Borland.Delphi.System.Unit.get_Length(Text) != 0))
						{
							CurrentChar = FCurrentChar + 1;
							if ((FCurrentChar <= Borland.Delphi.System.Unit.get_Length(Text)) && (Text[FCurrentChar - 1] == '\n'))
								CurrentChar = FCurrentChar + 1;
							if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emCtrl) != 0)
							{
								GotoNextWord();
							}
						}
						else if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emShift) == 0)
						{
							SelLength = 0;
						}
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_DELETE:
						if (!FEnableKeyInput)
							break;
						// Shift+Delete cuts. Otherwise an empty selection is widened to the one
						// character after the caret and removed through SelText, where CR/LF
						// widening also applies.
						if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emShift) != 0)
						{
							CutToClipboard();
						}
						else if (!ReadOnly && Borland.Delphi.System.Unit.get_Length(Text) > 0)
						{
							if (FSelLength == 0)
								FSelLength = 1;
							SelText = "";
						}
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_ESCAPE:
						SelLength = 0;
						break;
					case (ushort) Borland.Vcl.Windows.Unit.VK_BACK:
						// Backspace widens an empty selection one character left: "abc" with the
						// caret at 3 selects start 2, length 1 and deletes "b". At the very start
						// with nothing selected the method returns at once, skipping the redraw
						// check.
						if (FEnableKeyInput && !ReadOnly && FSelStart >= 1)
						{
							if ((FCurrentChar == 1) && (FSelStart == 1) && (FSelLength == 0))
								return;
							if (SelLength == 0 || BackOneMore())
							{
								SelStart = FCurrentChar - 1;
								SelLength += 1;
							}
							SelText = "";
							// An emptied text also resets the hidden-left offset.
							if (Borland.Delphi.System.Unit.op_Equality(FText, ""))
								FHiddenLeft = 0;
						}
						break;
					// These letter-code cases act only with Ctrl held and Alt not
					// (IsEditCommandModeOn); KeyCode is set to 0 once handled.
					case 88: 
						if (FEnableKeyInput && IsEditCommandModeOn())
						{
							CutToClipboard();
							KeyCode = 0;
						}
						break;
					case 86: 
						if (FEnableKeyInput && IsEditCommandModeOn())
						{
							PasteFromClipboard();
							KeyCode = 0;
						}
						break;
					case 67: 
						if (IsEditCommandModeOn())
						{
							CopyToClipboard();
							KeyCode = 0;
						}
						break;
					case 65: 
						if (IsEditCommandModeOn())
						{
							SelectAll();
							KeyCode = 0;
						}
						break;
				}
				// Redraws from the caret only if the key changed the selection length.
				if (LastSelLength != SelLength)
					DrawEditText(FCurrentChar);
			}
		}
		
		protected internal virtual void DoAlignmentChange()
		{
		}
		
		/// <summary>
		/// Hook: true makes Backspace also widen when a selection exists, setting SelStart to the
		/// caret minus 1 and growing SelLength by 1.
		/// </summary>
		protected internal virtual bool BackOneMore()
		{
			return false;
		}
		
		protected internal virtual void Change()
		{
			// Raises OnChange, then runs the validator on this control.
			if (FOnChange != null)
				FOnChange(this);
			if (FValidator != null)
				FValidator.Validate(this as ILMDValidatedControl);
		}
		
		protected internal override void GetChange(object Sender)
		{
			base.GetChange(Sender);
		}
		
		protected internal override bool GetReadOnly()
		{
			return FReadOnly;
		}
		
		protected internal virtual int RowHeight(string s)
		{
			// While updating, the font's height is used instead of measuring on the canvas. Shadow
			// styles add ShadowDepth: a 16-pixel row with depth 2 gives 18.
			int Result = 0;
			if (IsUpdating())
				Result = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(Font);
			else
				Result = base.Canvas.TextHeight(s);
			switch (FFont3D.Style)
			{
				case TLMDThreeDStyle.tdSunkenShadow: 
				case TLMDThreeDStyle.tdRaisedShadow: 
				case TLMDThreeDStyle.tdShadow: 
					Result += FFont3D.ShadowDepth;
					break;
			}
			return Result;
		}
		
		protected internal int RowWidth(string s)
		{
			// Measures s within a copy of FTextRect; an empty string gives width 0 whatever the
			// measurement returned.
			int Result = 0;
			Borland.Vcl.Types.TRect TempRect = default(Borland.Vcl.Types.TRect);
			TempRect = FTextRect;
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalcExt(Canvas, s, FFont3D, ref TempRect, GetFont(), false, false, 0, 0);
			if (Borland.Delphi.System.Unit.op_Equality(s, ""))
			{
				TempRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			}
			Result = TempRect.Right - TempRect.Left;
			return Result;
		}
		
		protected internal virtual void CursorPosChanged()
		{
			// Runs after each caret move outside an update: places the caret, then raises
			// OnCursorPosChanged.
			SetCaret();
			if (FOnCursorPosChanged != null)
				FOnCursorPosChanged(this);
		}
		
		protected internal virtual void ChangedText(int At)
		{
			// Skipped entirely while updating. While loading only the redraw happens; otherwise
			// OnTextChangedAt gets At and Change raises OnChange and validation.
			if (!IsUpdating())
			{
				DrawEditText(FCurrentChar);
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
				{
					if (FOnTextChange != null)
						FOnTextChange(this, At);
					Change();
				}
			}
		}
		
		/// <summary>
		/// Empty hooks for derived classes, called by SetSelText in this order: BeforeChangeText,
		/// HandleReplaceText with the position and removed text, HandleInsertText with the position
		/// and the text by reference, and FinishedSetSelText.
		/// </summary>
		protected internal virtual void BeforeChangeText()
		{
		}
		
		protected internal virtual void FinishedSetSelText()
		{
		}
		
		protected internal virtual void HandleInsertText(int at, ref string aValue)
		{
		}
		
		protected internal virtual void HandleReplaceText(int at, string aValue)
		{
		}
		
		protected internal virtual void RepaintBack(Borland.Vcl.Types.TRect aRect)
		{
			// Paints the background of aRect into FBack when buffered, else onto the control's
			// canvas. An optimized back-drawing pass may do the whole job. Under the theme the XP
			// bevel is drawn clipped to aRect, and the solid fill follows only when
			// ZALNETORApplication.ThemeUseColorProperty is set.
			Borland.Vcl.Graphics.TCanvas target = default(Borland.Vcl.Graphics.TCanvas);
			uint Rgn = 0;
			if ((FOutBuffered) && (FBack != null))
				target = FBack.Canvas;
			else
				target = base.Canvas;
			try
			{
				if (CheckOptimized())
					if (BackDrawArea(target, aRect, Borland.Vcl.Types.Unit.Point(0, 0), (ushort) 0))
					{
						return;
					}
				if (UseXP)
				{
					try
					{
						Rgn = Borland.Vcl.Windows.Unit.CreateRectRgn(aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
						Borland.Vcl.Windows.Unit.SelectClipRgn(target.Handle, Rgn);
						BevelXP(target, ClientRect);
						Borland.Vcl.Windows.Unit.SelectClipRgn(target.Handle, 0u);
						Borland.Vcl.Windows.Unit.DeleteObject(Rgn);
					}
					finally
					{
					}
					if (!ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.ThemeUseColorProperty)
					{
						return;
					}
				}
				target.Brush.Color = GetBackColor();
				target.Brush.Style = TBrushStyle.bsSolid;
				target.FillRect(aRect);
			}
			finally
			{
			}
		}
		
		protected internal virtual bool AllowedOperation(string textToInsert)
		{
			// Decides whether SelText may change the text; by default only when the control is not
			// read-only.
			return !(ReadOnly);
		}
		
		protected internal void DoDestroyBufferEntry(object Sender, object item)
		{
			Borland.Delphi.System.TObjectHelper.Free(item);
		}
		
		protected internal virtual bool AllowCopyPaste()
		{
			return true;
		}
		
		protected internal virtual bool RedrawOnExit()
		{
			// Flat themed edits redraw on losing focus; WMKillFocus calls this after the base
			// handler.
			bool Result = false;
			Result = UseXP && Flat;
			return Result;
		}
		
		protected internal virtual bool RedrawOnEnter()
		{
			return false;
		}
		
		protected internal override bool ControlSupportsXP()
		{
			return true;
		}
		
		protected internal override void DoThemeChanged()
		{
			// A theme change recreates the window.
			base.DoThemeChanged();
			RecreateWnd();
		}
		
		protected internal void SetZALNETORCaretPos(int X, int Y)
		{
			// Caret y by style: csUnder moves down by text height minus 3 (16-pixel text gives
			// +13), csUnderBlock by text height minus caret height minus 2; other styles use Y as
			// given.
			if (FCaret.Style == TLMDCaretStyles.csUnder)
				Y += Canvas.TextHeight("Qp") - 3;
			if (FCaret.Style == TLMDCaretStyles.csUnderBlock)
				Y += Canvas.TextHeight("Qp") - FCaret.Height - 2;
			Borland.Vcl.Windows.Unit.SetCaretPos(X, Y);
		}
		
		protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
		{
			// Copies the Ctrl, Alt and Shift state into the global EditMode bits, keeping other
			// bits such as emInsert, and writes only on change. GetCommandKey, which reads these
			// bits, runs after the base handler; KeyUp refreshes the bits but handles no command.
			TLMDEditModes Modes = default(TLMDEditModes);
			base.KeyDown(ref Key, Shift);
			Modes = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode;
			if ((Shift & TShiftState.ssCtrl) != 0)
				Modes |= TLMDEditModes.emCtrl;
			else
				Modes &= ~TLMDEditModes.emCtrl;
			if ((Shift & TShiftState.ssAlt) != 0)
				Modes |= TLMDEditModes.emAlt;
			else
				Modes &= ~TLMDEditModes.emAlt;
			if ((Shift & TShiftState.ssShift) != 0)
				Modes |= TLMDEditModes.emShift;
			else
				Modes &= ~TLMDEditModes.emShift;
			if (ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode != Modes)
				ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = Modes;
			GetCommandKey(ref Key, Shift);
		}
		
		protected internal override void KeyUp(ref ushort Key, TShiftState Shift)
		{
			TLMDEditModes Modes = default(TLMDEditModes);
			base.KeyUp(ref Key, Shift);
			Modes = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode;
			if ((Shift & TShiftState.ssCtrl) != 0)
				Modes |= TLMDEditModes.emCtrl;
			else
				Modes &= ~TLMDEditModes.emCtrl;
			if ((Shift & TShiftState.ssAlt) != 0)
				Modes |= TLMDEditModes.emAlt;
			else
				Modes &= ~TLMDEditModes.emAlt;
			if ((Shift & TShiftState.ssShift) != 0)
				Modes |= TLMDEditModes.emShift;
			else
				Modes &= ~TLMDEditModes.emShift;
			if (ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode != Modes)
				ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = Modes;
		}
		
		protected internal override void RestoreBorderFront()
		{
			// With the Windows-style bevel under the theme, the border is restored by invalidating
			// (transparent) or redrawing the text (flat); otherwise the base class restores it.
			if (UseXP && (GetBevel().Mode == TLMDBevelMode.bmWindows))
			{
				if (Transparent)
					Invalidate();
				else if (Flat)
					DrawEditText(-1);
			}
			else
				base.RestoreBorderFront();
		}
		
		protected internal override void RestoreBorderBack()
		{
			// Same handling as RestoreBorderFront, but under the theme for any bevel mode.
			if (UseXP)
			{
				if (Transparent)
					Invalidate();
				else if (Flat)
					DrawEditText(-1);
			}
			else
				base.RestoreBorderBack();
		}
		
		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			// The label reference is dropped only when the label is removed; the validator
			// reference is dropped on any notification about it.
			base.Notification(AComponent, Operation);
			if (object.Equals(AComponent, FEditLabel))
			{
				if (Operation == TOperation.opRemove)
					FEditLabel = null;
			}
			if (FValidator != null)
			{
				if (object.Equals(AComponent, FValidator))
					SetValidator(null);
			}
		}
		
		protected internal override void SetName([In()] [TComponentName] string Value)
		{
			// At design time the label caption follows the control's name while it is empty or
			// still equals the old name, compared case-insensitively. This runs before
			// base.SetName, while Name still holds the old value.
			if ((FEditLabel != null) && (Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
			{
				if ((FEditLabel.GetTextLen() == 0) || (Borland.Vcl.SysUtils.Unit.CompareText(FEditLabel.Caption, Name) == 0))
				{
					FEditLabel.Caption = Value;
				}
			}
			base.SetName(Value);
		}
		
		protected internal override void SetParent(TWinControl AParent)
		{
			// The label moves to the same parent and is made visible.
			base.SetParent(AParent);
			if (FEditLabel != null)
			{
				FEditLabel.Parent = AParent;
				FEditLabel.Visible = true;
			}
		}
		
		protected internal override void DefineProperties(TFiler Filer)
		{			
			// The label state is streamed as the binary SubLabel property only when a label
			// exists, with a reader and no writer.
			base.DefineProperties(Filer);
			if (FHasBoundLabel)
				Filer.DefineBinaryProperty("SubLabel", ReadEditLabel, null, false);
		}
		
		protected internal override void Loaded()
		{
			// Label position and rectangles were skipped while loading, so they are computed now
			// and the control painted.
			base.Loaded();
			SetLabelPosition(FLabelPosition);
			SetupRects();
			Paint();
		}
		
		protected internal override void Paint()
		{
			// Skipped while updating, loading, reading or destroying. After filling, the border is
			// painted when focused, not flat, at design time or themed; a flat unfocused control
			// only restores its back border. SetCaret then places the caret.
			if (!(IsUpdating()) && (Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0)
			{
				FillControl();
				if (Focused() || !Flat || (Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 || UseXP)
				{
					if (UseXP && GetBevel().Mode == TLMDBevelMode.bmWindows)
						BevelXP(base.Canvas, GetClientRect());
					else
						GetBevel().PaintBevel(base.Canvas, GetClientRect(), Transparent);
				}
				else
					RestoreBorderBack();
				SetCaret();
			}
		}
		
		/// <summary>
		/// Face-controller queries answer with the modified flag, the read-only flag and the
		/// validation error state.
		/// </summary>
		protected internal virtual bool fcGetModified()
		{
			return Modified;
		}
		
		bool ILMDFaceControllerEditable.fcGetModified()
		{
			return this.fcGetModified();
		}
		
		protected internal virtual bool fcGetReadOnly()
		{
			return ReadOnly;
		}
		
		bool ILMDFaceControllerEditable.fcGetReadOnly()
		{
			return this.fcGetReadOnly();
		}
		
		protected internal virtual bool fcGetInvalidData()
		{
			return FErrorIndication;
		}
		
		bool ILMDFaceControllerEditable.fcGetInvalidData()
		{
			return this.fcGetInvalidData();
		}
		
		protected internal TLMDBoundLabel EditLabel
		{
			get
			{
				return FEditLabel;
			}
		}
		
		protected internal int LabelSpacing
		{
			get
			{
				return FLabelSpacing;
			}
			[param: In()]
			set
			{
				SetLabelSpacing(value);
			}
		}
		
		protected internal bool HasBoundLabel
		{
			get
			{
				return FHasBoundLabel;
			}
			set
			{
				SetHasLabel(value);
			}
		}
		
		/// <summary>
		/// Derived classes return true to skip the focus-time selection handling in WMSetFocus and
		/// WMKillFocus.
		/// </summary>
		protected internal virtual bool GetListMode()
		{
			return false;
		}
		
		protected internal void FreeTimer()
		{
			// Disables the timer and clears its handler before freeing it, leaving FTimerID null
			// so the next WMLButtonDown creates a new one.
			object TempObj = null;
			if (FTimerID != null)
			{
				FTimerID.Enabled = false;
				FTimerID.set_OnTimer(null);
				TempObj = FTimerID;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
				FTimerID = TempObj as TLMDTimer;
			}
		}
		
		protected internal virtual void ModifyTextRect()
		{
			// Under the theme the text starts 1 pixel further right and down.
			if (UseXP)
			{
				FTextRect.Left++;
				FTextRect.Top++;
			}
		}
		
		protected internal virtual void ModifyPaintRect()
		{
		}
		
		protected internal virtual void ModifyInnerRect()
		{
			// With the Windows-style bevel under the theme, the theme's content rectangle is used;
			// otherwise the rectangle shrinks by the bevel extent on each side.
			if ((UseXP) && (GetBevel().Mode == TLMDBevelMode.bmWindows))
				ApplyThemedInnerRect(this);
			else
				Borland.Vcl.Windows.Unit.InflateRect(ref FInnerRect, -GetBevel().BevelExtend, -GetBevel().BevelExtend);
		}
		
		protected internal override void WndProc(ref TMessage Msg)
		{
			// Counts left clicks after normal message handling, so a third quick click in the same
			// spot selects all. Unsigned tick subtraction keeps the elapsed time right across a
			// wrap of the tick counter.
			uint now = 0;
			base.WndProc(ref Msg);
			if (Msg.Msg == Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN || Msg.Msg == Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)
			{
				now = Borland.Vcl.Windows.Unit.GetTickCount();
				// Reset state in case of timeout.
				if ((now - FLastClickTime > FDoubleClickTimeout) || (Math.Abs(Msg.LParamLo - FFirstClickX) > FDoubleClickCX) || (Math.Abs(Msg.LParamHi - FFirstClickY) > FDoubleClickCY))
				{
					FClickCount = 1;
					FLastClickTime = now;
				}
				else
				{
					// First click 1, second 2, third calls TriggerTripleClick and sets 0. With
					// FLastClickTime at 0 the next click starts a new sequence unless the tick
					// count itself is within the timeout.
					switch (FClickCount)
					{
						case 0: 
						case 1: 
							FClickCount++;
							FLastClickTime = now;
							break;
						case 2: 
							TriggerTripleClick();
							FClickCount = 0;
							FLastClickTime = 0;
							break;
					}
				}
				// The reference point comes from the first click of each sequence only.
				if (FClickCount == 1)
				{
					FFirstClickX = Msg.LParamLo;
					FFirstClickY = Msg.LParamHi;
				}
			}
		}
		
		protected internal void TriggerTripleClick()
		{
			// Ends any text drag started by the earlier clicks, restoring the cursor, before
			// selecting everything.
			if (FDragging)
			{
				Borland.Vcl.Forms.Unit.Screen.Cursor = FCursor;
				FDragging = false;
			}
			SelectAll();
		}

		protected internal bool Undoing
		{
			get
			{
				return FUndoing;
			}
		}
		
		protected internal bool TabOnEnter
		{
			get
			{
				return FTabEnter;
			}
			set
			{
				FTabEnter = value;
			}
		}
		
		protected internal TLabelPosition LabelPosition
		{
			get
			{
				return FLabelPosition;
			}
			[param: In()]
			set
			{
				SetLabelPosition(value);
			}
		}
		
		protected internal bool LabelSync
		{
			get
			{
				return FLabelSync;
			}
			[param: In()]
			set
			{
				SetLabelSync(value);
			}
		}
		
		protected internal bool DraggingAllowed
		{
			get
			{
				return FDraggingAllowed;
			}
			set
			{
				FDraggingAllowed = value;
			}
		}
		
		protected internal bool EnableKeyInput
		{
			get
			{
				return FEnableKeyInput;
			}
			set
			{
				FEnableKeyInput = value;
			}
		}
		
		protected internal TLMDEditOptions Options
		{
			get
			{
				return FOptions;
			}
			set
			{
				FOptions = value;
			}
		}

		public override void Destroy()
		{
			// Runs once, guarded by Disposed_. The caption's change handler is detached before the
			// caption is freed.
			if (!Disposed_)
			{
				// Destroy Backbuffered bitmap
				if (FBack != null)
				{
					FBack.Free();
					FBack = null;
				}
				FreeTimer();
				FRedoBuffer.Free();
				FUndoBuffer.Free();
				FCaret.Free();
				FFont3D.set_OnChange(null);
				FFont3D.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}
		
		public bool SupportsDefaultIndication()
		{
			return false;
		}
		
		[Browsable(false)]
		public TFont ControlFont
		{
			get
			{
				return GetControlFont();
			}
		}
		
		[Browsable(false)]
		public TBrush ControlBackBrush
		{
			get
			{
				return GetControlBackBrush();
			}
		}
		
		public void RespondToError(int ErrorLevel)
		{
			// Any level above 0 marks the data invalid; OnValidationError receives the level
			// itself.
			FErrorIndication = ErrorLevel > 0;
			if (FOnValidationError != null)
				FOnValidationError(this, ErrorLevel);
		}
		
		public void SetValidator(TLMDValidationEntity Validator)
		{
			// FreeNotification makes Notification clear the reference when the validator is
			// destroyed.
			if (!object.Equals(FValidator, Validator))
			{
				FValidator = Validator;
				if (FValidator != null)
					Validator.FreeNotification(this);
			}
		}
		
		public TLMDValidationEntity GetValidator()
		{
			return FValidator;
		}

		public override void EndUpdate([Optional()] [DefaultParameterValue(false)] bool repaint)
		{
			// The base class is never asked to repaint; this class redraws the text itself when
			// asked and no outer update remains.
			base.EndUpdate(false);
			if (repaint && !(IsUpdating()))
				DrawEditText(-1);
		}
		
		public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
		{
			// Every move or resize also moves the label.
			base.SetBounds(ALeft, ATop, AWidth, AHeight);
			SetLabelPosition(FLabelPosition);
		}
		
		public void SetupEditLabel()
		{
			// Creates the label only once, owned by this control; FreeNotification makes its
			// destruction reach Notification, and the label's focus target is this control.
			if (FEditLabel == null)
			{
				FHasBoundLabel = true;
				FEditLabel = new ZALNETOR.Vcl.ZALNETORBoundLabel.TLMDBoundLabel(this);
				FEditLabel.FreeNotification(this);
				FEditLabel.FocusControl = this;
			}
		}
		
		/// <summary>
		/// Grows, shrinks or moves the selection after the caret moved from FPrevCharPos to
		/// FCurrentChar. It extends only while the Shift bit (emShift) is set or FSelMode is on;
		/// otherwise it collapses to an empty selection at the caret. Nothing changes while a
		/// character is being typed (FInsert) or a drag is under way.
		/// </summary>
		public void SetSelection()
		{
			if (!FInsert && !FDragging)
			{
				// Without FUserSelect a pressed Shift is cleared from the global bits, so keyboard
				// caret moves don't extend the selection.
				if (!FUserSelect && ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emShift) != 0))
					ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & ~TLMDEditModes.emShift;
				if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emShift) != 0 || FSelMode)
					if (FSelLength == 0)
					{
						// A new selection spans the distance moved; moving left also puts the
						// start at the caret, so 5 to 2 gives start 2, length 3.
						FSelLength = Math.Abs(FPrevCharPos - FCurrentChar);
						if (FCurrentChar < FPrevCharPos)
							FSelStart = FCurrentChar;
					}
					else
					{
						// With start 3, length 4 (end 7): moving right inside from 3 to 5 gives
						// start 5, length 2; moving left inside from 7 to 5 gives start 3, length
						// 2; passing the end to 9 from 7 gives length 6, but from 3 (the start)
						// the anchor flips to start 7, length 2.
						if (FCurrentChar > FSelStart)
							if (FCurrentChar < (FSelStart + FSelLength))
								if (FCurrentChar > FPrevCharPos)
								{
									// cursor moves towards right boundary of selection
									FSelLength = FSelStart + FSelLength - FCurrentChar;
									FSelStart = FCurrentChar;
								}
								else
									FSelLength = FCurrentChar - FSelStart;
							else
								// cursor moves beyond the right boundary of selection
								if (FPrevCharPos > FSelStart)
								FSelLength = FCurrentChar - FSelStart;
							else
							{
								FSelStart += FSelLength;
								FSelLength = FCurrentChar - FSelStart;
							}
						else
							// FCurrentChar < FSelStart then beyond left boundary of selection
							if (FPrevCharPos == FSelStart)
							{
							// A caret at or left of the start: moving from the start (3 to 1)
							// grows to start 1, length 6; moving from elsewhere (7 to 1) flips to
							// start 1, length 2.
							FSelLength += FSelStart - FCurrentChar;
							FSelStart = FCurrentChar;
						}
						else
						{
							FSelLength = FSelStart - FCurrentChar;
							FSelStart = FCurrentChar;
						}
					}
				else
				{
					// Neither Shift nor FSelMode: the selection collapses at the caret.
					FSelLength = 0;
					FSelStart = FCurrentChar;
				}
			}
		}
		
		public virtual void SelectCurrentWord()
		{
			// Scans back from the caret, clamped to the text length, to the character after a
			// delimiter, then forward to the next delimiter. Example with space as a delimiter:
			// "ab cd" and the caret at 5 give start 4, length 2, selecting "cd". FSelStart is set
			// directly; only the SelLength setter redraws.
			int FoundEnd = 0;
			int textLength = 0;
			if (Borland.Delphi.System.Unit.op_NotEquals(Text, ""))
			{
				FoundEnd = FCurrentChar;
				textLength = Borland.Delphi.System.Unit.get_Length(Text);
				if (FoundEnd > textLength)
					FoundEnd = textLength;
				if ((FoundEnd > 1) && (FoundEnd <= textLength) ? Borland.Delphi.System.Unit.op_In((int) (byte) FText[FoundEnd - 1], FDelimiters) : false)
					FoundEnd--;
				if (FoundEnd <= textLength)
					while (((FoundEnd > 1) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[FoundEnd - 1], FDelimiters)))
					{
						FoundEnd--;
					}
				if (FoundEnd != 1)
					FoundEnd++;
				FSelStart = FoundEnd;
				FoundEnd = FCurrentChar;
				while (((FoundEnd <= textLength) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[FoundEnd - 1], FDelimiters)))
				{
					FoundEnd++;
				}
				SelLength = (FoundEnd - SelStart);
			}
		}
		
		public void SelectRightWord()
		{
			// Selects from the caret to the end of its word: "ab cd" with space as a delimiter and
			// the caret at 1 gives start 1, length 2 ("ab").
			int FoundEnd = 0;
			int textLength = 0;
			FoundEnd = FCurrentChar;
			textLength = Borland.Delphi.System.Unit.get_Length(Text);
			SelLength = 0;
			while (((FoundEnd < textLength) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[FoundEnd - 1], FDelimiters)))
			{
				FoundEnd++;
			}
			if ((FoundEnd <= textLength) && Borland.Delphi.System.Unit.op_In((int) (byte) Text[FoundEnd - 1], FDelimiters))
				FoundEnd--;
			SelStart = FCurrentChar;
			SelLength = FoundEnd - FSelStart + 1;
		}
		
		public void SelectLeftWord()
		{
			// Selects from the start of the word to the caret: "ab cd" with the caret at 5 gives
			// start 4, length 1; a caret past the end selects nothing.
			int FoundEnd = 0;
			int textLength = 0;
			FoundEnd = FCurrentChar;
			textLength = Borland.Delphi.System.Unit.get_Length(Text);
			SelLength = 0;
			if (FoundEnd <= textLength)
				while (((FoundEnd > 1) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[FoundEnd - 1], FDelimiters)))
				{
					FoundEnd--;
				}
			if ((FoundEnd <= textLength) && Borland.Delphi.System.Unit.op_In((int) (byte) Text[FoundEnd - 1], FDelimiters))
				FoundEnd++;
			SelStart = FoundEnd;
			SelLength = FCurrentChar - FoundEnd;
		}
		
		public void SetSelTextBuf(string Buffer)
		{
			SelText = Buffer;
		}
		
		public virtual int GetSelTextBuf(ref string Buffer, int BufSize)
		{
			// Copies at most BufSize characters of the selection and returns how many were copied.
			int Result = 0;
			if (SelLength <= BufSize)
				Buffer = SelText;
			else
				Buffer = Borland.Delphi.System.Unit.Copy(SelText, 1, BufSize);
			Result = Borland.Delphi.System.Unit.get_Length(Buffer);
			return Result;
		}
		
		public bool Search(string s, TLMDSearchStart from, bool caseSensitive, bool wholeWords, TLMDSearchDirection direction)
		{
			// Slides a window of Length(s) characters along the text one character per step,
			// appending (down) or prepending (up), and compares once it is full. Example from the
			// top: "xxabc" with s "ab" matches at the fourth step, leaving startPos at 5, one past
			// the hit, so the hit starts at 5-2=3. Case-insensitive search upper-cases s once and
			// the window at each comparison.
			bool Result = false;
			int startPos = 0;
			bool found = false;
			bool error = false;
			int newPos = 0;
			string StrToSearch = null;
			Result = false;
			FFoundAtPos = 0;
			if (Borland.Delphi.System.Unit.get_Length(Text) != 0)
			{
				FSearching = true;
				found = false;
				error = false;
				if (!caseSensitive)
					s = Borland.Vcl.SysUtils.Unit.AnsiUpperCase(s);
				startPos = 0;
				switch (from)
				{
					case TLMDSearchStart.stTop: 
						startPos = 1;
						break;
					case TLMDSearchStart.stBottom: 
						startPos = Borland.Delphi.System.Unit.get_Length(Text);
						break;
					case TLMDSearchStart.stCursor: 
						if ((FCurrentChar <= Borland.Delphi.System.Unit.get_Length(Text)))
							startPos = FCurrentChar;
						else
							startPos = Borland.Delphi.System.Unit.get_Length(Text);
						break;
				}
				StrToSearch = "";
				while (!found && !error)
				{
					switch (direction)
					{
						case TLMDSearchDirection.sdUp: 
							StrToSearch = Text[startPos - 1].ToString() + StrToSearch;
							startPos--;
							break;
						case TLMDSearchDirection.sdDown: 
							StrToSearch = StrToSearch + Text[startPos - 1].ToString();
							startPos++;
							break;
					}
					if (Borland.Delphi.System.Unit.get_Length(StrToSearch) == Borland.Delphi.System.Unit.get_Length(s))
					{
						if (caseSensitive)
							found = Borland.Delphi.System.Unit.op_Equality(StrToSearch, s);
						else
							found = Borland.Delphi.System.Unit.op_Equality(Borland.Vcl.SysUtils.Unit.AnsiUpperCase(StrToSearch), s);
						if (found)
						{
							// With whole words on, a hit next to a non-delimiter character is
							// rejected. An end of the text next to the hit counts as a delimiter.
							if (wholeWords)
								switch (direction)
								{
									case TLMDSearchDirection.sdDown: 
										if ((((startPos - Borland.Delphi.System.Unit.get_Length(s)) > 1) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[startPos - Borland.Delphi.System.Unit.get_Length(s) - 1 - 1], FDelimiters)) || ((startPos <= Borland.Delphi.System.Unit.get_Length(Text)) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[startPos - 1], FDelimiters)))
											found = false;
										break;
									case TLMDSearchDirection.sdUp: 
										if (((startPos > 0) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[startPos - 1], FDelimiters)) || (((startPos + Borland.Delphi.System.Unit.get_Length(s)) < Borland.Delphi.System.Unit.get_Length(Text)) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[startPos + Borland.Delphi.System.Unit.get_Length(s) + 1 - 1], FDelimiters)))
											found = false;
										break;
								}
						}
						// The window drops its oldest character after every full comparison, hit
						// or not, ready for the next step.
						switch (direction)
						{
							case TLMDSearchDirection.sdUp: 
								Borland.Delphi.System.Unit.Delete(ref StrToSearch, Borland.Delphi.System.Unit.get_Length(StrToSearch), 1);
								break;
							case TLMDSearchDirection.sdDown: 
								Borland.Delphi.System.Unit.Delete(ref StrToSearch, 1, 1);
								break;
						}
					}
					// Running off an end either wraps with an empty window, when AskForLoop is set
					// and the box returns 6, or sets error and ends the loop without a hit.
					switch (direction)
					{
						case TLMDSearchDirection.sdUp: 
							if ((startPos <= 0))
								if (FAskForLoop && Borland.Vcl.Forms.Unit.Application.MessageBox(ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_SEARCHMSG1)), ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_SEARCH)), 4) == 6)
								{
									startPos = Borland.Delphi.System.Unit.get_Length(Text);
									StrToSearch = "";
								}
								else
									error = true;
							break;
						case TLMDSearchDirection.sdDown: 
							if ((startPos > Borland.Delphi.System.Unit.get_Length(Text)))
								if (FAskForLoop && Borland.Vcl.Forms.Unit.Application.MessageBox(ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_SEARCHMSG2)), ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_SEARCH)), 4) == 6)
								{
									startPos = 1;
									StrToSearch = "";
								}
								else
									error = true;
							break;
					}
				}
				if (found)
				{
					// Up leaves startPos one before the hit and down one after it. The caret ends
					// at startPos, FFoundAtPos keeps the hit's start and the hit is selected
					// explicitly.
					newPos = 0;
					switch (direction)
					{
						case TLMDSearchDirection.sdUp: 
							newPos = startPos + 1;
							break;
						case TLMDSearchDirection.sdDown: 
							newPos = startPos - Borland.Delphi.System.Unit.get_Length(s);
							break;
					}
					CurrentChar = newPos;
					CurrentChar = startPos;
					FFoundAtPos = newPos;
					SelStart = newPos;
					SelLength = Borland.Delphi.System.Unit.get_Length(s);
				}
				Result = found;
				FSearching = false;
			}
			return Result;
		}
		
		public bool SearchAndReplace(string s, string r, TLMDSearchStart from, bool caseSensitive, bool wholeWords, TLMDSearchDirection direction, bool ask, bool all)
		{
			// Repeats Search and replaces each accepted hit through SelText, so each replacement
			// can be undone. After the first hit the search continues from the caret; without all
			// the loop stops after the first hit, replaced or skipped. Cancel returns false at
			// once.
			bool Result = false;
			Result = false;
			while (Search(s, from, caseSensitive, wholeWords, direction))
			{
				from = TLMDSearchStart.stCursor;
				if (ask)
				{
					if (!(all))
					{
						// Dialog results handled: 6 replaces this hit, 2 cancels and returns false
						// at once even if earlier hits were replaced, and 8 replaces this hit and
						// switches to replacing all. Any other result skips the hit.
						switch (Borland.Vcl.Dialogs.Unit.MessageDlg(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_REPLACE) + "?", TMsgDlgType.mtConfirmation, TMsgDlgButtons.mbYes | TMsgDlgButtons.mbNo | TMsgDlgButtons.mbCancel | TMsgDlgButtons.mbAll, 0))
						{
							case 6: // mrYes
								Result = true;
								SelText = r;
								break;
							case 2: // mrCancel
								Result = false;
								return Result;
							case 8: // mrAll
								all = true;
								Result = true;
								SelText = r;
								break;
						}
					}
					else
					{ // all
						// Reached when ask and all are both set, from the start or after choosing
						// All; the dialog then has no All button and each hit still needs Yes.
						switch (Borland.Vcl.Dialogs.Unit.MessageDlg(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), ZALNETORConst.Unit.IDS_REPLACE) + "?", TMsgDlgType.mtConfirmation, TMsgDlgButtons.mbYes | TMsgDlgButtons.mbNo | TMsgDlgButtons.mbCancel, 0))
						{
							case 2: // mrCancel
								Result = false;
								return Result;
							case 6: // mrYes
								Result = true;
								SelText = r;
								break;
						}
					}
				}
				else
				{ // not ask
					SelText = r;
					Result = true;
				}
				if (!(all))
					break;
				// The selection is emptied before the next search.
				SelLength = 0;
			}
			return Result;
		}
		
		public int FoundAtPos()
		{
			return FFoundAtPos;
		}
		
		public void GotoParaStart()
		{
			// Steps back until the character before the caret is an LF or position 1 is reached:
			// in "ab\r\ncd" from 6 the caret stops at 5.
			int pos = 0;
			pos = FCurrentChar;
			for (; (pos > 1 && !(Text[pos - 1 - 1] == '\n')); pos--)
			{
			}
			CurrentChar = pos;
		}
		
		public void GotoParaEnd()
		{
			// Steps forward until the character at the caret is a CR or the end is reached: in
			// "ab\r\ncd" from 1 it stops at 3, before the CR.
			int pos = 0;
			int endPos = 0;
			endPos = Borland.Delphi.System.Unit.get_Length(Text) + 1;
			pos = FCurrentChar;
			if (pos > 0)
				for (; (pos < endPos && !(Text[pos - 1] == '\r')); pos++)
				{
				}
			CurrentChar = pos;
		}
		
		public void GotoNextWord()
		{
			// Steps over one delimiter at the caret, then moves to the next delimiter or the end.
			// Each step goes through CurrentChar, so SetSelection extends the selection as for
			// single moves.
			if ((FCurrentChar < Borland.Delphi.System.Unit.get_Length(Text)) && Borland.Delphi.System.Unit.op_In((int) (byte) Text[FCurrentChar - 1], FDelimiters))
				CurrentChar = FCurrentChar + 1;
			while (((FCurrentChar <= Borland.Delphi.System.Unit.get_Length(Text)) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[FCurrentChar - 1], FDelimiters)))
			{
				CurrentChar = FCurrentChar + 1;
			}
		}
		
		public void GotoPrevWord()
		{
			// Moves back to the delimiter before the word, or to position 1: "ab cd" with space as
			// a delimiter stops at 3 from 5. A caret past the text first drops to the text length.
			int StartPos = 0;
			int textLength = 0;
			StartPos = CurrentChar;
			textLength = Borland.Delphi.System.Unit.get_Length(Text);
			if (StartPos > textLength)
				StartPos = textLength;
			if ((StartPos > 1 && StartPos <= textLength) ? Borland.Delphi.System.Unit.op_In((int) (byte) Text[StartPos - 1], Delimiters) : false)
				StartPos--;
			if (StartPos <= textLength)
				while (((StartPos > 1) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[StartPos - 1], FDelimiters)))
				{
					StartPos--;
				}
				
			CurrentChar = StartPos;
		}
		
		/// <summary>
		/// Returns the word around the caret, clamped and scanned in the same way as
		/// SelectCurrentWord. The text is copied from after the delimiter found by the backward
		/// scan, or from the start.
		/// </summary>
		public string GetCurrentWord()
		{
			string Result = default(string);
			int FirstI = 0;
			int LastI = 0;
			int textLength = 0;
			FirstI = CurrentChar;
			textLength = Borland.Delphi.System.Unit.get_Length(Text);
			if (FirstI > textLength)
				FirstI = textLength;
			if ((FirstI > 1 && FirstI <= textLength) ? Borland.Delphi.System.Unit.op_In((int) (byte) Text[FirstI - 1], FDelimiters) : false)
				FirstI--;
			if (FirstI <= textLength)
				while (((FirstI > 1) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[FirstI - 1], FDelimiters)))
				{
					FirstI--;
				}
			// Unlike SelectCurrentWord, the start moves past a delimiter even at position 1.
			if ((FirstI >= 1 && FirstI <= textLength) ? Borland.Delphi.System.Unit.op_In((int) (byte) Text[FirstI - 1], FDelimiters) : false)
				FirstI++;
			LastI = CurrentChar;
			while (((LastI <= textLength) && !Borland.Delphi.System.Unit.op_In((int) (byte) Text[LastI - 1], FDelimiters)))
			{
				LastI++;
			}
			Result = Borland.Delphi.System.Unit.Copy(Text, FirstI, LastI - FirstI);
			return Result;
		}
		
		public int GetLength()
		{
			int Result = 0;
			Result = Borland.Delphi.System.Unit.get_Length(FText);
			return Result;
		}
		
		/// <summary>
		/// Counts a word each time a run of non-delimiters ends, in a delimiter or at the end of
		/// the text; for example, "ab cd" gives 2. Each character is compared by its low byte.
		/// </summary>
		public int CountWords()
		{
			int Result = 0;
			int i = 0;
			int LastIndex = 0;
			bool CountIt = false;
			System.Text.StringBuilder St = default(System.Text.StringBuilder);
			Result = 0;
			CountIt = false;
			St = new System.Text.StringBuilder(Text);
			LastIndex = St.Length - 1;
			i = 0;
			if (LastIndex >= i)
				do
				{
					if (Borland.Delphi.System.Unit.op_In((int) (byte) St[i], FDelimiters))
					{
						if (CountIt)
							Result++;
						CountIt = false;
					}
					else
						CountIt = true;
					i++;
				}
				while (i <= LastIndex);
			if (CountIt)
				Result++;
			return Result;
		}
		
		public void Replace(int start, int count, string s)
		{
			// Replaces count characters at start, then restores the previous SelStart and
			// SelLength values unchanged, without shifting them for the change in length.
			int selPos = 0;
			int selL = 0;
			selPos = SelStart;
			selL = SelLength;
			SelStart = start;
			SelLength = count;
			SelText = s;
			SelStart = selPos;
			SelLength = selL;
		}
		
		public void Upper(int start, int count)
		{
			Replace(start, count, Borland.Vcl.SysUtils.Unit.AnsiUpperCase(Borland.Delphi.System.Unit.Copy(FText, start, count)));
		}
		
		public void Lower(int start, int count)
		{
			Replace(start, count, Borland.Vcl.SysUtils.Unit.AnsiLowerCase(Borland.Delphi.System.Unit.Copy(FText, start, count)));
		}
		
		public string Cut(int start, int count)
		{
			// Selects count characters at start, returns them and deletes them through SelText.
			string Result = default(string);
			SelStart = start;
			SelLength = count;
			Result = SelText;
			SelText = "";
			return Result;
		}
		
		public void Add([In()] string S)
		{
			// Goes through the Text setter, so MaxLength truncation applies, caret and selection
			// reset and no undo record is made.
			Text = FText + S;
		}
		
		public void Insert(int at, [In()] string S)
		{
			// Inserts at a 1-based position through SelText, leaving the caret after the inserted
			// text.
			SelLength = 0;
			SelStart = at;
			SelText = S;
		}
		
		public string Copy(int start, int count)
		{
			string Result = default(string);
			Result = Borland.Delphi.System.Unit.Copy(FText, start, count);
			return Result;
		}
		
		public void SelectAll()
		{
			// Sets the fields directly, so SetSelection doesn't run and the caret stays put, or at
			// the paragraph end with FCursor2EndOnSelectAll.
			if (FCursor2EndOnSelectAll)
				GotoParaEnd();
			FSelStart = 1;
			FSelLength = Borland.Delphi.System.Unit.get_Length(Text);
			DrawEditText(-1);
		}
		
		public virtual void Clear()
		{
			// Clearing goes through SelText, so it can be undone.
			SelectAll();
			SelText = "";
		}
		
		public void ClearSelection()
		{
			SelText = "";
		}
		
		public void CopyToClipboard()
		{
			// Every clipboard operation here passes the AllowCopyPaste hook; cut and paste then
			// use SelText, so AllowedOperation still decides the text change.
			if (AllowCopyPaste())
				Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = SelText;
		}
		
		public virtual void CutToClipboard()
		{
			if (AllowCopyPaste())
			{
				Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = SelText;
				SelText = "";
			}
		}
		
		public virtual void PasteFromClipboard()
		{
			if (AllowCopyPaste())
				SelText = Borland.Vcl.Clipbrd.Unit.Clipboard().AsText;
		}
		
		public void Undo()
		{
			// Pops the last record, selects the newlength characters that edit inserted and puts
			// back the first sellength characters of the removed text; FUndoing routes that edit
			// to the redo stack. Example: "hello" with "ell" (start 2) replaced by "X" gives start
			// 2, sellength 3, newlength 1; Undo selects "X", restores "hello" and reselects start
			// 2, length 3.
			if (FCanUndo && (FUndoBuffer.Count != 0))
			{
				FUndoing = true;
				TLMDUndoRecord undoRecord = default(TLMDUndoRecord);
				undoRecord = (TLMDUndoRecord) FUndoBuffer.Get();
				SelStart = undoRecord.selstart;
				SelLength = undoRecord.newlength;
				SelText = Borland.Delphi.System.Unit.Copy(undoRecord.oldText, 1, undoRecord.sellength);
				FUndoing = false;
				if (FUndoBuffer.Count == 0)
					FCanUndo = false;
				CurrentChar = undoRecord.current;
				FSelStart = undoRecord.selstart;
				SelLength = undoRecord.sellength;
			}
		}
		
		public void ClearUndo()
		{
			FRedoBuffer.Clear();
			FUndoBuffer.Clear();
		}
		
		public void Redo()
		{
			// Pops a record from the redo stack and applies it as Undo does; FRedoing makes the
			// resulting edit go on the undo stack without emptying the redo stack.
			if (FCanRedo)
			{
				FRedoing = true;
				TLMDUndoRecord redoRecord = default(TLMDUndoRecord);
				redoRecord = (TLMDUndoRecord) FRedoBuffer.Get();
				SelStart = redoRecord.selstart;
				SelLength = redoRecord.newlength;
				SelText = Borland.Delphi.System.Unit.Copy(redoRecord.oldText, 1, redoRecord.sellength);
				FRedoing = false;
				CurrentChar = redoRecord.current;
				FSelStart = redoRecord.selstart;
				SelLength = redoRecord.sellength;
				if (FRedoBuffer.Count == 0)
					FCanRedo = false;
			}
		}
		
		private static void ApplyThemedInnerRect([In()] TLMDBaseEdit Self)
		{
			// Theme state from the control's condition; later checks win, so disabled beats
			// read-only, which beats hovered, which beats focused. The theme's content rectangle
			// then replaces FInnerRect.
			int State = 1;
			if (Self.Focused())
				State = 5;
			if (Self.MouseAbove)
				State = 2;
			if (Self.ReadOnly)
				State = 6;
			if (!Self.Enabled)
				State = 4;
			ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeBackgroundContentRect(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiEdit], Self.Canvas.Handle, 1, State, Self.FInnerRect, ref Self.FInnerRect);
		}
		
		private static bool IsEditCommandModeOn()
		{
			// Ctrl held and Alt not, read from the global EditMode bits.
			return ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emCtrl) != 0) && ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & TLMDEditModes.emAlt) == 0);
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Setting goes through SetInteger(5), which clamps, records FPrevCharPos and, outside
		/// updates, adjusts the selection and caret.
		/// </summary>
		[Browsable(false)]
		public int CurrentChar
		{
			get
			{
				return FCurrentChar;
			}
			set
			{
				SetInteger(5, value);
			}
		}
		
		[Browsable(false)]
		public byte[] Delimiters
		{
			get
			{
				byte[] Result = default(byte[]);
				Borland.Delphi.System.Unit.Assign(ref Result, FDelimiters, typeof(byte));
				return Result;
			}
			set
			{
				Borland.Delphi.System.Unit.Assign(ref FDelimiters, value, typeof(byte));
			}
		}
		
		public TFont Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}
		
		public new bool stored_Font()
		{
			return base.stored_Font();
		}
		
		[Browsable(false)]
		public ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
		{
			get
			{
				return FFont3D;
			}
			set
			{
				SetFont3D(value);
			}
		}
		
		[Browsable(false)]
		public int MaxLength
		{
			get
			{
				return FMaxLength;
			}
			set
			{
				SetInteger(0, value);
			}
		}
		
		/// <summary>
		/// Setting only stores the value; no redraw follows.
		/// </summary>
		[Browsable(false)]
		public int SelStart
		{
			get
			{
				return FSelStart;
			}
			set
			{
				SetInteger(1, value);
			}
		}
		
		[Browsable(false)]
		public int SelLength
		{
			get
			{
				return FSelLength;
			}
			set
			{
				SetInteger(2, value);
			}
		}
		
		[Browsable(false)]
		public int FirstLine
		{
			get
			{
				return FFirstLine;
			}
		}
		
		/// <summary>
		/// Assigning replaces the selection with undo support; see SetSelText.
		/// </summary>
		[Browsable(false)]
		public string SelText
		{
			get
			{
				return GetSelText();
			}
			set
			{
				SetSelText(value);
			}
		}
		
		[Browsable(false)]
		public bool HideSelection
		{
			get
			{
				return FHideSelection;
			}
			set
			{
				SetBoolean(0, value);
			}
		}
		
		[Browsable(false)]
		public TAlignment Alignment
		{
			get
			{
				return FAlignment;
			}
			set
			{
				SetAlignment(value);
			}
		}
		
		[Browsable(false)]
		public bool ReadOnly
		{
			get
			{
				return FReadOnly;
			}
			set
			{
				SetBoolean(1, value);
			}
		}
		
		[Browsable(false)]
		public bool Modified
		{
			get
			{
				return FModified;
			}
			set
			{
				SetBoolean(2, value);
			}
		}
		
		[Browsable(false)]
		public bool AutoSelect
		{
			get
			{
				return FAutoSelect;
			}
			set
			{
				SetBoolean(4, value);
			}
		}
		
		[Browsable(false)]
		public bool OEMConvert
		{
			get
			{
				return FOEMConvert;
			}
			set
			{
				SetBoolean(5, value);
			}
		}
		
		[Browsable(false)]
		public TEditCharCase CharCase
		{
			get
			{
				return FCharCase;
			}
			set
			{
				SetCharCase(value);
			}
		}
		
		/// <summary>
		/// Reading runs GetText, which calls GetNewText; writing replaces the whole buffer through
		/// pSetText.
		/// </summary>
		[Browsable(false)]
		public string Text
		{
			get
			{
				return GetText();
			}
			[param: In()]
			set
			{
				pSetText(value);
			}
		}
		
		public bool stored_Text()
		{
			return true;
		}
		
		[Browsable(false)]
		public bool AskForLoop
		{
			get
			{
				return FAskForLoop;
			}
			set
			{
				FAskForLoop = value;
			}
		}
		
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
		}
		
		public new bool stored_About()
		{
			return base.stored_About();
		}
		
		[Browsable(true)]
		public new TLMDBitmapEffectObject BackFX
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
				
		[Browsable(true)]
		public new ZALNETOR.Vcl.ZALNETORFaceController.TLMDFaceController FaceController
		{
			get
			{
				return base.FaceController;
			}
			set
			{
				base.FaceController = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((int)-16777203)]
		public Borland.Vcl.Graphics.TColor HighlightBack
		{
			get
			{
				return FHighBackColor;
			}
			set
			{
				FHighBackColor = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((int)-16777202)]
		public Borland.Vcl.Graphics.TColor HighlightText
		{
			get
			{
				return FHighTextColor;
			}
			set
			{
				FHighTextColor = value;
			}
		}
		
		[Browsable(true)]
		public new TLMDBevel Bevel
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
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool FocusOnMouseAbove
		{
			get
			{
				return FGetFocusOnMouseAbove;
			}
			set
			{
				SetBoolean(6, value);
			}
		}
		
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret Caret
		{
			get
			{
				return FCaret;
			}
			set
			{
				SetCaretVal(value);
			}
		}
		
		public new TColor Color
		{
			get
			{
				return base.Color;
			}
			set
			{
				base.Color = value;
			}
		}
		
		public new bool stored_Color()
		{
			return base.stored_Color();
		}
		
		[DefaultValue((short)-4)]
		[Browsable(true)]
		public new TCursor Cursor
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
		
		public new bool Ctl3D
		{
			get
			{
				return base.Ctl3D;
			}
			set
			{
				base.Ctl3D = value;
			}
		}
		
		public new bool stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}
		
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool CtlXP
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
		
		[DefaultValue((short)-12)]
		[Browsable(true)]
		public new TCursor DragCursor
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
		
		[DefaultValue((short)TDragMode.dmManual)]
		[Browsable(true)]
		public new TDragMode DragMode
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
		
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}
		
		public new bool stored_Enabled()
		{
			return base.stored_Enabled();
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool Flat
		{
			get
			{
				return base.Flat;
			}
			set
			{
				base.Flat = value;
			}
		}
		
		public new string Hint
		{
			get
			{
				return base.Hint;
			}
			set
			{
				base.Hint = value;
			}
		}
		
		public new bool stored_Hint()
		{
			return base.stored_Hint();
		}
		
		public new Borland.Vcl.ImgList.TCustomImageList ImageList
		{
			get
			{
				return base.get_ImageList();
			}
			set
			{
				base.set_ImageList(value);
			}
		}
		
		public new bool stored_ImageList()
		{
			return base.stored_ImageList();
		}
		
		[DefaultValue((int)0)]
		[Browsable(true)]
		public new int ImageIndex
		{
			get
			{
				return base.ImageIndex;
			}
			set
			{
				base.ImageIndex = value;
			}
		}
		
		[DefaultValue((short)TImeMode.imDontCare)]
		[Browsable(true)]
		public new TImeMode ImeMode
		{
			get
			{
				return base.ImeMode;
			}
			set
			{
				base.ImeMode = value;
			}
		}
		
		[TImeName]
		[Browsable(true)]
		public new string ImeName
		{
			[return: TImeName]
			get
			{
				return base.ImeName;
			}
			[param: TImeName]
			set
			{
				base.ImeName = value;
			}
		}
		
		[DefaultValue((int)0)]
		[Browsable(true)]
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
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ParentColor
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
		
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool ParentCtl3D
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
		
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool ParentShowHint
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
		public new TPopupMenu PopupMenu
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
		
		public new bool ShowHint
		{
			get
			{
				return base.ShowHint;
			}
			set
			{
				base.ShowHint = value;
			}
		}
		
		public new bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}
		
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new TTabOrder TabOrder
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
		
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool TabStop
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
		
		/// <summary>
		/// The setter casts the value to int, so a boxed value of any other type throws
		/// InvalidCastException.
		/// </summary>
		[Variant()]
		[Browsable(true)]
		public new object Tag
		{
			[return: Variant()]
			get
			{
				return base.Tag;
			}
			[param: Variant()]
			set
			{
				base.Tag = (int)value;
			}
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool Transparent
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
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool UseGlobalTimer
		{
			get
			{
				return FUseGlobalTimer;
			}
			set
			{
				FUseGlobalTimer = value;
			}
		}
		
		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
		
		public new bool stored_Visible()
		{
			return base.stored_Visible();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnCursorPosChanged()
		{
			return FOnCursorPosChanged;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCursorPosChanged(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnCursorPosChanged = Value;
		}
		
		/// <summary>
		/// Holds one handler only: add replaces any handler already set, and remove clears it only
		/// when the same delegate is passed. The other events declared with get_ and set_ methods
		/// here work the same way.
		/// </summary>
		public event Borland.Vcl.Classes.TNotifyEvent OnCursorPosChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnCursorPosChanged(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnCursorPosChanged() == value)
					set_OnCursorPosChanged(null);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDTextChangeEvent get_OnTextChangedAt()
		{
			return FOnTextChange;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnTextChangedAt(TLMDTextChangeEvent Value)
		{
			FOnTextChange = Value;
		}
		
		public event TLMDTextChangeEvent OnTextChangedAt
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnTextChangedAt(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnTextChangedAt() == value)
					set_OnTextChangedAt(null);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnChange = Value;
		}
		
		public event Borland.Vcl.Classes.TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnChange() == value)
					set_OnChange(null);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnModified()
		{
			return FOnModified;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnModified(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnModified = Value;
		}
		
		public event Borland.Vcl.Classes.TNotifyEvent OnModified
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnModified(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnModified() == value)
					set_OnModified(null);
			}
		}
		
		public new TContextPopupEvent OnContextPopup
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnContextPopup;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnContextPopup = value;
			}
		}
		
		public new TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnClick;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnClick = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			return base.stored_OnClick();
		}
		
		public new TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnDblClick;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDblClick = value;
			}
		}
		
		public new TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnDragDrop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragDrop = value;
			}
		}
		
		public new Borland.Vcl.Controls.TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnDragOver;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragOver = value;
			}
		}
		
		public new Borland.Vcl.Controls.TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnEndDrag;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDrag = value;
			}
		}
		
		public new TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnEnter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEnter = value;
			}
		}
		
		public new TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnExit = value;
			}
		}
		
		public new TKeyEvent OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnKeyDown;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyDown = value;
			}
		}
		
		public new TKeyPressEvent OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnKeyPress;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyPress = value;
			}
		}
		
		public new TKeyEvent OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnKeyUp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyUp = value;
			}
		}
		
		public new TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnMouseDown;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseDown = value;
			}
		}
		
		public new TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnMouseMove;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseMove = value;
			}
		}
		
		public new TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnMouseUp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseUp = value;
			}
		}
		
		public new TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnStartDrag;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDrag = value;
			}
		}
		
		public new TNotifyEvent OnAfterEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.get_OnAfterEnter();
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.set_OnAfterEnter(value);
			}
		}
		
		public new TNotifyEvent OnAfterExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.get_OnAfterExit();
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.set_OnAfterExit(value);
			}
		}
		
		public new TNotifyEvent OnMouseEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return FOnMouseEnter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				FOnMouseEnter = value;
			}
		}
		
		public new TNotifyEvent OnMouseExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return FOnMouseExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				FOnMouseExit = value;
			}
		}
		
		public new TMouseWheelEvent OnMouseWheel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnMouseWheel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseWheel = value;
			}
		}
		
		public new TAnchors Anchors
		{
			get
			{
				return base.Anchors;
			}
			set
			{
				base.Anchors = value;
			}
		}
		
		public new bool stored_Anchors()
		{
			return base.stored_Anchors();
		}
		
		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			[param: In()]
			set
			{
				base.Constraints = value;
			}
		}
		
		[DefaultValue((short)TDragKind.dkDrag)]
		[Browsable(true)]
		public new TDragKind DragKind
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
		
		public new TBiDiMode BiDiMode
		{
			get
			{
				return base.BiDiMode;
			}
			set
			{
				base.BiDiMode = value;
			}
		}
		
		public new bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}
		
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool ParentBiDiMode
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
		
		public new TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnEndDock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDock = value;
			}
		}
		
		public new TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return base.OnStartDock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDock = value;
			}
		}
		
		[Browsable(true)]
		public string ValidationMsgString
		{
			get
			{
				return GetValidationMsgString();
			}
			set
			{
				SetValidationMsgString(value);
			}
		}
		
		[Browsable(true)]
		public TLMDValidationEntity Validator
		{
			get
			{
				return GetValidator();
			}
			set
			{
				SetValidator(value);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDValidationErrorEvent get_OnValidationError()
		{
			return FOnValidationError;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnValidationError(TLMDValidationErrorEvent Value)
		{
			FOnValidationError = Value;
		}
		
		public event TLMDValidationErrorEvent OnValidationError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnValidationError(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnValidationError() == value)
					set_OnValidationError(null);
			}
		}
		
		#endregion
		
	}
	
}
