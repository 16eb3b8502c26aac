/*
 * Shows a drop-down of point sizes for one font family and keeps the edit text holding a
 * whole-number size. Setting FontName, directly or through GetChange when a linked font combo or
 * list box changes, goes through SetFont. SetFont saves the current size, rebuilds the items via
 * CreateFontSizeList and GDI EnumFontFamilies, then reselects the size through SetSelected. Every
 * size written goes through CheckValue, which clamps it to a default and can snap it to a size the
 * family actually has. The static helpers and enumeration callbacks pass data through the VRES,
 * CHECK and FSIZE fields, which are only meaningful during one enumeration. At design time no list
 * is built and no snapping is done.
 */
using System;
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
namespace ZALNETOR.Vcl
{
	namespace ZALNETORFontSizeComboBox {
		public partial class TLMDFontSizeComboBox : ZALNETOR.Vcl.ZALNETORCustomComboBox.TLMDCustomComboBox
		{
			/// <summary>
			/// Bit tested in ComponentState. When it is set, CreateFontSizeList and GetNearestValue
			/// do nothing.
			/// </summary>
			private const int csDesigningState = 16;
			/// <summary>
			/// Message that KeyPress sends to the parent form for Enter and Escape.
			/// </summary>
			private const uint CM_DIALOGKEY = 0xB005;
			/// <summary>
			/// Family whose sizes are listed. When it is null or empty, SetSelected and CMExit
			/// clear Text, KeyPress rejects every key and no list is built.
			/// </summary>
			internal string FFontName;
			/// <summary>
			/// Holds either a TLMDFontComboBox or a TLMDFontListBox. FontCombo and FontList both
			/// read and write this one field, so setting one replaces the other.
			/// </summary>
			internal Borland.Vcl.Controls.TWinControl FFontControl;
			internal bool FEditorEnabled;
			/// <summary>
			/// When true, CheckValue replaces each size with the closest one found by enumerating
			/// the family.
			/// </summary>
			internal bool FUseNearest;
			/// <summary>
			/// Size used by CheckValue in place of any value outside 1..999. The constructor sets
			/// it to 10.
			/// </summary>
			internal int FDefaultSize;
			/// <summary>
			/// VRES, CHECK and FSIZE are scratch state. FindNearestSize and PopulateFontSizes set
			/// them just before an enumeration, and the callbacks read and update them during it.
			/// </summary>
			internal int VRES;
			internal int CHECK;
			internal int FSIZE;
			/// <summary>
			/// Editable text uses csDropDown and list-only selection uses csDropDownList. Style is
			/// written only when the flag actually changes.
			/// </summary>
			internal void SetEditorEnabled([System.Runtime.InteropServices.In] bool aValue)
			{
				if (aValue != FEditorEnabled) {
					this.FEditorEnabled = aValue;
					if (FEditorEnabled) {
						this.Style = Borland.Vcl.StdCtrls.TComboBoxStyle.csDropDown;
					}
					else {
						this.Style = Borland.Vcl.StdCtrls.TComboBoxStyle.csDropDownList;
					}
				}
			}
			/// <summary>
			/// Re-links to another font control. The old control's change callback is detached, the
			/// new one is hooked to GetChange, and a free notification is requested. Passing the
			/// current control again does nothing.
			/// </summary>
			internal void SetFontControl([System.Runtime.InteropServices.In] Borland.Vcl.Controls.TWinControl aValue)
			{
				if (!System.Object.Equals(aValue, FFontControl)) {
					// Clears the old control's callback before the field is overwritten, so an
					// unlinked control no longer holds this box's GetChange.
					if (this.FFontControl != null && (this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl != null)) {
						(this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl).SetFontChange(null);
					}
					this.FFontControl = aValue;
					if (this.FFontControl != null) {
						if ((this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl != null)) {
							(this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl).SetFontChange(this.GetChange);
						}
						// Requests a notification when the linked control is freed, so
						// Notification can drop the reference.
						this.FFontControl.FreeNotification(this);
					}
				}
			}
			internal void SetFontComboControl([System.Runtime.InteropServices.In] ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox aValue)
			{
				this.SetFontControl(aValue);
			}
			/// <summary>
			/// Returns null when nothing is linked or when the link is a list box.
			/// </summary>
			internal ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox GetFontComboControl()
			{
				ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox Result = null;
				if (this.FFontControl != null && (this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox != null)) {
					Result = this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox;
				}
				return Result;
			}
			internal void SetFontListControl([System.Runtime.InteropServices.In] ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox aValue)
			{
				this.SetFontControl(aValue);
			}
			/// <summary>
			/// Returns null when nothing is linked or when the link is a combo box.
			/// </summary>
			internal ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox GetFontListControl()
			{
				ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox Result = null;
				if (this.FFontControl != null && (this.FFontControl as ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox != null)) {
					Result = this.FFontControl as ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox;
				}
				return Result;
			}
			/// <summary>
			/// Puts a size into the box. The value is normalized by CheckValue, the first item
			/// whose text equals its decimal string is selected, Text is set and Change is called.
			/// </summary>
			internal void SetSelected([System.Runtime.InteropServices.In] int aValue)
			{
				bool lSelected;
				int i;
				// Without a family no size is meaningful. Text is cleared and ItemIndex is left as
				// it is.
				if (string.IsNullOrEmpty(this.FFontName)) {
					this.Text = "";
					return ;
				}
				try
				{
					lSelected = false;
					// For example, -1 or 1000 becomes DefaultSize (10 by default), and 12 stays 12
					// unless UseNearestSize snaps it.
					aValue = this.CheckValue(aValue);
					string c = Borland.Vcl.SysUtils.Unit.IntToStr(aValue);
					i = 0;
					// Turns the last index into an exclusive stop, so the loop visits 0..Count-1.
					// An empty list skips the loop entirely.
					int stop3 = this.Items.Count - 1;
					if (stop3 >= i) {
						stop3++;
						do {
							// CompareText compares case-insensitively. The loop stops at the first
							// match.
							if (Borland.Vcl.SysUtils.Unit.CompareText(c, this.Items.get_Strings(i)) == 0) {
								this.ItemIndex = i;
								lSelected = true;
								break;
							}
							++i;
						} while (i != stop3);
					}
					// A size not in the list still shows in Text but leaves nothing selected. For
					// example, 11 against items 10 and 12 gives ItemIndex -1 and Text "11".
					if (!lSelected) {
						this.ItemIndex = -1;
					}
					this.Text = Borland.Vcl.SysUtils.Unit.IntToStr(aValue);
					this.Change();
				}
				catch (System.Exception)
				{
					// Any exception from normalizing, searching or Change only clears the
					// selection. Text keeps whatever it held at that point.
					this.ItemIndex = -1;
				}
			}
			/// <summary>
			/// Changes the family but keeps the size. For example, with Text "12", the list is
			/// rebuilt for the new name and 12 is selected again, or snapped or defaulted by
			/// CheckValue. Assigning the same name does nothing.
			/// </summary>
			internal void SetFont([System.Runtime.InteropServices.In] [Borland.Vcl.Graphics.TFontName]  string aValue)
			{
				int OldSize;
				if ((this.FFontName ?? "") != (aValue ?? "")) {
					// Read before the list is rebuilt. It is -1 when Text is empty or not a
					// number, and SetSelected then turns that into DefaultSize.
					OldSize = this.GetSelected();
					this.FFontName = aValue;
					this.CreateFontSizeList();
					this.SetSelected(OldSize);
				}
			}
			/// <summary>
			/// Leaves aValue unchanged at design time or without a family. Otherwise it borrows the
			/// screen DC for FindNearestSize and releases it even if the lookup throws.
			/// </summary>
			internal void GetNearestValue(ref int aValue)
			{
				FontSizeMeasureContext measureContext = new  FontSizeMeasureContext();
				if (!string.IsNullOrEmpty(this.FFontName) && (0 == ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & csDesigningState))) {
					measureContext.DC = Borland.Vcl.Windows.Unit.GetDC(0);
					try
					{
						FindNearestSize(ref aValue,ref measureContext,this);
					}
					finally
					{
						Borland.Vcl.Windows.Unit.ReleaseDC(0, measureContext.DC);
					}
				}
			}
			/// <summary>
			/// Parses Text as an integer and returns -1 when Text is empty or does not parse.
			/// </summary>
			internal int GetSelected()
			{
				int Result = 0;
				Result = -1;
				if (!string.IsNullOrEmpty(this.Text)) {
					try
					{
						Result = Borland.Vcl.SysUtils.Unit.StrToInt(this.Text);
					}
					catch (System.Exception)
					{
					}
				}
				return Result;
			}
			/// <summary>
			/// Only values from 1 to 999 are kept, and only when a family is set. Snapping is
			/// applied afterwards, so a defaulted value can also be snapped.
			/// </summary>
			internal int CheckValue([System.Runtime.InteropServices.In] int aValue)
			{
				int Result = 0;
				if (aValue < 1 || aValue > 999 || string.IsNullOrEmpty(this.FFontName)) {
					aValue = this.FDefaultSize;
				}
				if (this.FUseNearest) {
					this.GetNearestValue(ref aValue);
				}
				Result = aValue;
				return Result;
			}
			[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_EXIT)]
			public virtual void CMExit([System.Runtime.InteropServices.In] ref Borland.Vcl.Messages.TWMNoParams Message)
			{
				// Runs after base exit handling. It normalizes whatever was typed, but only when
				// the text is editable.
				base.CMExit(ref Message);
				if (this.FEditorEnabled) {
					if (string.IsNullOrEmpty(this.FFontName)) {
						this.Text = "";
					}
					else if (string.IsNullOrEmpty(this.Text)) {
						// An empty edit becomes DefaultSize, because -1 fails the range check in
						// CheckValue.
						this.SetSelected(-1);
					}
					else this.SetSelected(Borland.Vcl.SysUtils.Unit.StrToInt(this.Text));
				}
			}
			[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
			public virtual void CMFontChanged([System.Runtime.InteropServices.In] ref Borland.Vcl.Messages.TMessage Message)
			{
				// The control's own display font changed, so the item height is recomputed. That
				// also recreates the window.
				base.CMFontChanged(ref Message);
				this.InitHeight();
			}
			[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGE)]
			public virtual void CMFontChange([System.Runtime.InteropServices.In] ref Borland.Vcl.Messages.TMessage Message)
			{
				string Name;
				// The family name is saved before base handling and InitHeight run. It is
				// reapplied afterwards, and SetFont acts only if FFontName differs from it by
				// then.
				Name = this.FontName;
				base.CMFontChange(ref Message);
				this.InitHeight();
				this.SetFont(Name);
			}
			/// <summary>
			/// Callback for EnumFontFamilies during list building. Returning 0 stops the
			/// enumeration and 1 continues it.
			/// </summary>
			internal int EnumFontFamiliesProc([System.Runtime.InteropServices.In] ref Borland.Vcl.Windows.tagLOGFONT LogFont, [System.Runtime.InteropServices.In] ref Borland.Vcl.Windows.tagTEXTMETRIC TextMetric, [System.Runtime.InteropServices.In]  uint FontType, [System.Runtime.InteropServices.In] int Data)
			{
				int Result =  0;
				FontSizeComboHolder holder = new  FontSizeComboHolder();
				int i;
				holder.FontSizeComboBox = this;
				// For these FontType values all 16 entries of StandardFontSizes.csizes are
				// appended, and 0 is returned so the enumeration stops after the first such face.
				if ((((FontType) & ((uint)4))) == ((uint)4) || FontType == 0 || FontType == 2) {
					int stop1 = 16;
					i = 0;
					do {
						holder.FontSizeComboBox.Items.Add(Borland.Vcl.SysUtils.Unit.IntToStr(StandardFontSizes.csizes[i]));
						++i;
					} while (i != stop1);
					Result = 0;
				}
				// For entries with bit 1 set, a size is derived from the metrics and inserted in
				// numeric order unless the same text is already present.
				if ((((FontType) & ((uint)1))) == ((uint)1)) {
					string ATmp;
					// Size is (tmHeight - tmInternalLeading) * 72 / VRES, rounded. For example,
					// height 16, leading 3 and VRES 96 give 13*72/96 = 9.75, which becomes "10".
					ATmp = Borland.Vcl.SysUtils.Unit.IntToStr(System.Convert.ToInt64(System.Math.Round((double)(((TextMetric.tmHeight - TextMetric.tmInternalLeading) * 72)) / (double)holder.FontSizeComboBox.VRES)));
					if (holder.FontSizeComboBox.Items.IndexOf(ATmp) == -1) {
						InsertSortedItem(ref holder,ATmp);
					}
					Result = 1;
				}
				return Result;
			}
			/// <summary>
			/// Callback for FindNearestSize. It keeps in FSIZE the enumerated size closest to
			/// CHECK.
			/// </summary>
			internal int EnumNearestSizeProc([System.Runtime.InteropServices.In] ref Borland.Vcl.Windows.tagLOGFONT LogFont, [System.Runtime.InteropServices.In] ref Borland.Vcl.Windows.tagTEXTMETRIC TextMetric, [System.Runtime.InteropServices.In]  uint FontType, [System.Runtime.InteropServices.In] int Data)
			{
				int Result =  0;
				int TmpSize;
				// For these FontType values the requested size is accepted as it is, and 0 stops
				// the enumeration.
				if ((((FontType) & ((uint)4))) == ((uint)4) || FontType == 0 || FontType == 2) {
					this.FSIZE = this.CHECK;
					Result = 0;
					return Result;
				}
				// Uses the same point-size formula as EnumFontFamiliesProc, with the VRES of
				// whichever DC is being enumerated.
				TmpSize = System.Convert.ToInt32(System.Math.Round((double)(((TextMetric.tmHeight - TextMetric.tmInternalLeading) * 72)) / (double)this.VRES));
				// Only a strictly closer size replaces FSIZE, so a tie keeps the earlier one. For
				// example, with CHECK 11, sizes 10 then 12 leave FSIZE at 10.
				if (this.FSIZE == 0 || System.Math.Abs(TmpSize - this.CHECK) < System.Math.Abs(this.FSIZE - this.CHECK)) {
					this.FSIZE = TmpSize;
				}
				Result = 1;
				return Result;
			}
			/// <summary>
			/// Saves FontName before the window is recreated and reapplies it afterwards. SetFont
			/// acts only if FFontName changed during base.CreateWnd.
			/// </summary>
			protected internal override void CreateWnd()
			{
				string Name;
				Name = this.FontName;
				base.CreateWnd();
				this.SetFont(Name);
			}
			/// <summary>
			/// Rebuilds the items for FFontName inside BeginUpdate/EndUpdate. Nothing happens at
			/// design time.
			/// </summary>
			protected internal void CreateFontSizeList()
			{
				if (0 == ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & csDesigningState)) {
					this.Items.BeginUpdate();
					try
					{
						this.Items.Clear();
						if (string.IsNullOrEmpty(this.FFontName)) {
							// This return inside the try still reaches the finally, so EndUpdate
							// always pairs with BeginUpdate. An empty family leaves an empty list.
							return;
						}
						FontSizeDeviceContext deviceContext = new  FontSizeDeviceContext();
						// Screen DC taken with GetDC(0). The inner finally releases it even if
						// enumeration throws.
						deviceContext.DC = Borland.Vcl.Windows.Unit.GetDC(0);
						try
						{
							PopulateFontSizes(ref deviceContext,this);
						}
						finally
						{
							Borland.Vcl.Windows.Unit.ReleaseDC(0, deviceContext.DC);
						}
					}
					finally
					{
						this.Items.EndUpdate();
					}
				}
			}
			/// <summary>
			/// Callback from the linked control. Assigning its SelectedFont to FontName runs
			/// SetFont, which rebuilds the list and keeps the size.
			/// </summary>
			protected internal void GetChange([System.Runtime.InteropServices.In] System.Object Sender)
			{
				if (this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox != null) {
					this.FontName = (this.FFontControl as ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox).SelectedFont;
				}
				else this.FontName = (this.FFontControl as ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox).SelectedFont;
			}
			/// <summary>
			/// Height is at least 10, and otherwise one pixel more than the font height. For
			/// example, font height 9 gives 10, and 13 gives 14.
			/// </summary>
			protected internal void InitHeight()
			{
				if (ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(this.Font) < 10) {
					this.ItemHeight = 10;
				}
				else this.ItemHeight = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(this.Font) + 1;
				// Recreating the window runs CreateWnd, which calls SetFont with the current name.
				this.RecreateWnd();
			}
			protected internal override void KeyPress(ref  char Key)
			{
				// A character rejected by IsValidChar, or any key when no family is set, is
				// cancelled and a beep plays.
				if (!this.IsValidChar(Key) || string.IsNullOrEmpty(this.FFontName)) {
					Key = '\0';
					Borland.Vcl.Windows.Unit.MessageBeep((uint)0);
				}
				if (Key != 0) {
					base.KeyPress(ref Key);
					// Enter and Escape (27) are passed to the parent form as a dialog key after
					// base handling. Only Enter is then cancelled, so Escape keeps propagating.
					if (Key == '\r' || Key == 27) {
						Borland.Vcl.Forms.Unit.GetParentForm(this, true).Perform(CM_DIALOGKEY, (int)((byte)Key), 0);
						if (Key == '\r') {
							Key = '\0';
						}
					}
				}
			}
			protected internal override void Loaded()
			{
				base.Loaded();
				// Builds the list once streamed properties are in place.
				this.CreateFontSizeList();
			}
			protected internal override void Notification([System.Runtime.InteropServices.In] System.ComponentModel.Component AComponent, [System.Runtime.InteropServices.In] Borland.Vcl.Classes.TOperation Operation)
			{
				base.Notification(AComponent, Operation);
				// Drops the link when the linked control is removed, which also detaches its
				// callback.
				if (Operation == Borland.Vcl.Classes.TOperation.opRemove && System.Object.Equals(AComponent, this.FFontControl)) {
					this.SetFontControl(null);
				}
			}
			public TLMDFontSizeComboBox([System.Runtime.InteropServices.In] System.ComponentModel.Component AOwner) : base(AOwner)
			{
				// Starts as an editable drop-down with DefaultSize 10 and no linked control.
				this.ControlStyle &= ~((Borland.Vcl.Controls.TControlStyle.csSetCaption));
				this.FFontControl = null;
				this.FDefaultSize = 10;
				this.FEditorEnabled = true;
				// Items are kept in numeric order by InsertSortedItem or the enumeration order.
				// String sorting would put "10" before "8".
				this.Sorted = false;
				this.Style = Borland.Vcl.StdCtrls.TComboBoxStyle.csDropDown;
				this.ItemHeight = 16;
			}
			/// <summary>
			/// The Disposed_ flag makes a second Destroy call do nothing.
			/// </summary>
			public override void Destroy()
			{
				if (!this.Disposed_) {
					base.Destroy();
					this.Disposed_ = true;
				}
			}
			/// <summary>
			/// Public way to rebuild the list, for example after the font set has changed.
			/// </summary>
			public void Init()
			{
				this.CreateFontSizeList();
			}
			/// <summary>
			/// Reading returns -1 when Text holds no number. Writing goes through SetSelected, so
			/// the stored value may be defaulted or snapped.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			public int FontSize
			{
				get { return this.GetSelected(); }
				set { this.SetSelected(value); }
			}
			public string About
			{
				[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
				get { return base.About; }
				[param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
				set { base.About = value; }
			}
			public bool stored_About()
			{
				return base.stored_About();
			}
			public Borland.Vcl.Graphics.TColor Color
			{
				get { return base.Color; }
				set { base.Color = value; }
			}
			public bool stored_Color()
			{
				return base.stored_Color();
			}
			public bool Ctl3D
			{
				get { return base.Ctl3D; }
				set { base.Ctl3D = value; }
			}
			public bool stored_Ctl3D()
			{
				return base.stored_Ctl3D();
			}
			[System.ComponentModel.DefaultValue((short)(-1))]
			[System.ComponentModel.Browsable(true)]
			public bool CtlXP
			{
				get { return base.CtlXP; }
				set { base.CtlXP = value; }
			}
			/// <summary>
			/// Changing this does not re-normalize the size currently shown. It only affects later
			/// CheckValue calls.
			/// </summary>
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue(10)]
			public int DefaultSize
			{
				get { return this.FDefaultSize; }
				set { this.FDefaultSize = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)0)]
			public Borland.Vcl.Controls.TDragMode DragMode
			{
				get { return base.DragMode; }
				set { base.DragMode = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)(-12))]
			public Borland.Vcl.Controls.TCursor DragCursor
			{
				get { return base.DragCursor; }
				set { base.DragCursor = value; }
			}
			[System.ComponentModel.DefaultValue(8)]
			[System.ComponentModel.Browsable(true)]
			public int DropDownCount
			{
				get { return base.DropDownCount; }
				[param: System.Runtime.InteropServices.In]
				set { base.DropDownCount = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue(0)]
			public int DropDownWidth
			{
				get { return base.DropDownWidth; }
				set { base.DropDownWidth = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)(-1))]
			public bool EditorEnabled
			{
				get { return this.FEditorEnabled; }
				set { this.SetEditorEnabled(value); }
			}
			public bool Enabled
			{
				get { return base.Enabled; }
				set { base.Enabled = value; }
			}
			public bool stored_Enabled()
			{
				return base.stored_Enabled();
			}
			[System.ComponentModel.DefaultValue((short)0)]
			[System.ComponentModel.Browsable(true)]
			public bool Flat
			{
				get { return base.Flat; }
				set { base.Flat = value; }
			}
			[System.ComponentModel.Browsable(true)]
			public Borland.Vcl.Controls.TWinControl FocusControl
			{
				get { return base.FocusControl; }
				set { base.FocusControl = value; }
			}
			public Borland.Vcl.Graphics.TFont Font
			{
				get { return base.Font; }
				set { base.Font = value; }
			}
			public bool stored_Font()
			{
				return base.stored_Font();
			}
			/// <summary>
			/// Returns null when the linked control is a list box.
			/// </summary>
			[System.ComponentModel.Browsable(true)]
			public ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox FontCombo
			{
				get { return this.GetFontComboControl(); }
				set { this.SetFontComboControl(value); }
			}
			[System.ComponentModel.Browsable(true)]
			public ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox FontList
			{
				get { return this.GetFontListControl(); }
				set { this.SetFontListControl(value); }
			}
			[Borland.Vcl.Graphics.TFontName]
			[System.ComponentModel.Browsable(true)]
			public string FontName
			{
				[return: Borland.Vcl.Graphics.TFontName]
				get { return FFontName; }
				[param: System.Runtime.InteropServices.In]
				[param: Borland.Vcl.Graphics.TFontName]
				set { this.SetFont(value); }
			}
			[System.ComponentModel.DefaultValue((short)0)]
			[System.ComponentModel.Browsable(true)]
			public bool ParentColor
			{
				get { return base.ParentColor; }
				set { base.ParentColor = value; }
			}
			[System.ComponentModel.DefaultValue((short)(-1))]
			[System.ComponentModel.Browsable(true)]
			public bool ParentCtl3D
			{
				get { return base.ParentCtl3D; }
				set { base.ParentCtl3D = value; }
			}
			[System.ComponentModel.DefaultValue((short)(-1))]
			[System.ComponentModel.Browsable(true)]
			public bool ParentFont
			{
				get { return base.ParentFont; }
				set { base.ParentFont = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)(-1))]
			public bool ParentShowHint
			{
				get { return base.ParentShowHint; }
				set { base.ParentShowHint = value; }
			}
			[System.ComponentModel.Browsable(true)]
			public Borland.Vcl.Menus.TPopupMenu PopupMenu
			{
				get { return base.PopupMenu; }
				set { base.PopupMenu = value; }
			}
			public bool ShowHint
			{
				get { return base.ShowHint; }
				set { base.ShowHint = value; }
			}
			public bool stored_ShowHint()
			{
				return base.stored_ShowHint();
			}
			[System.ComponentModel.DefaultValue((short)(-1))]
			[System.ComponentModel.Browsable(true)]
			public Borland.Vcl.Controls.TTabOrder TabOrder
			{
				get { return base.TabOrder; }
				set { base.TabOrder = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)(-1))]
			public bool TabStop
			{
				get { return base.TabStop; }
				set { base.TabStop = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)0)]
			public bool UseNearestSize
			{
				get { return this.FUseNearest; }
				set { this.FUseNearest = value; }
			}
			[System.ComponentModel.DefaultValue((short)0)]
			[System.ComponentModel.Browsable(true)]
			public bool UseGlobalTimer
			{
				get { return base.UseGlobalTimer; }
				set { base.UseGlobalTimer = value; }
			}
			public bool Visible
			{
				get { return base.Visible; }
				set { base.Visible = value; }
			}
			public bool stored_Visible()
			{
				return base.stored_Visible();
			}
			public event Borland.Vcl.Classes.TNotifyEvent OnSelect
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add { base.OnSelect += value; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove { base.OnSelect -= value; }
			}
			public Borland.Vcl.Classes.TNotifyEvent OnChange
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnChange; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnChange = value; }
			}
			public Borland.Vcl.Classes.TNotifyEvent OnClick
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnClick; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnClick = value; }
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public bool stored_OnClick()
			{
				return base.stored_OnClick();
			}
			public Borland.Vcl.Classes.TNotifyEvent OnDblClick
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnDblClick; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnDblClick = value; }
			}
			public Borland.Vcl.Controls.TDragDropEvent OnDragDrop
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnDragDrop; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnDragDrop = value; }
			}
			public Borland.Vcl.Controls.TDragOverEvent OnDragOver
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnDragOver; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnDragOver = value; }
			}
			public event Borland.Vcl.Classes.TNotifyEvent OnDropDown
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add { base.OnDropDown += value; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove { base.OnDropDown -= value; }
			}
			public event Borland.Vcl.Classes.TNotifyEvent OnEditClick
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add { base.OnEditClick += value; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove { base.OnEditClick -= value; }
			}
			public Borland.Vcl.Controls.TEndDragEvent OnEndDrag
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnEndDrag; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnEndDrag = value; }
			}
			public Borland.Vcl.Classes.TNotifyEvent OnEnter
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnEnter; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnEnter = value; }
			}
			public Borland.Vcl.Classes.TNotifyEvent OnExit
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnExit; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnExit = value; }
			}
			public Borland.Vcl.Controls.TKeyEvent OnKeyDown
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnKeyDown; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnKeyDown = value; }
			}
			public Borland.Vcl.Controls.TKeyPressEvent OnKeyPress
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnKeyPress; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnKeyPress = value; }
			}
			public Borland.Vcl.Controls.TKeyEvent OnKeyUp
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnKeyUp; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnKeyUp = value; }
			}
			public Borland.Vcl.Controls.TStartDragEvent OnStartDrag
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnStartDrag; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnStartDrag = value; }
			}
			public Borland.Vcl.Controls.TAnchors Anchors
			{
				get { return base.Anchors; }
				set { base.Anchors = value; }
			}
			public bool stored_Anchors()
			{
				return base.stored_Anchors();
			}
			[System.ComponentModel.Browsable(true)]
			public Borland.Vcl.Controls.TSizeConstraints Constraints
			{
				get { return base.Constraints; }
				[param: System.Runtime.InteropServices.In]
				set { base.Constraints = value; }
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)0)]
			public Borland.Vcl.Controls.TDragKind DragKind
			{
				get { return base.DragKind; }
				set { base.DragKind = value; }
			}
			public Borland.Vcl.Classes.TBiDiMode BiDiMode
			{
				get { return base.BiDiMode; }
				set { base.BiDiMode = value; }
			}
			public bool stored_BiDiMode()
			{
				return base.stored_BiDiMode();
			}
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DefaultValue((short)(-1))]
			public bool ParentBiDiMode
			{
				get { return base.ParentBiDiMode; }
				set { base.ParentBiDiMode = value; }
			}
			public Borland.Vcl.Controls.TEndDragEvent OnEndDock
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnEndDock; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnEndDock = value; }
			}
			public Borland.Vcl.Controls.TStartDockEvent OnStartDock
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnStartDock; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnStartDock = value; }
			}
			public Borland.Vcl.Controls.TContextPopupEvent OnContextPopup
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnContextPopup; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnContextPopup = value; }
			}
			public Borland.Vcl.Classes.TNotifyEvent OnCloseUp
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				get { return base.OnCloseUp; }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				set { base.OnCloseUp = value; }
			}

			/// <summary>
			/// Linear scan to the first item numerically greater than aValue, then insert before
			/// it. Equal values go after existing ones. For example, inserting "11" into 8, 10, 12
			/// gives index 2. Every item must parse as an integer.
			/// </summary>
			private static void InsertSortedItem([System.Runtime.InteropServices.In] ref FontSizeComboHolder frame, [System.Runtime.InteropServices.In] string aValue) {
				int i;
				bool found;
				i = 0;
				found = false;
				while (i < frame.FontSizeComboBox.Items.Count && !found) {
					if (Borland.Vcl.SysUtils.Unit.StrToInt(aValue) >= Borland.Vcl.SysUtils.Unit.StrToInt(frame.FontSizeComboBox.Items.get_Strings(i))) i++; else found = true;
				}
				frame.FontSizeComboBox.Items.Insert(i, aValue);
			}

			private static void FindNearestSize([System.Runtime.InteropServices.In] ref int aValue, [System.Runtime.InteropServices.In] ref FontSizeMeasureContext frame, [System.Runtime.InteropServices.In] TLMDFontSizeComboBox Self) {
				// VRES comes from the screen DC's LOGPIXELSY, CHECK is the target and FSIZE starts
				// at 0 meaning "none found".
				Self.VRES = Borland.Vcl.Windows.Unit.GetDeviceCaps(frame.DC, Borland.Vcl.Windows.Unit.LOGPIXELSY);
				Self.CHECK = aValue;
				Self.FSIZE = 0;
				Borland.Vcl.Windows.Unit.EnumFontFamilies(frame.DC, Self.FFontName, new Borland.Vcl.Windows.TFNOldFontEnumProc(Self.EnumNearestSizeProc), 0);
				// When the screen enumeration set nothing, the search is repeated on the printer's
				// DC, with VRES read using index 90.
				if (Self.FSIZE == 0) {
					Self.VRES = Borland.Vcl.Windows.Unit.GetDeviceCaps(Borland.Vcl.Printers.Unit.Printer().Handle, 90);
					Borland.Vcl.Windows.Unit.EnumFontFamilies(Borland.Vcl.Printers.Unit.Printer().Handle, Self.FFontName, new Borland.Vcl.Windows.TFNOldFontEnumProc(Self.EnumNearestSizeProc), 0);
				}
				// If neither pass set FSIZE, the result is 0.
				aValue = Self.FSIZE;
			}

			private static void PopulateFontSizes([System.Runtime.InteropServices.In] ref FontSizeDeviceContext frame, [System.Runtime.InteropServices.In] TLMDFontSizeComboBox Self) {
				// VRES is read before enumeration because EnumFontFamiliesProc divides by it.
				Self.VRES = Borland.Vcl.Windows.Unit.GetDeviceCaps(frame.DC, Borland.Vcl.Windows.Unit.LOGPIXELSY);
				Borland.Vcl.Windows.Unit.EnumFontFamilies(frame.DC, Self.FFontName, new Borland.Vcl.Windows.TFNOldFontEnumProc(Self.EnumFontFamiliesProc), 0);
				// When the screen yields no sizes, the printer's DC is tried. Any exception there
				// is swallowed, which leaves the list empty.
				if (Self.Items.Count == 0) {
					try {
						Self.VRES = Borland.Vcl.Windows.Unit.GetDeviceCaps(Borland.Vcl.Printers.Unit.Printer().Handle, 90);
						Borland.Vcl.Windows.Unit.EnumFontFamilies(Borland.Vcl.Printers.Unit.Printer().Handle, Self.FFontName, new Borland.Vcl.Windows.TFNOldFontEnumProc(Self.EnumFontFamiliesProc), 0);
					} catch (System.Exception) {
					}
				}
			}
		}
	}
}
