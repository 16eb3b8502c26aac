/*
 * Provides two VCL components: a progress meter whose bar is painted by an owned fill object, and
 * a shaped hint component. The meter creates its fill object in the constructor and hooks the
 * object's OnChange to GetChange. DrawBar paints the bar through that object, and GetIMLChange
 * passes the selected image-list bitmap to it. Destroy unhooks the fill object and frees it. Both
 * classes republish inherited members as pass-through properties and accessor methods so they
 * appear in the designer with default values. The hint class keeps position, style, border colour,
 * an owned shadow that Dispose frees, and a single close handler.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Progress meter built on TLMDBaseMeter that adds a border style, a background colour and a
    /// fill object for its bar. It overrides drawing and image-list handling and exposes inherited
    /// members unchanged.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomProgressFill")]
    public class TLMDCustomProgressFill : TLMDBaseMeter
    {
        /// <summary>
        /// Border style of the frame drawn around the filled area; DrawBar draws this frame only
        /// when Position is non-zero.
        /// </summary>
        internal TLMDBorderStyle FBar3D;
        /// <summary>
        /// Background colour that DrawBar hands to ClipFill together with the bar rectangle.
        /// </summary>
        internal TColor FBack;
        /// <summary>
        /// Fill object owned by this control: created in the constructor, wired to GetChange, and
        /// freed in Destroy. Callers only ever copy into it through SetFillObject.
        /// </summary>
        internal TLMDFillObject FFillObject;
        
        /// <summary>
        /// Repaints only when the style really changes, so assigning the same value again causes no
        /// extra invalidation.
        /// </summary>
        internal void SetBar3D(TLMDBorderStyle aValue)
        {
            if (FBar3D != aValue)
            {
                this.FBar3D = aValue;
                this.InvalidateControl();
            }
        }
        
        /// <summary>
        /// Same change check as SetBar3D: the control is invalidated only when the new colour
        /// differs from the stored one.
        /// </summary>
        internal void SetBack(TColor aValue)
        {
            if (FBack != aValue)
            {
                this.FBack = aValue;
                this.InvalidateControl();
            }
        }
        
        /// <summary>
        /// Passes the value to Assign on the existing object rather than replacing the field.
        /// FFillObject therefore keeps its OnChange hook to GetChange and stays the object that
        /// Destroy frees.
        /// </summary>
        internal void SetFillObject(TLMDFillObject aValue)
        {
            this.FFillObject.Assign((MarshalByRefObject)aValue);
        }
        
        /// <summary>
        /// Paints the bar in three steps: fill, optional frame, then caption. The caption colour
        /// depends on the fill style, so the caption is drawn last over the finished bar.
        /// </summary>
        protected internal override void DrawBar(TCanvas aCanvas, TRect dest, TRect notDest, TRect aRect)
        {
            // Fills only the dest rectangle, using FBack as the background colour the fill object
            // works against.
            this.FFillObject.ClipFill(aCanvas, dest, this.FBack, 0);
            // With Position equal to 0 no frame is drawn, so an empty meter shows only the fill
            // background.
            if (this.Position != 0)
            {
                // dest is passed by reference, so the frame helper may change the rectangle that
                // the caption call below receives.
                ZALNETORGraphUtils.ZALNETORDrawStdFrame(aCanvas, ref dest, this.FBar3D, 0);
            }
            // The range test relies on the enum order: every style from fsOutsideHorz through
            // fsOutsideVert inclusive counts as an outside style.
            TLMDFillStyle fillStyle = this.FillObject.Style;
            // For the base-background style and the outside styles, the caption is drawn with
            // false and colour 0, so the fill brush colour is not used.
            if ((fillStyle == TLMDFillStyle.fsBaseBackground) || ((fillStyle >= TLMDFillStyle.fsOutsideHorz) && (fillStyle <= TLMDFillStyle.fsOutsideVert)))
            {
                this.DrawCaption(aCanvas, dest, notDest, aRect, false, (TColor)0);
            }
            else
            {
                // For any other style, the caption is told to use the fill object's brush colour.
                // For example, a style that is neither base background nor in the outside range
                // takes this branch.
                this.DrawCaption(aCanvas, dest, notDest, aRect, true, this.FFillObject.Brush.Color);
            }
        }
        
        /// <summary>
        /// Runs when the image list or its selection changes. It keeps the fill object's ListBitmap
        /// in step with the image chosen by ImageList, ListIndex and ImageIndex.
        /// </summary>
        protected internal override void GetIMLChange(object Sender)
        {
            if (!this.IMLEmpty())
            {
                // Treats the fill object as TLMDShapeFill to reach ListBitmap, and copies the
                // bitmap at ListIndex and ImageIndex into it.
                ZALNETORCont.LMDIMLItemBitmap(
                    this.ImageList,
                    this.ListIndex,
                    this.ImageIndex,
                    ((TLMDShapeFill)this.FFillObject).ListBitmap);
            }
            else
            {
                ((TLMDShapeFill)this.FFillObject).ListBitmap = (TBitmap)null;
            }
            // The base handler runs only after ListBitmap has been updated or cleared, so it sees
            // the new fill state.
            base.GetIMLChange(Sender);
        }
        
        /// <summary>
        /// Sets up the owned fill object and the initial drawing state before the control is used.
        /// </summary>
        public TLMDCustomProgressFill(Component AOwner) : base(AOwner)
        {
            // The fill object gets a null argument and then has its OnChange routed to GetChange,
            // so edits to the fill reach the control's change handling.
            this.FFillObject = new TLMDFillObject((MarshalByRefObject)null);
            ((TLMDObject)this.FFillObject).OnChange = new TNotifyEvent(this.GetChange);
            // This constant is the same value as the DefaultValue on BrushBackColor, so a new
            // control reports that property as unchanged.
            this.FBack = unchecked((TColor)(-16777201));
            // The enum's zero value, which matches the DefaultValue of 0 declared on Bar3D.
            this.FBar3D = default(TLMDBorderStyle);
            // Adds csReplicatable to the flags inherited from the base constructor without
            // clearing any of them.
            this.ControlStyle |= TControlStyle.csReplicatable;
        }
        
        /// <summary>
        /// Guarded by Disposed_, so a second call does nothing. The OnChange handler is cleared
        /// before Free, so freeing the fill object cannot call GetChange on this control.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                ((TLMDObject)this.FFillObject).OnChange = (TNotifyEvent)null;
                ((TLMDObject)this.FFillObject).Free();
                // The base teardown runs after the fill object is released. Disposed_ is set last,
                // once everything has finished.
                base.Destroy();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// The get_/set_/stored_ methods here and below forward to the base member of the same
        /// name. They republish inherited properties in accessor-method form without changing their
        /// behaviour.
        /// </summary>
        [return: TLMDAboutVar()]
        new public string get_About()
        {
            string result = base.About;
            return result;
        }
        
        new public void set_About([TLMDAboutVar()] string Value)
        {
            base.About = Value;
        }
        
        new public bool stored_About()
        {
            bool result = base.stored_About();
            return result;
        }
        /// <summary>
        /// Republished with new so the property is Browsable, with the stated DefaultValue. Getter
        /// and setter forward straight to the base, and the same pattern repeats for the properties
        /// below.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        new public TAlign Align
        {
            get
            {
                TAlign result = base.Align;
                return result;
            }
            set
            {
                base.Align = value;
            }
        }
        [DefaultValue((short)2)]
        [Browsable(true)]
        new public TAlignment Alignment
        {
            get
            {
                TAlignment result = base.Alignment;
                return result;
            }
            set
            {
                base.Alignment = value;
            }
        }
        /// <summary>
        /// Setter goes through SetBar3D, so writing the current value does not repaint.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDBorderStyle Bar3D
        {
            get
            {
                TLMDBorderStyle result = this.FBar3D;
                return result;
            }
            set
            {
                this.SetBar3D(value);
            }
        }
        [Browsable(true)]
        new public TLMDBevel Bevel
        {
            get
            {
                TLMDBevel result = base.Bevel;
                return result;
            }
            set
            {
                base.Bevel = value;
            }
        }
        /// <summary>
        /// Reads FBack directly. The setter goes through SetBack, so the control repaints only when
        /// the colour changes.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(-16777201)]
        public TColor BrushBackColor
        {
            get
            {
                TColor result = this.FBack;
                return result;
            }
            set
            {
                this.SetBack(value);
            }
        }
        
        /// <summary>
        /// Method-form accessors for Color. stored_Color returns the base's decision on whether the
        /// value is streamed.
        /// </summary>
        new public TColor get_Color()
        {
            TColor result = base.Color;
            return result;
        }
        
        new public void set_Color(TColor Value)
        {
            base.Color = Value;
        }
        
        new public bool stored_Color()
        {
            bool result = base.stored_Color();
            return result;
        }
        [return: TCaption()]
        new public string get_Caption()
        {
            string result = base.Caption;
            return result;
        }
        
        new public void set_Caption([In(), TCaption()] string Value)
        {
            base.Caption = Value;
        }
        
        new public bool stored_Caption()
        {
            bool result = base.stored_Caption();
            return result;
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        new public TLMDMeterDirection Direction
        {
            get
            {
                TLMDMeterDirection result = base.Direction;
                return result;
            }
            set
            {
                base.Direction = value;
            }
        }
        [Browsable(true)]
        [DefaultValue((short)1)]
        new public byte Delta
        {
            get
            {
                byte result = base.Delta;
                return result;
            }
            set
            {
                base.Delta = value;
            }
        }
        [DefaultValue((short)(-12))]
        [Browsable(true)]
        new public TCursor DragCursor
        {
            get
            {
                TCursor result = base.DragCursor;
                return result;
            }
            set
            {
                base.DragCursor = value;
            }
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        new public TDragMode DragMode
        {
            get
            {
                TDragMode result = base.DragMode;
                return result;
            }
            set
            {
                base.DragMode = value;
            }
        }
        
        new public bool get_Enabled()
        {
            bool result = base.Enabled;
            return result;
        }
        
        new public void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }
        
        new public bool stored_Enabled()
        {
            bool result = base.stored_Enabled();
            return result;
        }
        /// <summary>
        /// Returns the owned instance itself. Assigning copies into that instance through
        /// SetFillObject and keeps the existing reference.
        /// </summary>
        [Browsable(true)]
        public TLMDFillObject FillObject
        {
            get
            {
                TLMDFillObject result = this.FFillObject;
                return result;
            }
            set
            {
                this.SetFillObject(value);
            }
        }
        
        new public TFont get_Font()
        {
            TFont result = base.Font;
            return result;
        }
        
        new public void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        
        new public bool stored_Font()
        {
            bool result = base.stored_Font();
            return result;
        }
        [Browsable(true)]
        new public TLMD3DCaption Font3D
        {
            get
            {
                TLMD3DCaption result = base.Font3D;
                return result;
            }
            set
            {
                base.Font3D = value;
            }
        }
        
        new public TCustomImageList get_ImageList()
        {
            TCustomImageList result = base.ImageList;
            return result;
        }
        
        new public void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }
        
        new public bool stored_ImageList()
        {
            bool result = base.stored_ImageList();
            return result;
        }
        /// <summary>
        /// ImageIndex, together with ListIndex and ImageList, chooses the bitmap that GetIMLChange
        /// copies into the fill object.
        /// </summary>
        [DefaultValue(0)]
        [Browsable(true)]
        new public int ImageIndex
        {
            get
            {
                int result = base.ImageIndex;
                return result;
            }
            set
            {
                base.ImageIndex = value;
            }
        }
        [Browsable(true)]
        [DefaultValue(0)]
        new public int ListIndex
        {
            get
            {
                int result = base.ListIndex;
                return result;
            }
            set
            {
                base.ListIndex = value;
            }
        }
        /// <summary>
        /// MaxValue and MinValue forward to the base range members; the DefaultValue attributes
        /// declare 100 and 0 to the designer.
        /// </summary>
        [DefaultValue(100)]
        [Browsable(true)]
        new public int MaxValue
        {
            get
            {
                int result = base.MaxValue;
                return result;
            }
            set
            {
                base.MaxValue = value;
            }
        }
        [DefaultValue(0)]
        [Browsable(true)]
        new public int MinValue
        {
            get
            {
                int result = base.MinValue;
                return result;
            }
            set
            {
                base.MinValue = value;
            }
        }
        [DefaultValue((short)0)]
        [Browsable(true)]
        new public TLMDMeterTextOptions OptionsText
        {
            get
            {
                TLMDMeterTextOptions result = base.OptionsText;
                return result;
            }
            set
            {
                base.OptionsText = value;
            }
        }
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        new public bool ParentColor
        {
            get
            {
                bool result = base.ParentColor;
                return result;
            }
            set
            {
                base.ParentColor = value;
            }
        }
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        new public bool ParentFont
        {
            get
            {
                bool result = base.ParentFont;
                return result;
            }
            set
            {
                base.ParentFont = value;
            }
        }
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        new public bool ParentShowHint
        {
            get
            {
                bool result = base.ParentShowHint;
                return result;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }
        [Browsable(true)]
        new public TPopupMenu PopupMenu
        {
            get
            {
                TPopupMenu result = base.PopupMenu;
                return result;
            }
            set
            {
                base.PopupMenu = value;
            }
        }
        
        new public bool get_ShowHint()
        {
            bool result = base.ShowHint;
            return result;
        }
        
        new public void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }
        
        new public bool stored_ShowHint()
        {
            bool result = base.stored_ShowHint();
            return result;
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        new public bool UseFontColor
        {
            get
            {
                bool result = base.UseFontColor;
                return result;
            }
            set
            {
                base.UseFontColor = value;
            }
        }
        
        new public bool get_Visible()
        {
            bool result = base.Visible;
            return result;
        }
        
        new public void set_Visible(bool Value)
        {
            base.Visible = Value;
        }
        
        new public bool stored_Visible()
        {
            bool result = base.stored_Visible();
            return result;
        }
        /// <summary>
        /// Synchronized makes each event accessor lock on this instance, so reads and writes of one
        /// handler do not interleave across threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnClick()
        {
            TNotifyEvent result = base.OnClick;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public bool stored_OnClick()
        {
            bool result = base.stored_OnClick();
            return result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnDblClick()
        {
            TNotifyEvent result = base.OnDblClick;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TDragDropEvent get_OnDragDrop()
        {
            TDragDropEvent result = base.OnDragDrop;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TDragOverEvent get_OnDragOver()
        {
            TDragOverEvent result = base.OnDragOver;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TEndDragEvent get_OnEndDrag()
        {
            TEndDragEvent result = base.OnEndDrag;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TMouseEvent get_OnMouseDown()
        {
            TMouseEvent result = base.OnMouseDown;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnMouseEnter()
        {
            TNotifyEvent result = base.OnMouseEnter;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseEnter(TNotifyEvent Value)
        {
            base.OnMouseEnter = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnMouseExit()
        {
            TNotifyEvent result = base.OnMouseExit;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseExit(TNotifyEvent Value)
        {
            base.OnMouseExit = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TMouseMoveEvent get_OnMouseMove()
        {
            TMouseMoveEvent result = base.OnMouseMove;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TMouseEvent get_OnMouseUp()
        {
            TMouseEvent result = base.OnMouseUp;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TStartDragEvent get_OnStartDrag()
        {
            TStartDragEvent result = base.OnStartDrag;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }
        
        /// <summary>
        /// Anchors and BiDiMode use the same get_/set_/stored_ forwarding as the other method-form
        /// members.
        /// </summary>
        new public TAnchors get_Anchors()
        {
            TAnchors result = base.Anchors;
            return result;
        }
        
        new public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }
        
        new public bool stored_Anchors()
        {
            bool result = base.stored_Anchors();
            return result;
        }
        
        new public TBiDiMode get_BiDiMode()
        {
            TBiDiMode result = base.BiDiMode;
            return result;
        }
        
        new public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }
        
        new public bool stored_BiDiMode()
        {
            bool result = base.stored_BiDiMode();
            return result;
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        new public TDragKind DragKind
        {
            get
            {
                TDragKind result = base.DragKind;
                return result;
            }
            set
            {
                base.DragKind = value;
            }
        }
        [Browsable(true)]
        new public TSizeConstraints Constraints
        {
            get
            {
                TSizeConstraints result = base.Constraints;
                return result;
            }
            [param: In()]
            set
            {
                base.Constraints = value;
            }
        }
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        new public bool ParentBiDiMode
        {
            get
            {
                bool result = base.ParentBiDiMode;
                return result;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }
        /// <summary>
        /// Dock event accessors follow the same synchronized forwarding pattern as the mouse and
        /// drag events above.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TEndDragEvent get_OnEndDock()
        {
            TEndDragEvent result = base.OnEndDock;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TStartDockEvent get_OnStartDock()
        {
            TStartDockEvent result = base.OnStartDock;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }
    }
    /// <summary>
    /// Hint component on TLMDCustomHint that stores shape settings: position, style, border colour
    /// and a shadow object it owns. It also keeps a single close-window handler.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomShapeHint")]
    public class TLMDCustomShapeHint : TLMDCustomHint
    {
        /// <summary>
        /// Colour for the hint border; the constructor sets it to 0, which matches the property's
        /// DefaultValue.
        /// </summary>
        internal TColor FBorderColor;
        internal TLMDHintPosition FPosition;
        internal TLMDHintStyle FStyle;
        /// <summary>
        /// Shadow object owned by this component: created in the constructor and freed in Dispose.
        /// </summary>
        internal TLMDShadow FShadow;
        /// <summary>
        /// Single handler slot behind OnCloseHintWindow; it holds one delegate, not a list.
        /// </summary>
        internal TNotifyEvent FOnClose;
        /// <summary>
        /// Public control reference that the constructor sets to null; nothing else in this class
        /// reads or writes it.
        /// </summary>
        public TControl FControl;

        /// <summary>
        /// Copies into the existing shadow through Assign, so FShadow stays the object that Dispose
        /// frees.
        /// </summary>
        internal void SetShadow(TLMDShadow aValue)
        {
            this.FShadow.Assign((MarshalByRefObject)aValue);
        }
        
        /// <summary>
        /// Sets the starting position, style and border colour, and creates the shadow, after the
        /// base constructor has run.
        /// </summary>
        public TLMDCustomShapeHint(Component AOwner) : base(AOwner)
        {
            this.FControl = (TControl)null;
            this.FPosition = TLMDHintPosition.hpAboveRight;
            this.FStyle = TLMDHintStyle.hsNoseRoundRect;
            this.FBorderColor = (TColor)0;
            this.FShadow = new TLMDShadow(null);
        }
        
        /// <summary>
        /// Guarded by Disposed_, so repeated calls are no-ops. The shadow is freed before base
        /// cleanup, and the flag is set last.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                this.FShadow.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }
        [return: TLMDAboutVar()]
        new public string get_About()
        {
            string result = base.About;
            return result;
        }
        
        new public void set_About([TLMDAboutVar()] string Value)
        {
            base.About = Value;
        }
        
        new public bool stored_About()
        {
            bool result = base.stored_About();
            return result;
        }
        /// <summary>
        /// The setter only stores the value; nothing in this class triggers a repaint when
        /// BorderColor changes.
        /// </summary>
        [DefaultValue(0), Browsable(true)]
        public TColor BorderColor
        {
            get
            {
                TColor result = this.FBorderColor;
                return result;
            }
            set
            {
                this.FBorderColor = value;
            }
        }
        /// <summary>
        /// Republishes the inherited Color unchanged, with a DefaultValue for the designer.
        /// </summary>
        [DefaultValue(-16777192), Browsable(true)]
        new public TColor Color
        {
            get
            {
                TColor result = base.Color;
                return result;
            }
            set
            {
                base.Color = value;
            }
        }
        [Browsable(true)]
        new public TFont Font
        {
            get
            {
                TFont result = base.Font;
                return result;
            }
            set
            {
                base.Font = value;
            }
        }
        [Browsable(true)]
        new public TLMD3DCaption Font3D
        {
            get
            {
                TLMD3DCaption result = base.Font3D;
                return result;
            }
            set
            {
                base.Font3D = value;
            }
        }
        /// <summary>
        /// Forwards to the base MaxWidth; the DefaultValue attribute declares -4 to the designer.
        /// </summary>
        [DefaultValue(-4), Browsable(true)]
        new public int MaxWidth
        {
            get
            {
                int result = base.MaxWidth;
                return result;
            }
            set
            {
                base.MaxWidth = value;
            }
        }
        /// <summary>
        /// Plain field access. The constructor starts it at hpAboveRight, and setting it has no
        /// side effects here.
        /// </summary>
        [DefaultValue((short)1)]
        [Browsable(true)]
        public TLMDHintPosition Position
        {
            get
            {
                TLMDHintPosition result = this.FPosition;
                return result;
            }
            set
            {
                this.FPosition = value;
            }
        }
        /// <summary>
        /// Returns the owned shadow. Assigning copies into it through SetShadow instead of
        /// replacing it.
        /// </summary>
        [Browsable(true)]
        public TLMDShadow Shadow
        {
            get
            {
                TLMDShadow result = this.FShadow;
                return result;
            }
            set
            {
                this.SetShadow(value);
            }
        }
        /// <summary>
        /// Plain field access with no side effects; the constructor starts it at hsNoseRoundRect.
        /// </summary>
        [DefaultValue((short)4)]
        [Browsable(true)]
        public TLMDHintStyle Style
        {
            get
            {
                TLMDHintStyle result = this.FStyle;
                return result;
            }
            set
            {
                this.FStyle = value;
            }
        }
        /// <summary>
        /// Synchronized accessors for the single close handler; they lock on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnCloseHintWindow()
        {
            TNotifyEvent result = this.FOnClose;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCloseHintWindow(TNotifyEvent Value)
        {
            this.FOnClose = Value;
        }
        
        /// <summary>
        /// Adding a handler replaces whatever is stored, so only the most recently added delegate
        /// is kept.
        /// </summary>
        public event TNotifyEvent OnCloseHintWindow
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnCloseHintWindow(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Clears the slot only when the delegate passed in equals the current one;
                // removing any other handler leaves it unchanged.
                if (this.FOnClose == value)
                {
                    this.set_OnCloseHintWindow(null);
                }
            }
        }
    }
}
