/*
 * An owner-drawn combo box that pairs each item with an image from an attached image list and
 * paints text and glyph together. Depending on Options, an item's image number is either its
 * position in Items or is parsed from the part of its string after Delimiter, with DefaultItem as
 * the fallback. The image list, the 3D font object and the layout object all report changes to
 * GetIMLChange. That handler rebuilds the placeholder items in ImagesOnly mode, then recreates the
 * window when per-item heights are measured and otherwise repaints. Painting runs from the
 * draw-item message handler CNDrawItem into DrawItem, which gets text from GetItemString and the
 * image number from the indexer. MeasureItem supplies item heights when the variable owner-draw
 * style is active.
 */
using System;
using System.Linq;
using Borland.Delphi;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using static ZALNETOR.Vcl.Units.ZALNETORCont;
using static ZALNETOR.Vcl.Units.ZALNETORStrings;

namespace ZALNETOR.Vcl {
  /// <summary>
  /// Combo box that keeps an image-list reference and its drawing options, and re-publishes most
  /// members of TLMDCustomComboBox.
  /// </summary>
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomImageComboBox")]
  public class TLMDCustomImageComboBox : TLMDCustomComboBox {

    /// <summary>
    /// Attached image list, or null. IMLEmpty treats null and an empty current list alike, and
    /// drawing and measuring check IMLEmpty before they touch the list.
    /// </summary>
    internal TCustomImageList FImageList;
    /// <summary>
    /// Selects the list inside FImageList that counts, sizes and bitmaps are read from when the
    /// list is not a single-item one. SetIndex keeps it at zero or above, and the constructor
    /// starts it at 0.
    /// </summary>
    internal int FListIndex;
    /// <summary>
    /// Registered with the current image list so the list's changes reach GetIMLChange. The control
    /// creates it and frees it in Destroy.
    /// </summary>
    internal TChangeLink FChangeLink;
    /// <summary>
    /// Separator between the display text and the image number inside an item string. The
    /// constructor sets it to '|'.
    /// </summary>
    internal char FDelimiter;
    /// <summary>
    /// Image number used for items whose string has no number part; -1 means such items get no
    /// image.
    /// </summary>
    internal int FDefaultItem;
    internal TLMDImageBoxOptions FOptions;
    internal TLMD3DCaption FFont3D;
    internal TLMDGlyphTextLayout FLayout;
    /// <summary>
    /// Count of equal-width frames that one bitmap is split into; SetGlyphNumber never accepts 0,
    /// because this value is a divisor in GlyphRect and GetImageWidth.
    /// </summary>
    internal byte FGlyphNumber;
    /// <summary>
    /// Zero-based frame drawn when FGlyphNumber is above 1; the setters keep it below FGlyphNumber.
    /// </summary>
    internal byte FGlyphColumn;
    internal bool FMultiline;
    /// <summary>
    /// When true, Items holds only empty placeholder strings, one per image, and GetItemString
    /// returns no text.
    /// </summary>
    internal bool FImagesOnly;

    /// <summary>
    /// Turning the mode on builds one placeholder per image. Turning it off clears Items
    /// completely, so text items that existed before the mode was switched on do not come back.
    /// </summary>
    internal void SetImagesOnly(bool aValue) {
      if(FImagesOnly != aValue) {
        FImagesOnly = aValue;
        if(FImagesOnly)
          UpdateEmptyList();
        else
          this.Items.Clear();
      }
    }
    /// <summary>
    /// At design time only the flag changes; the repaint happens just at run time.
    /// </summary>
    internal void SetMultiline(bool aValue) {
      if(aValue != FMultiline) {
        FMultiline = aValue;
        if((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
          (this).Invalidate();
        }
      }
    }
    /// <summary>
    /// Does nothing while the form is still loading, because Loaded calls Init, which repeats this
    /// call, or when ImagesOnly is off. Otherwise it replaces Items with one empty string per image
    /// in the current list: five images give five "" items, and an empty or missing list leaves
    /// Items empty.
    /// </summary>
    internal void UpdateEmptyList() {
      if(((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
        && (FImagesOnly)) {
        // BeginUpdate and EndUpdate stay paired by the finally block, even if Clear or Add throws.
        try {
          this.Items.BeginUpdate();
          this.Items.Clear();
          if(!(IMLEmpty())) {
            for(int t = 0,
            st = ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLCount(FImageList, FListIndex) - 1; t <= st; t++) {
              Items.Add("");
            }
          }
        } finally {
          Items.EndUpdate();
        }
      }
    }
    /// <summary>
    /// Placeholder items are rebuilt from the image list, so they are not written to the stream in
    /// ImagesOnly mode.
    /// </summary>
    internal bool StoreItems() {
      bool result = (!(FImagesOnly));
      return result;
    }
    internal void SetDefaultItem(int aValue) {
      if(FDefaultItem != aValue) {
        FDefaultItem = aValue;
        (this).Invalidate();
      }
    }
    internal void SetDelimiter(char aValue) {
      if(aValue != FDelimiter) {
        FDelimiter = aValue;
        (this).Invalidate();
      }
    }
    /// <summary>
    /// Unregisters from the old list first, so it stops calling GetIMLChange. FreeNotification
    /// makes Notification clear the reference when the new list is destroyed.
    /// </summary>
    internal void SetImageList(TCustomImageList aValue) {
      if(FImageList != null) {
        FImageList.UnRegisterChanges(FChangeLink);
      }
      FImageList = aValue;
      if(FImageList != null) {
        FImageList.RegisterChanges(FChangeLink);
        FImageList.FreeNotification((this));
      }
      // Called with a null Sender even when aValue is null, so the rebuild/recreate branch of
      // GetIMLChange always runs.
      GetIMLChange(null);
    }
    /// <summary>
    /// Rewrites the item as its first part, then FDelimiter, then the number. With delimiter '|'
    /// and aValue 7, the string ends in "|7". Indexes outside 0..Count-1 are ignored without error.
    /// </summary>
    internal void SetImageIndex(int Index, int aValue) {
      if(((Index < Items.Count)
        && (Index > (- (1))))) {
        Items[Index] = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetFirstString(Items[Index], FDelimiter) + FDelimiter + Borland.Vcl.SysUtils.Unit.IntToStr(aValue);
        // Repaint only when a window handle exists, so calls made before the control is shown do
        // not force a handle.
        if(base.HandleAllocated()) {
          (this).Repaint();
        }
      }
    }
    /// <summary>
    /// Negative values and the current value are ignored, which keeps FListIndex at zero or above.
    /// </summary>
    internal void SetIndex(int aValue) {
      if(((aValue == FListIndex)
        || (aValue < 0))) {
      }
      else  {
        FListIndex = aValue;
        if(FImageList != null) {
          GetIMLChange(null);
        }
      }
    }
    /// <summary>
    /// Assigns into the owned object instead of replacing the reference. This keeps the OnChange
    /// hook set in the constructor, and Destroy frees the same instance.
    /// </summary>
    internal void SetFont3D(TLMD3DCaption aValue) {
      FFont3D.Assign(aValue);
    }
    /// <summary>
    /// Same pattern as SetFont3D: the owned layout object stays in place, together with its
    /// OnChange hook.
    /// </summary>
    internal void SetLayout(TLMDGlyphTextLayout aValue) {
      FLayout.Assign(aValue);
    }
    /// <summary>
    /// lboCalcHeight switches to the variable owner-draw style, so the window asks MeasureItem for
    /// each item's height; without it the style is fixed.
    /// </summary>
    internal void SetOptions(TLMDImageBoxOptions aValue) {
      if(aValue != FOptions) {
        FOptions = aValue;
        if((FOptions & TLMDImageBoxOptions.lboCalcHeight) != 0) {
          base.Style = TComboBoxStyle.csOwnerDrawVariable;
        }
        else  {
          base.Style = TComboBoxStyle.csOwnerDrawFixed;
        }
        // Recreating the window applies the new style. While loading, this is skipped.
        if((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
          base.RecreateWnd();
      }
    }
    /// <summary>
    /// Zero and the current value are rejected. If the current column no longer fits, it is clamped
    /// to the last frame: column 3 with a new number of 2 becomes column 1.
    /// </summary>
    internal void SetGlyphNumber([In]byte Value) {
      if(((Value != FGlyphNumber)
        && (Value > 0))) {
        FGlyphNumber = Value;
        if(FGlyphColumn >= FGlyphNumber) {
          FGlyphColumn = ((byte)(FGlyphNumber - ((byte)(1))));
        }
        if(FImageList != null) {
          GetIMLChange(null);
        }
      }
    }
    /// <summary>
    /// A column at or beyond FGlyphNumber is ignored rather than clamped; with 4 frames, only 0 to
    /// 3 are accepted.
    /// </summary>
    internal void SetGlyphColumn([In]byte Value) {
      if(((Value != FGlyphColumn)
        && (Value < FGlyphNumber))) {
        FGlyphColumn = Value;
        if((FImageList != null)) {
          GetIMLChange(null);
        }
      }
    }
    /// <summary>
    /// Returns -1 when there is no usable image list. With lboImageListOrder, the item's position
    /// is the image number, but only when it is below both the item count and the image count: 10
    /// items and 4 images give item 6 the value -1. Otherwise the number is parsed from the item
    /// string.
    /// </summary>
    internal int GetImageIndex(int aValue) {
      int result = -1;
      if((!(IMLEmpty()))) {
        if((FOptions & TLMDImageBoxOptions.lboImageListOrder) != 0) {
          if(((aValue < Items.Count)
            && (aValue < ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLCount(FImageList, FListIndex)))) {
            result = aValue;
          }
        }
        else  {
          // Any exception from indexing or StrToInt is swallowed, and the result stays -1.
          try {
            string S = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetSecondString(Items[aValue], FDelimiter);
            // If the second part equals the whole item string, the item carries no number part,
            // and DefaultItem is used unless it is -1.
            if((S != Items[aValue])) {
              result = Borland.Vcl.SysUtils.Unit.StrToInt(S);
            }
            else if((FDefaultItem != (- (1)))) {
              result =  FDefaultItem;
            }

          } catch(System.Exception) {
          }
        }
      }
      return result;
    }
    /// <summary>
    /// Returns "" for indexes at or beyond the item count; otherwise the text part before the
    /// number.
    /// </summary>
    internal string GetStringValue(int aValue) {
      string result = "";
      if((aValue < Items.Count)) {
        result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetFirstString(Items[aValue], FDelimiter);
      }
      return result;
    }
    /// <summary>
    /// Restores the image list from the "Internal" stream property through ZALNETORReadGlobalIdent,
    /// and applies it with the full SetImageList logic.
    /// </summary>
    internal void ReadIdent(TReader Reader) {
      SetImageList(ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
    }
    internal void WriteIdent(TWriter Writer) {
      ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FImageList);
    }
    /// <summary>
    /// Decides whether DefineProperties writes the "Internal" property for the current image list.
    /// </summary>
    internal bool CheckCont() {
      bool result = ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(FImageList);
      return result;
    }
    /// <summary>
    /// True only for a non-null list that is not owned by ZALNETORContainer. stored_ImageList uses
    /// this to decide whether the ImageList property is streamed normally.
    /// </summary>
    internal bool HasControl() {
      bool result = (((FImageList != null) && (!(object.Equals((TComponentHelper.get_Owner(FImageList)), (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer))))));
      return result;
    }
    /// <summary>
    /// Hidden from the object browser; CNDrawItem attaches and detaches its Handle around each
    /// paint.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    new public TCanvas Canvas {
      get {
        TCanvas result = base.Canvas;
        return result;
      }
    }

    [Borland.Vcl.Controls.TCaption]
    [System.ComponentModel.Browsable(false)]
    new public string Text {
      [return: Borland.Vcl.Controls.TCaption]
      get {
        string result = base.Text;
        return result;
      }
      [param: In]
      [param: Borland.Vcl.Controls.TCaption]
      set {
        base.Text = value;
      }
    }

    /// <summary>
    /// Indexer exposed as ImageIndexValue. Reading resolves the image number through GetImageIndex,
    /// and writing rewrites the item string through SetImageIndex.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ImageIndexValue")]
    [System.ComponentModel.Browsable(false)]
    new public int this[int Index] {
      get {
        int result = GetImageIndex(Index);
        return result;
      }
      set {
        SetImageIndex(Index, value);
      }
    }
    /// <summary>
    /// Text part of an item, as returned by GetStringValue.
    /// </summary>
    [SpecialName]
    public string get_StringValue(int aValue)
    {
        string Result = GetStringValue(aValue);
        return Result;
    }
    
    [SpecialName]
    [return: TLMDAboutVar]
    public string get_About()
        
    {
        string Result = base.About;
        return Result;
    }
    
    [SpecialName]
    public void set_About([ZALNETOR.Vcl.TLMDAboutVar()]string Value)
        
    {
        base.About = Value;
    }
    
    public bool stored_About()
    {
        bool Result = base.stored_About();
        return Result;
    }
    
    /// <summary>
    /// Setting this can change the combo style and recreate the window; see SetOptions.
    /// </summary>
    [System.ComponentModel.DefaultValue(((short)(3 & 0xffff)))]
    [System.ComponentModel.Browsable(true)]
    public TLMDImageBoxOptions Options {
      get {
        TLMDImageBoxOptions result = FOptions;
        return result;
      }
      set {
        SetOptions(value);
      }
    }

    /// <summary>
    /// Changing the separator only repaints; existing item strings are not rewritten.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue('|')]
    public char Delimiter {
      get {
        char result = FDelimiter;
        return result;
      }
      set {
        SetDelimiter(value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    public TLMD3DCaption Font3D {
      get {
        TLMD3DCaption result = FFont3D;
        return result;
      }
      set {
        SetFont3D(value);
      }
    }

    [SpecialName]
    public TCustomImageList get_ImageList()
        
    {
        TCustomImageList Result = FImageList;
        return Result;
    }
    
    [SpecialName]
    public void set_ImageList(TCustomImageList aValue)
        
    {
        SetImageList(aValue);
    }
    
    /// <summary>
    /// Ties streaming of ImageList to HasControl.
    /// </summary>
    public bool stored_ImageList()
    {
        bool Result = HasControl();
        return Result;
    }
    
    /// <summary>
    /// Values below 0 are ignored by SetIndex.
    /// </summary>
    [System.ComponentModel.DefaultValue(0)]
    [System.ComponentModel.Browsable(true)]
    public int ListIndex {
      get {
        int result = FListIndex;
        return result;
      }
      set {
        SetIndex(value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    public TLMDGlyphTextLayout Layout {
      get {
        TLMDGlyphTextLayout result = FLayout;
        return result;
      }
      set {
        SetLayout(value);
      }
    }

    /// <summary>
    /// -1 turns the fallback image off for items without a number part.
    /// </summary>
    [System.ComponentModel.DefaultValue(((int)(-1)))]
    [System.ComponentModel.Browsable(true)]
    public int DefaultItem {
      get {
        int result = FDefaultItem;
        return result;
      }
      set {
        SetDefaultItem(value);
      }
    }

    /// <summary>
    /// Setting 0 has no effect; see SetGlyphNumber.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(1 & 0xffff)))]
    public byte GlyphNumber {
      get {
        byte result = FGlyphNumber;
        return result;
      }
      [param: In]
      set {
        SetGlyphNumber(value);
      }
    }

    /// <summary>
    /// Values at or above GlyphNumber have no effect; see SetGlyphColumn.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    public byte GlyphColumn {
      get {
        byte result = FGlyphColumn;
        return result;
      }
      [param: In]
      set {
        SetGlyphColumn(value);
      }
    }

    /// <summary>
    /// See SetImagesOnly for what switching the mode does to Items.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    public bool ImagesOnly {
      get {
        bool result = FImagesOnly;
        return result;
      }
      set {
        SetImagesOnly(value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    new public int ItemIndex {
      get {
        int result = base.ItemIndex;
        return result;
      }
      [param: In]
      set {
        base.ItemIndex = value;
      }
    }

    [SpecialName]
    new public TStrings get_Items()
        
    {
        TStrings Result = base.Items;
        return Result;
    }
    
    [SpecialName]
    new public void set_Items([In()]TStrings Value)
        
    {
        base.Items = Value;
    }
    
    /// <summary>
    /// Items are stored only when ImagesOnly is off; see StoreItems.
    /// </summary>
    new public bool stored_Items()
    {
        bool Result = StoreItems();
        return Result;
    }
    
    /// <summary>
    /// Drives both text wrapping in DrawItem and text measuring in MeasureItem.
    /// </summary>
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    [System.ComponentModel.Browsable(true)]
    new public bool MultiLine {
      get {
        bool result = FMultiline;
        return result;
      }
      set {
        SetMultiline(value);
      }
    }

    /// <summary>
    /// This property and the members after it, up to the event accessors, forward straight to the
    /// base class. They re-publish its members with browsable and default-value attributes.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    new public TAlign Align {
      get {
        TAlign result = base.Align;
        return result;
      }
      set {
        base.Align = value;
      }
    }

    [SpecialName]
    new public TColor get_Color()
        
    {
        TColor Result = base.Color;
        return Result;
    }
    
    [SpecialName]
    new public void set_Color(TColor Value)
        
    {
        base.Color = Value;
    }
    
    new public bool stored_Color()
    {
        bool Result = base.stored_Color();
        return Result;
    }
    
    [SpecialName]
    new public bool get_Ctl3D()
        
    {
        bool Result = base.Ctl3D;
        return Result;
    }
    
    [SpecialName]
    new public void set_Ctl3D(bool Value)
        
    {
        base.Ctl3D = Value;
    }
    
    new public bool stored_Ctl3D()
    {
        bool Result = base.stored_Ctl3D();
        return Result;
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(-1)))]
    new public bool CtlXP {
      get {
        bool result = base.CtlXP;
        return result;
      }
      set {
        base.CtlXP = value;
      }
    }

    [System.ComponentModel.DefaultValue(((short)(-12)))]
    [System.ComponentModel.Browsable(true)]
    new public TCursor DragCursor {
      get {
        TCursor result = base.DragCursor;
        return result;
      }
      set {
        base.DragCursor = value;
      }
    }

    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    [System.ComponentModel.Browsable(true)]
    new public TDragMode DragMode {
      get {
        TDragMode result = base.DragMode;
        return result;
      }
      set {
        base.DragMode = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((int)(8)))]
    new public int DropDownCount {
      get {
        int result = base.DropDownCount;
        return result;
      }
      [param: In]
      set {
        base.DropDownCount = value;
      }
    }

    [System.ComponentModel.DefaultValue(((int)(0)))]
    [System.ComponentModel.Browsable(true)]
    new public int DropDownWidth {
      get {
        int result = base.DropDownWidth;
        return result;
      }
      set {
        base.DropDownWidth = value;
      }
    }

    [SpecialName]
    new public bool get_Enabled()
        
    {
        bool Result = base.Enabled;
        return Result;
    }
    
    [SpecialName]
    new public void set_Enabled(bool Value)
        
    {
        base.Enabled = Value;
    }
    
    new public bool stored_Enabled()
    {
        bool Result = base.stored_Enabled();
        return Result;
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    new public bool Flat {
      get {
        bool result = base.Flat;
        return result;
      }
      set {
        base.Flat = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    new public TWinControl FocusControl {
      get {
        TWinControl result = base.FocusControl;
        return result;
      }
      set {
        base.FocusControl = value;
      }
    }

    [SpecialName]
    new public TFont get_Font()
        
    {
        TFont Result = base.Font;
        return Result;
    }
    
    [SpecialName]
    new public void set_Font(TFont Value)
        
    {
        base.Font = Value;
    }
    
    new public bool stored_Font()
    {
        bool Result = base.stored_Font();
        return Result;
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(3 & 0xffff)))]
    new public TImeMode ImeMode {
      get {
        TImeMode result = base.ImeMode;
        return result;
      }
      set {
        base.ImeMode = value;
      }
    }

    [Borland.Vcl.Controls.TImeName]
    [System.ComponentModel.Browsable(true)]
    new public string ImeName {
      [return: Borland.Vcl.Controls.TImeName]
      get {
        string result = base.ImeName;
        return result;
      }
      [param: Borland.Vcl.Controls.TImeName]
      set {
        base.ImeName = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    new public int ItemHeight {
      get {
        int result = base.ItemHeight;
        return result;
      }
      set {
        base.ItemHeight = value;
      }
    }

    [System.ComponentModel.DefaultValue(((int)(0)))]
    [System.ComponentModel.Browsable(true)]
    new public int MaxLength {
      get {
        int result = base.MaxLength;
        return result;
      }
      set {
        base.MaxLength = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    new public bool ParentColor {
      get {
        bool result = base.ParentColor;
        return result;
      }
      set {
        base.ParentColor = value;
      }
    }

    [System.ComponentModel.DefaultValue(((short)(-1)))]
    [System.ComponentModel.Browsable(true)]
    new public bool ParentCtl3D {
      get {
        bool result = base.ParentCtl3D;
        return result;
      }
      set {
        base.ParentCtl3D = value;
      }
    }

    [System.ComponentModel.DefaultValue(((short)(-1)))]
    [System.ComponentModel.Browsable(true)]
    new public bool ParentFont {
      get {
        bool result = base.ParentFont;
        return result;
      }
      set {
        base.ParentFont = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(-1)))]
    new public bool ParentShowHint {
      get {
        bool result = base.ParentShowHint;
        return result;
      }
      set {
        base.ParentShowHint = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    new public TPopupMenu PopupMenu {
      get {
        TPopupMenu result = base.PopupMenu;
        return result;
      }
      set {
        base.PopupMenu = value;
      }
    }

    [SpecialName]
    new public bool get_ShowHint()
        
    {
        bool Result = base.ShowHint;
        return Result;
    }
    
    [SpecialName]
    new public void set_ShowHint(bool Value)
        
    {
        base.ShowHint = Value;
    }
    
    new public bool stored_ShowHint()
    {
        bool Result = base.stored_ShowHint();
        return Result;
    }
    
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    [System.ComponentModel.Browsable(true)]
    new public bool Sorted {
      get {
        bool result = base.Sorted;
        return result;
      }
      set {
        base.Sorted = value;
      }
    }

    [System.ComponentModel.DefaultValue(((short)(-1)))]
    [System.ComponentModel.Browsable(true)]
    new public TTabOrder TabOrder {
      get {
        TTabOrder result = base.TabOrder;
        return result;
      }
      set {
        base.TabOrder = value;
      }
    }

    [System.ComponentModel.DefaultValue(((short)(-1)))]
    [System.ComponentModel.Browsable(true)]
    new public bool TabStop {
      get {
        bool result = base.TabStop;
        return result;
      }
      set {
        base.TabStop = value;
      }
    }

    [SpecialName]
    new public bool get_Visible()
        
    {
        bool Result = base.Visible;
        return Result;
    }
    
    [SpecialName]
    new public void set_Visible(bool Value)
        
    {
        base.Visible = Value;
    }
    
    new public bool stored_Visible()
    {
        bool Result = base.stored_Visible();
        return Result;
    }
    
    /// <summary>
    /// MethodImplOptions.Synchronized makes each event accessor lock on this instance while it
    /// reads or writes the handler.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TNotifyEvent get_OnSelect()
        
    {
        TNotifyEvent Result = base.get_OnSelect();
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnSelect(TNotifyEvent Value)
        
    {
        base.set_OnSelect(Value);
    }
    
    new public event TNotifyEvent OnSelect {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        base.OnSelect += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        base.OnSelect -= value;
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TNotifyEvent get_OnClick()
        
    {
        TNotifyEvent Result = base.OnClick;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnClick(TNotifyEvent Value)
        
    {
        base.OnClick = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public bool stored_OnClick()
    {
        bool Result = base.stored_OnClick();
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TNotifyEvent get_OnDblClick()
        
    {
        TNotifyEvent Result = base.OnDblClick;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnDblClick(TNotifyEvent Value)
        
    {
        base.OnDblClick = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TDragDropEvent get_OnDragDrop()
        
    {
        TDragDropEvent Result = base.OnDragDrop;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnDragDrop(TDragDropEvent Value)
        
    {
        base.OnDragDrop = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TDragOverEvent get_OnDragOver()
        
    {
        TDragOverEvent Result = base.OnDragOver;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnDragOver(TDragOverEvent Value)
        
    {
        base.OnDragOver = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TDrawItemEvent get_OnDrawItem()
        
    {
        TDrawItemEvent Result = base.OnDrawItem;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnDrawItem(TDrawItemEvent Value)
        
    {
        base.OnDrawItem = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TEndDragEvent get_OnEndDrag()
        
    {
        TEndDragEvent Result = base.OnEndDrag;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnEndDrag(TEndDragEvent Value)
        
    {
        base.OnEndDrag = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TNotifyEvent get_OnEnter()
        
    {
        TNotifyEvent Result = base.OnEnter;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnEnter(TNotifyEvent Value)
        
    {
        base.OnEnter = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TNotifyEvent get_OnExit()
        
    {
        TNotifyEvent Result = base.OnExit;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnExit(TNotifyEvent Value)
        
    {
        base.OnExit = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TKeyEvent get_OnKeyDown()
        
    {
        TKeyEvent Result = base.OnKeyDown;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnKeyDown(TKeyEvent Value)
        
    {
        base.OnKeyDown = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TKeyPressEvent get_OnKeyPress()
        
    {
        TKeyPressEvent Result = base.OnKeyPress;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnKeyPress(TKeyPressEvent Value)
        
    {
        base.OnKeyPress = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TKeyEvent get_OnKeyUp()
        
    {
        TKeyEvent Result = base.OnKeyUp;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnKeyUp(TKeyEvent Value)
        
    {
        base.OnKeyUp = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TMeasureItemEvent get_OnMeasureItem()
        
    {
        TMeasureItemEvent Result = base.OnMeasureItem;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnMeasureItem(TMeasureItemEvent Value)
        
    {
        base.OnMeasureItem = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TMouseEvent get_OnMouseDown()
        
    {
        TMouseEvent Result = base.OnMouseDown;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnMouseDown(TMouseEvent Value)
        
    {
        base.OnMouseDown = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TMouseMoveEvent get_OnMouseMove()
        
    {
        TMouseMoveEvent Result = base.OnMouseMove;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnMouseMove(TMouseMoveEvent Value)
        
    {
        base.OnMouseMove = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TMouseEvent get_OnMouseUp()
        
    {
        TMouseEvent Result = base.OnMouseUp;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnMouseUp(TMouseEvent Value)
        
    {
        base.OnMouseUp = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TStartDragEvent get_OnStartDrag()
        
    {
        TStartDragEvent Result = base.OnStartDrag;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnStartDrag(TStartDragEvent Value)
        
    {
        base.OnStartDrag = Value;
    }
    
    [SpecialName]
    new public TAnchors get_Anchors()
        
    {
        TAnchors Result = base.Anchors;
        return Result;
    }
    
    [SpecialName]
    new public void set_Anchors(TAnchors Value)
        
    {
        base.Anchors = Value;
    }
    
    new public bool stored_Anchors()
    {
        bool Result = base.stored_Anchors();
        return Result;
    }
    
    [System.ComponentModel.Browsable(true)]
    new public TSizeConstraints Constraints {
      get {
        TSizeConstraints result = base.Constraints;
        return result;
      }
      [param: In]
      set {
        base.Constraints = value;
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(0 & 0xffff)))]
    new public TDragKind DragKind {
      get {
        TDragKind result = base.DragKind;
        return result;
      }
      set {
        base.DragKind = value;
      }
    }

    [SpecialName]
    new public TBiDiMode get_BiDiMode()
        
    {
        TBiDiMode Result = base.BiDiMode;
        return Result;
    }
    
    [SpecialName]
    new public void set_BiDiMode(TBiDiMode Value)
        
    {
        base.BiDiMode = Value;
    }
    
    new public bool stored_BiDiMode()
    {
        bool Result = base.stored_BiDiMode();
        return Result;
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(((short)(-1)))]
    new public bool ParentBiDiMode {
      get {
        bool result = base.ParentBiDiMode;
        return result;
      }
      set {
        base.ParentBiDiMode = value;
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TEndDragEvent get_OnEndDock()
        
    {
        TEndDragEvent Result = base.OnEndDock;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnEndDock(TEndDragEvent Value)
        
    {
        base.OnEndDock = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TStartDockEvent get_OnStartDock()
        
    {
        TStartDockEvent Result = base.OnStartDock;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnStartDock(TStartDockEvent Value)
        
    {
        base.OnStartDock = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TContextPopupEvent get_OnContextPopup()
        
    {
        TContextPopupEvent Result = base.OnContextPopup;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnContextPopup(TContextPopupEvent Value)
        
    {
        base.OnContextPopup = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public TNotifyEvent get_OnCloseUp()
        
    {
        TNotifyEvent Result = base.OnCloseUp;
        return Result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnCloseUp(TNotifyEvent Value)
        
    {
        base.OnCloseUp = Value;
    }
    
    /// <summary>
    /// Owner-draw entry point. It points the canvas at the message's device context, applies the
    /// control's font and brush, and fills the item rectangle. It calls DrawItem only for a real
    /// item, draws the focus rectangle if needed, then detaches the canvas from the DC.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(48171)]
    public virtual void CNDrawItem(ref TWMDrawItem Message) {
      TOwnerDrawState S;
      tagDRAWITEMSTRUCT DrawInfo = Message.DrawItemStruct;
      // The item state bits from the draw structure are reinterpreted as the TOwnerDrawState set
      // used below.
      S = ((TOwnerDrawState)((ushort)(DrawInfo.itemState)));
      this.Canvas.Handle = DrawInfo.hDC;
      this.Canvas.Font = this.Font;
      this.Canvas.Brush = this.Brush;
      // The int cast makes an all-bits-set item id negative, so "no item" is neither highlighted
      // nor passed to DrawItem; only the background fill and focus rectangle apply.
      if((((int)(DrawInfo.itemID)) >= 0)
        && ((S & TOwnerDrawState.odSelected) != 0)) {
        this.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clHighlight;
        this.Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clHighlightText;
      }
      this.Canvas.FillRect(DrawInfo.rcItem);
      if((((int)(DrawInfo.itemID)) >= 0)) {
        DrawItem(((int)(DrawInfo.itemID)), DrawInfo.rcItem, S);
      }
      if((S & TOwnerDrawState.odFocused) != 0) {
        Borland.Vcl.Units.Windows.DrawFocusRect(DrawInfo.hDC, ref DrawInfo.rcItem);
      }
      // Clearing the handle keeps the canvas from referring to the message's DC after the handler
      // returns.
      this.Canvas.Handle = IntPtr.Zero;
    }
    /// <summary>
    /// At design time the base class's own hit-test handling is skipped and the message goes to
    /// DefaultHandler; at run time the inherited handler runs.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(132)]
    public virtual void WMNCHitTest(ref TWMPosition Message) {
      if((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) {
        // DefaultHandler takes the message as a ref object, so it is passed through an object
        // variable and then cast back.
        object Msg = Message;
        base.DefaultHandler(ref Msg);
        Message = Msg as TWMPosition;
      }
      else  {
        base.WMNCHitTest(ref Message);
      }
    }
    /// <summary>
    /// Adds a stream property "Internal" that uses ReadIdent and WriteIdent. It is written only
    /// when CheckCont is true for the current list.
    /// </summary>
    protected internal override void DefineProperties(TFiler Filer) {
      base.DefineProperties(Filer);
      Filer.DefineProperty("Internal", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), CheckCont());
    }
    /// <summary>
    /// Draws one item inside a rectangle shrunk by 1 pixel on the left and bottom. Text comes from
    /// GetItemString and the image number from the indexer. In paint-copy state, the index comes
    /// from GetFieldValue instead of the Index argument.
    /// </summary>
    protected internal override void DrawItem(int Index, TRect aRect, TOwnerDrawState State) {
      aRect.Left=aRect.Left + 1;
      aRect.Bottom=aRect.Bottom - 1;
      int Image, Flags;
      TBitmap TmpBitmap;
      string ItemText;
      if((base.ControlState & TControlState.csPaintCopy) != 0) {
        Image = GetFieldValue();
        ItemText = GetItemString(Image);
        Image = this[Image];
      }
      else  {
        ItemText = GetItemString(Index);
        Image = this[Index];
      }
      // DT_NOPREFIX makes '&' draw as a literal character, and DrawTextBiDiModeFlags adds the
      // reading-order flags for the control's BiDiMode.
      TRect BoundRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0); Flags = Borland.Vcl.Units.Windows.DT_NOPREFIX;
      Flags = base.DrawTextBiDiModeFlags(Flags);
      // A negative image number means text only; see the final else branch.
      if((Image > (- (1)))) {
        TmpBitmap = new TBitmap();
        try {
          // For a single-item image list, the image number is passed where the list index goes,
          // with item 0. Otherwise the image is item Image of list FListIndex.
          if((ZALNETORIsSingleItemImageList(FImageList))) {
            LMDIMLItemBitmap(FImageList, Image, 0, TmpBitmap);
          }
          else  {
            LMDIMLItemBitmap(FImageList, FListIndex, Image, TmpBitmap);
          }
          // With several frames per bitmap, GlyphRect cuts out the FGlyphColumn frame, and the Ext
          // drawing routine takes that rectangle and the list's transparent color. With one frame,
          // the whole bitmap is passed.
          if((FGlyphNumber > 1)) {
            BoundRect = Borland.Vcl.Types.Unit.Rect(0, 0, TmpBitmap.Width, TmpBitmap.Height);
            BoundRect=GlyphRect(BoundRect);
            if((ZALNETORIsSingleItemImageList(FImageList))) {
              // The style argument 1 << (Enabled ? 1 : 0) is 2 when the control is enabled and 1
              // when it is disabled; the same value is built in each drawing call.
              ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(Canvas, ItemText, FFont3D, aRect, TmpBitmap.Canvas, ref BoundRect, null, LMDIMLTransparentColor(FImageList, Image, 0), FLayout, FMultiline, false, ((FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0), ((TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0))), Flags);
            }
            else  {
              ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(Canvas, ItemText, FFont3D, aRect, TmpBitmap.Canvas, ref BoundRect, null, LMDIMLTransparentColor(FImageList, FListIndex, Image), FLayout, FMultiline, false, ((FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0), ((TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0))), Flags);
            }
          }
          else  {
            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyph(Canvas, ItemText, FFont3D, aRect, TmpBitmap, null, FLayout, FMultiline, false, ((FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0), ((TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0))), Flags);
          }
        } finally {
          // The temporary bitmap is freed in finally, even if reading or drawing the image throws.
          TmpBitmap.Free();
        }
      }
      else  {
        // Text-only path: no bitmap canvas, the zero BoundRect, transparent color 0 and no
        // transparency.
        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(Canvas, ItemText, FFont3D, aRect, null, ref BoundRect, null, 0, FLayout, FMultiline, false, false, ((TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0))), Flags);
      }
    }
    /// <summary>
    /// Base version returns -1; DrawItem and MeasureItem use it as the item index in paint-copy
    /// state, so descendants can override it to supply one.
    /// </summary>
    protected internal virtual int GetFieldValue() {
      int result = (- (1));
      return result;
    }
    /// <summary>
    /// Returns "" in ImagesOnly mode. With lboCheckImageNr it returns the text part before the
    /// delimiter; otherwise it returns the whole string, number part included.
    /// </summary>
    protected internal virtual string GetItemString(int Index) {
      string result = "";
      if((!(FImagesOnly))) {
        if((FOptions & TLMDImageBoxOptions.lboCheckImageNr) != 0) {
          result = ZALNETORAnsiGetFirstString(Items[Index], FDelimiter);
        }
        else  {
          result =  Items[Index];
        }
      }
      return result;
    }
    /// <summary>
    /// 0 when there is no usable list. A single-item list uses the item's image number as the list
    /// index; otherwise the height of list FListIndex applies.
    /// </summary>
    protected internal virtual int GetImageHeight(int aValue) {
      int result = 0;
      if((!(IMLEmpty()))) {
        if((ZALNETORIsSingleItemImageList(FImageList))) {
          result = LMDIMLItemHeight(FImageList, GetImageIndex(aValue));
        }
        else  {
          result = LMDIMLItemHeight(FImageList, FListIndex);
        }
      }
      return result;
    }
    /// <summary>
    /// Like GetImageHeight, but the width is split by the frame count: a 64-pixel bitmap with 4
    /// frames gives 16.
    /// </summary>
    protected internal virtual int GetImageWidth(int aValue) {
      int result = 0;
      if((!(IMLEmpty()))) {
        if((ZALNETORIsSingleItemImageList(FImageList))) {
          result = LMDIMLItemWidth(FImageList, GetImageIndex(aValue));
        }
        else  {
          result = LMDIMLItemWidth(FImageList, FListIndex);
        }
        if((FGlyphNumber > 1)) {
          result = result / FGlyphNumber;
        }
      }
      return result;
    }
    /// <summary>
    /// Height is only ever raised here, never lowered. The -1 index keeps the height passed in.
    /// </summary>
    protected internal override void MeasureItem(int Index, ref int Height) {
      // Image height adds 2 pixels; image width adds the layout spacing plus 2. Example: a 16x16
      // image with spacing 4 gives height 18 and width 22.
      int ImageHeight, ImageWidth;
      string StringValue;
      TRect rcBounds = default(TRect);
      if(((Index == (- (1))))) {
      }
      else  {
        if((base.ControlState & TControlState.csPaintCopy) != 0) {
          StringValue = GetItemString(GetFieldValue());
        }
        else  {
          StringValue = GetItemString(Index);
        }
        ImageHeight = (- (1));
        ImageWidth = (- (1));
        if((!(IMLEmpty()))) {
          ImageWidth=this[Index];
          // An item without an image adds no width. If the list is empty, ImageWidth stays -1 and
          // the text area below grows by 1.
          if((ImageWidth != (- (1)))) {
            if((ZALNETORIsSingleItemImageList(FImageList))) {
              ImageHeight = LMDIMLItemHeight(FImageList, ImageWidth) + 2;
              ImageWidth = LMDIMLItemWidth(FImageList, ImageWidth) + FLayout.Spacing + 2;
            }
            else  {
              ImageHeight = LMDIMLItemHeight(FImageList, FListIndex) + 2;
              ImageWidth = LMDIMLItemWidth(FImageList, FListIndex) + FLayout.Spacing + 2;
            }
          }
          else {
            ImageWidth = 0;
          }
        }
        // Wrapped text is measured in the control width less 14 and less the image width. Example:
        // width 200 with a 22-pixel image gives 164, and a taller text result replaces the image
        // height.
        if((FMultiline)) {
          // Empty text is not measured, so rcBounds keeps its default Bottom of 0.
          if((StringValue != "")) {
            rcBounds = Borland.Vcl.Types.Unit.Rect(0, 0, Width - 14 - ImageWidth, 0);
            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalc(StringValue, FFont3D, ref rcBounds, Font, MultiLine, false, 0, 80);
          }
          if((rcBounds.Bottom > ImageHeight)) {
            ImageHeight = rcBounds.Bottom;
          }
        }
        if((ImageHeight > Height)) {
          Height = ImageHeight;
        }
      }
    }
    /// <summary>
    /// True when no list is attached or the current list has no images; most image lookups check it
    /// first.
    /// </summary>
    protected internal bool IMLEmpty() {
      bool result = (((FImageList == null)
        || (LMDIMLCount(FImageList, FListIndex) == 0)));
      return result;
    }
    /// <summary>
    /// Shared handler for the image-list change link and the OnChange of FFont3D and FLayout. A
    /// change in font or layout only repaints. Any other sender, including the null that the
    /// setters pass, rebuilds placeholders in ImagesOnly mode. It then recreates the window when
    /// heights are measured, because item heights may change, and otherwise repaints.
    /// </summary>
    protected internal virtual void GetIMLChange(object Sender) {
      if((object.Equals((Sender), (FFont3D)))
        || (object.Equals((Sender), (FLayout)))) {
        (this).Invalidate();
      }
      else  {
        if((FImagesOnly)) {
          UpdateEmptyList();
        }
        if((FOptions & TLMDImageBoxOptions.lboCalcHeight) != 0) {
          base.RecreateWnd();
        }
        else  {
          (this).Invalidate();
        }
      }
    }
    /// <summary>
    /// When the attached image list is being removed, SetImageList(null) drops the reference and
    /// unregisters the change link. This keeps the control from using a destroyed list.
    /// </summary>
    protected internal override void Notification(Component AComponent, TOperation Operation) {
      base.Notification(AComponent, Operation);
      if(((Operation == TOperation.opRemove)
        && (object.Equals((AComponent), (FImageList))))) {
        SetImageList(null);
      }
    }
    /// <summary>
    /// Runs Init after streaming, since UpdateEmptyList skipped its work while the component was
    /// loading.
    /// </summary>
    protected internal override void Loaded() {
      base.Loaded();
      Init();
    }
    /// <summary>
    /// Sets the defaults and wires the change link, font object and layout object to GetIMLChange.
    /// It also starts with the fixed owner-draw style, which matches the default options that lack
    /// lboCalcHeight.
    /// </summary>
    public TLMDCustomImageComboBox(Component AOwner) : base(AOwner) {
      FListIndex = 0;
      FImageList = null;
      FChangeLink = new TChangeLink();
      FChangeLink.OnChange = GetIMLChange;
      FGlyphColumn = 0;
      FGlyphNumber = 1;
      FDelimiter = '|';
      FDefaultItem = -1;
      FOptions = (TLMDImageBoxOptions.lboImageListOrder) | (TLMDImageBoxOptions.lboCheckImageNr);
      FFont3D = new TLMD3DCaption(null);
      FFont3D.OnChange = GetIMLChange;
      FLayout = new TLMDGlyphTextLayout(null);
      FLayout.OnChange = GetIMLChange;
      base.Style = TComboBoxStyle.csOwnerDrawFixed;
    }
    /// <summary>
    /// The Disposed_ flag makes repeated calls do nothing. The owned font, layout and change-link
    /// objects are freed before the base destructor runs.
    /// </summary>
    public override void Destroy() {
      if(!(this.Disposed_)) {
        FFont3D.Free();
        FLayout.Free();
        FChangeLink.Free();
        base.Destroy();
        Disposed_ = true;
      }
    }
    /// <summary>
    /// Builds placeholder items when ImagesOnly is on; otherwise does nothing.
    /// </summary>
    public void Init() {
      if((FImagesOnly)) {
        UpdateEmptyList();
      }
    }
    /// <summary>
    /// Forces the class constructor of ZALNETORCustomImageComboBox to run before this class is
    /// first used.
    /// </summary>
    static TLMDCustomImageComboBox() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomImageComboBox).TypeHandle);
    }
    /// <summary>
    /// Cuts frame FGlyphColumn out of a bitmap split into FGlyphNumber equal parts. Width 64 with 4
    /// frames and column 2 gives 32..48. Integer division drops leftovers: width 50 with 4 frames
    /// gives 12-pixel frames, so the last 2 pixels are never drawn.
    /// </summary>
    private TRect GlyphRect(TRect Value) {
      int GlyphWidth = (Value.Right - Value.Left) / FGlyphNumber;
      TRect result = Borland.Vcl.Types.Unit.Rect(Value.Left + FGlyphColumn * GlyphWidth, Value.Top, Value.Left + (FGlyphColumn + 1) * GlyphWidth, Value.Bottom);
      // If the computed frame would fall outside the source rectangle, the whole bitmap rectangle
      // is used instead.
      if((result.Left < Value.Left) || (result.Right > Value.Right)) {
        result = Value;
      }
      return result;
    }
  }
}
