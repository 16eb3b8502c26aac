/*
 * Publishes an edit control's inherited settings, from auto-completion and custom buttons to
 * highlight colours, image index and password character. Each one is wrapped in a property whose
 * getter and setter only forward to the base class. The attributes on each wrapper set the
 * design-time default and whether the property is browsable; no wrapper changes or checks a value.
 * Font, ImageList and Text are declared with new, which hides the base members of the same name
 * while still reading and writing them. The button-click handler is reachable both through
 * get_/set_ methods and through an event, all of which forward under a lock on the instance.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;

namespace ZALNETOR.Vcl {
  [TUnitName("ZALNETOR.Vcl.ZALNETOREdit")]
  public class TLMDEdit : TLMDCustomEdit {
    
    /// <summary>
    /// Keeps the TLMDAboutVar attribute on both accessors while forwarding to the base value.
    /// </summary>
    public string About {
      [return: TLMDAboutVar()]
      get {
        string Result = base.About;
        return Result;
      }
      [param: TLMDAboutVar()]
      set {
        base.About = value;
      }
    }
    
    /// <summary>
    /// Returns the base decision unchanged, as stored_Font, stored_ImageList and stored_Text also
    /// do.
    /// </summary>
    public bool stored_About() {
      bool Result = base.stored_About();
      return Result;
    }
    
    
    /// <summary>
    /// Forwards the auto-completion object itself, so a caller reading it gets whatever the base
    /// holds.
    /// </summary>
    [Browsable(true)]
    public TLMDEditAutoComplete AutoComplete {
      get {
        TLMDEditAutoComplete Result = base.AutoComplete;
        return Result;
      }
      set {
        base.AutoComplete = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool AutoSelect {
      get {
        bool Result = base.AutoSelect;
        return Result;
      }
      set {
        base.AutoSelect = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool AutoSize {
      get {
        bool Result = base.AutoSize;
        return Result;
      }
      set {
        base.AutoSize = value;
      }
    }
    
    /// <summary>
    /// Bevel, Caret and Font3D hand out the base objects as they are; the wrapper creates or copies
    /// nothing.
    /// </summary>
    [Browsable(true)]
    public TLMDBevel Bevel {
      get {
        TLMDBevel Result = base.Bevel;
        return Result;
      }
      set {
        base.Bevel = value;
      }
    }
    
    [Browsable(true)]
    public TLMDCaret Caret {
      get {
        TLMDCaret Result = base.Caret;
        return Result;
      }
      set {
        base.Caret = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TEditCharCase CharCase {
      get {
        TEditCharCase Result = base.CharCase;
        return Result;
      }
      set {
        base.CharCase = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TAlignment Alignment {
      get {
        TAlignment Result = base.Alignment;
        return Result;
      }
      set {
        base.Alignment = value;
      }
    }
    
    /// <summary>
    /// The custom button collection and its style, width and parent-XP flag are forwarded as a
    /// group, with no handling of their own here.
    /// </summary>
    [Browsable(true)]
    public TLMDSpecialButtons CustomButtons {
      get {
        TLMDSpecialButtons Result = base.CustomButtons;
        return Result;
      }
      set {
        base.CustomButtons = value;
      }
    }
    
    [DefaultValue((short)9)]
    [Browsable(true)]
    public TLMDUserButtonStyle CustomButtonsStyle {
      get {
        TLMDUserButtonStyle Result = base.CustomButtonsStyle;
        return Result;
      }
      set {
        base.CustomButtonsStyle = value;
      }
    }
    
    [DefaultValue(16)]
    [Browsable(true)]
    public int CustomButtonWidth {
      get {
        int Result = base.CustomButtonWidth;
        return Result;
      }
      set {
        base.CustomButtonWidth = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool CustomButtonParentCtlXP {
      get {
        bool Result = base.CustomButtonParentCtlXP;
        return Result;
      }
      set {
        base.CustomButtonParentCtlXP = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Flat {
      get {
        bool Result = base.Flat;
        return Result;
      }
      set {
        base.Flat = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool FocusOnMouseAbove {
      get {
        bool Result = base.FocusOnMouseAbove;
        return Result;
      }
      set {
        base.FocusOnMouseAbove = value;
      }
    }
    
    
    /// <summary>
    /// Declared with new to hide the base Font, while the getter and setter still go straight to
    /// it. Callers see the same value whether they use this type or the base type.
    /// </summary>
    public new TFont Font { get { TFont Result = base.Font; return Result; } set { base.Font = value; } }
    public bool stored_Font() {
      bool Result = base.stored_Font();
      return Result;
    }
    
    
    [Browsable(true)]
    public TLMD3DCaption Font3D {
      get {
        TLMD3DCaption Result = base.Font3D;
        return Result;
      }
      set {
        base.Font3D = value;
      }
    }
    
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool HideSelection {
      get {
        bool Result = base.HideSelection;
        return Result;
      }
      set {
        base.HideSelection = value;
      }
    }
    
    /// <summary>
    /// The default colours appear as raw TColor numbers in the attributes; the property itself
    /// stores nothing.
    /// </summary>
    [DefaultValue(-16777203)]
    [Browsable(true)]
    public TColor HighlightBack {
      get {
        TColor Result = base.HighlightBack;
        return Result;
      }
      set {
        base.HighlightBack = value;
      }
    }
    
    [DefaultValue(-16777202)]
    [Browsable(true)]
    public TColor HighlightText {
      get {
        TColor Result = base.HighlightText;
        return Result;
      }
      set {
        base.HighlightText = value;
      }
    }
    
    [DefaultValue(0)]
    [Browsable(true)]
    public int ImageIndex {
      get {
        int Result = base.ImageIndex;
        return Result;
      }
      set {
        base.ImageIndex = value;
      }
    }
    
    /// <summary>
    /// Declared with new like Font. It is forwarded separately from ImageIndex, and this wrapper
    /// does not check that the index exists in the list.
    /// </summary>
    public new TCustomImageList ImageList {
      get {
        TCustomImageList Result = base.ImageList;
        return Result;
      }
      set {
        base.ImageList = value;
      }
    }
    public bool stored_ImageList() {
      bool Result = base.stored_ImageList();
      return Result;
    }
    
    /// <summary>
    /// Forwards to the base without range checks, as MaxLength does.
    /// </summary>
    [DefaultValue(0)]
    [Browsable(true)]
    public int ListIndex {
      get {
        int Result = base.ListIndex;
        return Result;
      }
      set {
        base.ListIndex = value;
      }
    }
    
    [DefaultValue(0)]
    [Browsable(true)]
    public int MaxLength {
      get {
        int Result = base.MaxLength;
        return Result;
      }
      set {
        base.MaxLength = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool OEMConvert {
      get {
        bool Result = base.OEMConvert;
        return Result;
      }
      set {
        base.OEMConvert = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDEditOptions Options {
      get {
        TLMDEditOptions Result = base.Options;
        return Result;
      }
      set {
        base.Options = value;
      }
    }
    
    [Browsable(true)]
    public char PasswordChar {
      get {
        char Result = base.PasswordChar;
        return Result;
      }
      set {
        base.PasswordChar = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool ReadOnly {
      get {
        bool Result = base.ReadOnly;
        return Result;
      }
      set {
        base.ReadOnly = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool TabOnEnter {
      get {
        bool Result = base.TabOnEnter;
        return Result;
      }
      set {
        base.TabOnEnter = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Transparent {
      get {
        bool Result = base.Transparent;
        return Result;
      }
      set {
        base.Transparent = value;
      }
    }
    
    
    /// <summary>
    /// Declared with new so this type's Text resolves to the base value. Reads and writes go
    /// straight through.
    /// </summary>
    public new string Text {
      get {
        string Result = base.Text;
        return Result;
      }
      set {
        base.Text = value;
      }
    }
    
    /// <summary>
    /// The get_ and set_ methods give direct access to the base handler, while the event below adds
    /// and removes handlers through the base event. All four accessors are Synchronized and lock on
    /// this instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnBtnClick get_OnBtnClick() {
      TLMDOnBtnClick Result = base.get_OnBtnClick();
      return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnBtnClick(TLMDOnBtnClick Value) {
      base.set_OnBtnClick(Value);
    }
    
    /// <summary>
    /// Uses += and -= on the base event, so the base event does the combining and removing.
    /// </summary>
    public event TLMDOnBtnClick OnBtnClick {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { base.OnBtnClick += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { base.OnBtnClick -= value; }
    }
    
    public bool stored_Text() {
      bool Result = base.stored_Text();
      return Result;
    }
    
    /// <summary>
    /// Runs the ZALNETOREdit unit's class constructor before TLMDEdit is first used. TLMDLabeledEdit
    /// triggers the same unit.
    /// </summary>
    static TLMDEdit() {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETOREdit).TypeHandle);
    }
    
    /// <summary>
    /// Adds no setup of its own after passing the owner to the base constructor.
    /// </summary>
    public TLMDEdit(Component aOwner) : base(aOwner) {
    }
  }
}
