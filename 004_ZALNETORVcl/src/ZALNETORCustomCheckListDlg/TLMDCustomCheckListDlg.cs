/*
 * Builds and shows a modal dialog with a prompt label, a check list box (or a radio-button list),
 * optional check-all and uncheck-all speed buttons, and a row of OK, Cancel and a third button,
 * then returns the list box's integer Value. ShowDialog builds a new form on every call and sizes
 * it from the configured widths, item height and row limit. While the form runs, the list box is
 * registered in the static Unit.cbHashTable under its hash code, which the form and the speed
 * buttons carry in Tag, so GetCheckClick and CheckListBox can find it. Execute and ExecuteEnh use
 * the stored Items, Prompt and DefaultValue. DisplayOptionsDlg takes the list and start value
 * directly and writes the result back through its ref parameter. Most of the remaining properties
 * forward to the base dialog.
 */
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORBaseDialog;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORButtonListData;
using ZALNETOR.Vcl.ZALNETORCheckListBox;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomFormFill;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORSimpleLabel;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORCustomCheckListDlg {
	public class TLMDCustomCheckListDlg : TLMDBaseDialog {
		/// <summary>
		/// Owned list, created in the constructor and freed in Dispose; the Items setter copies
		/// entries into it through Assign and keeps the same object.
		/// </summary>
		internal TStrings FItems;
		internal byte FMargin;
		/// <summary>
		/// Start value handed to the list box by ExecuteEnh.
		/// </summary>
		internal int FDefaultValue;
		/// <summary>
		/// Holds the list box Value after OK and -1 after any other close; Value and GetChecked
		/// read it. Because -1 has every bit set, GetChecked reports each index as checked after a
		/// cancel.
		/// </summary>
		internal int FResult;
		/// <summary>
		/// Initial ItemIndex of the list box; -1 is the constructor default.
		/// </summary>
		internal int FItemIndex;
		internal int FItemHeight;
		/// <summary>
		/// Explicit dialog width; -1 means derive it from ListBoxWidth or fall back to 280.
		/// </summary>
		internal int FWidth;
		/// <summary>
		/// List box width; -1, or any value wider than the form minus 20, makes the list fill the
		/// form width instead of being centered.
		/// </summary>
		internal int FListWidth;
		/// <summary>
		/// Maximum visible rows, not pixels; zero or less shows every item.
		/// </summary>
		internal int FListHeight;
		internal TLMDCheckListBoxDlgOptions FOptions;
		internal string FPrompt;
		internal void SetItems(TStrings aValue)
		{
			FItems.Assign(aValue);
		}

		/// <summary>
		/// Shared click handler of both speed buttons. It resolves the list box through the
		/// button's Tag key in cbHashTable and uses the button Name: "C" calls CheckAll(false) and
		/// "U" calls CheckAll(true).
		/// </summary>
		internal void GetCheckClick(Object Sender)
		{
			Component LLButton = Sender as Component;
			TLMDCheckListBox LLCheckListBox = Unit.cbHashTable[(object)TComponentHelper.get_Tag(LLButton)] as TLMDCheckListBox;
			if (System.String.CompareOrdinal(TComponentHelper.get_Name(LLButton), "C") == 0) {
				LLCheckListBox.CheckAll(false);
			}
			if (System.String.CompareOrdinal(TComponentHelper.get_Name(LLButton), "U") == 0) {
				LLCheckListBox.CheckAll(true);
			}
		}

		internal bool GetChecked(int index)
		{
			// The entry counts as checked only when every bit of the mask from ZALNETORExp(2,
			// index) is also set in FResult.
			int LLMask = (int)ZALNETORProcs.Unit.ZALNETORExp(2, index);
			return (LLMask & FResult) == LLMask;
		}

		internal TLMDCheckListBox GetCheckListBox()
		{
			TLMDCheckListBox result = default(TLMDCheckListBox);
			result = null;
			// Returns null when Dlg is null. Otherwise it looks up the form's Tag, which finds a
			// list box only while ShowDialog is running, because its finally block removes the
			// entry.
			if (Dlg != null) {
				result = Unit.cbHashTable[(object)((TControl)Dlg).Tag] as TLMDCheckListBox;
			}
			return result;
		}

		protected internal bool ShowDialog(string Caption, string Prompt, TStrings aList, int aValue, TCustomForm Main)
		{
			bool result = default(bool);
			result = false;
			// An empty list throws before any form is created, so the finally block never runs for
			// it.
			if (aList.Count == 0) {
				throw new Exception(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPERROR"));
			}
			TLMDButton LLButton = null;
			TLMDButton LLButton2 = null;
			TLMDSpeedButton LLCheckAllButton = null;
			TLMDSpeedButton LLUnCheckAllButton = null;
			// The form has no owner, and the finally block frees it. Controls created with the
			// form as owner go with it.
			TForm LLDlg = new TForm((Component)null);
			TLMDCheckListBox LLCheckListBox = new TLMDCheckListBox(LLDlg);
			try {
				int LLWidth;
				// Width precedence is explicit Width, then ListBoxWidth + 30, then 280. For
				// example, ListBoxWidth 200 with Width -1 gives 230.
				if (FWidth != -1) {
					LLWidth = FWidth;
				}
				else if (FListWidth != -1) {
					LLWidth = FListWidth + 30;
				}
				else {
					LLWidth = 280;
				}
				int LLSpeedButtonWidth;
				// Speed buttons appear only for check-box mode, because the radio option
				// suppresses them. When shown they reserve 24 px to the right of the list.
				if ((FOptions & TLMDCheckListBoxDlgOptions.cloCheckButtons) != 0 && (FOptions & TLMDCheckListBoxDlgOptions.cloRadioButtons) == 0) {
					LLSpeedButtonWidth = 24;
				}
				else {
					LLSpeedButtonWidth = 0;
				}
				LLDlg.BorderStyle = TFormBorderStyle.bsDialog;
				LLDlg.Font.Color = unchecked((TColor)(-16777208));
				LLDlg.Font.Name = "MS Sans Serif";
				LLDlg.Font.Height = -11;
				LLDlg.Position = TPosition.poDefault;
				LLDlg.PixelsPerInch = 96;
				LLDlg.Scaled = false;
				int LLButtonWidth = 75;
				// Every bottom button shares one width: at least 75, widened to the Cancel caption
				// or the CustomButton caption plus 6.
				LLButtonWidth = Max(LLButtonWidth, ((TCustomForm)LLDlg).Canvas.TextWidth(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), "ZALNETOR.Vcl.ZALNETORConst:IDS_CANCEL")) + 6);
				LLButtonWidth = Max(LLButtonWidth, ((TCustomForm)LLDlg).Canvas.TextWidth(CustomButton) + 6);
				int LLOKGroupWidth;
				// Each button slot is button width plus a 5 px gap, with three slots when
				// CustomButton has text and two otherwise. For example, 75 px buttons give 160 or
				// 240.
				if (!System.String.IsNullOrEmpty(CustomButton)) {
					LLOKGroupWidth = 3 * (LLButtonWidth + 5);
				}
				else {
					LLOKGroupWidth = 2 * (LLButtonWidth + 5);
				}
				// A button row wider than the dialog widens the dialog to the row plus 10.
				if (LLOKGroupWidth > LLWidth) {
					LLWidth = LLOKGroupWidth + 10;
				}
				LLDlg.Width = LLWidth;
				// The variable is reused as the left offset that centers the button row. For
				// example, (280 - 160) / 2 = 60.
				LLOKGroupWidth = (LLWidth - LLOKGroupWidth) / 2;
				TLMDSimpleLabel LLLabel = new TLMDSimpleLabel(LLDlg);
				LLLabel.Parent = LLDlg;
				LLLabel.BeginUpdate();
				LLLabel.Font = Font;
				LLLabel.MultiLine = true;
				LLLabel.Transparent = true;
				LLLabel.SetBounds(10, 10, LLWidth - 30, 10);
				LLLabel.Caption = Prompt;
				LLLabel.EndUpdate(true);
				LLCheckListBox.Parent = LLDlg;
				LLCheckListBox.CtlXP = CtlXP;
				// The list starts below the label's resulting height plus FMargin, so the prompt's
				// line count pushes it down.
				LLCheckListBox.Top = (LLLabel.Top + LLLabel.Height) + FMargin;
				if (FListWidth == -1 || FListWidth > LLDlg.Width - 20) {
					LLCheckListBox.Left = 10;
					LLCheckListBox.Width = (LLWidth - 30) - LLSpeedButtonWidth;
				}
				else {
					// A centered list keeps its total footprint at FListWidth by giving up the
					// speed-button width.
					LLCheckListBox.Width = FListWidth - LLSpeedButtonWidth;
					LLCheckListBox.Left = (LLDlg.ClientWidth - FListWidth) / 2;
				}
				LLCheckListBox.TabOrder = 0;
				LLCheckListBox.Items = aList;
				if ((FOptions & TLMDCheckListBoxDlgOptions.cloHideBox) != 0) {
					LLCheckListBox.BorderStyle = TBorderStyle.bsNone;
					LLCheckListBox.ParentColor = true;
					LLCheckListBox.SelectedColor = LLDlg.Color;
					LLCheckListBox.SelectedFontColor = LLCheckListBox.Font.Color;
					LLCheckListBox.HideFocus = true;
				}
				if ((FOptions & TLMDCheckListBoxDlgOptions.cloRadioButtons) != 0) {
					LLCheckListBox.BtnMode = TLMDButtonListMode.blRadioButton;
				}
				LLCheckListBox.SelectByClick = (FOptions & TLMDCheckListBoxDlgOptions.cloSelectByClick) != 0;
				LLCheckListBox.ItemHeight = FItemHeight;
				// Height covers only the visible rows plus a border allowance of 4, or 2 under XP
				// themes with CtlXP. For example, 5 rows of 16 px give 84.
				int LLVisibleItems = aList.Count;
				if (FListHeight > 0 && LLVisibleItems > FListHeight) {
					LLVisibleItems = FListHeight;
				}
				if (!ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes || !CtlXP) {
					LLCheckListBox.Height = (LLVisibleItems * LLCheckListBox.ItemHeight) + 4;
				}
				else {
					LLCheckListBox.Height = (LLVisibleItems * LLCheckListBox.ItemHeight) + 2;
				}
				LLCheckListBox.ItemIndex = FItemIndex;
				LLCheckListBox.Value = aValue;
				// The table is created on first use and shared by every dialog instance; entries
				// are removed in the finally block.
				if (Unit.cbHashTable == null) {
					Unit.cbHashTable = new Hashtable();
				}
				// The list box's hash code is the lookup key. The form and both speed buttons
				// store it in Tag.
				LLDlg.Tag = LLCheckListBox.GetHashCode();
				Unit.cbHashTable[LLDlg.Tag] = LLCheckListBox;
				if (LLSpeedButtonWidth > 0) {
					LLCheckAllButton = new TLMDSpeedButton(LLDlg);
					LLCheckAllButton.Parent = LLDlg;
					if (!LLCheckAllButton.CtlXP) {
						if ((FOptions & TLMDCheckListBoxDlgOptions.cloSpeedBtnFlat) != 0) {
							LLCheckAllButton.Style = TLMDUserButtonStyle.ubsFlat;
						}
						else {
							LLCheckAllButton.Style = TLMDUserButtonStyle.ubsWin40;
						}
					}
					LLCheckAllButton.Width = 24;
					LLCheckAllButton.Height = 22;
					LLCheckAllButton.Left = LLCheckListBox.BoundsRect.Right + 1;
					LLCheckAllButton.Top = LLCheckListBox.Top;
					// Both buttons share GetCheckClick; the distinct Names "C" and "U" tell the
					// handler which action to take.
					LLCheckAllButton.set_OnClick(new TNotifyEvent(GetCheckClick));
					LLCheckAllButton.Name = "C";
					LLCheckAllButton.Tag = LLCheckListBox.GetHashCode();
					// Frame rectangle for the glyph, 12x12 starting one pixel down inside the
					// 12x14 bitmap created below.
					TRect LLFrmCtlRect = Borland.Vcl.Types.Unit.Rect(0, 1, 12, 13);
					LLUnCheckAllButton = new TLMDSpeedButton(LLDlg);
					LLUnCheckAllButton.Parent = LLDlg;
					LLUnCheckAllButton.Style = LLCheckAllButton.Style;
					LLUnCheckAllButton.Width = 24;
					LLUnCheckAllButton.Height = 22;
					LLUnCheckAllButton.Left = LLCheckAllButton.Left;
					LLUnCheckAllButton.Top = LLCheckAllButton.BoundsRect.Bottom + 1;
					LLUnCheckAllButton.set_OnClick(new TNotifyEvent(GetCheckClick));
					LLUnCheckAllButton.Name = "U";
					LLUnCheckAllButton.Tag = LLCheckListBox.GetHashCode();
					TBitmap LLBmp = new TBitmap();
					try {
						// One bitmap is drawn twice. It is assigned to the check-all button after
						// the first draw and to the uncheck-all button after the second, then
						// freed in the finally block.
						ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(LLBmp, Borland.Vcl.Types.Unit.Rect(0, 0, 12, 14), (TColor)16711935);
						Borland.Vcl.Windows.Unit.DrawFrameControl(LLBmp.Canvas.Handle, ref LLFrmCtlRect, 4, 17408);
						LLCheckAllButton.Glyph = LLBmp;
						Borland.Vcl.Windows.Unit.DrawFrameControl(LLBmp.Canvas.Handle, ref LLFrmCtlRect, 4, 16384);
						LLUnCheckAllButton.Glyph = LLBmp;
					}
					finally {
						LLBmp.Free();
					}
				}
				// The 37 px below the list holds the 24 px button row, which is placed at
				// ClientHeight - 30. The height grows further if the uncheck-all button ends lower
				// than the list.
				LLDlg.ClientHeight = ((LLCheckListBox.Top + LLCheckListBox.Height) + 37);
				if (LLUnCheckAllButton != null && LLUnCheckAllButton.BoundsRect.Bottom + 37 > LLDlg.ClientHeight) {
					LLDlg.ClientHeight = LLUnCheckAllButton.BoundsRect.Bottom + 37;
				}
				LLButton = new TLMDButton(LLDlg);
				LLButton.Parent = LLDlg;
				if (!LLButton.CtlXP) {
					LLButton.ExtStyle = TLMDUserButtonStyle.ubsWin40;
				}
				LLButton.Width = LLButtonWidth;
				LLButton.Height = 24;
				LLButton.Left = LLOKGroupWidth;
				LLButton.Top = LLDlg.ClientHeight - 30;
				LLButton.ModalResult = TModalResult.mrOk;
				LLButton.Caption = "OK";
				LLButton.Default = true;
				LLButton.TabOrder = 0;
				// The variable now tracks the right edge of the last placed button, so the next
				// one starts 5 px after it.
				LLOKGroupWidth = LLButton.Left + LLButton.Width;
				LLButton2 = new TLMDButton(LLDlg);
				LLButton2.Parent = LLDlg;
				if (!LLButton2.CtlXP) {
					LLButton2.ExtStyle = TLMDUserButtonStyle.ubsWin40;
				}
				LLButton2.Width = LLButtonWidth;
				LLButton2.Height = 24;
				LLButton2.Left = LLOKGroupWidth + 5;
				LLButton2.Top = LLButton.Top;
				LLButton2.ModalResult = TModalResult.mrCancel;
				LLButton2.Caption = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), "ZALNETOR.Vcl.ZALNETORConst:IDS_CANCEL");
				LLButton2.Cancel = true;
				LLButton2.TabOrder = (TTabOrder)1;
				LLOKGroupWidth = LLButton2.Left + LLButton2.Width;
				// The third button gets no caption or ModalResult here; it is handed to
				// BaseExecute along with the form.
				TLMDButton LLBButton = new TLMDButton(LLDlg);
				LLBButton.Parent = LLDlg;
				if (!LLBButton.CtlXP) {
					LLBButton.ExtStyle = TLMDUserButtonStyle.ubsWin40;
				}
				LLBButton.Width = LLButtonWidth;
				LLBButton.Height = 24;
				LLBButton.Left = LLOKGroupWidth + 5;
				LLBButton.Top = LLButton.Top;
				LLBButton.TabOrder = (TTabOrder)2;
				LLBButton.Tag = LLCheckListBox.Tag;
				// Hint slots map as 0 OK, 1 Cancel, 2 list, 3 third button, 4 list again
				// (replacing slot 2), 5 check-all and 6 uncheck-all. Slots 5 and 6 apply only when
				// the speed buttons exist.
				if (ShowHints && Hints.Count > 0) {
					LLDlg.ShowHint = true;
					LLButton.Hint = Hints.get_Strings(0);
					if (Hints.Count > 1) {
						LLButton2.Hint = Hints.get_Strings(1);
					}
					if (Hints.Count > 2) {
						LLCheckListBox.Hint = Hints.get_Strings(2);
					}
					if (Hints.Count > 3) {
						LLBButton.Hint = Hints.get_Strings(3);
					}
					if (Hints.Count > 4) {
						LLCheckListBox.Hint = Hints.get_Strings(4);
					}
					if (Hints.Count > 5 && LLCheckAllButton != null) {
						LLCheckAllButton.Hint = Hints.get_Strings(5);
					}
					if (Hints.Count > 6 && LLUnCheckAllButton != null) {
						LLUnCheckAllButton.Hint = Hints.get_Strings(6);
					}
				}
				// The styler and fill components are created disabled and passed to BaseExecute
				// with the form.
				TLMDFormStyler LLFormStyler = new TLMDFormStyler(LLDlg);
				LLFormStyler.Enabled = false;
				TLMDCustomFormFill LLFormFill = new TLMDCustomFormFill(LLDlg);
				LLFormFill.Enabled = false;
				// Only mrOk copies the list value and returns true; every other modal result
				// leaves FResult at -1.
				if (BaseExecute(LLDlg, Main, LLBButton, LLFormStyler, LLFormFill, Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConst.Unit), "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECT")) == TModalResult.mrOk) {
					FResult = (int)LLCheckListBox.Value;
					result = true;
				}
				else {
					FResult = -1;
				}
			}
			finally {
				// Removes the registry entry before freeing the form, so later CheckListBox or
				// GetCheckClick lookups find nothing.
				if (Unit.cbHashTable != null) {
					Unit.cbHashTable.Remove(VariantHelper.op_Implicit(LLCheckListBox.GetHashCode()));
				}
				LLDlg.Free();
			}
			return result;
		}

		static TLMDCustomCheckListDlg()
		{
			// Forces Unit's static constructor to run before any member of this class is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		/// <summary>
		/// The -1 values mean "derive at show time" for the width, row limit and list width, and
		/// "no initial selection" for the item index.
		/// </summary>
		public TLMDCustomCheckListDlg(Component aOwner) : base(aOwner)
		{
			FWidth = -1;
			FListHeight = -1;
			FListWidth = -1;
			FItemIndex = -1;
			FMargin = 3;
			FItemHeight = 16;
			FOptions = (TLMDCheckListBoxDlgOptions.cloCheckButtons | TLMDCheckListBoxDlgOptions.cloSelectByClick | TLMDCheckListBoxDlgOptions.cloSpeedBtnFlat);
			FItems = new TStringList();
		}

		public override void Dispose()
		{
			if (!Disposed_) {
				// FreeAndNil needs a ref object, so the list passes through a local and is cast
				// back. The Disposed_ flag makes repeated calls do nothing.
				object LLItemsObj = FItems; Borland.Vcl.SysUtils.Unit.FreeAndNil(ref LLItemsObj); FItems = LLItemsObj as TStrings;
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override bool Execute()
		{
			return ExecuteEnh(null);
		}

		/// <summary>
		/// aForm is passed to ShowDialog as Main; Execute passes null.
		/// </summary>
		public virtual bool ExecuteEnh(TForm aForm)
		{
			return ShowDialog(CaptionTitle, FPrompt, FItems, DefaultValue, aForm);
		}

		/// <summary>
		/// aValue serves as the start value and is overwritten only on OK. After a cancel it keeps
		/// its input, while Value becomes -1.
		/// </summary>
		public bool DisplayOptionsDlg(string ACaption, string APrompt, TStrings theOptions, ref int aValue)
		{
			bool result = default(bool);
			result = ShowDialog(ACaption, APrompt, theOptions, aValue, null);
			if (result) aValue = Value;
			return result;
		}

		public bool DisplayOptionsDlg(TStrings theOptions, ref int aValue)
		{
			bool result = default(bool);
			// Uses the stored CaptionTitle and Prompt but the caller's list instead of Items.
			result = ShowDialog(CaptionTitle, Prompt, theOptions, aValue, null);
			if (result) aValue = Value;
			return result;
		}

		[Browsable(false)]
		public int Value
		{
			get { return FResult; }
		}

		/// <summary>
		/// Exposes GetChecked as the Checked indexer over the last result.
		/// </summary>
		[IndexerName("Checked")]
		[Browsable(false)]
		public bool this[int index]
		{
			get { return GetChecked(index); }
		}

		[Browsable(false)]
		public TLMDCheckListBox CheckListBox
		{
			get { return GetCheckListBox(); }
		}

		[Browsable(false)]
		public TStrings Items
		{
			get { return FItems; }
			set { SetItems(value); }
		}

		[return: TLMDAboutVar]
		public new string get_About()
		{
			return base.About;
		}

		public new void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		public new bool stored_About()
		{
			return base.stored_About();
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool CaptionFill
		{
			get { return base.CaptionFill; }
			set { base.CaptionFill = value; }
		}

		[Browsable(true)]
		public string CaptionTitle
		{
			get { return base.CaptionTitle; }
			set { base.CaptionTitle = value; }
		}

		[DefaultValue((short)32)]
		[Browsable(true)]
		public byte Colors
		{
			get { return base.Colors; }
			set { base.Colors = value; }
		}

		[Browsable(true)]
		public string CustomButton
		{
			get { return base.CustomButton; }
			set { base.CustomButton = value; }
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool CtlXP
		{
			get { return base.CtlXP; }
			set { base.CtlXP = value; }
		}

		[DefaultValue(0)]
		[Browsable(true)]
		public int DefaultValue
		{
			get { return FDefaultValue; }
			set { FDefaultValue = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TLMDDlgEffect Effect
		{
			get { return base.Effect; }
			set { base.Effect = value; }
		}

		[Browsable(true)]
		public TStrings Hints
		{
			get { return base.Hints; }
			set { base.Hints = value; }
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int ImageIndex
		{
			get { return base.ImageIndex; }
			set { base.ImageIndex = value; }
		}

		public new TCustomImageList get_ImageList()
		{
			return base.get_ImageList();
		}

		public new void set_ImageList(TCustomImageList aValue)
		{
			base.set_ImageList(aValue);
		}

		public new bool stored_ImageList()
		{
			return base.stored_ImageList();
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int ListIndex
		{
			get { return base.ListIndex; }
			set { base.ListIndex = value; }
		}

		/// <summary>
		/// The count of visible rows stored in FListHeight; a value of zero or less shows all
		/// items.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(-1)]
		public int ListBoxShowItems
		{
			get { return FListHeight; }
			set { FListHeight = value; }
		}

		[DefaultValue(16)]
		[Browsable(true)]
		public int ListBoxItemHeight
		{
			get { return FItemHeight; }
			set { FItemHeight = value; }
		}

		[Browsable(true)]
		[DefaultValue(-1)]
		public int ListBoxItemIndex
		{
			get { return FItemIndex; }
			set { FItemIndex = value; }
		}

		[DefaultValue(-1)]
		[Browsable(true)]
		public int ListBoxWidth
		{
			get { return FListWidth; }
			set { FListWidth = value; }
		}

		[DefaultValue((short)28)]
		[Browsable(true)]
		public TLMDCheckListBoxDlgOptions Options
		{
			get { return FOptions; }
			set { FOptions = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)3)]
		public byte Margin
		{
			get { return FMargin; }
			set { FMargin = value; }
		}

		[Browsable(true)]
		[DefaultValue(-1)]
		public int Width
		{
			get { return FWidth; }
			set { FWidth = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)5)]
		public new TLMDDlgPosition Position
		{
			get { return base.Position; }
			set { base.Position = value; }
		}

		[Browsable(true)]
		public string Prompt
		{
			get { return FPrompt; }
			set { FPrompt = value; }
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TLMDDlgPosRel RelatePos
		{
			get { return base.RelatePos; }
			set { base.RelatePos = value; }
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool ShowHints
		{
			get { return base.ShowHints; }
			set { base.ShowHints = value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnCustomClick()
		{
			return base.get_OnCustomClick();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnCustomClick(TNotifyEvent Value)
		{
			base.set_OnCustomClick(Value);
		}

		public event TNotifyEvent OnCustomClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnCustomClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnCustomClick -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnCustomize()
		{
			return base.get_OnCustomize();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnCustomize(TNotifyEvent Value)
		{
			base.set_OnCustomize(Value);
		}

		public event TNotifyEvent OnCustomize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnCustomize += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnCustomize -= value;
			}
		}
		/// <summary>
		/// Returns the larger argument, or i1 when they are equal.
		/// </summary>
		private static int Max(int i1, int i2) {
			var result = i1;
			if (i2 > i1) result = i2;
			return result;
		}
	}
}
