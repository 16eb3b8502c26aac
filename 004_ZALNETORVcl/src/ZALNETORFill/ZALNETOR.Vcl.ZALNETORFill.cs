/*
 * Draws a rectangular graphic control in three layers: a bevel, a fill clipped to the area the
 * bevel returns, and a caption drawn over the fill. The control creates and owns the caption and
 * fill objects. Both of their change notifications route to GetChange, which repaints the control
 * and copies the fill's transparency. GetEmpty decides whether Paint draws these layers or falls
 * back to the base painting, and GetIMLChange feeds an image-list bitmap into the fill object. The
 * remaining members re-expose inherited properties and events so they appear as published.
 */
namespace ZALNETOR.Vcl.ZALNETORFill
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using Borland.Vcl.Menus;
    using ZALNETOR.Vcl.ZALNETORObject;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using Borland.Vcl.ImgList;
    using ZALNETOR.Vcl.ZALNETORShapeFill;
    using System;
    using System.Drawing;
    using ZALNETOR.Vcl.ZALNETORGraphicControl;
    using ZALNETOR.Vcl.ZALNETORCont;
    using ZALNETOR.Vcl.ZALNETORBevel;
    using ZALNETOR.Vcl.ZALNETORCaption;
    using ZALNETOR.Vcl.ZALNETORFillObject;
    using Borland.Vcl.Types;
    using Windows = Borland.Vcl.Windows;

    public partial class TLMDFill : TLMDGraphicControl
    {
        /// <summary>
        /// Created with no owner in the constructor and freed in Destroy; the property setters copy
        /// values into these objects rather than replacing them.
        /// </summary>
        internal TLMDCaption FCaption;
        internal TLMDFillObject FFillObject;

        // methods
        internal void SetCaption(TLMDCaption aValue)
        {
            // Assign copies the given settings into the existing caption, so the control keeps its
            // own instance and its OnChange hook; the caller still owns aValue.
            FCaption.Assign((System.MarshalByRefObject)aValue);
        }
        
        internal void SetFillObject(TLMDFillObject aValue)
        {
            // Follows the same copy-in rule as SetCaption, which keeps the GetChange hook attached
            // to the fill object.
            FFillObject.Assign((System.MarshalByRefObject)aValue);
        }
        
        protected internal override void Paint()
        {
            // Nothing is drawn while the component is still being loaded, so a partly read caption
            // or fill is never painted.
            if (((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.@csLoading) == 0)
                if (GetEmpty())
                    base.Paint();
                else {
                    // Any exception raised by the bevel, fill or caption drawing is caught and
                    // dropped. A failed paint therefore leaves the remaining layers undrawn
                    // without raising to the caller.
                    try {
                        TRect R;
                        // The rectangle returned by PaintBevel, not the full client rectangle,
                        // bounds both the fill and the caption.
                        R = Bevel.PaintBevel(base.Canvas, this.GetClientRect(), base.Transparent);
                        // MakeLong packs Left into the low word and Top into the high word,
                        // passing the control's position to the fill and caption drawing. Each
                        // coordinate is cast to ushort, so only its low 16 bits are kept.
                        FFillObject.ClipFill(base.Canvas, R, Color, Windows.Unit.MakeLong((ushort)Left, (ushort)Top));
                        // dt3DDisabled is always included, plus either dtEnabled or dtDisabled
                        // depending on Enabled. The canvas brush colour left after the fill is
                        // passed as the caption background.
                        FCaption.DrawCaption(base.Canvas, FCaption.Caption, R, TLMDDrawTextStyles.dt3DDisabled | (Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled), base.Canvas.Brush.Color, Windows.Unit.MakeLong((ushort)Left, (ushort)Top));
                    }
                    catch (Exception) {
                    }
                }
        }
        
        protected internal override void GetChange(object Sender)
        {
            // Both owned objects raise this handler. Only a change from the fill object copies its
            // Transparent flag to the control, and every change repaints the control.
            if (object.Equals(Sender, FFillObject))
                base.Transparent = FFillObject.Transparent;
            this.InvalidateControl();
        }
        
        /// <summary>
        /// The control counts as empty only when there is no fill, the bevel extent is zero and
        /// there is no caption text. All three must hold, so caption text alone is enough for Paint
        /// to draw the layers.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            return FFillObject.Empty && BevelExt() == 0 && string.IsNullOrEmpty(FCaption.Caption);
        }

        /// <summary>
        /// When an image list is set, the bitmap chosen by ListIndex and ImageIndex is fetched into
        /// the fill's ListBitmap; otherwise that bitmap is cleared. The base handler runs
        /// afterwards, once the fill is up to date.
        /// </summary>
        protected internal override void GetIMLChange(object Sender)
        {
            if (!IMLEmpty())
                ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FFillObject.ListBitmap);
            else 
                FFillObject.ListBitmap = null;
            base.GetIMLChange(Sender);
        }
        
        [return: HPALETTE]
        protected internal override uint GetPalette()
        {
            // An opaque control reports the fill object's palette; a transparent one defers to the
            // base class.
            if (!base.Transparent)
                return FFillObject.Palette;
            else 
                return base.GetPalette();
        }
        
        // constructor
        public TLMDFill(System.ComponentModel.Component AOwner)
        : base( AOwner )
        {
            // Both objects get a null owner, so the control has to free them itself, which Destroy
            // does.
            FCaption = new TLMDCaption((System.MarshalByRefObject)null);
            FFillObject = new TLMDFillObject((System.MarshalByRefObject)null);
            // Hooking both OnChange events to GetChange makes any later change to the caption or
            // fill repaint the control.
            FCaption.set_OnChange(GetChange);
            ((TLMDObject)FFillObject).set_OnChange(GetChange);
        }
        
        public override void Destroy()
        {
            // Disposed_ makes a second call to Destroy do nothing.
            if (!Disposed_)
            {
                // The handlers are detached before the objects are freed, so no change
                // notification raised while freeing them reaches GetChange.
                FCaption.set_OnChange(null);
                ((TLMDObject)FFillObject).set_OnChange(null);
                FCaption.Free();
                ((TLMDObject)FFillObject).Free();
                // The base teardown runs only after the owned objects are gone, and the flag is
                // set last.
                base.Destroy();
                Disposed_ = true;
            }
        }
        
        // published
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
        [SpecialName]
        new public string get_About()
        {
            // These get_/set_/stored_ accessors, like the others of that form below, only forward
            // to the inherited members.
            return base.About;
        }
        
        [SpecialName]
        new public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value)
        {
            base.About = Value;
        }
        
        new public bool stored_About()
        {
            return base.stored_About();
        }
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        new public TAlign Align
        {
            get
            {
                return base.Align;
            }
            
            set
            {
                base.Align = value;
            }
            
        }
        
        /// <summary>
        /// Paint draws the bevel first, and its extent also counts in GetEmpty.
        /// </summary>
        [BrowsableAttribute(true)]
        public TLMDBevel Bevel
        {
            get
            {
                return base.Bevel;
            }
            
            set
            {
                base.Bevel = value;
            }
            
        }
        
        /// <summary>
        /// Setting Caption copies the value into the owned caption through SetCaption, so reading
        /// it afterwards returns the same object as before, not the one that was assigned.
        /// </summary>
        [BrowsableAttribute(true)]
        public TLMDCaption Caption
        {
            get
            {
                return FCaption;
            }
            
            set
            {
                SetCaption(value);
            }
            
        }
        
        [SpecialName]
        new public TColor get_Color()
        {
            // Besides forwarding to the base, Color is the colour Paint passes to ClipFill.
            return base.Color;
        }
        
        [SpecialName]
        new public void set_Color(TColor Value)
        {
            base.Color = Value;
        }
        
        new public bool stored_Color()
        {
            return base.stored_Color();
        }
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-12))]
        new public TCursor DragCursor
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
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        new public TDragMode DragMode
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
        
        [SpecialName]
        new public bool get_Enabled()
        {
            // Enabled also chooses between dtEnabled and dtDisabled for the caption text in Paint.
            return base.Enabled;
        }
        
        [SpecialName]
        new public void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }
        
        new public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }
        
        /// <summary>
        /// Behaves like Caption: the assigned fill object's settings are copied and the owned
        /// instance stays in place.
        /// </summary>
        [BrowsableAttribute(true)]
        public TLMDFillObject FillObject
        {
            get
            {
                return FFillObject;
            }
            
            set
            {
                SetFillObject(value);
            }
            
        }
        
        [SpecialName]
        new public TCustomImageList get_ImageList()
        {
            return base.ImageList;
        }
        
        [SpecialName]
        new public void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }
        
        new public bool stored_ImageList()
        {
            return base.stored_ImageList();
        }
        
        /// <summary>
        /// ImageIndex and ListIndex, together with ImageList, select the bitmap that GetIMLChange
        /// hands to the fill object.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(0)]
        new public int ImageIndex
        {
            get
            {
                return base.ImageIndex;
            }
            
            set
            {
                base.ImageIndex = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(0)]
        new public int ListIndex
        {
            get
            {
                return base.ListIndex;
            }
            
            set
            {
                base.ListIndex = value;
            }
            
        }
        
        /// <summary>
        /// ParentColor only forwards to the base; the resulting Color is what Paint passes to the
        /// fill.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        new public bool ParentColor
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
        
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        new public bool ParentShowHint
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
        
        [BrowsableAttribute(true)]
        new public TPopupMenu PopupMenu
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
        
        [SpecialName]
        new public bool get_ShowHint()
        {
            return base.ShowHint;
        }
        
        [SpecialName]
        new public void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }
        
        new public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }
        
        [SpecialName]
        new public bool get_Visible()
        {
            return base.Visible;
        }
        
        [SpecialName]
        new public void set_Visible(bool Value)
        {
            base.Visible = Value;
        }
        
        new public bool stored_Visible()
        {
            return base.stored_Visible();
        }
        
        /// <summary>
        /// Synchronized makes each of these event accessors hold a lock on this instance while it
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnClick()
        {
            return base.OnClick;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnDblClick()
        {
            return base.OnDblClick;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TDragDropEvent get_OnDragDrop()
        {
            return base.OnDragDrop;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TDragOverEvent get_OnDragOver()
        {
            return base.OnDragOver;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TEndDragEvent get_OnEndDrag()
        {
            return base.OnEndDrag;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TMouseEvent get_OnMouseDown()
        {
            return base.OnMouseDown;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }
        
        /// <summary>
        /// Unlike the other events, OnMouseEnter and OnMouseExit read and write the FOnMouseEnter
        /// and FOnMouseExit fields directly instead of going through base properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnMouseEnter()
        {
            return FOnMouseEnter;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseEnter(TNotifyEvent Value)
        {
            FOnMouseEnter = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TNotifyEvent get_OnMouseExit()
        {
            return FOnMouseExit;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseExit(TNotifyEvent Value)
        {
            FOnMouseExit = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TMouseMoveEvent get_OnMouseMove()
        {
            return base.OnMouseMove;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TMouseEvent get_OnMouseUp()
        {
            return base.OnMouseUp;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TStartDragEvent get_OnStartDrag()
        {
            return base.OnStartDrag;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TEndDragEvent get_OnEndDock()
        {
            return base.OnEndDock;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TStartDockEvent get_OnStartDock()
        {
            return base.OnStartDock;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public TContextPopupEvent get_OnContextPopup()
        {
            return base.OnContextPopup;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }
        
        [SpecialName]
        new public TAnchors get_Anchors()
        {
            return base.Anchors;
        }
        
        [SpecialName]
        new public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }
        
        new public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }
        
        [SpecialName]
        new public TBiDiMode get_BiDiMode()
        {
            return base.BiDiMode;
        }
        
        [SpecialName]
        new public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }
        
        new public bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }
        
        /// <summary>
        /// DefaultValue here and on the other properties only tells the designer which value need
        /// not be saved; it does not initialise the property.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        new public TDragKind DragKind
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
        
        /// <summary>
        /// The Constraints setter hands the object to the base property, unlike Caption and
        /// FillObject, whose setters copy into the owned instances.
        /// </summary>
        [BrowsableAttribute(true)]
        new public TSizeConstraints Constraints
        {
            get
            {
                return base.Constraints;
            }
            
            set
            {
                base.Constraints = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        new public bool ParentBiDiMode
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
    }

}
