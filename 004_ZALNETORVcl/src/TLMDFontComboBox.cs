/*
 * A font-picker combo box that fills its sorted list with installed font face names and paints
 * each entry as a symbol, the face name and, if wanted, a floating example. In normal mode the
 * names come from enumerating the screen and, if asked, the printer device context; each entry's
 * object slot holds the font type bits. In FastMode the list is copied from the screen font list
 * instead, and the type bits are filled in lazily while items are drawn. Every rebuild (options
 * change, font-set change, window recreation, Init) first saves the selected name and then selects
 * it again by text. The currently selected name is the control's Text.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    #region TLMDFontComboBox
    
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORFontComboBox")]
    public class TLMDFontComboBox : TLMDCustomComboBox, IFontChangingControl
    {
        #region protected fields ...
        /// <summary>
        /// Bitmap loaded from a resource in the constructor; its left half is the symbol drawn for
        /// TrueType faces and its right half the symbol for device faces.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FBuffer;
        /// <summary>
        /// Flag set that decides which sources are enumerated, whether non-TrueType faces are
        /// dropped, and how each item is painted.
        /// </summary>
        internal TLMDFontCBOptions FOptions;

        /// <summary>
        /// Single listener set through IFontChangingControl; Change invokes it before the base
        /// change handling.
        /// </summary>
        internal Borland.Vcl.Classes.TNotifyEvent FSizeChange;
        
        internal bool FShowExample;
        /// <summary>
        /// When true the list comes from the screen font list and CreateFontList does nothing, so
        /// source and TrueType-only options do not rebuild it.
        /// </summary>
        internal bool FFastMode;
        
        /// <summary>
        /// Owned hint window used to show ExampleText in the highlighted face while the list is
        /// dropped down; freed in Destroy.
        /// </summary>
        internal THintWindow FHintWnd;
        
        internal int FExampleFontSize;
        internal string FExampleText;
        internal TLMDFontComboExampleAlign FExampleAlign;
        #endregion

        #region Properties methods ...

        /// <summary>
        /// Selects the first item whose name matches case-insensitively, for example "arial"
        /// selects "Arial". If nothing matches, ItemIndex becomes -1. Change runs only when the
        /// name differs from the current Text, and that comparison is case-sensitive.
        /// </summary>
        internal void SetSelectedFont([In] [Borland.Vcl.Graphics.TFontName] string aValue)
        {
            int I; 
            if (SelectedFont != aValue) 
            {
                bool J = false; 

                for(I = 0; I <= Items.Count - 1; I++)
                  if (Borland.Vcl.SysUtils.Unit.CompareText(aValue, Items.get_Strings(I)) == 0)
                  {
                      ItemIndex = I; 
                      J = true; 
                      break;  
                  }
                     
                // No match clears the selection rather than keeping the old index, so a stale font
                // never stays highlighted.
                if (!J) 
                { 
                    ItemIndex = -1; 
                } 
                Change();
            }
        }

        /// <summary>
        /// Only acts when the flag set really changes. In FastMode the existing list is kept and
        /// only repainted with the new display flags. Otherwise the list is rebuilt, except at
        /// design time, because the source and TrueType-only flags change which names belong in it.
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
                else
                {
                    if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentStates.csDesigning) == 0)
                    {
                        // The name is captured before the rebuild because clearing Items drops the
                        // current selection.
                        string vFN; 
                        vFN = SelectedFont;
                        CreateFontList();
                        SetSelectedFont(vFN);
                    }
                }
            }
        }

        [return: Borland.Vcl.Graphics.TFontName]
        internal string GetSelectedFont()
        {
            // The selected font is simply the text shown in the control, so it can hold a name
            // that is not in the list.
            string _temp_Result = Text;
                       return _temp_Result;
        }
        #endregion

        #region Message handlers

        [Borland.Delphi.System.MessageMethod(45070)]
        public virtual void CMFontChanged(ref TMessage Message) 
        {
            base.CMFontChanged(ref Message);
            InitFontHeight();
        }

        [Borland.Delphi.System.MessageMethod(45094)]
        public virtual void CMFontChange(ref TMessage Message) 
        {
            string vFN;
            vFN = SelectedFont;
            base.CMFontChange(ref Message);
            CreateFontList();
            InitFontHeight();
            SetSelectedFont(vFN);
        }

        [Borland.Delphi.System.MessageMethod(48401)]
        public virtual void CNCommand(ref TWMCommand Message) 
        {
            // When the drop-down closes, the example hint window's handle is released so the
            // preview does not stay on screen.
            base.CNCommand(ref Message);
            if (Message.NotifyCode == Borland.Vcl.Units.Windows.CBN_CLOSEUP) FHintWnd.ReleaseHandle();
        }
    
        #endregion

        #region Methods

        /// <summary>
        /// Callback for each face that EnumFonts reports. The IndexOf check keeps a face reported
        /// by both the screen and the printer from being listed twice. With foTrueTypeOnly set,
        /// only faces whose type has the TrueType bit are added. The type bits are stored as the
        /// item's object for DrawItem to read.
        /// </summary>
        internal int EnumFontsProc(ref Borland.Vcl.Windows.tagLOGFONT LogFont, ref Borland.Vcl.Windows.tagTEXTMETRIC TextMetric, uint FontType, [Borland.Vcl.Windows.THandle] System.IntPtr Data)
        {
            if (Items.IndexOf(LogFont.lfFaceName) == -1)
            {
                if ((Options & (TLMDFontCBOptions.foTrueTypeOnly)) == 0 || (FontType & Borland.Vcl.Units.Windows.TRUETYPE_FONTTYPE) != 0)
                {
                    Items.AddObject(LogFont.lfFaceName, new System.IntPtr(FontType));
                }
            }

            // A nonzero return tells EnumFonts to continue with the next face.
            int _temp_Result = 1;
            return _temp_Result;
        }

        protected internal override void Change()
        {
            // The font-change listener is called before the base change handling, so it sees the
            // new selection first.
            if (FSizeChange != null) {FSizeChange(this);}
            base.Change();
        }

        /// <summary>
        /// The selected name is read before the window is created and applied again afterwards.
        /// This way a recreated window, for example from InitFontHeight, shows the same font again.
        /// </summary>
        protected internal override void CreateWnd()
        { 
            string vFN; 
            vFN = SelectedFont;
            base.CreateWnd();
            SetSelectedFont(vFN);
        }

        protected internal void CreateFontList()
        {
            // At design time and in FastMode the list is left untouched. FastMode lists are filled
            // from the screen font list in Loaded instead.
            if (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentStates.csDesigning) != 0) || FFastMode)
            {
                return;
            }
            
            // BeginUpdate and EndUpdate are paired through try/finally, so the update count stays
            // balanced even if enumeration throws.
            Items.BeginUpdate();
            
            try
            {
                Items.Clear();
                EnumerateFonts();
            }
            finally
            {
                Items.EndUpdate();
            }
        }

        /// <summary>
        /// Enumerates the screen and then the printer, each only if its option flag is set.
        /// Duplicates are filtered in EnumFontsProc, and Sorted keeps the result in alphabetical
        /// order.
        /// </summary>
        private void EnumerateFonts()
        {
            System.IntPtr vDC;

            if((FOptions & TLMDFontCBOptions.foScreenFonts) != 0)
            {
                // The screen device context obtained here is released in the finally block, even
                // if enumeration throws.
                vDC = Borland.Vcl.Units.Windows.GetDC(System.IntPtr.Zero);
              
                try
                {
                    Borland.Vcl.Units.Windows.EnumFonts(vDC, System.IntPtr.Zero, new TFNOldFontEnumProc(EnumFontsProc), 0);
                }
                finally
                {
                    Borland.Vcl.Units.Windows.ReleaseDC(System.IntPtr.Zero, vDC);
                }
            }

            if((FOptions & TLMDFontCBOptions.foPrinterFonts) != 0)
            {
                try
                {
                   // The printer is queried only when at least one printer exists and one is
                   // selected. Any exception raised while doing so is caught and ignored, so the
                   // screen fonts already added stay in the list.
                   if(Borland.Vcl.Printers.Unit.Printer().Printers.Count > 0 && Borland.Vcl.Printers.Unit.Printer().PrinterIndex != -1)
                   {
                      Borland.Vcl.Units.Windows.EnumFonts(Borland.Vcl.Printers.Unit.Printer().Handle, System.IntPtr.Zero, new TFNOldFontEnumProc(EnumFontsProc), 0);
                   }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Owner-draw painter for one entry. It sets the colours, fills the background and, if
        /// needed, shows the example hint. It then records the type bits in FastMode, draws the
        /// type symbol and finally draws the name at a left offset that depends on whether a symbol
        /// was drawn. Index -1 draws nothing.
        /// </summary>
        protected internal override void DrawItem(int Index, TRect pRect, TOwnerDrawState State)
        {
            TCanvas aCanvas;
            int vOffset;
            TRect vHintRect;
            TPoint vPoint = new TPoint();
            
          
            if (Index != -1)
            {
                aCanvas = Canvas;

                if((State & TOwnerDrawState.odSelected) != 0)
                {
                    aCanvas.Brush.Color = TColor.clHighlight;
                    aCanvas.Font.Color = TColor.clHighlightText;
                    
                    // The example appears only for the highlighted item while the list is open.
                    // The old hint handle is released first so the window is re-shown with the new
                    // face.
                    if (DroppedDown && FShowExample)
                    {
                        FHintWnd.Color = TColor.clWhite;
                        FHintWnd.ReleaseHandle();
                        FHintWnd.Canvas.Font.Name = Items.get_Strings(Index);
                        FHintWnd.Canvas.Font.Size = FExampleFontSize;
                        FHintWnd.Canvas.Font.Charset = Font.Charset;
                        
                        vHintRect = Borland.Vcl.Types.Unit.Rect(vPoint.X, vPoint.Y, Left + Width + 100, Top + Height);
                        // CalcHintRect measures ExampleText with a maximum width of 200 and
                        // returns a rectangle at the origin, which is then moved to the chosen
                        // screen point.
                        vHintRect = FHintWnd.CalcHintRect(200, FExampleText, null);
                        
                        switch(FExampleAlign)
                        {
                            // Places the example to the right of the control, level with its top
                            // edge.
                            case TLMDFontComboExampleAlign.eaComboBox:
                            {
                                vPoint = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, 0)); 
                     
                                break;
                            }        
                            case TLMDFontComboExampleAlign.eaDropDownList:
                            {
                                // Places the example below the control, at the right edge of
                                // whichever is wider, the control or the drop-down list. For
                                // example, Width 120 and DropDownWidth 200 put it at client point
                                // (200, Height).
                                if (Width > DropDownWidth)
                                {
                                    vPoint = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, Height)); 
                                }
                                else
                                {
                                    vPoint = ClientToScreen(Borland.Vcl.Types.Unit.Point(DropDownWidth, Height)); 
                                }
                                break;
                            }
                        }
                        
                        // The measured rectangle starts at (0,0), so moving it by the screen point
                        // puts its top-left corner there.
                        Borland.Vcl.Types.Unit.OffsetRect(ref vHintRect, vPoint.X, vPoint.Y);
                        
                        FHintWnd.ActivateHint(vHintRect, FExampleText);
                        
                    }
                }
                else
                {
                    // Unselected items use the control colour. Disabled items use
                    // clInactiveCaption for the text; otherwise the control's font colour is used.
                    aCanvas.Brush.Color = Color;
                    if ((State & TOwnerDrawState.odDisabled) != 0) 
                        aCanvas.Font.Color = TColor.clInactiveCaption;
                    else
                       aCanvas.Font.Color = Font.Color;
                }

                aCanvas.FillRect(pRect);
                    
                if ((State & TOwnerDrawState.odFocused) != 0)
                    aCanvas.DrawFocusRect(pRect);

                // FastMode items copied from the screen font list have no type bits. The first
                // time such an item is drawn, its face is selected into the canvas and checked,
                // and TrueType or 0 is stored so later draws and the symbol step can read it.
                if (FFastMode && (Items.get_Objects(Index) == null))
                {
                    Canvas.Font.Name = Items.get_Strings(Index);

                    if (ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORIsTrueTypeFontCheck(Canvas))
                    {
                        Items.set_Objects(Index, new System.IntPtr(Borland.Vcl.Units.Windows.TRUETYPE_FONTTYPE));
                    }
                    else
                    {
                        Items.set_Objects(Index, new System.IntPtr(0));
                    }
                }
                    
                if ((FOptions & TLMDFontCBOptions.foDisplaySymbol) != 0)
                {
                    // Half the bitmap width is the width of one symbol. For example, a 24-pixel
                    // bitmap gives vOffset 12, and the symbol is drawn into a 16-pixel-wide cell
                    // starting 2 pixels from the item's left edge.
                    vOffset = FBuffer.Width / 2; 
                    {
                        System.IntPtr _with1 = (System.IntPtr)Items.get_Objects(Index);
                        
                        // TrueType is tested first, so a face with both bits set shows the
                        // TrueType symbol. A face with neither bit gets no symbol but still gets
                        // the same text offset.
                        if((_with1.ToInt32() & Borland.Vcl.Units.Windows.TRUETYPE_FONTTYPE) == Borland.Vcl.Units.Windows.TRUETYPE_FONTTYPE) 
                        {
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDrawExt(Canvas,  Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2,pRect.Top,4 + vOffset,pRect.Bottom - pRect.Top),  FBuffer.Canvas, 
                                                                      Borland.Vcl.Types.Unit.Bounds(0,0,vOffset,FBuffer.Height), 72,  FBuffer.TransparentColor, System.IntPtr.Zero, null);                    
                        }
                        else if((_with1.ToInt32() & Borland.Vcl.Units.Windows.DEVICE_FONTTYPE) == Borland.Vcl.Units.Windows.DEVICE_FONTTYPE) 
                        {
                            // Device faces take their source from the right half of the bitmap,
                            // from vOffset + 1 up to twice vOffset.
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDrawExt(Canvas,  Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2,pRect.Top,4 + vOffset,pRect.Bottom - pRect.Top), FBuffer.Canvas, 
                                                                      Borland.Vcl.Types.Unit.Rect(vOffset + 1,0,vOffset * 2, FBuffer.Height), 72,  FBuffer.TransparentColor, System.IntPtr.Zero, null);
                        }
                    }
                    
                    // Text begins 10 pixels past the symbol width. In the 24-pixel example that is
                    // x = 22; without symbols it is x = 3.
                    vOffset = vOffset + 10;
                }
                else
                {
                    vOffset = 3;
                }

                // A clear brush keeps the text from painting over the background that was already
                // filled and the symbol.
                aCanvas.Brush.Style = TBrushStyle.bsClear;
                if ((FOptions & TLMDFontCBOptions.foDisplayFont) != 0) 
                {
                    aCanvas.Font.Name = Items.get_Strings(Index);
                }
                else
                {
                    // The font name is assigned only when it differs, which avoids a needless font
                    // change on the canvas.
                    if (aCanvas.Font.Name != Font.Name) aCanvas.Font.Name = Font.Name;
                }
                    
                    // If foDisplaySelectedFont is off and this item is the selected font, its name
                    // is drawn in the control's own Font whenever the canvas clip rectangle ends
                    // above the control's height.
                    if ((FOptions & TLMDFontCBOptions.foDisplaySelectedFont) == 0 && SelectedFont == Items.get_Strings(Index))
                    {
                        TRect vRect = Canvas.ClipRect; 
                        if (vRect.Bottom < Height && aCanvas.Font.Name != Font.Name) aCanvas.Font.Name = Font.Name;
                    }

                    PaintSeparatorLine(pRect, Index);
                // The x position is vOffset itself, not pRect.Left plus vOffset, and the text sits
                // one pixel below the item's top.
                aCanvas.TextRect(pRect, vOffset, pRect.Top + 1, Items.get_Strings(Index));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Item height follows the control font with a floor of 10. For example, a font height of
        /// 14 gives 15, and a font height of 8 gives 10. The window is then recreated so the new
        /// fixed item height applies, and CreateWnd restores the selection.
        /// </summary>
        protected internal void InitFontHeight()
        {
            if (ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORGetFontHeight(Font) < 10)
            {  
                ItemHeight = 10;
            }
            else
            {
                ItemHeight = ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORGetFontHeight(Font) + 1;
            }

            RecreateWnd();
        }

        /// <summary>
        /// After streaming, the list is filled. FastMode copies the screen font names with empty
        /// object slots, which DrawItem fills in later; otherwise the fonts are enumerated
        /// according to Options.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            if (FFastMode)
            {
                Items.Assign(Borland.Vcl.Forms.Unit.Screen.Fonts);
            }
            else
            {
                CreateFontList();
            }
        }

        /// <summary>
        /// Stores one listener and replaces any earlier one; passing null stops the notifications.
        /// </summary>
        protected internal void SetFontChange(Borland.Vcl.Classes.TNotifyEvent AEvent)
        {
            FSizeChange = AEvent;
        }
        
        #endregion
    
        /// <summary>
        /// Explicit interface implementation that forwards to the protected SetFontChange.
        /// </summary>
        void IFontChangingControl.SetFontChange(Borland.Vcl.Classes.TNotifyEvent AEvent)
        {
            SetFontChange(AEvent);
        }
    

        #region Constructors

/// <summary>
/// Sets the defaults. Sorted keeps the names in order, and the owner-draw fixed style routes
/// painting through DrawItem. The initial item height is 15 until InitFontHeight runs, and the
/// example is off, reading "Abc" at size 12 beside the control. No list is built here; that happens
/// in Loaded or Init.
/// </summary>
public TLMDFontComboBox(System.ComponentModel.Component AOwner)
 : base(AOwner)
{
 FBuffer = new Borland.Vcl.Graphics.TBitmap(); 
 FBuffer.LoadFromResourceName("LMDBMPFONT", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), null);
 FOptions = TLMDFontCBOptions.foScreenFonts | TLMDFontCBOptions.foDisplaySymbol | TLMDFontCBOptions.foDisplaySelectedFont;
 Sorted = true;
 Style  = Borland.Vcl.StdCtrls.TComboBoxStyle.csOwnerDrawFixed;
 ItemHeight = 15; 
 FHintWnd = new THintWindow(this);
 FExampleFontSize = 12;
 FExampleText = "Abc";
 FShowExample = false;
 FExampleAlign = TLMDFontComboExampleAlign.eaComboBox;
}
        
        #endregion

        #region Destructor

public 
     override void Destroy() 
{
    // The Disposed_ guard makes a repeated call do nothing. The owned hint window and bitmap are
    // freed before the base teardown.
    if (!Disposed_)
    { 
      FHintWnd.Free(); 
      FBuffer.Free();

      base.Destroy(); 

      Disposed_ = true;
    }
  }

        #endregion

        #region Properties realisation

        /// <summary>
        /// Hidden from the designer. Reading returns Text; writing selects by a case-insensitive
        /// name match, as described in SetSelectedFont.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.Graphics.TFontName]
        public string SelectedFont
        {
            [return: Borland.Vcl.Graphics.TFontName]
            get
            {
                string _temp_Result = GetSelectedFont();
                return _temp_Result;
            }
            [param: In] [param: Borland.Vcl.Graphics.TFontName]
            set
            {
                SetSelectedFont(value);
            }
        }    


        [Borland.Vcl.Controls.TCaption]
        [System.ComponentModel.Browsable(false)]
        public string Text
        {
            [return: Borland.Vcl.Controls.TCaption]
            get
            {
                string _temp_Result = base.Text;
                return _temp_Result;
            }
            [param: In] [param: Borland.Vcl.Controls.TCaption]
            set
            {
                base.Text = value;
            }
        }
        #endregion

        #region Methods realisation

        /// <summary>
        /// Rebuilds the list and the item height on demand, keeping the current selection by name.
        /// Since InitFontHeight recreates the window, the selection is applied once more at the
        /// end.
        /// </summary>
        public void Init()
        {
            string vFN;
            vFN = SelectedFont;
            // In FastMode the existing list is kept. At design time the clear still runs and
            // CreateFontList then adds nothing, so the list stays empty.
            if (!FFastMode) Items.Clear();
            CreateFontList();
            InitFontHeight();
            SetSelectedFont(vFN);
        }
        #endregion

        #region Properties realisation

        public string About
        {
            [return: ZALNETOR.Vcl.TLMDAboutVar]
            get
            {
                string _temp_Result = base.About;
                return _temp_Result;
            }
            [param: ZALNETOR.Vcl.TLMDAboutVar]
            set
            {
                base.About = value;
            }
        }
        public bool stored_About() 
        {
                    bool _temp_Result = base.stored_About();
                    return _temp_Result;
        }

        public Borland.Vcl.Graphics.TColor Color
        {
            get
            {
                Borland.Vcl.Graphics.TColor _temp_Result = base.Color;
                return _temp_Result;
            }
            set
            {
                base.Color = value;
            }
        }
        public bool stored_Color() 
        {
                    bool _temp_Result = base.stored_Color();
                    return _temp_Result;
        }

        public bool Ctl3D
        {
            get
            {
                bool _temp_Result = base.Ctl3D;
                return _temp_Result;
            }
            set
            {
                base.Ctl3D = value;
            }
        }
        public bool stored_Ctl3D() 
        {
                    bool _temp_Result = base.stored_Ctl3D();
                    return _temp_Result;
        }

        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public bool CtlXP
        {
            get
            {
                bool _temp_Result = base.CtlXP;
                return _temp_Result;
            }
            set
            {
                base.CtlXP = value;
            }
        }
        

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]

        public Borland.Vcl.Controls.TDragMode DragMode
        {
            get
            {
                Borland.Vcl.Controls.TDragMode _temp_Result = base.DragMode;
                return _temp_Result;
            }
            set
            {
                base.DragMode = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-12))]
        public Borland.Vcl.Controls.TCursor DragCursor
        {
            get
            {
                Borland.Vcl.Controls.TCursor _temp_Result = base.DragCursor;
                return _temp_Result;
            }
            set
            {
                base.DragCursor = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(8)]
        public int DropDownCount
        {
            get
            {
                int _temp_Result = base.DropDownCount;
                return _temp_Result;
            }
            [param: In]
            set
            {
                base.DropDownCount = value;
            }
        }
        

        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]

        public int DropDownWidth
        {
            get
            {
                int _temp_Result = base.DropDownWidth;
                return _temp_Result;
            }
            set
            {
                base.DropDownWidth = value;
            }
        }
        

        
        public bool Enabled
        {
            get
            {
                bool _temp_Result = base.Enabled;
                return _temp_Result;
            }
            set
            {
                base.Enabled = value;
            }
        }
        public bool stored_Enabled() 
        {
                    bool _temp_Result = base.stored_Enabled();
                    return _temp_Result;
        }

        /// <summary>
        /// Read only when a highlighted item is drawn with the example showing, so a change shows
        /// on the next highlight.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public TLMDFontComboExampleAlign ExampleAlign
        {
            get
            {
                TLMDFontComboExampleAlign _temp_Result = FExampleAlign;
                return _temp_Result;
            }
            set
            {
                FExampleAlign = value;
            }
        }
        

        /// <summary>
        /// Sample string drawn in the hint window; its measured size sets the hint's size.
        /// </summary>
        [System.ComponentModel.Browsable(true)]

        public string ExampleText
        {
            get
            {
                string _temp_Result = FExampleText;
                return _temp_Result;
            }
            set
            {
                FExampleText = value;
            }
        }
        
        /// <summary>
        /// Point size applied to the hint canvas font for each example.
        /// </summary>
        [System.ComponentModel.DefaultValue(12)]
        [System.ComponentModel.Browsable(true)]
        public int ExampleFontSize
        {
            get
            {
                int _temp_Result = FExampleFontSize;
                return _temp_Result;
            }
            set
            {
                FExampleFontSize = value;
            }
        }
        

        /// <summary>
        /// The setter only stores the flag and rebuilds nothing. The new mode takes effect at the
        /// next Loaded, Init or Options change, where CreateFontList and SetOptions check it.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool FastMode
        {
            get
            {
                bool _temp_Result = FFastMode;
                return _temp_Result;
            }
            set
            {
                FFastMode = value;
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]

        
        public bool Flat
        {
            get
            {
                bool _temp_Result = base.Flat;
                return _temp_Result;
            }
            set
            {
                base.Flat = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TWinControl FocusControl
        {
            get
            {
                Borland.Vcl.Controls.TWinControl _temp_Result = base.FocusControl;
                return _temp_Result;
            }
            set
            {
                base.FocusControl = value;
            }
        }
        

        
        public Borland.Vcl.Graphics.TFont Font
        {
            get
            {
                Borland.Vcl.Graphics.TFont _temp_Result = base.Font;
                return _temp_Result;
            }
            set
            {
                base.Font = value;
            }
        }
        public bool stored_Font() 
        {
                    bool _temp_Result = base.stored_Font();
                    return _temp_Result;
        }

        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public bool MRUList
        {
            get
            {
                bool _temp_Result = base.MRUList;
                return _temp_Result;
            }
            set
            {
                base.MRUList = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(5)]
        public int MRUMax
        {
            get
            {
                int _temp_Result = base.MRUMax;
                return _temp_Result;
            }
            set
            {
                base.MRUMax = value;
            }
        }
        

        /// <summary>
        /// Goes through SetOptions, so assigning the same flag set does nothing, and a different
        /// set can rebuild the list.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)50)]
        [System.ComponentModel.Browsable(true)]
        public TLMDFontCBOptions Options
        {
            get
            {
                TLMDFontCBOptions _temp_Result = FOptions;
                return _temp_Result;
            }
            set
            {
                SetOptions(value);
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]

        
        public bool ParentColor
        {
            get
            {
                bool _temp_Result = base.ParentColor;
                return _temp_Result;
            }
            set
            {
                base.ParentColor = value;
            }
        }
        

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]

        
        public bool ParentCtl3D
        {
            get
            {
                bool _temp_Result = base.ParentCtl3D;
                return _temp_Result;
            }
            set
            {
                base.ParentCtl3D = value;
            }
        }
        

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]

        
        public bool ParentFont
        {
            get
            {
                bool _temp_Result = base.ParentFont;
                return _temp_Result;
            }
            set
            {
                base.ParentFont = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public bool ParentShowHint
        {
            get
            {
                bool _temp_Result = base.ParentShowHint;
                return _temp_Result;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]

        
        public Borland.Vcl.Menus.TPopupMenu PopupMenu
        {
            get
            {
                Borland.Vcl.Menus.TPopupMenu _temp_Result = base.PopupMenu;
                return _temp_Result;
            }
            set
            {
                base.PopupMenu = value;
            }
        }
        

        /// <summary>
        /// Only stores the flag. DrawItem checks it each time a highlighted item is painted while
        /// the list is open.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]

        
        public bool ShowExample
        {
            get
            {
                bool _temp_Result = FShowExample;
                return _temp_Result;
            }
            set
            {
                FShowExample = value;
            }
        }
        

        
        public bool ShowHint
        {
            get
            {
                bool _temp_Result = base.ShowHint;
                return _temp_Result;
            }
            set
            {
                base.ShowHint = value;
            }
        }
        public bool stored_ShowHint() 
        {
                    bool _temp_Result = base.stored_ShowHint();
                    return _temp_Result;
        }

        
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]

        public Borland.Vcl.Controls.TTabOrder TabOrder
        {
            get
            {
                Borland.Vcl.Controls.TTabOrder _temp_Result = base.TabOrder;
                return _temp_Result;
            }
            set
            {
                base.TabOrder = value;
            }
        }
        

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]

        
        public bool TabStop
        {
            get
            {
                bool _temp_Result = base.TabStop;
                return _temp_Result;
            }
            set
            {
                base.TabStop = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public bool UseGlobalTimer
        {
            get
            {
                bool _temp_Result = base.UseGlobalTimer;
                return _temp_Result;
            }
            set
            {
                base.UseGlobalTimer = value;
            }
        }
        
        
        public bool Visible
        {
            get
            {
                bool _temp_Result = base.Visible;
                return _temp_Result;
            }
            set
            {
                base.Visible = value;
            }
        }
        public bool stored_Visible() 
        {
                    bool _temp_Result = base.stored_Visible();
                    return _temp_Result;
        }

        

        /// <summary>
        /// Passes through to the base accessor; the event below adds and removes handlers on the
        /// base event.
        /// </summary>
        public Borland.Vcl.Classes.TNotifyEvent get_OnSelect()
        {
            Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.get_OnSelect();
            return _temp_Result;
        }

        public void set_OnSelect(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnSelect(Value);
        }

        public event Borland.Vcl.Classes.TNotifyEvent OnSelect    
         { add { base.OnSelect += value;} 
           remove { base.OnSelect-= value;} }
        
        /// <summary>
        /// Hides the inherited member and reads and writes the base handler. Change calls the
        /// font-change listener before the base change handling.
        /// </summary>
        public new Borland.Vcl.Classes.TNotifyEvent OnChange
        {
            get
            {
                Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.OnChange;
                return _temp_Result;
            }
            set
            {
                base.OnChange = value;
            }
        }

        

        public new Borland.Vcl.Classes.TNotifyEvent OnClick
        {
            get
            {
                Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.OnClick;
                return _temp_Result;
            }
            set
            {
                base.OnClick = value;
            }
        }
        public new bool stored_OnClick() 
        {
                    bool _temp_Result = base.stored_OnClick();
                    return _temp_Result;
        }

        
        public new Borland.Vcl.Classes.TNotifyEvent OnDblClick
        {
            get
            {
                Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.OnDblClick;
                return _temp_Result;
            }
            set
            {
                base.OnDblClick = value;
            }
        }
        

        
        public new Borland.Vcl.Controls.TDragDropEvent OnDragDrop
        {
            get
            {
                Borland.Vcl.Controls.TDragDropEvent _temp_Result = base.OnDragDrop;
                return _temp_Result;
            }
            set
            {
                base.OnDragDrop = value;
            }
        }
        

        
        public new Borland.Vcl.Controls.TDragOverEvent OnDragOver
        {
            get
            {
                Borland.Vcl.Controls.TDragOverEvent _temp_Result = base.OnDragOver;
                return _temp_Result;
            }
            set
            {
                base.OnDragOver = value;
            }
        }
        

        /// <summary>
        /// Base accessor for the drop-down handler; the event below adds and removes handlers on
        /// the base event.
        /// </summary>
        public Borland.Vcl.Classes.TNotifyEvent get_OnDropDown()
        {
            Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.get_OnDropDown();
            return _temp_Result;
        }

        public void set_OnDropDown(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnDropDown(Value);
        }
        
        public event Borland.Vcl.Classes.TNotifyEvent OnDropDown    
         { add { base.OnDropDown += value;} 
           remove { base.OnDropDown-= value;} }
        
        

        
        public new Borland.Vcl.Controls.TEndDragEvent OnEndDrag
        {
            get
            {
                Borland.Vcl.Controls.TEndDragEvent _temp_Result = base.OnEndDrag;
                return _temp_Result;
            }
            set
            {
                base.OnEndDrag = value;
            }
        }
        

        
        public new Borland.Vcl.Classes.TNotifyEvent OnEnter
        {
            get
            {
                Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.OnEnter;
                return _temp_Result;
            }
            set
            {
                base.OnEnter = value;
            }
        }
        

        
        public new Borland.Vcl.Classes.TNotifyEvent OnExit
        {
            get
            {
                Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.OnExit;
                return _temp_Result;
            }
            set
            {
                base.OnExit = value;
            }
        }
        

        public new Borland.Vcl.Controls.TKeyEvent OnKeyDown
        {
            get
            {
                Borland.Vcl.Controls.TKeyEvent _temp_Result = base.OnKeyDown;
                return _temp_Result;
            }
            set
            {
                base.OnKeyDown = value;
            }
        }

        public new Borland.Vcl.Controls.TKeyPressEvent OnKeyPress
        {
            get
            {
                Borland.Vcl.Controls.TKeyPressEvent _temp_Result = base.OnKeyPress;
                return _temp_Result;
            }
            set
            {
                base.OnKeyPress = value;
            }
        }

        public new Borland.Vcl.Controls.TKeyEvent OnKeyUp
        {
            get
            {
                Borland.Vcl.Controls.TKeyEvent _temp_Result = base.OnKeyUp;
                return _temp_Result;
            }
            set
            {
                base.OnKeyUp = value;
            }
        }

        public new Borland.Vcl.Controls.TStartDragEvent OnStartDrag
        {
            get
            {
                Borland.Vcl.Controls.TStartDragEvent _temp_Result = base.OnStartDrag;
                return _temp_Result;
            }
            set
            {
                base.OnStartDrag = value;
            }
        }

        
        public Borland.Vcl.Controls.TAnchors Anchors
        {
            get
            {
                Borland.Vcl.Controls.TAnchors _temp_Result = base.Anchors;
                return _temp_Result;
            }
            set
            {
                base.Anchors = value;
            }
        }
        public bool stored_Anchors() 
        {
                    bool _temp_Result = base.stored_Anchors();
                    return _temp_Result;
        }

        
        [System.ComponentModel.Browsable(true)]

        public Borland.Vcl.Controls.TSizeConstraints Constraints
        {
            get
            {
                Borland.Vcl.Controls.TSizeConstraints _temp_Result = base.Constraints;
                return _temp_Result;
            }
            [param: In]
            set
            {
                base.Constraints = value;
            }
        }
        

        [System.ComponentModel.Browsable(true)]

        [System.ComponentModel.DefaultValue((short)0)]
        public Borland.Vcl.Controls.TDragKind DragKind
        {
            get
            {
                Borland.Vcl.Controls.TDragKind _temp_Result = base.DragKind;
                return _temp_Result;
            }
            set
            {
                base.DragKind = value;
            }
        }
        

        
        public Borland.Vcl.Classes.TBiDiMode BiDiMode
        {
            get
            {
                Borland.Vcl.Classes.TBiDiMode _temp_Result = base.BiDiMode;
                return _temp_Result;
            }
            set
            {
                base.BiDiMode = value;
            }
        }
        public bool stored_BiDiMode() 
        {
                    bool _temp_Result = base.stored_BiDiMode();
                    return _temp_Result;
        }

        
        
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool ParentBiDiMode
        {
            get
            {
                bool _temp_Result = base.ParentBiDiMode;
                return _temp_Result;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }
        

        public new Borland.Vcl.Controls.TEndDragEvent OnEndDock
        {
            get
            {
                Borland.Vcl.Controls.TEndDragEvent _temp_Result = base.OnEndDock;
                return _temp_Result;
            }
            set
            {
                base.OnEndDock = value;
            }
        }

        public new Borland.Vcl.Controls.TStartDockEvent OnStartDock
        {
            get
            {
                Borland.Vcl.Controls.TStartDockEvent _temp_Result = base.OnStartDock;
                return _temp_Result;
            }
            set
            {
                base.OnStartDock = value;
            }
        }
        

        public new Borland.Vcl.Controls.TContextPopupEvent OnContextPopup
        {
            get
            {
                Borland.Vcl.Controls.TContextPopupEvent _temp_Result = base.OnContextPopup;
                return _temp_Result;
            }
            set
            {
                base.OnContextPopup = value;
            }
        }

        /// <summary>
        /// Close-up also releases the example hint handle in CNCommand, separately from any handler
        /// set here.
        /// </summary>
        public new Borland.Vcl.Classes.TNotifyEvent OnCloseUp
        {
            get
            {
                Borland.Vcl.Classes.TNotifyEvent _temp_Result = base.OnCloseUp;
                return _temp_Result;
            }
            set
            {
                base.OnCloseUp = value;
            }
        }
        #endregion


    } /*TLMDFontComboBox*/

    #endregion
}
