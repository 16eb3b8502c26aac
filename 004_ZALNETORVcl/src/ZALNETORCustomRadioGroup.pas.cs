/*
 * A group control that keeps a single selected index over a list of radio buttons, with one button
 * for each string in Items. UpdateButtons grows or shrinks the button list to match the item
 * count. It then copies each caption and the group's glyph, focus, font and help settings onto the
 * buttons, checks the selected one again and lays them out. SetItemIndex keeps the index in range
 * and moves the check mark, and the focus if the old button had it, from one button to another.
 * The focus and accelerator handlers pass keyboard focus to the selected button, or on to the
 * parent's next control. The rest republishes inherited properties and events with designer
 * attributes, each forwarding straight to the base class.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// State is held in FResult, the selected index with -1 for none, and in FButtons, the child
    /// buttons in the same order as the FItems strings that give their captions.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomRadioGroup")]
    public class TLMDCustomRadioGroup : TLMDCustomButtonGroup
    {
        /// <summary>
        /// Sets the selection and keeps the buttons' checked state, and possibly the focus, in step
        /// with it.
        /// </summary>
        internal void SetItemIndex(int aValue)
        {
            // While FReading is set, the value is stored as given, with no clamping and no button
            // touched. UpdateButtons later checks the button at the stored index.
            if (FReading) { FResult = aValue; } else { bool l = default;
                // Out-of-range values are clamped rather than rejected. With 3 buttons, -5 becomes
                // -1 and 7 becomes 2. With no buttons, any value becomes -1, because Count - 1 is
                // -1.
                if (aValue < -1) aValue = -1;
                if (aValue >= FButtons.Count) aValue = FButtons.Count - 1;
                // Only a real change touches the buttons. The old button's focus is read before it
                // is unchecked. Focus moves to the new button only if the old one had it and the
                // new one can take it, so a change made from code does not pull focus in from
                // elsewhere. Setting -1 unchecks the old button and leaves none checked.
                if (FResult != aValue) { if (FResult >= 0) { l = (FButtons.get_Items(FResult) as TLMDRadioGroupButton).Focused(); (FButtons.get_Items(FResult) as TLMDRadioGroupButton).Checked = false; } FResult = aValue; if (FResult >= 0) { (FButtons.get_Items(FResult) as TLMDRadioGroupButton).Checked = true; if (l && (Buttons.get_Items(FResult) as TLMDRadioGroupButton).CanFocus()) (Buttons.get_Items(FResult) as TLMDRadioGroupButton).SetFocus(); } } }
        }
        /// <summary>
        /// Handles the accelerator character for the group caption. When the character matches the
        /// caption's accelerator and the group can take focus, the message is marked handled with
        /// Result 1. Focus then goes to the selected button, or SelectFirst is called when nothing
        /// is selected. Any other character goes to the base handler.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(45062)]
        public virtual void CMDialogChar(ref TWMKey Message)
        {
            if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && CanFocus()) { ((TWMNoParams)Message).Result = THandleHelper.op_Implicit((byte)1); if (ItemIndex == -1) SelectFirst(); else if ((Buttons.get_Items(ItemIndex) as TLMDRadioGroupButton).CanFocus()) (Buttons.get_Items(ItemIndex) as TLMDRadioGroupButton).SetFocus(); }
            else base.CMDialogChar(ref Message);
        }
        /// <summary>
        /// Handles message 7, WM_SETFOCUS. With a selection, the group does not keep focus itself
        /// but hands it to the selected button. If focus has just come from that same button, focus
        /// is passed on to the parent's next control instead, so it is not sent straight back to
        /// the button it left.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(7)]
        public virtual void WMSetFocus(ref TWMSetFocus Message)
        {
            if (CanFocus() && ItemIndex != -1) { ((TWMNoParams)Message).Result = THandleHelper.op_Implicit((byte)1); if ((System.IntPtr)Message.FocusedWnd == (Buttons.get_Items(ItemIndex) as TWinControl).Handle) SelectNextInParent(this); else if ((Buttons.get_Items(ItemIndex) as TWinControl).CanFocus()) (Buttons.get_Items(ItemIndex) as TWinControl).SetFocus(); }
            else if (ItemIndex != -1 && Parent != null && Parent.HandleAllocated()) Borland.Vcl.Units.Windows.SendMessage(Parent.Handle, 40, THandleHelper.op_Implicit(Borland.Vcl.Units.Windows.GetKeyState(16) & 32768), System.IntPtr.Zero);
            else base.WMSETFOCUS(ref Message);
        }
        /// <summary>
        /// Brings the number of child buttons to aValue. Each new button is built with this group
        /// as its owner. The first loop ends only because constructing a button adds it to
        /// FButtons, and the second only because Free removes it. Buttons are added and removed at
        /// the end, so the buttons that remain keep their indexes.
        /// </summary>
        protected internal override void SetButtonCount(int aValue)
        {
            while (FButtons.Count < aValue)
                new TLMDRadioGroupButton(this, 0);
            // Before a focused last button is freed, focus is moved to the group, or to the parent
            // when the group cannot take it, so focus is not left on a destroyed control.
            while (FButtons.Count > aValue) { if ((FButtons.Last() as TLMDRadioGroupButton).Focused()) { if (CanFocus()) SetFocus(); else Parent.SetFocus(); } (FButtons.Last() as TLMDRadioGroupButton).Free(); }
        }
        /// <summary>
        /// Rebuilds the buttons from FItems and the group's current settings, then lays them out.
        /// An empty Items list leaves no buttons at all.
        /// </summary>
        protected internal override void UpdateButtons()
        {
            // The count is matched first so that loop index i lines up with FItems entry i and
            // every get_Items(i) call finds a button.
            SetButtonCount(FItems.Count);
            // Each button's settings sit between UpDateNow(true) and UpDateNow(false), and the
            // finally makes sure the second call runs even if an assignment throws. The button's
            // image comes from the group's glyph settings (FGlyphIndex, GlyphListIndex,
            // GlyphImageList), not from the group's own ImageIndex or ImageList. ParentColor is
            // forced on for every button.
            FUpdating = true; for (int i = 0, _ = FButtons.Count - 1; i <= _; i++) { TLMDRadioGroupButton btn = FButtons.get_Items(i) as TLMDRadioGroupButton; btn.UpDateNow(true); try { btn.Caption = FItems.get_Strings(i); btn.Alignment.Assign(BtnAlignment); btn.ImageIndex = FGlyphIndex; btn.ListIndex = GlyphListIndex; btn.ParentColor = true; btn.ImageList = GlyphImageList; btn.GlyphTransparent = GlyphTransparent; btn.GlyphTransparentColor = FTransparentColor; btn.GlyphSize = GlyphSize; btn.GlyphFlat = GlyphFlat; btn.FocusStyle = FocusStyle; btn.FocusColor = FocusColor; btn.UseFocusColor = UseFocusColor; btn.Font3D.Assign(Font3D); btn.UseBitmap = UseBitmap; btn.Flat = FlatGlyphs; btn.MultiLine = MultiLine; btn.CtlXP = CtlXP; switch (FID) { case TLMDChildHelpContextID.ciDefault: btn.HelpContext = 0; break; case TLMDChildHelpContextID.ciSameAsParent: btn.HelpContext = HelpContext; break;
                        // Auto-numbered help contexts count up from one past the group's own. With
                        // a HelpContext of 100, buttons 0, 1 and 2 get 101, 102 and 103. ciDefault
                        // gives 0 and ciSameAsParent copies the group's value. Any other FID
                        // leaves the button's HelpContext unchanged.
                        case TLMDChildHelpContextID.ciAutoNumbered: btn.HelpContext = (THelpContext)((int)HelpContext + i + 1); break; } } finally { btn.UpDateNow(false); } }
            // Newly created buttons start unchecked, so the selected one is checked again here.
            // This is also where an index stored during reading first reaches a button.
            if (FResult > -1) (FButtons.get_Items(FResult) as TLMDRadioGroupButton).Checked = true;
            // Layout runs last, once the button count and every button's settings are final.
            FUpdating = false; ArrangeButtons();
        }
        /// <summary>
        /// Creates the group and sets two glyph defaults. GlyphTransparent starts true and
        /// GlyphSize starts at 13, the same values that the DefaultValue attributes on those
        /// properties below declare.
        /// </summary>
        public TLMDCustomRadioGroup(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            FGlyphTransparent = true;
            FGlyphSize = 13;
        }
        /// <summary>
        /// Hidden from the designer. Reads return FResult as stored, so a read made during loading
        /// can return a value not yet clamped. Writes go through SetItemIndex with its clamping and
        /// check and focus updates.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ItemIndex { get { int t_result = FResult; return t_result; } set { SetItemIndex(value); } }
        /// <summary>
        /// Each SpecialName get_/set_ pair acts as a property accessor that forwards to the base
        /// property. The matching stored_ method returns the base class's answer to whether the
        /// value is written out.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [return: TLMDAboutVar]
        public string get_About() { string t_result = base.About; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_About([TLMDAboutVar] string Value) { base.About = Value; }
        public bool stored_About() { bool t_result = base.stored_About(); return t_result; }
        /// <summary>
        /// From here on, inherited properties are republished with Browsable(true) so the designer
        /// shows them, and each getter and setter goes straight to base. Boolean defaults are
        /// written as shorts, with 0 for false and -1 for true, as on GlyphTransparent, which the
        /// constructor sets to true.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TAlign Align { get { TAlign t_result = base.Align; return t_result; } set { base.Align = value; } }
        /// <summary>
        /// Alignment applies to the group caption. BtnAlignment below is the setting copied into
        /// each button's Alignment.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public TLMDGroupCaptionAlign Alignment { get { TLMDGroupCaptionAlign t_result = base.Alignment; return t_result; } set { base.Alignment = value; } }
        [System.ComponentModel.Browsable(true)]
        public new TLMDBevel Bevel { get { TLMDBevel t_result = base.Bevel; return t_result; } set { base.Bevel = value; } }
        /// <summary>
        /// UpdateButtons passes this to every button through Alignment.Assign, so it sets the glyph
        /// and text layout inside each button.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMDGlyphTextLayout BtnAlignment { get { TLMDGlyphTextLayout t_result = base.BtnAlignment; return t_result; } set { base.BtnAlignment = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        [return: TCaption]
        public string get_Caption() { string t_result = base.Caption; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Caption([System.Runtime.InteropServices.In][TCaption] string Value) { base.Caption = Value; }
        public bool stored_Caption() { bool t_result = base.stored_Caption(); return t_result; }
        /// <summary>
        /// The caption has its own font and 3D settings, apart from Font and Font3D, which are used
        /// for the buttons.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public new TFont CaptionFont { get { TFont t_result = base.CaptionFont; return t_result; } set { base.CaptionFont = value; } }
        [System.ComponentModel.Browsable(true)]
        public TLMD3DCaption CaptionFont3D { get { TLMD3DCaption t_result = base.CaptionFont3D; return t_result; } set { base.CaptionFont3D = value; } }
        /// <summary>
        /// CaptionOffset defaults to 8. CaptionParentFont, below, defaults to true through its -1.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(8)]
        public int CaptionOffset { get { int t_result = base.CaptionOffset; return t_result; } set { base.CaptionOffset = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool CaptionParentFont { get { bool t_result = base.CaptionParentFont; return t_result; } set { base.CaptionParentFont = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        public TColor get_Color() { TColor t_result = base.Color; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Color(TColor Value) { base.Color = Value; }
        public bool stored_Color() { bool t_result = base.stored_Color(); return t_result; }
        /// <summary>
        /// Columns defaults to a single column. Like the other forwarded properties, it reaches the
        /// layout only through the base class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(1)]
        public new int Columns { get { int t_result = base.Columns; return t_result; } set { base.Columns = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-12))]
        public TCursor DragCursor { get { TCursor t_result = base.DragCursor; return t_result; } set { base.DragCursor = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TDragMode DragMode { get { TDragMode t_result = base.DragMode; return t_result; } set { base.DragMode = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        public bool get_Enabled() { bool t_result = base.Enabled; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Enabled(bool Value) { base.Enabled = Value; }
        public bool stored_Enabled() { bool t_result = base.stored_Enabled(); return t_result; }
        /// <summary>
        /// FlatGlyphs is copied to each button's Flat, and GlyphFlat to each button's GlyphFlat, so
        /// the two settings stay separate on the buttons.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public new bool FlatGlyphs { get { bool t_result = base.FlatGlyphs; return t_result; } set { base.FlatGlyphs = value; } }
        /// <summary>
        /// FocusStyle, FocusColor and UseFocusColor are copied to every button on each
        /// UpdateButtons pass. A change here reaches the buttons only when that pass runs again.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)1)]
        [System.ComponentModel.Browsable(true)]
        public TLMDGlyphTextFocusStyle FocusStyle { get { TLMDGlyphTextFocusStyle t_result = base.FocusStyle; return t_result; } set { base.FocusStyle = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(8421504)]
        public TColor FocusColor { get { TColor t_result = base.FocusColor; return t_result; } set { base.FocusColor = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public bool UseFocusColor { get { bool t_result = base.UseFocusColor; return t_result; } set { base.UseFocusColor = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        public TFont get_Font() { TFont t_result = base.Font; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Font(TFont Value) { base.Font = Value; }
        public bool stored_Font() { bool t_result = base.stored_Font(); return t_result; }
        /// <summary>
        /// Font3D is passed to each button through that button's own Font3D.Assign, not by setting
        /// the reference.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMD3DCaption Font3D { get { TLMD3DCaption t_result = base.Font3D; return t_result; } set { base.Font3D = value; } }
        /// <summary>
        /// GlyphImageList and GlyphListIndex are what UpdateButtons gives each button as its
        /// ImageList and ListIndex.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public TCustomImageList get_GlyphImageList() { TCustomImageList t_result = base.GlyphImageList; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_GlyphImageList(TCustomImageList aValue) { base.GlyphImageList = aValue; }
        public bool stored_GlyphImageList() { bool t_result = base.stored_GlyphImageList(); return t_result; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public int GlyphImageIndex { get { int t_result = base.GlyphImageIndex; return t_result; } set { base.GlyphImageIndex = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public int GlyphListIndex { get { int t_result = base.GlyphListIndex; return t_result; } set { base.GlyphListIndex = value; } }
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool GlyphFlat { get { bool t_result = base.GlyphFlat; return t_result; } set { base.GlyphFlat = value; } }
        /// <summary>
        /// GlyphSize is a byte, so it holds values from 0 to 255. Its default of 13 matches the
        /// constructor.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)13)]
        [System.ComponentModel.Browsable(true)]
        public byte GlyphSize { get { byte t_result = base.GlyphSize; return t_result; } set { base.GlyphSize = value; } }
        /// <summary>
        /// Defaults to true (-1), the value the constructor sets in FGlyphTransparent. The value is
        /// copied to each button's GlyphTransparent.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool GlyphTransparent { get { bool t_result = base.GlyphTransparent; return t_result; } set { base.GlyphTransparent = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(32896)]
        public TColor GlyphTransparentColor { get { TColor t_result = base.GlyphTransparentColor; return t_result; } set { base.GlyphTransparentColor = value; } }
        /// <summary>
        /// HelpContextBtn has the TLMDChildHelpContextID type of the FID choice that UpdateButtons
        /// uses to give each button its HelpContext. It defaults to 0.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public TLMDChildHelpContextID HelpContextBtn { get { TLMDChildHelpContextID t_result = base.HelpContextBtn; return t_result; } set { base.HelpContextBtn = value; } }
        /// <summary>
        /// ImageList and ImageIndex belong to the group itself. UpdateButtons does not pass them to
        /// the buttons.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public TCustomImageList get_ImageList() { TCustomImageList t_result = base.ImageList; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_ImageList(TCustomImageList aValue) { base.ImageList = aValue; }
        public bool stored_ImageList() { bool t_result = base.stored_ImageList(); return t_result; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int ImageIndex { get { int t_result = base.ImageIndex; return t_result; } set { base.ImageIndex = value; } }
        /// <summary>
        /// Items gives one button per string, with that string as the button's caption. Buttons
        /// follow the list only after UpdateButtons runs.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TStringList Items { get { TStringList t_result = base.Items; return t_result; } set { base.Items = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(-1)]
        public new int ItemHeight { get { int t_result = base.ItemHeight; return t_result; } set { base.ItemHeight = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(4)]
        public int ItemOffset { get { int t_result = base.ItemOffset; return t_result; } set { base.ItemOffset = value; } }
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int ListIndex { get { int t_result = base.ListIndex; return t_result; } set { base.ListIndex = value; } }
        /// <summary>
        /// MultiLine defaults to true and is copied to every button.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool MultiLine { get { bool t_result = base.MultiLine; return t_result; } [param: System.Runtime.InteropServices.In] set { base.MultiLine = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentColor { get { bool t_result = base.ParentColor; return t_result; } set { base.ParentColor = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentFont { get { bool t_result = base.ParentFont; return t_result; } set { base.ParentFont = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public bool ParentShowHint { get { bool t_result = base.ParentShowHint; return t_result; } set { base.ParentShowHint = value; } }
        [System.ComponentModel.Browsable(true)]
        public new TPopupMenu PopupMenu { get { TPopupMenu t_result = base.PopupMenu; return t_result; } set { base.PopupMenu = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public bool ReadOnly { get { bool t_result = base.ReadOnly; return t_result; } set { base.ReadOnly = value; } }
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool ShowAccelChar { get { bool t_result = base.ShowAccelChar; return t_result; } set { base.ShowAccelChar = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        public bool get_ShowHint() { bool t_result = base.ShowHint; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_ShowHint(bool Value) { base.ShowHint = Value; }
        public bool stored_ShowHint() { bool t_result = base.stored_ShowHint(); return t_result; }
        /// <summary>
        /// TabOrder defaults to -1 and TabStop to false. The focus handlers above move focus to the
        /// buttons either way.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new TTabOrder TabOrder { get { TTabOrder t_result = base.TabOrder; return t_result; } set { base.TabOrder = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool TabStop { get { bool t_result = base.TabStop; return t_result; } set { base.TabStop = value; } }
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public new bool Transparent { get { bool t_result = base.Transparent; return t_result; } set { base.Transparent = value; } }
        /// <summary>
        /// UseBitmap is copied to every button on each UpdateButtons pass.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool UseBitmap { get { bool t_result = base.UseBitmap; return t_result; } set { base.UseBitmap = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        public bool get_Visible() { bool t_result = base.Visible; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Visible(bool Value) { base.Visible = Value; }
        public bool stored_Visible() { bool t_result = base.stored_Visible(); return t_result; }
        /// <summary>
        /// OnChange is declared again with new, and both accessors forward to the base event.
        /// Synchronized makes each add or remove take a lock on this instance.
        /// </summary>
        public new event TLMDChildBtnClick OnChange { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { base.OnChange += value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove { base.OnChange -= value; } }
        /// <summary>
        /// The get_/set_ accessors for events below all forward to the base class. Each carries
        /// Synchronized, so concurrent calls on one instance run one at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDChildBtnClick get_OnChange() { TLMDChildBtnClick t_result = base.get_OnChange(); return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnChange(TLMDChildBtnClick Value) { base.set_OnChange(Value); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick() { TNotifyEvent t_result = base.OnClick; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value) { base.OnClick = Value; }
        /// <summary>
        /// The stored_ method is also synchronized, unlike the stored_ methods for properties, and
        /// it returns the base class's answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public bool stored_OnClick() { bool t_result = base.stored_OnClick(); return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick() { TNotifyEvent t_result = base.OnDblClick; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value) { base.OnDblClick = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop() { TDragDropEvent t_result = base.OnDragDrop; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value) { base.OnDragDrop = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver() { TDragOverEvent t_result = base.OnDragOver; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value) { base.OnDragOver = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag() { TEndDragEvent t_result = base.OnEndDrag; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value) { base.OnEndDrag = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEnter() { TNotifyEvent t_result = base.OnEnter; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEnter(TNotifyEvent Value) { base.OnEnter = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExit() { TNotifyEvent t_result = base.OnExit; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnExit(TNotifyEvent Value) { base.OnExit = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyDown() { TKeyEvent t_result = base.OnKeyDown; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnKeyDown(TKeyEvent Value) { base.OnKeyDown = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TKeyPressEvent get_OnKeyPress() { TKeyPressEvent t_result = base.OnKeyPress; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnKeyPress(TKeyPressEvent Value) { base.OnKeyPress = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyUp() { TKeyEvent t_result = base.OnKeyUp; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnKeyUp(TKeyEvent Value) { base.OnKeyUp = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown() { TMouseEvent t_result = base.OnMouseDown; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value) { base.OnMouseDown = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove() { TMouseMoveEvent t_result = base.OnMouseMove; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value) { base.OnMouseMove = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp() { TMouseEvent t_result = base.OnMouseUp; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value) { base.OnMouseUp = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnResize() { TNotifyEvent t_result = base.OnResize; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnResize(TNotifyEvent Value) { base.OnResize = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag() { TStartDragEvent t_result = base.OnStartDrag; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value) { base.OnStartDrag = Value; }
        /// <summary>
        /// Anchors, AutoSize, Constraints, DragKind and BiDiMode are republished in the same
        /// forwarding way as the properties above.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public TAnchors get_Anchors() { TAnchors t_result = base.Anchors; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Anchors(TAnchors Value) { base.Anchors = Value; }
        public bool stored_Anchors() { bool t_result = base.stored_Anchors(); return t_result; }
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public new bool AutoSize { get { bool t_result = base.AutoSize; return t_result; } set { base.AutoSize = value; } }
        [System.ComponentModel.Browsable(true)]
        public new TSizeConstraints Constraints { get { TSizeConstraints t_result = base.Constraints; return t_result; } [param: System.Runtime.InteropServices.In] set { base.Constraints = value; } }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public TDragKind DragKind { get { TDragKind t_result = base.DragKind; return t_result; } set { base.DragKind = value; } }
        [System.Runtime.CompilerServices.SpecialName]
        public TBiDiMode get_BiDiMode() { TBiDiMode t_result = base.BiDiMode; return t_result; }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_BiDiMode(TBiDiMode Value) { base.BiDiMode = Value; }
        public bool stored_BiDiMode() { bool t_result = base.stored_BiDiMode(); return t_result; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentBiDiMode { get { bool t_result = base.ParentBiDiMode; return t_result; } set { base.ParentBiDiMode = value; } }
        /// <summary>
        /// The docking events forward to base like the other events, under the same instance lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock() { TEndDragEvent t_result = base.OnEndDock; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value) { base.OnEndDock = Value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock() { TStartDockEvent t_result = base.OnStartDock; return t_result; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value) { base.OnStartDock = Value; }
        /// <summary>
        /// Forces the class constructor of the unit type Units.ZALNETORCustomRadioGroup to run
        /// before this type is first used. RunClassConstructor does nothing if that constructor has
        /// already run.
        /// </summary>
        static TLMDCustomRadioGroup()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORCustomRadioGroup).TypeHandle);
        }
        /// <summary>
        /// Sends message 40 (WM_NEXTDLGCTL) to the parent. Its wParam is the high bit of
        /// GetKeyState(16), the Shift key, which is 32768 when Shift is down and 0 otherwise. With
        /// a zero lParam, the parent moves focus to the previous control while Shift is held and to
        /// the next one otherwise. Nothing is sent when there is no parent or the parent has no
        /// window handle yet.
        /// </summary>
        private static void SelectNextInParent(TLMDCustomRadioGroup Self)
        {
            if (Self.Parent != null && Self.Parent.HandleAllocated())
                Borland.Vcl.Units.Windows.SendMessage(Self.Parent.Handle, 40, THandleHelper.op_Implicit(Borland.Vcl.Units.Windows.GetKeyState(16) & 32768), System.IntPtr.Zero);
        }
    }
}
