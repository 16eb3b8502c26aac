/*
 * Re-exposes the inherited memo control's members so that designers and callers can reach them
 * through TLMDMemo, which adds no state of its own. Plain properties are re-declared, mostly with
 * new, to attach Browsable and DefaultValue attributes that property browsers read, and each
 * getter and setter goes straight to the matching base member. A second group splits properties
 * into get_, set_ and stored_ methods marked SpecialName, each forwarding to a base property or
 * base method, except stored_Name, which asks TComponentHelper. Events forward add and remove to
 * the base event, and every event accessor and event get_/set_ method is Synchronized, locking the
 * instance for the call. Construction only passes the owner to the base constructor.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORCustomMemo;

namespace ZALNETOR.Vcl.ZALNETORMemo
{
  public partial class TLMDMemo : TLMDCustomMemo
  {
    /// <summary>
    /// Browsable(false) keeps Column out of property browsers, and with no setter it is read-only
    /// through a TLMDMemo reference, returning whatever base.Column computes.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(false)]
    new public int Column { get{ return base.Column;}}
     
    
    /// <summary>
    /// Same pattern as Column: hidden from the browser and readable only, so the current row can be
    /// queried here but not assigned.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(false)]
    new public int Row { get{ return base.Row;}}

        
    /// <summary>
    /// About is exposed as a SpecialName method pair rather than a property; the setter passes the
    /// string to base.About with no check, so an empty or null value reaches the base as given.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVarAttribute] string Value)
    {
      base.About = Value;
    }

    /// <summary>
    /// The TLMDAboutVarAttribute sits on the return value here and on the parameter of set_About,
    /// so both halves carry the same marking.
    /// </summary>
    [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVarAttribute]
    [System.Runtime.CompilerServices.SpecialName]
    public string get_About()
    {
      return base.About;
    }
        
    /// <summary>
    /// Adds no condition of its own; the answer is exactly what the base class's stored_About
    /// returns.
    /// </summary>
    public bool stored_About()
    {
      return base.stored_About();
    }

        /// <summary>
        /// Declared new so the Browsable and DefaultValue attributes take effect when Align is
        /// reached through TLMDMemo; through a base-typed reference the base member is used, which
        /// reads and writes the same value.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute(TAlign.alNone)]
        new public TAlign Align
        {
            get { return base.Align; }
            set { base.Align = value; }
        }
        
    /// <summary>
    /// DefaultValue sets nothing; it only tells designers that taLeftJustify counts as unchanged,
    /// so the base must start with that value for a fresh memo to show as unmodified.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(TAlignment.taLeftJustify)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TAlignment Alignment
    { 
      get{ return base.Alignment;}
      set{ base.Alignment = value;}
    }    
    /// <summary>
    /// Both directions go straight to base.AskForLoop; true is the value designers treat as the
    /// default.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool AskForLoop
    { 
      get{ return base.AskForLoop;}
      set{ base.AskForLoop = value;}

    }
    /// <summary>
    /// No DefaultValue is given, so designers have no default to compare Bevel against; the setter
    /// hands the object reference to base.Bevel, which decides how assignment is handled.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    public  ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel 
    {
      get { return base.Bevel;}
      set { base.Bevel = value;}                  
    
    }
    /// <summary>
    /// Forwarded like Bevel: the TLMDCaret reference goes to and comes from base.Caret unchanged.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    public  ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret Caret 
    { 
      get{ return base.Caret;}
      set{ base.Caret = value;}
    } 
 
    /// <summary>
    /// Color is split into set_, get_ and stored_ methods; each forwards to base.Color or
    /// base.stored_Color, so a change to one should be matched in the other two.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Color(TColor Value)
    {
      base.Color = Value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public TColor get_Color()
    {
      return base.Color;
    }
        
    public bool stored_Color()
    {
      return base.stored_Color();
    }
        
    /// <summary>
    /// The I-beam cursor is the value designers treat as default; any TCursor is passed to the base
    /// without filtering.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(TCursor.crIBeam)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TCursor Cursor
    { 
      get{ return base.Cursor;}
      set{ base.Cursor = value;}
    }
    /// <summary>
    /// crDrag is the designer default; the value is stored by the base.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(TCursor.crDrag)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TCursor DragCursor
    { 
      get{ return base.DragCursor;}
      set{ base.DragCursor = value;}
    }

    /// <summary>
    /// dmManual is the designer default for DragMode; reads and writes go through base.DragMode.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(TDragMode.dmManual)]
    new public TDragMode DragMode
    { 
      get{ return base.DragMode;}
      set{ base.DragMode = value;}
    }

    /// <summary>
    /// Enabled follows the same three-method pattern as Color, forwarding to base.Enabled and
    /// base.stored_Enabled.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Enabled(bool Value)
    {
      base.Enabled = Value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public bool get_Enabled()
    {
      return base.Enabled;
    }
        
    public bool stored_Enabled()
    {
      return base.stored_Enabled();
    }       

    /// <summary>
    /// Flat is not declared new; false is the designer default and the value lives in the base.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.BrowsableAttribute(true)]
    public bool Flat
    { 
      get{ return base.Flat;}
      set{ base.Flat = value;}
    }

    /// <summary>
    /// False is the designer default; the behaviour behind the flag is implemented by the base.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool FocusOnMouseAbove
    {      
      get{ return base.FocusOnMouseAbove;}
      set{ base.FocusOnMouseAbove = value;}
    }

    /// <summary>
    /// The TFont reference is handed to base.Font; what the base does with the object is decided
    /// there, and this method adds nothing.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Font(TFont Value)
    {
      base.Font = Value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public TFont get_Font()
    {
      return base.Font;
    }
        
    /// <summary>
    /// Returns base.stored_Font unchanged, so the decision rests entirely with the base.
    /// </summary>
    public bool stored_Font()
    {
      return base.stored_Font();
    }
    /// <summary>
    /// No DefaultValue, so designers always treat Font3D as having no fixed default to compare
    /// with.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    public ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
    {
      get{ return base.Font3D;}
      set{ base.Font3D = value;}        
    }
    /// <summary>
    /// Height, Left, Top and Width are made browsable but carry no DefaultValue, so designers have
    /// no fixed default to compare them against.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    new public int Height
    { 
      get{ return base.Height;}
      set{ base.Height = value;}
    }
    
    /// <summary>
    /// The value parameter is marked In; it is assigned to base.HelpContext as given.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_HelpContext([System.Runtime.InteropServices.In] THelpContext Value)
    {
      base.HelpContext = Value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public THelpContext get_HelpContext()
    {
      return base.HelpContext;
    }
        
    public bool stored_HelpContext()
    {
      return base.stored_HelpContext();
    }

    /// <summary>
    /// True is the designer default for HideSelection; the value is kept by the base.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(true)]   
    public bool HideSelection
    {
      get{ return base.HideSelection;}
      set{ base.HideSelection = value;}
    }
    /// <summary>
    /// The default is written as the integer held in the attribute, so designers compare the
    /// current TColor against that exact number.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(-16777203)] // Color: 'clHighlight'
    [System.ComponentModel.BrowsableAttribute(true)]
    
    new public TColor HighlightBack
    {
      get{ return base.HighlightBack;}
      set{ base.HighlightBack = value;}
    }
    /// <summary>
    /// Same pattern as HighlightBack, with its own integer default.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(-16777202)] // Color: 'clHighlightText'
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TColor HighlightText
    {      
      get{ return base.HighlightText;}
      set{ base.HighlightText = value;}
    }   

    /// <summary>
    /// Hint uses the three-method pattern, forwarding to base.Hint and base.stored_Hint.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Hint(string Value)
    {
      base.Hint = Value;
    }
   
    [System.Runtime.CompilerServices.SpecialName]
    public string get_Hint()
    {
      return base.Hint;
    }
        
    public bool stored_Hint()
    {
      return base.stored_Hint();
    }

    /// <summary>
    /// Declared new to attach a false default; storage and effect belong to
    /// base.IgnoreLastEmptyLine.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public bool IgnoreLastEmptyLine
    { 
      get{ return base.IgnoreLastEmptyLine;}
      set{ base.IgnoreLastEmptyLine = value;}
    }

    /// <summary>
    /// Zero is the designer default; no range check is made here, so any int, including negatives,
    /// reaches the base.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(0)]
    new public int ImageIndex
    { 
      get{ return base.ImageIndex;}
      set{ base.ImageIndex = value;}
    }

    /// <summary>
    /// Unlike most pairs here, the ImageList accessors call base.set_ImageList and
    /// base.get_ImageList methods rather than a base property, so any logic in those methods runs
    /// on every call.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_ImageList(TCustomImageList aValue)
    {
      base.set_ImageList(aValue);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public TCustomImageList get_ImageList()
    {
      return base.get_ImageList();
    }
        
    public bool stored_ImageList()
    {
      return base.stored_ImageList();
    }

    /// <summary>
    /// imDontCare is the designer default for ImeMode.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(TImeMode.imDontCare)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TImeMode ImeMode
    { 
      get{ return base.ImeMode;}
      set{ base.ImeMode = value;}
    }

    /// <summary>
    /// TImeName is placed on the property, on the getter's return value and on the setter's
    /// parameter, so every view of ImeName carries it.
    /// </summary>
    [TImeName]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public string ImeName
    { 
      [return: TImeName]
      get{ return base.ImeName;}
      [param: TImeName]
      set{ base.ImeName = value;}
    }

    [System.ComponentModel.BrowsableAttribute(true)]
    new public int Left
    { 
      get{ return base.Left;}
      set{ base.Left = value;}
    }
    
    /// <summary>
    /// False is the designer default for Lined; LineStyle below holds the pen as a separate
    /// property.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.BrowsableAttribute(true)]
    public bool Lined
    { 
      get{ return base.Lined;}
      set{ base.Lined = value;}
    }

    /// <summary>
    /// Lines goes through base.set_Lines and base.get_Lines methods; get_Lines returns the base's
    /// TLMDMemoStrings object without making a copy at this level.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Lines(TLMDMemoStrings aValue)
    {
      base.set_Lines(aValue);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public ZALNETOR.Vcl.ZALNETORCustomMemo.TLMDMemoStrings get_Lines()
    {
      return base.get_Lines();
    }
        
    public bool stored_Lines()
    {
      return base.stored_Lines();
    }

    /// <summary>
    /// The TPen reference is passed to and returned from base.LineStyle unchanged; no DefaultValue
    /// is declared.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TPen LineStyle
    { 
      get{ return base.LineStyle;}
      set{ base.LineStyle = value;}
    }

    /// <summary>
    /// Zero is the designer default; any int is forwarded without a range check.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int ListIndex
    { 
      get{ return base.ListIndex;}
      set{ base.ListIndex = value;}
    }

    /// <summary>
    /// The margin object is passed through to base.Margin in both directions.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    new public ZALNETOR.Vcl.ZALNETORCustomMemo.TLMDMarginObject Margin
    { 
      get{ return base.Margin;}
      set{ base.Margin = value;}
    }

    /// <summary>
    /// Name is not marked Browsable; its getter return value and setter parameter carry
    /// TComponentName, and the setter parameter is also marked In.
    /// </summary>
    new public string Name
    {
      [return: TComponentName]
      get{ return base.Name;}
      [param: In]
      [param: TComponentName]
      set{ base.Name = value;}
    }
        
    /// <summary>
    /// The only stored_ method that does not ask the base: it passes this instance to
    /// TComponentHelper.stored_Name and returns that result.
    /// </summary>
    public bool stored_Name()
    {
      return Borland.Vcl.Classes.TComponentHelper.stored_Name(this);
    }

    /// <summary>
    /// False is the designer default for ParentColor.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public bool ParentColor
    { 
      get{ return base.ParentColor;}
      set{ base.ParentColor = value;}
    }
    
    /// <summary>
    /// True is the designer default for ParentFont.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(true)]
    new public bool ParentFont
    { 
      get{ return base.ParentFont;}
      set{ base.ParentFont = value;}
    }
    
    /// <summary>
    /// True is the designer default for ParentShowHint.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(true)]
    new public bool ParentShowHint
    { 
      get{ return base.ParentShowHint;}
      set{ base.ParentShowHint = value;}
    }

    /// <summary>
    /// No default is declared; the popup menu reference is stored by the base.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    new public TPopupMenu PopupMenu
    { 
      get{ return base.PopupMenu;}
      set{ base.PopupMenu = value;}
    }

    /// <summary>
    /// False is the designer default; whether edits are refused is handled in the base.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public bool ReadOnly
    { 
      get{ return base.ReadOnly;}
      set{ base.ReadOnly = value;}
    }

    /// <summary>
    /// skBoth is the designer default for ScrollBars.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(TLMDMemoScrollBarKind.skBoth)]
    new public TLMDMemoScrollBarKind ScrollBars
    { 
      get{ return base.ScrollBars;}
      set{ base.ScrollBars = value;}
    }

    /// <summary>
    /// ShowHint follows the three-method pattern, forwarding to base.ShowHint and
    /// base.stored_ShowHint.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_ShowHint(bool Value)
    {
      base.ShowHint = Value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public bool get_ShowHint()
    {
      return base.ShowHint;
    }
        
    public bool stored_ShowHint()
    {
      return base.stored_ShowHint();
    }

    /// <summary>
    /// The designer default is given as -1; the value goes to base.TabOrder unchanged.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(-1)]
    public TTabOrder TabOrder
    { 
      get{ return base.TabOrder;}
      set{ base.TabOrder = value;}
    }
    /// <summary>
    /// True is the designer default for TabStop.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(true)]
    [System.ComponentModel.BrowsableAttribute(true)]
    new public bool TabStop
    { 
      get{ return base.TabStop;}
      set{ base.TabStop = value;}
    }


    /// <summary>
    /// Eight is the designer default; this class does no range check, so zero or a negative count
    /// reaches base.TabChars unchanged.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(8)]
    [System.ComponentModel.BrowsableAttribute(true)]
    public int TabChars
    { 
      get{ return base.TabChars;}
      set{ base.TabChars = value;}
    }
    
    /// <summary>
    /// Tag is typed object and marked Variant on the property, the getter's return value and the
    /// setter's parameter.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [Variant]
    new public object Tag
    { 
      [return: Variant]
      get{ return base.Tag;}
      [param: Variant]
      set{ base.Tag = value;}
    }

    /// <summary>
    /// The string parameter is marked In and assigned to base.Text as given, empty or null
    /// included.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Text([In] string aValue)
    {
      base.Text = aValue;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public string get_Text()
    {
      return base.Text;
    }
        
    /// <summary>
    /// Returns base.stored_Text unchanged.
    /// </summary>
    public bool stored_Text()
    {
      return base.stored_Text();
    }

    [System.ComponentModel.BrowsableAttribute(true)]
    new public int Top
    { 
      get{ return base.Top;}
      set{ base.Top = value;}
    }
    /// <summary>
    /// False is the designer default for Transparent.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    [System.ComponentModel.BrowsableAttribute(true)]
    public bool Transparent
    { 
      get{ return base.Transparent;}
      set{ base.Transparent = value;}
    }

    /// <summary>
    /// Visible follows the three-method pattern, forwarding to base.Visible and
    /// base.stored_Visible.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Visible(bool Value)
    {
      base.Visible = Value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public bool get_Visible()
    {
      return base.Visible;
    }
        
    public bool stored_Visible()
    {
      return base.stored_Visible();
    }

    /// <summary>
    /// True is the designer default for WantReturns.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool WantReturns
    { 
      get{ return base.WantReturns;}
      set{ base.WantReturns = value;}
    }
    /// <summary>
    /// False is the designer default for WantTabs.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool WantTabs
    { 
      get{ return base.WantTabs;}
      set{ base.WantTabs = value;}
    }

    [System.ComponentModel.BrowsableAttribute(true)]
    new public int Width
    { 
      get{ return base.Width;}
      set{ base.Width = value;}
    }
    
    /// <summary>
    /// True is the designer default for WordWrap.
    /// </summary>
    [System.ComponentModel.DefaultValueAttribute(true)]
    [System.ComponentModel.BrowsableAttribute(true)]
    public bool WordWrap
    { 
      get{ return base.WordWrap;}
      set{ base.WordWrap = value;}
    }

    /// <summary>
    /// Both scroll bar objects are browsable with no default; references are passed to and from the
    /// base unchanged.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    new public ZALNETOR.Vcl.LMDSBar.TLMDScrollBarObject HorizScrollBar
    { 
      get{ return base.HorizScrollBar;}
      set{ base.HorizScrollBar = value;}
    }

    /// <summary>
    /// Same pattern as HorizScrollBar.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(true)]
    new public ZALNETOR.Vcl.LMDSBar.TLMDScrollBarObject VertScrollBar
    { 
      get{ return base.VertScrollBar;}
      set{ base.VertScrollBar = value;}
    }

    
    /// <summary>
    /// Synchronized on an instance method locks the memo object for the call, so calls to these
    /// event accessors on one instance run one at a time.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnAfterEnter()
    {
      return base.get_OnAfterEnter();
    }

    /// <summary>
    /// Forwards to base.set_OnAfterEnter, which takes the handler as a whole, unlike the add
    /// accessor below that combines handlers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnAfterEnter(TNotifyEvent Value)
    {
      base.set_OnAfterEnter(Value);
    }

    /// <summary>
    /// Subscriptions are kept by the base event; add and remove only forward with += and -=, each
    /// under the same instance lock.
    /// </summary>
    public event TNotifyEvent OnAfterEnter 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnAfterEnter += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnAfterEnter -= value;
      } 
    }
    
    /// <summary>
    /// OnAfterExit repeats the OnAfterEnter pattern, forwarding to the base's get_ and set_
    /// methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnAfterExit()
    {
      return base.get_OnAfterExit();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnAfterExit(TNotifyEvent Value)
    {
      base.set_OnAfterExit(Value);
    }

    public event TNotifyEvent OnAfterExit 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnAfterExit += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnAfterExit -= value;
      } 
    }
    
    /// <summary>
    /// OnChange also goes through base.get_OnChange and base.set_OnChange rather than a base
    /// member.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnChange()
    {
      return base.get_OnChange();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(TNotifyEvent Value)
    {
      base.set_OnChange(Value);
    }

    public event TNotifyEvent OnChange 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnChange += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnChange -= value;
      } 
    }
    
    /// <summary>
    /// Unlike OnChange, OnClick reads and assigns base.OnClick directly rather than calling base
    /// accessor methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnClick()
    {
      return base.OnClick;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnClick(TNotifyEvent Value)
    {
      base.OnClick = Value;
    }

    /// <summary>
    /// OnClick is the only event here with a stored_ method; it returns base.stored_OnClick
    /// unchanged, also under the instance lock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public bool stored_OnClick()
    {
      return base.stored_OnClick();
    }

    /// <summary>
    /// Declared new, so this event, not the base one, is found when subscribing through a TLMDMemo
    /// reference; both end up in the same base subscription list.
    /// </summary>
    public new event TNotifyEvent OnClick 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnClick += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnClick -= value;
      } 
    }
    
    /// <summary>
    /// OnCurrentRowChanged forwards to base accessor methods, like OnChange.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnCurrentRowChanged()
    {
      return base.get_OnCurrentRowChanged();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCurrentRowChanged(TNotifyEvent Value)
    {
      base.set_OnCurrentRowChanged(Value);
    }

    public event TNotifyEvent OnCurrentRowChanged 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnCurrentRowChanged += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnCurrentRowChanged -= value;
      } 
    }

    /// <summary>
    /// OnDblClick reads and assigns base.OnDblClick directly, like OnClick.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnDblClick()
    {
      return base.OnDblClick;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDblClick(TNotifyEvent Value)
    {
      base.OnDblClick = Value;
    }

    public new event TNotifyEvent OnDblClick 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnDblClick += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnDblClick -= value;
      } 
    }
    
    /// <summary>
    /// The drag events use their own delegate types but follow the OnClick pattern of direct base
    /// access.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TDragDropEvent get_OnDragDrop()
    {
      return base.OnDragDrop;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDragDrop(TDragDropEvent Value)
    {
      base.OnDragDrop = Value;
    }

    public new event TDragDropEvent OnDragDrop 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnDragDrop += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnDragDrop -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TDragOverEvent get_OnDragOver()
    {
      return base.OnDragOver;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDragOver(TDragOverEvent Value)
    {
      base.OnDragOver = Value;
    }

    public new event TDragOverEvent OnDragOver 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnDragOver += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnDragOver -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TEndDragEvent get_OnEndDrag()
    {
      return base.OnEndDrag;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEndDrag(TEndDragEvent Value)
    {
      base.OnEndDrag = Value;
    }

    public new event TEndDragEvent OnEndDrag 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnEndDrag += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnEndDrag -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnEnter()
    {
      return base.OnEnter;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEnter(TNotifyEvent Value)
    {
      base.OnEnter = Value;
    }

    public new event TNotifyEvent OnEnter 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnEnter += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnEnter -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnExit()
    {
      return base.OnExit;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnExit(TNotifyEvent Value)
    {
      base.OnExit = Value;
    }

    public new event TNotifyEvent OnExit 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnExit += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnExit -= value;
      } 
    }
    
    /// <summary>
    /// The key events forward to base.OnKeyDown, OnKeyPress and OnKeyUp with their own delegate
    /// types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TKeyEvent get_OnKeyDown()
    {
      return base.OnKeyDown;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnKeyDown(TKeyEvent Value)
    {
      base.OnKeyDown = Value;
    }

    public new event TKeyEvent OnKeyDown 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnKeyDown += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnKeyDown -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TKeyPressEvent get_OnKeyPress()
    {
      return base.OnKeyPress;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnKeyPress(TKeyPressEvent Value)
    {
      base.OnKeyPress = Value;
    }

    public new event TKeyPressEvent OnKeyPress 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnKeyPress += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnKeyPress -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TKeyEvent get_OnKeyUp()
    {
      return base.OnKeyUp;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnKeyUp(TKeyEvent Value)
    {
      base.OnKeyUp = Value;
    }

    public new event TKeyEvent OnKeyUp 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnKeyUp += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnKeyUp -= value;
      } 
    }
    
    /// <summary>
    /// OnMarginRowPaint uses the TLMDOnMarginRowPaint delegate and goes through base accessor
    /// methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnMarginRowPaint get_OnMarginRowPaint()
    {
      return base.get_OnMarginRowPaint();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMarginRowPaint(TLMDOnMarginRowPaint Value)
    {
      base.set_OnMarginRowPaint(Value);
    }

    public event TLMDOnMarginRowPaint OnMarginRowPaint 
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMarginRowPaint += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMarginRowPaint -= value;
      } 
    }
    
    /// <summary>
    /// OnModified goes through base.get_OnModified and base.set_OnModified.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnModified()
    {
      return base.get_OnModified();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnModified(TNotifyEvent Value)
    {
      base.set_OnModified(Value);
    }

    public event TNotifyEvent OnModified 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnModified += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnModified -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseEvent get_OnMouseDown()
    {
      return base.OnMouseDown;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseDown(TMouseEvent Value)
    {
      base.OnMouseDown = Value;
    }

    public new event TMouseEvent OnMouseDown 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMouseDown += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMouseDown -= value;
      } 
    }
    
    /// <summary>
    /// OnMouseEnter is not declared new, unlike the other mouse events, but still forwards to
    /// base.OnMouseEnter.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnMouseEnter()
    {
      return base.OnMouseEnter;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseEnter(TNotifyEvent Value)
    {
      base.OnMouseEnter = Value;
    }

    public event TNotifyEvent OnMouseEnter 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMouseEnter += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMouseEnter -= value;
      } 
    }
    
    /// <summary>
    /// OnMouseExit follows the OnMouseEnter pattern.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnMouseExit()
    {
      return base.OnMouseExit;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseExit(TNotifyEvent Value)
    {
      base.OnMouseExit = Value;
    }

    public event TNotifyEvent OnMouseExit 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMouseExit += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMouseExit -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseMoveEvent get_OnMouseMove()
    {
      return base.OnMouseMove;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseMove(TMouseMoveEvent Value)
    {
      base.OnMouseMove = Value;
    }

    public new event TMouseMoveEvent OnMouseMove 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMouseMove += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMouseMove -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseEvent get_OnMouseUp()
    {
      return base.OnMouseUp;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseUp(TMouseEvent Value)
    {
      base.OnMouseUp = Value;
    }

    public new event TMouseEvent OnMouseUp 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMouseUp += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMouseUp -= value;
      } 
    }
    
    /// <summary>
    /// OnMouseWheel uses the TMouseWheelEvent delegate and direct base access.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseWheelEvent get_OnMouseWheel()
    {
      return base.OnMouseWheel;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseWheel(TMouseWheelEvent Value)
    {
      base.OnMouseWheel = Value;
    }

    public new event TMouseWheelEvent OnMouseWheel 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnMouseWheel += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnMouseWheel -= value;
      } 
    }    
    /// <summary>
    /// OnRowCountChanged goes through base accessor methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnRowCountChanged()
    {
      return base.get_OnRowCountChanged();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnRowCountChanged(TNotifyEvent Value)
    {
      base.set_OnRowCountChanged(Value);
    }

    public event TNotifyEvent OnRowCountChanged 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnRowCountChanged += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnRowCountChanged -= value;
      } 
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TStartDragEvent get_OnStartDrag()
    {
      return base.OnStartDrag;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnStartDrag(TStartDragEvent Value)
    {
      base.OnStartDrag = Value;
    }

    public new event TStartDragEvent OnStartDrag 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnStartDrag += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnStartDrag -= value;
      } 
    }
    
    /// <summary>
    /// OnTextChangedAt uses the TLMDTextChangeEvent delegate and base accessor methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDTextChangeEvent get_OnTextChangedAt()
    {
      return base.get_OnTextChangedAt();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTextChangedAt(TLMDTextChangeEvent Value)
    {
      base.set_OnTextChangedAt(Value);
    }

    public event TLMDTextChangeEvent OnTextChangedAt 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnTextChangedAt += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnTextChangedAt -= value;
      } 
    }
    
    /// <summary>
    /// OnCursorPosChanged goes through base accessor methods, like OnTextChangedAt.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnCursorPosChanged()
    {
      return base.get_OnCursorPosChanged();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCursorPosChanged(TNotifyEvent Value)
    {
      base.set_OnCursorPosChanged(Value);
    }

    public event TNotifyEvent OnCursorPosChanged 
    { 
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      { 
        base.OnCursorPosChanged += value;
      } 
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      { 
        base.OnCursorPosChanged -= value;
      } 
    }
    
    /// <summary>
    /// The owner is passed to the base constructor and nothing else runs here, so every starting
    /// value comes from the base; the DefaultValue attributes above only describe those values.
    /// </summary>
    public TLMDMemo(Component aOwner) 
      : base(aOwner) { }
  }
}
