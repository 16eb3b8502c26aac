/*
 * Draws a meter whose filled part is painted by an owned fill object over a background colour,
 * with an optional frame and a caption, and republishes the base meter's properties with designer
 * attributes. The constructor creates the fill object and hooks its change event to GetChange. The
 * setters for frame style and background colour repaint only when the value really changes, and
 * FillObject assignments copy into the owned object. DrawBar does the painting, GetIMLChange keeps
 * the fill object's list bitmap in step with the image list, and Destroy unhooks and frees the
 * fill object.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomProgressFill
{
    public class TLMDCustomProgressFill : ZALNETOR.Vcl.ZALNETORBaseMeter.TLMDBaseMeter
    {
        /// <summary>
        /// Frame style that DrawBar draws around dest, but only while Position is non-zero; the
        /// constructor sets it to lsNone.
        /// </summary>
        internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle FBar3D;
        /// <summary>
        /// Background colour passed to ClipFill on every DrawBar call and exposed as
        /// BrushBackColor; the constructor sets it to clBtnFace.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FBack;
        /// <summary>
        /// Fill object owned by this control: created in the constructor, never replaced because
        /// SetFillObject copies into it, and freed in Destroy.
        /// </summary>
        internal ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FFillObject;
        /// <summary>
        /// An equal value returns early, so assigning the current style causes no repaint; any
        /// other value invalidates the control so DrawBar runs again.
        /// </summary>
        internal void SetBar3D(ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle aValue)
        {
            if (FBar3D != aValue)
            {
                FBar3D = aValue;
                InvalidateControl();
            }
        }

        /// <summary>
        /// Same pattern as SetBar3D: only a different colour invalidates the control.
        /// </summary>
        internal void SetBack(Borland.Vcl.Graphics.TColor aValue)
        {
            if (FBack != aValue)
            {
                FBack = aValue;
                InvalidateControl();
            }
        }

        /// <summary>
        /// Copies the given object's settings into the owned fill object instead of storing the
        /// reference, so the OnChange hook set in the constructor and the object freed in Destroy
        /// stay the same instance.
        /// </summary>
        internal void SetFillObject(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject aValue) => FFillObject.Assign(aValue);
        /// <summary>
        /// Paints the bar in three steps: the fill clipped to dest with FBack as background, then
        /// an optional frame, then the caption.
        /// </summary>
        protected internal override void DrawBar(Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect dest, Borland.Vcl.Types.TRect notDest, Borland.Vcl.Types.TRect aRect)
        {
            FFillObject.ClipFill(aCanvas, dest, FBack, 0);
            // With Position at 0 no frame is drawn. dest is passed by ref, so whatever the frame
            // routine does to it is the rectangle DrawCaption then receives.
            if (Position != 0)
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(aCanvas, ref dest, FBar3D, 0);
            // The bitmap, gradient, brush-bitmap and bitmap-list styles send false and clBlack to
            // DrawCaption; every other style sends true and the colour of the fill object's brush.
            switch (FillObject.Style)
            {
                case ZALNETORGraph.TLMDFillStyle.sfBitmap:
                case ZALNETORGraph.TLMDFillStyle.sfGradient:
                case ZALNETORGraph.TLMDFillStyle.sfBrushBitmap:
                case ZALNETORGraph.TLMDFillStyle.sfBitmapList:
                    DrawCaption(aCanvas, dest, notDest, aRect, false, Borland.Vcl.Graphics.TColor.clBlack);
                    break;
                default:
                    DrawCaption(aCanvas, dest, notDest, aRect, true, FFillObject.Brush.Color);
                    break;
            }
        }

        /// <summary>
        /// When the image list has an entry, the bitmap chosen by ListIndex and ImageIndex is
        /// copied into the fill object's ListBitmap; when it is empty, ListBitmap is cleared. The
        /// base handler runs last, after the fill object already holds the new bitmap.
        /// </summary>
        protected internal override void GetIMLChange(object Sender)
        {
            if (!IMLEmpty())
            {
                ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FFillObject.ListBitmap);
            }
            else
            {
                FFillObject.ListBitmap = null;
            }

            base.GetIMLChange(Sender);
        }

        /// <summary>
        /// The fill object gets no owner, and its OnChange is wired to GetChange so edits to it
        /// reach the control. csReplicatable is added to the inherited control style rather than
        /// replacing it.
        /// </summary>
        public TLMDCustomProgressFill(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            FFillObject = new ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject(null);
            FFillObject.set_OnChange(GetChange);
            FBack = Borland.Vcl.Graphics.TColor.clBtnFace;
            FBar3D = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsNone;
            ControlStyle |= Borland.Vcl.Controls.TControlStyle.csReplicatable;
        }

        /// <summary>
        /// Disposed_ makes repeated calls do nothing. The OnChange hook is cleared before Free so
        /// the fill object cannot call GetChange while it is torn down; base.Destroy runs only
        /// after the fill object is gone.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                FFillObject.set_OnChange(null);
                FFillObject.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Redeclared to put the TLMDAboutVar attribute on the getter's return value and the
        /// setter's parameter; the value itself still lives in the base.
        /// </summary>
        new public string About
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
            get => base.About;
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
            set => base.About = value;
        }

        /// <summary>
        /// Each stored_ method here forwards to the base and pairs with the redeclared property of
        /// the same name.
        /// </summary>
        new public bool stored_About() => base.stored_About();
        /// <summary>
        /// From here on the properties republish base members, mostly adding Browsable and
        /// DefaultValue attributes for the designer; only Bar3D, BrushBackColor and FillObject go
        /// to this class's own fields and setters.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new Borland.Vcl.Controls.TAlign Align
        {
            get => base.Align;
            set => base.Align = value;
        }

        [System.ComponentModel.DefaultValue((short)2)]
        [System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Classes.TAlignment Alignment
        {
            get => base.Alignment;
            set => base.Alignment = value;
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle Bar3D
        {
            get => FBar3D;
            set => SetBar3D(value);
        }

        [System.ComponentModel.Browsable(true)]
        public new ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
        {
            get => base.Bevel;
            set => base.Bevel = value;
        }

        [System.ComponentModel.DefaultValue(-16777201)]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Graphics.TColor BrushBackColor
        {
            get => FBack;
            set => SetBack(value);
        }

        new public Borland.Vcl.Graphics.TColor Color
        {
            get => base.Color;
            set => base.Color = value;
        }

        new public bool stored_Color() => base.stored_Color();
        new public string Caption
        {
            get => base.Caption;
            set => base.Caption = value;
        }

        new public bool stored_Caption() => base.stored_Caption();
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDMeterDirection Direction
        {
            get => base.Direction;
            set => base.Direction = value;
        }

        [System.ComponentModel.DefaultValue((short)1)]
        [System.ComponentModel.Browsable(true)]
        public byte Delta
        {
            get => base.Delta;
            set => base.Delta = value;
        }

        [System.ComponentModel.DefaultValue((short)(-12))]
        [System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Controls.TCursor DragCursor
        {
            get => base.DragCursor;
            set => base.DragCursor = value;
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Controls.TDragMode DragMode
        {
            get => base.DragMode;
            set => base.DragMode = value;
        }

        new public bool Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        new public bool stored_Enabled() => base.stored_Enabled();
        /// <summary>
        /// Setting this copies into the owned object through SetFillObject, while the getter
        /// returns the live owned object, so editing it in place fires GetChange.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FillObject
        {
            get => FFillObject;
            set => SetFillObject(value);
        }

        new public Borland.Vcl.Graphics.TFont Font
        {
            get => base.Font;
            set => base.Font = value;
        }

        new public bool stored_Font() => base.stored_Font();
        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
        {
            get => base.Font3D;
            set => base.Font3D = value;
        }

        new public Borland.Vcl.ImgList.TCustomImageList ImageList
        {
            get => base.ImageList;
            set => base.ImageList = value;
        }

        new public bool stored_ImageList() => base.stored_ImageList();
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int ImageIndex
        {
            get => base.ImageIndex;
            set => base.ImageIndex = value;
        }

        /// <summary>
        /// ListIndex and ImageIndex pick the bitmap that GetIMLChange loads into the fill object.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int ListIndex
        {
            get => base.ListIndex;
            set => base.ListIndex = value;
        }

        [System.ComponentModel.DefaultValue(100)]
        [System.ComponentModel.Browsable(true)]
        public int MaxValue
        {
            get => base.MaxValue;
            set => base.MaxValue = value;
        }

        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int MinValue
        {
            get => base.MinValue;
            set => base.MinValue = value;
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDMeterTextOptions OptionsText
        {
            get => base.OptionsText;
            set => base.OptionsText = value;
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new bool ParentColor
        {
            get => base.ParentColor;
            set => base.ParentColor = value;
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new bool ParentFont
        {
            get => base.ParentFont;
            set => base.ParentFont = value;
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new bool ParentShowHint
        {
            get => base.ParentShowHint;
            set => base.ParentShowHint = value;
        }

        [System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Menus.TPopupMenu PopupMenu
        {
            get => base.PopupMenu;
            set => base.PopupMenu = value;
        }

        new public bool ShowHint
        {
            get => base.ShowHint;
            set => base.ShowHint = value;
        }

        new public bool stored_ShowHint() => base.stored_ShowHint();
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool UseFontColor
        {
            get => base.UseFontColor;
            set => base.UseFontColor = value;
        }

        new public bool Visible
        {
            get => base.Visible;
            set => base.Visible = value;
        }

        new public bool stored_Visible() => base.stored_Visible();
        new public Borland.Vcl.Classes.TNotifyEvent OnClick
        {
            get => base.OnClick;
            set => base.OnClick = value;
        }

        new public bool stored_OnClick() => base.stored_OnClick();
        new public Borland.Vcl.Classes.TNotifyEvent OnDblClick
        {
            get => base.OnDblClick;
            set => base.OnDblClick = value;
        }

        new public Borland.Vcl.Controls.TDragDropEvent OnDragDrop
        {
            get => base.OnDragDrop;
            set => base.OnDragDrop = value;
        }

        new public Borland.Vcl.Controls.TDragOverEvent OnDragOver
        {
            get => base.OnDragOver;
            set => base.OnDragOver = value;
        }

        new public Borland.Vcl.Controls.TEndDragEvent OnEndDrag
        {
            get => base.OnEndDrag;
            set => base.OnEndDrag = value;
        }

        new public Borland.Vcl.Controls.TMouseEvent OnMouseDown
        {
            get => base.OnMouseDown;
            set => base.OnMouseDown = value;
        }

        /// <summary>
        /// Unlike the neighbouring events, OnMouseEnter and OnMouseExit read and write the
        /// FOnMouseEnter and FOnMouseExit fields directly instead of going through base properties.
        /// </summary>
        new public Borland.Vcl.Classes.TNotifyEvent OnMouseEnter
        {
            get => FOnMouseEnter;
            set => FOnMouseEnter = value;
        }

        new public Borland.Vcl.Classes.TNotifyEvent OnMouseExit
        {
            get => FOnMouseExit;
            set => FOnMouseExit = value;
        }

        new public Borland.Vcl.Controls.TMouseMoveEvent OnMouseMove
        {
            get => base.OnMouseMove;
            set => base.OnMouseMove = value;
        }

        new public Borland.Vcl.Controls.TMouseEvent OnMouseUp
        {
            get => base.OnMouseUp;
            set => base.OnMouseUp = value;
        }

        new public Borland.Vcl.Controls.TStartDragEvent OnStartDrag
        {
            get => base.OnStartDrag;
            set => base.OnStartDrag = value;
        }

        new public Borland.Vcl.Controls.TAnchors Anchors
        {
            get => base.Anchors;
            set => base.Anchors = value;
        }

        new public bool stored_Anchors() => base.stored_Anchors();
        new public Borland.Vcl.Classes.TBiDiMode BiDiMode
        {
            get => base.BiDiMode;
            set => base.BiDiMode = value;
        }

        new public bool stored_BiDiMode() => base.stored_BiDiMode();
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new Borland.Vcl.Controls.TDragKind DragKind
        {
            get => base.DragKind;
            set => base.DragKind = value;
        }

        [System.ComponentModel.Browsable(true)]
        new public Borland.Vcl.Controls.TSizeConstraints Constraints
        {
            get => base.Constraints;
            set => base.Constraints = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool ParentBiDiMode
        {
            get => base.ParentBiDiMode;
            set => base.ParentBiDiMode = value;
        }

        new public Borland.Vcl.Controls.TEndDragEvent OnEndDock
        {
            get => base.OnEndDock;
            set => base.OnEndDock = value;
        }

        new public Borland.Vcl.Controls.TStartDockEvent OnStartDock
        {
            get => base.OnStartDock;
            set => base.OnStartDock = value;
        }

        /// <summary>
        /// Forces the class constructor of Unit to run before this type is first used.
        /// </summary>
        static TLMDCustomProgressFill()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
