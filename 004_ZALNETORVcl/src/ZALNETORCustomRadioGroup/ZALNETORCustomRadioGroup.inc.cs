/*
 * Makes the inherited group-box and button-group members public, mostly as browsable properties.
 * Each getter and setter only forwards to the base member. Members that use get_/set_/stored_
 * method sets leave the stored check to the base, so the base decides whether the value is saved.
 * DefaultValue attributes tell the designer the default values. In the boolean ones, -1 marks true
 * and 0 false: the constructor sets GlyphTransparent to true, and its default is -1.
 */
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl;
using classes = Borland.Vcl.Classes;
using controls = Borland.Vcl.Controls;
using graphics = Borland.Vcl.Graphics;
using imglist = Borland.Vcl.ImgList;
using menus = Borland.Vcl.Menus;
using lmdtypes = ZALNETOR.Vcl.ZALNETORTypes;
using lmdcustomgroupbox = ZALNETOR.Vcl.ZALNETORCustomGroupBox;
using lmdbevel = ZALNETOR.Vcl.ZALNETORBevel;
using lmdglyphtextlayout = ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using zalnetor3dcaption = ZALNETOR.Vcl.ZALNETOR3DCaption;
using lmdgraph = ZALNETOR.Vcl.ZALNETORGraph;
using lmdcustombuttongroup = ZALNETOR.Vcl.ZALNETORCustomButtonGroup;

namespace ZALNETOR.Vcl.ZALNETORCustomRadioGroup {
  public partial class TLMDCustomRadioGroup {
    #region Propretries

    /// <summary>
    /// Both the return value and the parameter carry the TLMDAboutVar attribute. The getter and
    /// setter read and write the inherited About, and stored_About leaves the saving decision to
    /// the base.
    /// </summary>
    [return: lmdtypes.TLMDAboutVar]
    public string get_About() { return About; }
    public void set_About([lmdtypes.TLMDAboutVar] string Value) { About = Value; }
    public bool stored_About() { return base.stored_About(); }

    /// <summary>
    /// DefaultValue only informs the designer and serializer. Forwarding to base.Align does not
    /// apply it at run time.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public controls.TAlign Align { get { return base.Align; } set { base.Align = value; } }
    [Browsable(true), DefaultValue((short)0)]
    public lmdcustomgroupbox.TLMDGroupCaptionAlign Alignment { get { return base.Alignment; } set { base.Alignment = value; } }
    [Browsable(true)]
    public lmdbevel.TLMDBevel Bevel { get { return base.Bevel; } set { base.Bevel = value; } }
    /// <summary>
    /// UpdateButtons copies this layout into each button's Alignment through Assign, so the buttons
    /// receive their own copy of the settings.
    /// </summary>
    [Browsable(true)]
    public lmdglyphtextlayout.TLMDGlyphTextLayout BtnAlignment { get { return base.BtnAlignment; } set { base.BtnAlignment = value; } }

    /// <summary>
    /// CMDialogChar looks for the accelerator character in this Caption when it decides whether a
    /// key press belongs to the group.
    /// </summary>
    [return: controls.TCaption]
    public string get_Caption() { return Caption; }
    public void set_Caption([controls.TCaption] string Value) { Caption = Value; }
    public bool stored_Caption() { return base.stored_Caption(); }

    [Browsable(true)]
    public graphics.TFont CaptionFont { get { return base.CaptionFont; } set { base.CaptionFont = value; } }
    [Browsable(true)]
    public zalnetor3dcaption.TLMD3DCaption CaptionFont3D { get { return base.CaptionFont3D; } set { base.CaptionFont3D = value; } }
    /// <summary>
    /// Default 8. The value is passed to the base unchanged; no range is checked here.
    /// </summary>
    [Browsable(true), DefaultValue(8)]
    public int CaptionOffset { get { return base.CaptionOffset; } set { base.CaptionOffset = value; } }
    [Browsable(true), DefaultValue((short)(-1))]
    public bool CaptionParentFont { get { return base.CaptionParentFont; } set { base.CaptionParentFont = value; } }

    /// <summary>
    /// UpdateButtons sets ParentColor true on every button, so the buttons take on the color held
    /// here.
    /// </summary>
    public graphics.TColor get_Color() { return Color; }
    public void set_Color(graphics.TColor Value) { Color = Value; }
    public bool stored_Color() { return base.stored_Color(); }

    /// <summary>
    /// Default 1. The base uses the column count when the buttons are arranged.
    /// </summary>
    [Browsable(true), DefaultValue(1)]
    public int Columns { get { return base.Columns; } set { base.Columns = value; } }
    [Browsable(true), DefaultValue((short)(-12))]
    public controls.TCursor DragCursor { get { return base.DragCursor; } set { base.DragCursor = value; } }
    [Browsable(true), DefaultValue((short)0)]
    public controls.TDragMode DragMode { get { return base.DragMode; } set { base.DragMode = value; } }

    public bool get_Enabled() { return Enabled; }
    public void set_Enabled(bool Value) { Enabled = Value; }
    public bool stored_Enabled() { return base.stored_Enabled(); }

    /// <summary>
    /// UpdateButtons copies FlatGlyphs into each button's Flat, while GlyphFlat below goes to each
    /// button's GlyphFlat. They are two separate settings.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public bool FlatGlyphs { get { return base.FlatGlyphs; } set { base.FlatGlyphs = value; } }
    /// <summary>
    /// FocusStyle, FocusColor and UseFocusColor are each copied onto every button by UpdateButtons,
    /// so a button draws focus the way the group is set.
    /// </summary>
    [Browsable(true), DefaultValue((short)1)]
    public lmdgraph.TLMDGlyphTextFocusStyle FocusStyle { get { return base.FocusStyle; } set { base.FocusStyle = value; } }
    [Browsable(true), DefaultValue(8421504)]
    public graphics.TColor FocusColor { get { return base.FocusColor; } set { base.FocusColor = value; } }
    [Browsable(true), DefaultValue((short)0)]
    public bool UseFocusColor { get { return base.UseFocusColor; } set { base.UseFocusColor = value; } }

    /// <summary>
    /// The Font triple reads and writes the inherited Font, while Font3D below goes into each
    /// button through Assign in UpdateButtons.
    /// </summary>
    public graphics.TFont get_Font() { return Font; }
    public void set_Font(graphics.TFont Value) { Font = Value; }
    public bool stored_Font() { return base.stored_Font(); }
    [Browsable(true)]
    public zalnetor3dcaption.TLMD3DCaption Font3D { get { return base.Font3D; } set { base.Font3D = value; } }

    /// <summary>
    /// UpdateButtons passes the list returned here into every button's ImageList.
    /// </summary>
    public imglist.TCustomImageList get_GlyphImageList() { return base.get_GlyphImageList(); }
    public void set_GlyphImageList(imglist.TCustomImageList aValue) { base.set_GlyphImageList(aValue); }
    public bool stored_GlyphImageList() { return base.stored_GlyphImageList(); }

    [Browsable(true), DefaultValue(0)]
    public int GlyphImageIndex { get { return base.GlyphImageIndex; } set { base.GlyphImageIndex = value; } }

    /// <summary>
    /// UpdateButtons copies GlyphListIndex into each button's ListIndex.
    /// </summary>
    [Browsable(true), DefaultValue(0)]
    public int GlyphListIndex { get { return base.GlyphListIndex; } set { base.GlyphListIndex = value; } }
    
    [Browsable(true), DefaultValue((short)0)]
    public bool GlyphFlat { get { return base.GlyphFlat; } set { base.GlyphFlat = value; } }
    /// <summary>
    /// A byte, so the range is 0 to 255. The default of 13 is also the value the constructor sets.
    /// </summary>
    [Browsable(true), DefaultValue((short)13)]
    public byte GlyphSize { get { return base.GlyphSize; } set { base.GlyphSize = value; } }
    /// <summary>
    /// The default of -1 marks true, which matches the constructor setting GlyphTransparent to
    /// true.
    /// </summary>
    [Browsable(true), DefaultValue((short)(-1))]
    public bool GlyphTransparent { get { return base.GlyphTransparent; } set { base.GlyphTransparent = value; } }
    [Browsable(true), DefaultValue(32896)]
    public graphics.TColor GlyphTransparentColor { get { return base.GlyphTransparentColor; } set { base.GlyphTransparentColor = value; } }

    /// <summary>
    /// The property's type holds ciDefault, ciSameAsParent and ciAutoNumbered, the three cases that
    /// UpdateButtons uses to pick each button's HelpContext.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public lmdcustombuttongroup.TLMDChildHelpContextID HelpContextBtn { get { return base.HelpContextBtn; } set { base.HelpContextBtn = value; } }

    /// <summary>
    /// This image list is separate from GlyphImageList; both use the same method set: a getter, a
    /// setter and a stored check from the base.
    /// </summary>
    public imglist.TCustomImageList get_ImageList() { return base.get_ImageList(); }
    public void set_ImageList(imglist.TCustomImageList aValue) { base.set_ImageList(aValue); }
    public bool stored_ImageList() { return base.stored_ImageList(); }

    [Browsable(true), DefaultValue(0)]
    public int ImageIndex { get { return base.ImageIndex; } set { base.ImageIndex = value; } }
    /// <summary>
    /// Browsable, unlike ItemIndex, which is hidden. So the designer edits the item strings, while
    /// the selected index is set only through code or streaming.
    /// </summary>
    [Browsable(true)]
    public classes.TStringList Items { get { return base.Items; } set { base.Items = value; } }
    [Browsable(true), DefaultValue(-1)]
    public int ItemHeight { get { return base.ItemHeight; } set { base.ItemHeight = value; } }
    [Browsable(true), DefaultValue(4)]
    public int ItemOffset { get { return base.ItemOffset; } set { base.ItemOffset = value; } }
    [Browsable(true), DefaultValue(0)]
    public int ListIndex { get { return base.ListIndex; } set { base.ListIndex = value; } }

    /// <summary>
    /// UpdateButtons copies MultiLine onto every button. The default of -1 marks true.
    /// </summary>
    [Browsable(true), DefaultValue((short)(-1))]
    public bool MultiLine { get { return base.MultiLine; } set { base.MultiLine = value; } }

    /// <summary>
    /// These three Parent flags default to -1, which marks true, so by default the group takes
    /// color, font and hint display from its parent.
    /// </summary>
    [Browsable(true), DefaultValue((short)(-1))]
    public bool ParentColor { get { return base.ParentColor; } set { base.ParentColor = value; } }
    [Browsable(true), DefaultValue((short)(-1))]
    public bool ParentFont { get { return base.ParentFont; } set { base.ParentFont = value; } }
    [Browsable(true), DefaultValue((short)(-1))]
    public bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; } }

    [Browsable(true)]
    public menus.TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }

    [Browsable(true), DefaultValue((short)0)]
    public bool ReadOnly { get { return base.ReadOnly; } set { base.ReadOnly = value; } }

    /// <summary>
    /// The default of -1 marks true.
    /// </summary>
    [Browsable(true), DefaultValue((short)(-1))]
    public bool ShowAccelChar { get { return base.ShowAccelChar; } set { base.ShowAccelChar = value; } }

    /// <summary>
    /// ShowHint uses the get_/set_/stored_ method set; saving is left to the base stored check.
    /// </summary>
    public bool get_ShowHint() { return ShowHint; }
    public void set_ShowHint(bool Value) { ShowHint = Value; }
    public bool stored_ShowHint() { return base.stored_ShowHint(); }

    /// <summary>
    /// TabStop defaults to 0 (false). Even so, WMSetFocus hands any focus the group receives on to
    /// the selected button or to the next control.
    /// </summary>
    [Browsable(true), DefaultValue((short)(-1))]
    public controls.TTabOrder TabOrder { get { return base.TabOrder; } set { base.TabOrder = value; } }
    [Browsable(true), DefaultValue((short)0)]
    public bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }
    [Browsable(true), DefaultValue((short)0)]
    public bool Transparent { get { return base.Transparent; } set { base.Transparent = value; } }
    /// <summary>
    /// UpdateButtons copies UseBitmap onto every button.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public bool UseBitmap { get { return base.UseBitmap; } set { base.UseBitmap = value; } }

    /// <summary>
    /// Visible has a getter and setter, and stored_Visible below decides through the base whether
    /// the value is saved.
    /// </summary>
    public bool get_Visible() { return Visible; }
    public void set_Visible(bool Value) { Visible = Value; }

    public bool stored_Visible() { return base.stored_Visible(); }

    #endregion

    #region Event region

    /// <summary>
    /// OnChange is available both as a get_/set_ pair and as an event. The event's add and remove
    /// use += and -= on the base event, so several handlers can be joined or removed one at a time.
    /// </summary>
    public lmdcustombuttongroup.TLMDChildBtnClick get_OnChange() { return base.get_OnChange(); }
    public void set_OnChange(lmdcustombuttongroup.TLMDChildBtnClick Value) { base.set_OnChange(Value); }
    public event lmdcustombuttongroup.TLMDChildBtnClick OnChange {
      add { base.OnChange += value; }
      remove { base.OnChange -= value; }
    }

    /// <summary>
    /// These setters assign the handler, so each call replaces the previous one rather than adding
    /// to it. Only OnClick also has a stored check.
    /// </summary>
    public classes.TNotifyEvent get_OnClick() { return base.OnClick; }
    public void set_OnClick(classes.TNotifyEvent Value) { base.OnClick = Value; }
    public bool stored_OnClick() { return base.stored_OnClick(); }

    public classes.TNotifyEvent get_OnDblClick() { return base.OnDblClick; }
    public void set_OnDblClick(classes.TNotifyEvent Value) { base.OnDblClick = Value; }

    public controls.TDragDropEvent get_OnDragDrop() { return base.OnDragDrop; }
    public void set_OnDragDrop(controls.TDragDropEvent Value) { base.OnDragDrop = Value; }

    public controls.TDragOverEvent get_OnDragOver() { return base.OnDragOver; }
    public void set_OnDragOver(controls.TDragOverEvent Value) { base.OnDragOver = Value; }

    public controls.TEndDragEvent get_OnEndDrag() { return base.OnEndDrag; }
    public void set_OnEndDrag(controls.TEndDragEvent Value) { base.OnEndDrag = Value; }

    public classes.TNotifyEvent get_OnEnter() { return base.OnEnter; }
    public void set_OnEnter(classes.TNotifyEvent Value) { base.OnEnter = Value; }

    public classes.TNotifyEvent get_OnExit() { return base.OnExit; }
    public void set_OnExit(classes.TNotifyEvent Value) { base.OnExit = Value; }

    public controls.TKeyEvent get_OnKeyDown() { return base.OnKeyDown; }
    public void set_OnKeyDown(controls.TKeyEvent Value) { base.OnKeyDown = Value; }

    public controls.TKeyPressEvent get_OnKeyPress() { return base.OnKeyPress; }
    public void set_OnKeyPress(controls.TKeyPressEvent Value) { base.OnKeyPress = Value; }

    public controls.TKeyEvent get_OnKeyUp() { return base.OnKeyUp; }
    public void set_OnKeyUp(controls.TKeyEvent Value) { base.OnKeyUp = Value; }

    public controls.TMouseEvent get_OnMouseDown() { return base.OnMouseDown; }
    public void set_OnMouseDown(controls.TMouseEvent Value) { base.OnMouseDown = Value; }

    public controls.TMouseMoveEvent get_OnMouseMove() { return base.OnMouseMove; }
    public void set_OnMouseMove(controls.TMouseMoveEvent Value) { base.OnMouseMove = Value; }

    public controls.TMouseEvent get_OnMouseUp() { return base.OnMouseUp; }
    public void set_OnMouseUp(controls.TMouseEvent Value) { base.OnMouseUp = Value; }

    public classes.TNotifyEvent get_OnResize() { return base.OnResize; }
    public void set_OnResize(classes.TNotifyEvent Value) { base.OnResize = Value; }

    public controls.TStartDragEvent get_OnStartDrag() { return base.OnStartDrag; }
    public void set_OnStartDrag(controls.TStartDragEvent Value) { base.OnStartDrag = Value; }

    #endregion

    #region Hostdesigner compatible Design-time Events
    
    /// <summary>
    /// Anchors uses a stored check from the base. The properties that follow forward the base's
    /// sizing, docking and bidirectional settings in the same way.
    /// </summary>
    public controls.TAnchors get_Anchors() { return base.Anchors; }
    public void set_Anchors(controls.TAnchors Value) { base.Anchors = Value; }
    public bool stored_Anchors() { return  base.stored_Anchors();  }

    [Browsable(true), DefaultValue((short)0)]
    public bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }
    [Browsable(true)]
    public controls.TSizeConstraints Constraints { get { return base.Constraints; } set { base.Constraints = value; } }
    /// <summary>
    /// DragKind defaults to 0 and is forwarded unchanged, just like DragMode and DragCursor above.
    /// </summary>
    [Browsable(true), DefaultValue((short)0)]
    public controls.TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; } }
    /// <summary>
    /// BiDiMode reads and writes the inherited member directly. ParentBiDiMode defaults to -1,
    /// which marks true.
    /// </summary>
    public classes.TBiDiMode get_BiDiMode() { return BiDiMode; }
    public void set_BiDiMode(classes.TBiDiMode Value) { BiDiMode = Value; }
    public bool stored_BiDiMode() { return base.stored_BiDiMode(); }
    [Browsable(true), DefaultValue((short)(-1))]
    public bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }

    /// <summary>
    /// OnEndDock uses the same TEndDragEvent delegate type as OnEndDrag, and OnStartDock has its
    /// own TStartDockEvent type. Both forward by assignment.
    /// </summary>
    public controls.TEndDragEvent get_OnEndDock() { return base.OnEndDock; }
    public void set_OnEndDock(controls.TEndDragEvent Value) { base.OnEndDock = Value; }
    public controls.TStartDockEvent get_OnStartDock() { return base.OnStartDock; }
    public void set_OnStartDock(controls.TStartDockEvent Value) { base.OnStartDock = Value; }

    #endregion
  }
}
