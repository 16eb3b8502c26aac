/*
 * Fills an owner-drawn combo box with installed font names and paints each entry, optionally in
 * its own face, with a symbol and a floating sample preview. The list is built by asking Windows
 * to enumerate screen and printer fonts through EnumerateFonts and EnumFontsProc, or, in fast
 * mode, copied from the screen's font list and classified lazily while items are painted. The
 * font-type flags for each name are stored as the item's object, and DrawItem reads them to pick a
 * symbol. Rebuilds (options change, system font change, window recreation, Init) all save the
 * selected name first and reapply it through SetSelectedFont afterwards.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Windows;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Delphi.System;

using ZALNETOR.Vcl.ZALNETORCustomComboBox;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORFontComboBox
{
  public partial class TLMDFontComboBox : TLMDCustomComboBox, IFontChangingControl
  {

    #region Variables
    /// <summary>
    /// Bit set controlling which fonts are enumerated and how items are drawn; changing it through
    /// SetOptions can rebuild the list.
    /// </summary>
    internal TLMDFontCBOptions FOptions;

    /// <summary>
    /// Symbol bitmap loaded in the constructor; its left half and right half hold two symbols that
    /// DrawItem picks between by font type.
    /// </summary>
    internal Borland.Vcl.Graphics.TBitmap FBuffer;

    /// <summary>
    /// Handler installed through IFontChangingControl.SetFontChange and raised by Change before the
    /// base change handling.
    /// </summary>
    internal TNotifyEvent FSizeChange;

    /// <summary>
    /// When true, highlighting an item while the list is dropped down shows FExampleText in that
    /// font in FHintWnd.
    /// </summary>
    internal bool FShowExample;

    /// <summary>
    /// Fast mode fills the list from the screen's font names without enumeration, leaving item
    /// objects null until DrawItem first paints them.
    /// </summary>
    internal bool FFastMode;

    /// <summary>
    /// Preview window owned by this control, shown from DrawItem and hidden on close-up; freed in
    /// Destroy.
    /// </summary>
    internal THintWindow FHintWnd;

    internal int FExampleFontSize;

    internal string FExampleText;

    internal TLMDFontComboExampleAlign FExampleAlign;

    /// <summary>
    /// The ordinal check skips all work, including the Change call, when the exact same string is
    /// already selected, while the search below ignores case. For example, with "arial" selected
    /// and "Arial" passed in, the search runs and selects the "Arial" entry.
    /// </summary>
    internal void SetSelectedFont([In][TFontName] string aValue)
    {
      if (string.CompareOrdinal(SelectedFont, aValue) != 0)
      {
        int LastIndex;
        bool Exists;
        int I;
        Exists = false;
        // LastIndex is -1 for an empty list, so the guard below skips the loop and the selection
        // is cleared.
        LastIndex = Items.Count - 1;
        I = 0;
        if (LastIndex >= I)
        {
          // Linear scan stopping at the first case-insensitive match; because the do-while
          // increments after comparing, index LastIndex is still tested.
          do
          {
            if (Borland.Vcl.SysUtils.Unit.CompareText(aValue, Items.get_Strings(I)) == System.Convert.ToInt32(0))
            {
              ItemIndex = System.Convert.ToInt32(I);
              Exists = true;
              break;
            }
          }
          while (I++ != LastIndex);
        }
        // A name not in the list clears the selection rather than leaving the old one.
        if (Exists == false)
          ItemIndex = System.Convert.ToInt32(-1);
        // Change runs whether or not a match was found, so FSizeChange listeners hear about
        // cleared selections too.
        Change();
      }
    }

    /// <summary>
    /// In fast mode the list is not rebuilt and only a repaint is done, so new option bits affect
    /// drawing but not enumeration. At design time nothing but the stored value changes.
    /// </summary>
    internal void SetOptions(TLMDFontCBOptions aValue)
    {
      if (aValue != FOptions)
      {
        FOptions = aValue;
        if (FFastMode)
        {
          Refresh();
        }
        else if ((System.Convert.ToInt32(TComponentHelper.get_ComponentState(this)) & System.Convert.ToInt32(TComponentState.csDesigning)) == System.Convert.ToInt32(0))
        {
          // Rebuilding clears Items, so the current selection is captured first and reapplied
          // afterwards.
          string fTmpFont;
          fTmpFont = SelectedFont;
          CreateFontList();
          SetSelectedFont(fTmpFont);
        }
      }
    }

    //
    // function    TLMDFontComboBox.GetSelectedFont;
    //
    [return: TFontName]
    internal string GetSelectedFont()
    {
      return Text;
    }

    #endregion Variables

    #region Methods

    /// <summary>
    /// Runs when this control's own font changes, so the item height follows the new font size.
    /// </summary>
    [MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
    public virtual void CMFontChanged(ref TMessage Message)
    {
      base.CMFontChanged(ref Message);
      InitFontHeight();
    }

    /// <summary>
    /// Runs when the set of installed fonts changes; the list is rebuilt and the prior selection
    /// restored by name, which clears it if that font was removed.
    /// </summary>
    [MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGE)]
    public virtual void CMFontChange(ref TMessage Message)
    {
      string fTmpFont;
      fTmpFont = SelectedFont;
      base.CMFontChange(ref Message);
      CreateFontList();
      InitFontHeight();
      SetSelectedFont(fTmpFont);
    }

    /// <summary>
    /// On close-up the preview window is hidden, since DrawItem only shows it while the list is
    /// dropped down.
    /// </summary>
    [MessageMethod(Borland.Vcl.Controls.Unit.CN_COMMAND)]
    public virtual void CNCommand(ref TWMCommand Message)
    {
      base.CNCommand(ref Message);
      switch (Message.NotifyCode)
      {
        case (ushort)Borland.Vcl.Windows.Unit.CBN_CLOSEUP:
          FHintWnd.ReleaseHandle();
          break;
      }
    }

    /// <summary>
    /// Callback for EnumFonts. Names already present are skipped, which drops duplicates when
    /// screen and printer enumeration both report a face. With foTrueTypeOnly set, only faces whose
    /// FontType has the TRUETYPE_FONTTYPE bit are added. FontType is stored as the item's object
    /// for DrawItem to test.
    /// </summary>
    internal int EnumFontsProc(ref tagLOGFONT LogFont, ref tagTEXTMETRIC TextMetric, uint FontType, int Data)
    {
      int Result;
      int Ind;
      if (Items.IndexOf(LogFont.lfFaceName) == System.Convert.ToInt32(-1))
        if ((System.Convert.ToInt32(Options) & System.Convert.ToInt32(TLMDFontCBOptions.foTrueTypeOnly)) == System.Convert.ToInt32(0) ||
           (System.Convert.ToInt64(FontType) & System.Convert.ToInt64(Borland.Vcl.Windows.Unit.TRUETYPE_FONTTYPE)) != System.Convert.ToInt64(0))
          Ind = System.Convert.ToInt32(Items.AddObject(LogFont.lfFaceName, new System.IntPtr((long)FontType)));
      // A nonzero return tells Windows to continue enumerating.
      Result = System.Convert.ToInt32(1);
      return Result;
    }

    /// <summary>
    /// Notifies the FSizeChange listener before the inherited change handling and OnChange.
    /// </summary>
    protected internal override void Change()
    {
      if (FSizeChange != null)
        FSizeChange(this);
      base.Change();
    }

    /// <summary>
    /// Recreating the window can lose the edit text, so the selection is saved beforehand and
    /// reselected by name. InitFontHeight reaches this through RecreateWnd.
    /// </summary>
    protected internal override void CreateWnd()
    {
      string fTmpFont;
      fTmpFont = SelectedFont;
      base.CreateWnd();
      SetSelectedFont(fTmpFont);
    }

    //
    // procedure    TLMDFontComboBox.CreateFontList;
    //
    protected internal void CreateFontList()
    {
      // Holds the screen DC obtained inside EnumerateFonts.
      FontComboDeviceContext fContext = new FontComboDeviceContext();
      // Enumeration happens only at run time and outside fast mode; otherwise the existing items
      // are left untouched.
      if ((System.Convert.ToInt32(TComponentHelper.get_ComponentState(this)) & System.Convert.ToInt32(TComponentState.csDesigning)) == System.Convert.ToInt32(0)
         && !FFastMode)
      {
        // BeginUpdate stops repainting during the refill, and the finally block ensures EndUpdate
        // runs even if enumeration throws.
        Items.BeginUpdate();
        try
        {
          Items.Clear();
          EnumerateFonts(ref fContext, this);
        }
        finally
        {
          Items.EndUpdate();
        }
      }
    }

    //
    // procedure    TLMDFontComboBox.DrawItem
    //
    protected internal override void DrawItem(int Index, TRect pRect, TOwnerDrawState State)
    {
      int fRectLeft;
      TRect ExampleRec;
      TPoint POS = new TPoint();

      // An index of -1 means there is no item to paint, so nothing is drawn.
      if (Index != System.Convert.ToInt32(-1))
      {
        // The selected item uses highlight colours and, when the drop-down is open and ShowExample
        // is on, updates the preview window.
        if (((int)(State) & (int)(TOwnerDrawState.odSelected)) != System.Convert.ToInt32(0))
        {
          Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clHighlight;
          Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clHighlightText;
          if (DroppedDown && FShowExample)
          {
            FHintWnd.Color = Borland.Vcl.Graphics.Unit.clWhite;
            // The preview is hidden before being reshown so it moves and resizes for the newly
            // highlighted font.
            FHintWnd.ReleaseHandle();
            FHintWnd.Canvas.Font.Name = Items.get_Strings(Index);
            FHintWnd.Canvas.Font.Size = FExampleFontSize;
            FHintWnd.Canvas.Font.Charset = Font.Charset;
            // we need to pre-calculate size of the hint window
            ExampleRec = Borland.Vcl.Types.Unit.Rect(POS.X, POS.Y, Left + Width + 100, Top + Height);
            // Sizes the preview for FExampleText with a maximum width of 200, using the
            // highlighted face at FExampleFontSize.
            ExampleRec = FHintWnd.CalcHintRect(200, FExampleText, null);
            // eaComboBox places the preview at the top right corner of the control. eaDropDownList
            // places it below the control at the wider of the control and the drop-down list; for
            // example Width 120 and DropDownWidth 200 give the client point (200, Height).
            switch ((TLMDFontComboExampleAlign)FExampleAlign)
            {
              case TLMDFontComboExampleAlign.eaComboBox:
                POS = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, System.Convert.ToInt32(0)));
                break;
              case TLMDFontComboExampleAlign.eaDropDownList:
                if (Width > DropDownWidth)
                  POS = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, Height));
                else
                  POS = ClientToScreen(Borland.Vcl.Types.Unit.Point(DropDownWidth, Height));
                break;
            }

            // CalcHintRect returns a rectangle at the origin, so it is shifted to the chosen
            // screen position before showing.
            Borland.Vcl.Types.Unit.OffsetRect(ref ExampleRec, POS.X, POS.Y);
            FHintWnd.ActivateHint(ExampleRec, FExampleText);
          }
        }
        else
        {
          // Unselected items use the control's background; disabled items get the inactive caption
          // colour for their text.
          Canvas.Brush.Color = Color;
          if (((int)(State) & (int)(TOwnerDrawState.odDisabled)) != System.Convert.ToInt32(0))
            Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clInactiveCaption;
          else
            Canvas.Font.Color = Font.Color;
        }
        Canvas.FillRect(pRect);
        if (((int)(State) & (int)(TOwnerDrawState.odFocused)) != System.Convert.ToInt32(0))
        {
          Canvas.DrawFocusRect(pRect);
        }
        // In fast mode an item's font type is unknown until its first paint, so the face is loaded
        // into the canvas and tested. The result is stored as 4 (the same bit EnumFontsProc tests
        // as TRUETYPE_FONTTYPE) or 0, so later paints skip the test.
        if (FFastMode && (Items.get_Objects(Index) == null))
        {
          Canvas.Font.Name = Items.get_Strings(Index);
          if (ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(Canvas))
            Items.set_Objects(Index, new System.IntPtr(4));
          else
            Items.set_Objects(Index, new System.IntPtr(0));
        }
        // With foDisplaySymbol, a symbol taken from FBuffer is drawn before the name and the text
        // is indented past it.
        if ((System.Convert.ToInt32(FOptions) & System.Convert.ToInt32(TLMDFontCBOptions.foDisplaySymbol)) != System.Convert.ToInt32(0))
        {
          // Half the bitmap width is the width of one symbol; for a 24-pixel-wide bitmap this is
          // 12, the symbol is drawn in a 16-pixel slot at pRect.Left + 2, and the text starts at x
          // 22.
          fRectLeft = FBuffer.Width / System.Convert.ToInt32(2);
          // The TrueType bit selects the left half of the bitmap; otherwise bit 2 selects the
          // right half; with neither bit set no symbol is drawn, but the indent is kept.
          if ((((System.IntPtr)Items.get_Objects(Index)).ToInt32() & 4) == 4)
            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2, pRect.Top, 4 + fRectLeft, pRect.Bottom - pRect.Top), FBuffer.Canvas,
                                        Borland.Vcl.Types.Unit.Bounds(System.Convert.ToInt32(0), System.Convert.ToInt32(0), fRectLeft, FBuffer.Height),
                                        (ushort)(72), FBuffer.TransparentColor, 0u, null);

          else if ((((System.IntPtr)Items.get_Objects(Index)).ToInt32() & 2) == 2)
            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2, pRect.Top, 4 + fRectLeft, pRect.Bottom - pRect.Top), FBuffer.Canvas,
                                       Borland.Vcl.Types.Unit.Rect(fRectLeft + 1, System.Convert.ToInt32(0), 2 * fRectLeft, FBuffer.Height),
                                       (ushort)(72), FBuffer.TransparentColor, 0u, null);

          // Adds a gap after the symbol so the text does not touch it.
          fRectLeft = fRectLeft + System.Convert.ToInt32(10);
        }
        else
          fRectLeft = System.Convert.ToInt32(3);
        // A clear brush keeps TextRect from repainting the background already filled above.
        Canvas.Brush.Style = TBrushStyle.bsClear;
        // foDisplayFont renders each name in its own face; otherwise the control's font is
        // restored in case the canvas still holds a face from an earlier item.
        if ((System.Convert.ToInt32(FOptions) & System.Convert.ToInt32(TLMDFontCBOptions.foDisplayFont)) != System.Convert.ToInt32(0))
          Canvas.Font.Name = Items.get_Strings(Index);
        else
        {
          if (string.CompareOrdinal(Canvas.Font.Name, Font.Name) != 0)
            Canvas.Font.Name = Font.Name;
        }
        // Without foDisplaySelectedFont, the selected name is drawn in the control font when the
        // canvas clip rectangle ends above the control's height.
        if ((System.Convert.ToInt32(FOptions) & System.Convert.ToInt32(TLMDFontCBOptions.foDisplaySelectedFont)) == System.Convert.ToInt32(0))
        {
          if (string.CompareOrdinal(SelectedFont, Items.get_Strings(Index)) == 0)
          {
            TCanvas fCanvas = Canvas;
            TRect fClipRect = fCanvas.ClipRect;
            if ((fClipRect.Bottom < Height) && string.CompareOrdinal(Canvas.Font.Name, Font.Name) != 0)
              Canvas.Font.Name = Font.Name;
          }
        }
        // Lets the base class draw its separator for this index before the text is painted.
        PaintSeparatorLine(pRect, System.Convert.ToInt32(Index));
        Canvas.TextRect(pRect, fRectLeft, pRect.Top + 1, Items.get_Strings(Index));
      }
    }

    //
    //  procedure    TLMDFontComboBox.InitFontHeight;
    //
    protected internal void InitFontHeight()
    {
      // Item height is the font height plus one, but never below 10; for example a font height of
      // 8 gives 10 and a font height of 14 gives 15.
      if (ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(Font) < System.Convert.ToInt32(10))
        ItemHeight = System.Convert.ToInt32(10);
      else
        ItemHeight = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(Font) + System.Convert.ToInt32(1);
      // The handle is recreated so the new fixed item height takes effect; CreateWnd keeps the
      // selection.
      RecreateWnd();
    }

    //
    // procedure    TLMDFontComboBox.Loaded;
    //
    protected internal override void Loaded()
    {
      base.Loaded();
      if (FFastMode)
        Items.Assign(Borland.Vcl.Forms.Unit.Screen.Fonts);
      else
        CreateFontList();
    }

    //
    //  procedure IFontChangingControl.SetFontChange(AEvent: TNotifyEvent);
    //
    protected internal void SetFontChange(TNotifyEvent AEvent)
    {
      FSizeChange = AEvent;
    }

    /// <summary>
    /// Explicit interface member that forwards to SetFontChange.
    /// </summary>
    void IFontChangingControl.SetFontChange(TNotifyEvent AEvent)
    {
      SetFontChange(AEvent);
    }

    //
    //  procedure TLMDFontComboBox.CreateFontList;
    //
    private static void EnumerateFonts([In] ref FontComboDeviceContext U, [In] TLMDFontComboBox Self)
    {
      if ((System.Convert.ToInt32(Self.FOptions) & System.Convert.ToInt32(TLMDFontCBOptions.foScreenFonts)) != System.Convert.ToInt32(0))
      {
        // Device context for the whole screen, released in the finally block even if enumeration
        // fails.
        U.DC = Borland.Vcl.Windows.Unit.GetDC(0u);
        try
        {
          Borland.Vcl.Windows.Unit.EnumFonts(U.DC, System.IntPtr.Zero, Self.EnumFontsProc, System.Convert.ToInt32(0));
        }
        finally
        {
          Borland.Vcl.Windows.Unit.ReleaseDC(0u, U.DC);
        }
      }

      // Printer fonts are only asked for when at least one printer exists and one is selected. Any
      // exception from the printer is swallowed, so the screen fonts already added are kept.
      if ((System.Convert.ToInt32(Self.FOptions) & System.Convert.ToInt32(TLMDFontCBOptions.foPrinterFonts)) != System.Convert.ToInt32(0))
        try
        {
          if (Borland.Vcl.Printers.Unit.Printer().Printers.Count > 0 && Borland.Vcl.Printers.Unit.Printer().PrinterIndex != -1)
            Borland.Vcl.Windows.Unit.EnumFonts(Borland.Vcl.Printers.Unit.Printer().Handle, System.IntPtr.Zero, Self.EnumFontsProc, System.Convert.ToInt32(0));
        }
        catch (Exception)
        {
        }
    }

    #endregion Methods

    #region Constructors / Destructors

    /// <summary>
    /// Owner-draw fixed style makes the combo call DrawItem for each item. The list is sorted, and
    /// the default options enumerate screen fonts with symbols and selected-font display.
    /// </summary>
    public TLMDFontComboBox(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      FBuffer = new TBitmap();

      // Loads the symbol bitmap from an embedded resource in this assembly; DrawItem depends on it
      // whenever foDisplaySymbol is set.
      FBuffer.LoadFromResourceName("LMDBMPFONT", "LMDBMPCore", Assembly.GetExecutingAssembly(), null);
      FOptions = TLMDFontCBOptions.foScreenFonts | TLMDFontCBOptions.foDisplaySymbol | TLMDFontCBOptions.foDisplaySelectedFont;
      Sorted = true;
      Style = TComboBoxStyle.csOwnerDrawFixed;
      ItemHeight = System.Convert.ToInt32(15);
      FHintWnd = new THintWindow(this);
      FExampleFontSize = System.Convert.ToInt32(12);
      FExampleText = "Abc";
      FShowExample = false;

      FExampleAlign = TLMDFontComboExampleAlign.eaComboBox;
    }

    /// <summary>
    /// The Disposed_ flag makes repeated calls a no-op, so the hint window and bitmap are freed
    /// only once.
    /// </summary>
    public override void Destroy()
    {
      if (!Disposed_)
      {
        FHintWnd.Free();
        FBuffer.Free();
        base.Destroy();
        Disposed_ = true;
      }

    }
    #endregion Constructors / Destructors

    #region Properties
    /// <summary>
    /// Reading returns the edit text; writing searches the list by name and clears the selection
    /// when the name is missing.
    /// </summary>
    [Browsable(false)]
    public string SelectedFont
    {
      [return: TFontName]
      get
      {
        return GetSelectedFont();
      }
      [param: In]
      [param: TFontName]
      set
      {
        SetSelectedFont(value);
      }
    }

    /// <summary>
    /// Republishes the inherited text with designer visibility turned off.
    /// </summary>
    [Browsable(false)]
    public string Text
    {
      [return: TCaption]
      get
      {
        return base.Text;
      }
      [param: In]
      [param: TCaption]
      set
      {
        base.Text = value;
      }
    }
    #endregion Properties

    /// <summary>
    /// Clears and refills the list for the current mode, recomputes the item height and reselects
    /// the previous name. Unlike CreateFontList alone, this also refills in fast mode.
    /// </summary>
    public void Init()
    {
      string fOldSelFont = SelectedFont;
      Items.Clear();
      if (FFastMode)
        Items.Assign(Borland.Vcl.Forms.Unit.Screen.Fonts);
      else
        CreateFontList();
      InitFontHeight();
      SetSelectedFont(fOldSelFont);
    }

    #region ZALNETORControlProperties

    /// <summary>
    /// The get_/set_/stored_ groups from here on forward to the inherited members without adding
    /// behaviour.
    /// </summary>
    [SpecialName]
    [return: TLMDAboutVar]
    public string get_About()
    {
      return base.About;
    }

    [SpecialName]
    public void set_About([ZALNETORTypes.TLMDAboutVar] string Value)
    {
      base.About = Value;
    }

    public bool stored_About()
    {
      return base.stored_About();
    }

    [SpecialName]
    public TColor get_Color()
    {
      return base.Color;
    }

    [SpecialName]
    public void set_Color(TColor Value)
    {
      base.Color = Value;
    }

    public bool stored_Color()
    {
      return base.stored_Color();
    }

    [SpecialName]
    public bool get_Ctl3D()
    {
      return base.Ctl3D;
    }

    [SpecialName]
    public void set_Ctl3D(bool Value)
    {
      base.Ctl3D = Value;
    }

    public bool stored_Ctl3D()
    {
      return base.stored_Ctl3D();
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool CtlXP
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

    [Browsable(true)]
    [DefaultValue((short)0)]
    public TDragMode DragMode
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

    [DefaultValue((short)(-12))]
    [Browsable(true)]
    public TCursor DragCursor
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

    [Browsable(true)]
    [DefaultValue(8)]
    public int DropDownCount
    {
      get
      {
        return base.DropDownCount;
      }
      [param: In]
      set
      {
        base.DropDownCount = value;
      }
    }

    [DefaultValue(0)]
    [Browsable(true)]
    public int DropDownWidth
    {
      get
      {
        return base.DropDownWidth;
      }
      set
      {
        base.DropDownWidth = value;
      }
    }

    [SpecialName]
    public bool get_Enabled()
    {
      return base.Enabled;
    }

    [SpecialName]
    public void set_Enabled(bool Value)
    {
      base.Enabled = Value;
    }

    public bool stored_Enabled()
    {
      return base.stored_Enabled();
    }

    /// <summary>
    /// Read by DrawItem each time the preview is positioned, so a change applies to the next
    /// highlighted item.
    /// </summary>
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDFontComboExampleAlign ExampleAlign
    {
      get
      {
        return (TLMDFontComboExampleAlign)FExampleAlign;
      }
      set
      {
        FExampleAlign = value;
      }
    }

    /// <summary>
    /// Shown in the preview on the next selection paint; CalcHintRect sizes the window from it.
    /// </summary>
    [Browsable(true)]
    public string ExampleText
    {
      get
      {
        return FExampleText;
      }
      set
      {
        FExampleText = value;
      }
    }

    /// <summary>
    /// Point size applied to the preview font on the next highlight.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(12)]
    public int ExampleFontSize
    {
      get
      {
        return (int)FExampleFontSize;
      }
      set
      {
        FExampleFontSize = value;
      }
    }

    /// <summary>
    /// Only stores the flag; the list changes on the next Loaded or Init call, and SetOptions
    /// refreshes instead of rebuilding while it is set.
    /// </summary>
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool FastMode
    {
      get
      {
        return FFastMode;
      }
      set
      {
        FFastMode = value;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool Flat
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

    [Browsable(true)]
    public TWinControl FocusControl
    {
      get
      {
        return base.FocusControl;
      }
      set
      {
        base.FocusControl = value;
      }
    }

    [SpecialName]
    public TFont get_Font()
    {
      return base.Font;
    }

    [SpecialName]
    public void set_Font(TFont Value)
    {
      base.Font = Value;
    }

    public bool stored_Font()
    {
      return base.stored_Font();
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool MRUList
    {
      get
      {
        return base.MRUList;
      }
      set
      {
        base.MRUList = value;
      }
    }

    [Browsable(true)]
    [DefaultValue(5)]
    public int MRUMax
    {
      get
      {
        return base.MRUMax;
      }
      set
      {
        base.MRUMax = value;
      }
    }

    /// <summary>
    /// Setting goes through SetOptions, which may rebuild the font list at run time.
    /// </summary>
    [DefaultValue((short)50)]
    [Browsable(true)]
    public TLMDFontCBOptions Options
    {
      get
      {
        return FOptions;
      }
      set
      {
        SetOptions(value);
      }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool ParentColor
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

    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool ParentCtl3D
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

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool ParentFont
    {
      get
      {
        return base.ParentFont;
      }
      set
      {
        base.ParentFont = value;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool ParentShowHint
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
    public TPopupMenu PopupMenu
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

    /// <summary>
    /// Turns the drop-down preview on or off; it has an effect only while the list is open.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool ShowExample
    {
      get
      {
        return (bool)FShowExample;
      }
      set
      {
        FShowExample = value;
      }
    }

    [SpecialName]
    public bool get_ShowHint()
    {
      return base.ShowHint;
    }

    [SpecialName]
    public void set_ShowHint(bool Value)
    {
      base.ShowHint = Value;
    }

    public bool stored_ShowHint()
    {
      return base.stored_ShowHint();
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public TTabOrder TabOrder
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

    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool TabStop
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

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool UseGlobalTimer
    {
      get
      {
        return base.UseGlobalTimer;
      }
      set
      {
        base.UseGlobalTimer = value;
      }
    }

    [SpecialName]
    public bool get_Visible()
    {
      return base.Visible;
    }

    [SpecialName]
    public void set_Visible(bool Value)
    {
      base.Visible = Value;
    }

    public bool stored_Visible()
    {
      return base.stored_Visible();
    }

    /// <summary>
    /// The accessors and event wrappers from here on are synchronized on this instance and pass
    /// through to the inherited handlers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnSelect()
    {
      return base.get_OnSelect();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnSelect(TNotifyEvent Value)
    {
      base.set_OnSelect(Value);
    }

    public event TNotifyEvent OnSelect
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        base.OnSelect += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        base.OnSelect -= value;
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnChange()
    {
      return base.OnChange;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(TNotifyEvent Value)
    {
      base.OnChange = Value;
    }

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

    [MethodImpl(MethodImplOptions.Synchronized)]
    public bool stored_OnClick()
    {
      return base.stored_OnClick();
    }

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

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnDropDown()
    {
      return base.OnDropDown;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDropDown(TNotifyEvent Value)
    {
      base.OnDropDown = Value;
    }

    public event TNotifyEvent OnDropDown
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        base.OnDropDown += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        base.OnDropDown -= value;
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

    [SpecialName]
    public TAnchors get_Anchors()
    {
      return base.Anchors;
    }

    [SpecialName]
    public void set_Anchors(TAnchors Value)
    {
      base.Anchors = Value;
    }

    public bool stored_Anchors()
    {
      return base.stored_Anchors();
    }

    [Browsable(true)]
    public TSizeConstraints Constraints
    {
      get
      {
        return base.Constraints;
      }
      [param: In]
      set
      {
        base.Constraints = value;
      }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TDragKind DragKind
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

    [SpecialName]
    public TBiDiMode get_BiDiMode()
    {
      return base.BiDiMode;
    }

    [SpecialName]
    public void set_BiDiMode(TBiDiMode Value)
    {
      base.BiDiMode = Value;
    }

    public bool stored_BiDiMode()
    {
      return base.stored_BiDiMode();
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool ParentBiDiMode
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

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TEndDragEvent get_OnEndDock()
    {
      return base.OnEndDock;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEndDock(TEndDragEvent Value)
    {
      base.OnEndDock = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TStartDockEvent get_OnStartDock()
    {
      return base.OnStartDock;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnStartDock(TStartDockEvent Value)
    {
      base.OnStartDock = Value;
    }
    #endregion

    /// <summary>
    /// These two handler accessors are outside the region above but follow the same synchronized
    /// pass-through pattern.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TContextPopupEvent get_OnContextPopup()
    {
      return base.OnContextPopup;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnContextPopup(TContextPopupEvent Value)
    {
      base.OnContextPopup = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnCloseUp()
    {
      return base.OnCloseUp;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCloseUp(TNotifyEvent Value)
    {
      base.OnCloseUp = Value;
    }
  }

  /// <summary>
  /// Carries the screen device context handle from GetDC to ReleaseDC inside EnumerateFonts.
  /// </summary>
  internal struct FontComboDeviceContext
  {
    public uint DC;
  }
}
