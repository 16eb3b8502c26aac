/*
 * Re-declares a bevel panel's inherited properties, events and storage checks so a designer can
 * show them, and each of those members forwards straight to the base class with no logic of its
 * own. The panel's own behaviour lives in three message handlers, the alignment override and the
 * constructor. With the bevel in new-style mode and XP drawing on, the non-client size step
 * reserves a one-pixel frame around the client area, and each resize repaints that frame at once.
 * A 3D change under new-style controls recreates the window handle, and a size grip takes a
 * 16-pixel strip from the bottom of the area given to aligned children.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Resources;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// ZALNETORSimplePanel
    /// </summary>
    [TUnitName(@"ZALNETOR.Vcl.ZALNETORSimplePanel")]
    public class TLMDSimplePanel : TLMDCustomBevelPanel
    {
        #region Event handler methods

        /// <summary>
        /// The attribute routes the listed message number to this handler, which handles the 3D
        /// setting changing on the panel or on a parent it follows.
        /// </summary>
        [MessageMethod(0xB010)]
        public virtual void CMCtl3DChanged(ref TMessage Message)
        {
            // Both conditions must hold: the global new-style-controls flag and a new-style bevel.
            // If either is off, the inherited handling runs unchanged.
            if ((Borland.Vcl.Controls.Unit.NewStyleControls) && (base.Bevel.Mode == TLMDBevelMode.bvNewStyle))
            {
                // Recreating the handle rebuilds the window with fresh styles and a new non-client
                // layout. The inherited CMCtl3DChanged is skipped on this branch, so anything it
                // does will not happen here.
                base.RecreateWnd();
            }
            else
            {
                // Old-style controls or a bevel in another mode take the ordinary inherited path,
                // and the window handle is kept.
                base.CMCtl3DChanged(ref Message);
            }
    }

        /// <summary>
        /// Handles WM_NCCALCSIZE, the Windows message that asks a window how much of its outer
        /// rectangle is client area. The rest becomes non-client frame.
        /// </summary>
        [MessageMethod(0x83)]
        public virtual void WMNCCalcSize(ref TWMNCCalcSize Message)
    {
        // The base calculation runs first, so the one-pixel inset below is applied on top of
        // whatever frame the base class has already reserved.
        base.WMNCCalcSize(ref Message);
        // The inset is taken only under the same condition that WMSIZE uses to repaint the frame.
        // The two handlers must keep matching conditions, or the frame would be reserved but never
        // drawn, or drawn over client pixels.
        if ((base.Bevel.Mode == TLMDBevelMode.bvNewStyle) && (base.UseXP))
        {
            // The parameters are read into a local, changed there and written back below, so the
            // change reaches the message only through that final assignment.
            tagNCCALCSIZE_PARAMS CP = Message.CalcSize_Params;
            // Each edge moves inward by one pixel. For example, a proposed rectangle of (0, 0,
            // 100, 50) becomes (1, 1, 99, 49), leaving a 98 by 48 client area inside a one-pixel
            // frame.
            CP.rgrc0 = Borland.Vcl.Types.Unit.Rect(
                                CP.rgrc0.Left + 1, CP.rgrc0.Top + 1,
                                CP.rgrc0.Right - 1, CP.rgrc0.Bottom - 1);

            // Without this write-back the shrunken rectangle would stay in the local copy and the
            // window would keep its full-size client area.
            Message.CalcSize_Params = CP;
        }
    }

        /// <summary>
        /// Handles WM_SIZE, which is sent after the window's size has changed.
        /// </summary>
        [MessageMethod(0x5)]
        public virtual void WMSIZE(ref TWMSize Message)
    {
        // Inherited resize handling runs before the frame repaint, so the repaint sees the final
        // size.
        base.WMSize(ref Message);
        // This is the same condition as in WMNCCalcSize, so the frame is only repainted when that
        // handler has reserved it.
        if ((base.Bevel.Mode == TLMDBevelMode.bvNewStyle) && (base.UseXP))
        {
            // Perform delivers the message straight to this control's own window procedure and
            // returns afterwards. The one-pixel frame is therefore redrawn at the new size before
            // the handler returns, and no zero-size parameters are needed for a whole-frame paint.
            base.Perform((uint)0x0085, IntPtr.Zero, IntPtr.Zero); // WM_NCPAINT
        }
    }
    #endregion

        /// <summary>
        /// Narrows the rectangle the base class uses to place aligned child controls. The caller's
        /// rectangle is passed by reference, so the reduced bottom is what the base alignment
        /// receives.
        /// </summary>
        protected internal override void AlignControls(TControl AControl, ref TRect Rect)
    {
        // The size grip is read through the re-declared SizeGrip property, which simply returns
        // the inherited value.
        if ((SizeGrip))
        {
            // A fixed 16-pixel strip is kept free at the bottom for the grip. For example, a
            // bottom of 200 becomes 184, so a bottom-aligned child ends at 184. The subtraction
            // has no lower bound, so a rectangle shorter than 16 pixels ends up with its bottom
            // above its top.
            Rect.Bottom -= 16;
        }
        // Alignment of the children happens only here, after the optional reduction. Moving this
        // call before the reduction would let children cover the grip strip.
        base.AlignControls(AControl, ref Rect);
    }

        /// <summary>
        /// This override reports XP support no matter what bevel, style or property settings the
        /// panel has.
        /// </summary>
        protected internal override bool ControlSupportsXP()
    {
        // The value is a constant, so nothing in this class lets a caller turn the XP support
        // answer off.
        bool result = true;
        return result;
    }


        /// <summary>
        /// The base constructor runs first, so the two style changes below take effect over
        /// whatever control style the base class sets.
        /// </summary>
        public TLMDSimplePanel(System.ComponentModel.Component AOwner)
            : base(AOwner)
    {
        // Marking the control opaque tells the framework that the panel fills its whole client
        // area itself, so the area behind it does not need painting first.
        ControlStyle = ControlStyle | TControlStyle.csOpaque;
        // Clearing the parent-background flag stops the panel from showing its parent's
        // background. This matches the false default declared on ParentBackground below.
        ControlStyle = ControlStyle & ~TControlStyle.csParentBackground;
    }

        /// <summary>
        /// Hidden from the property browser, so the dock manager can only be set in code. Reads and
        /// writes go straight to the inherited property.
        /// </summary>
        [Browsable(false)]
        public IDockManager DockManager
        {
            get
            {
                IDockManager result = base.DockManager;
                return result;
            }
            set
            {
                base.DockManager = value;
            }
        }

        /// <summary>
        /// The public setter writes the inherited property and can turn parent-background painting
        /// back on, undoing the flag cleared in the constructor.
        /// </summary>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool ParentBackground
        {
            get
            {
                bool result = base.ParentBackground;
                return result;
            }
            set
            {
                base.ParentBackground = value;
            }
        }

        /// <summary>
        /// Each published property from here on keeps the inherited getter and setter unchanged.
        /// The Browsable and DefaultValue attributes control only how a designer shows and stores
        /// the value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool NoHandleUpdate
        {
            get
            {
                bool result = base.NoHandleUpdate;
                return result;
            }
            set
            {
                base.NoHandleUpdate = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool AllowMoving
        {
            get
            {
                bool result = base.AllowMoving;
                return result;
            }
            set
            {
                base.AllowMoving = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool AllowSizing
        {
            get
            {
                bool result = base.AllowSizing;
                return result;
            }
            set
            {
                base.AllowSizing = value;
            }
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool ControlLocked
        {
            get
            {
                bool result = base.ControlLocked;
                return result;
            }
            set
            {
                base.ControlLocked = value;
            }
        }

        /// <summary>
        /// Changing this value changes the result of AlignControls, which removes 16 pixels from
        /// the bottom of the child layout area when it is true.
        /// </summary>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool SizeGrip
        {
            get
            {
                bool result = base.SizeGrip;
                return result;
            }
            set
            {
                base.SizeGrip = value;
            }
        }

        /// <summary>
        /// This property and the parent-following switches are declared with a default of minus one
        /// where most others use zero. These attribute values are the only difference between them
        /// in this class.
        /// </summary>
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool CtlXP
        {
            get
            {
                bool result = base.CtlXP;
                return result;
            }
            set
            {
                base.CtlXP = value;
            }
        }

        /// <summary>
        /// Synchronized makes each event accessor lock on the panel instance, so readers and
        /// writers of the same panel's handlers take turns. The lock covers only the get or set
        /// itself, not the running of the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMove()
        {
            TNotifyEvent result = base.OnMove;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMove(TNotifyEvent aValue)
        {
            base.OnMove = aValue;
        }

        /// <summary>
        /// Plain accessor methods rather than a property. They read and write the inherited Anchors
        /// value with no attributes.
        /// </summary>
        public TAnchors get_Anchors()
        {
            TAnchors result = base.Anchors;
            return result;
        }

        public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }

        /// <summary>
        /// Storage checks like this one return the base class's decision on whether the value is
        /// written out when the component is saved. Each stored_ method in this class forwards in
        /// the same way.
        /// </summary>
        public bool stored_Anchors()
        {
            bool result = base.stored_Anchors();
            return result;
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool AutoSize
        {
            get
            {
                bool result = base.AutoSize;
                return result;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            get
            {
                TSizeConstraints result = base.Constraints;
                return result;
            }
            set
            {
                base.Constraints = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool UseDockManager
        {
            get
            {
                bool result = base.UseDockManager;
                return result;
            }
            set
            {
                base.UseDockManager = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool DockSite
        {
            get
            {
                bool result = base.DockSite;
                return result;
            }
            set
            {
                base.DockSite = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TDragKind DragKind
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

        /// <summary>
        /// Bidirectional mode is exposed as a get, set and stored trio that forwards to the
        /// inherited property. ParentBiDiMode below decides whether the value comes from the
        /// parent.
        /// </summary>
        public TBiDiMode get_BiDiMode()
        {
            TBiDiMode result = base.BiDiMode;
            return result;
        }

        public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }

        public bool stored_BiDiMode()
        {
            bool result = base.stored_BiDiMode();
            return result;
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool ParentBiDiMode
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
        /// Resize events are reached through the same locked accessor pattern. Constraint checks
        /// and resize vetoes themselves are handled by the base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TCanResizeEvent get_OnCanResize()
        {
            TCanResizeEvent result = base.OnCanResize;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCanResize(TCanResizeEvent Value)
        {
            base.OnCanResize = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TConstrainedResizeEvent get_OnConstrainedResize()
        {
            TConstrainedResizeEvent result = base.OnConstrainedResize;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnConstrainedResize(TConstrainedResizeEvent Value)
        {
            base.OnConstrainedResize = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDockDropEvent get_OnDockDrop()
        {
            TDockDropEvent result = base.OnDockDrop;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDockDrop(TDockDropEvent Value)
        {
            base.OnDockDrop = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDockOverEvent get_OnDockOver()
        {
            TDockOverEvent result = base.OnDockOver;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDockOver(TDockOverEvent Value)
        {
            base.OnDockOver = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock()
        {
            TEndDragEvent result = base.OnEndDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TGetSiteInfoEvent get_OnGetSiteInfo()
        {
            TGetSiteInfoEvent result = base.OnGetSiteInfo;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetSiteInfo(TGetSiteInfoEvent Value)
        {
            base.OnGetSiteInfo = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock()
        {
            TStartDockEvent result = base.OnStartDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TUnDockEvent get_OnUnDock()
        {
            TUnDockEvent result = base.OnUnDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUnDock(TUnDockEvent Value)
        {
            base.OnUnDock = Value;
        }
        /// <summary>
        /// The face controller is passed straight through to the base class, and this class never
        /// reads it.
        /// </summary>
        [Browsable(true)]
        public TLMDFaceController FaceController
        {
            get
            {
                TLMDFaceController result = base.FaceController;
                return result;
            }
            set
            {
                base.FaceController = value;
            }
        }

        /// <summary>
        /// The TLMDAboutVar attribute marks the returned text. The value is read from the inherited
        /// About property.
        /// </summary>
        [return: TLMDAboutVar]
        public string get_About()
        {
            string result = base.About;
            return result;

        }

        /// <summary>
        /// The same attribute marks the incoming value, and the text goes unchanged to the
        /// inherited About property.
        /// </summary>
        public void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }


        /// <summary>
        /// Whether the About text is saved is decided by the base class.
        /// </summary>
        public bool stored_About()
        {
            bool result = base.stored_About();
            return result;
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TAlign Align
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

        /// <summary>
        /// Bevel is exposed for editing here. Its Mode value is read by all three message handlers
        /// above, so changing the mode changes both frame reservation and handle recreation.
        /// </summary>
        [Browsable(true)]
        public TLMDBevel Bevel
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
        /// Color is exposed through plain methods paired with stored_Color. The constructor's
        /// opaque style makes the panel responsible for filling its client area.
        /// </summary>
        public TColor get_Color()
        {
            TColor result = base.Color;
            return result;
        }

        public void set_Color(TColor Value)
        {
            base.Color = Value;
        }

        /// <summary>
        /// Forwarding the storage check keeps the base rule for skipping a colour that need not be
        /// saved.
        /// </summary>
        public bool stored_Color()
        {
            bool result = base.stored_Color();
            return result;
        }

        public bool get_Ctl3D()
        {
            bool result = base.Ctl3D;
            return result;
        }

        public void set_Ctl3D(bool Value)
        {
            base.Ctl3D = Value;
        }

        public bool stored_Ctl3D()
        {
            bool result = base.stored_Ctl3D();
            return result;
        }

        /// <summary>
        /// The default cursor value is declared as minus twelve. It is passed on unchanged to the
        /// inherited drag cursor.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-12))]
        public TCursor DragCursor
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

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TDragMode DragMode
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

        public bool get_Enabled()
        {
            bool result = base.Enabled;
            return result;
        }

        public void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }

        public bool stored_Enabled()
        {
            bool result = base.stored_Enabled();
            return result;
        }

        public TFont get_Font()
        {
            TFont result = base.Font;
            return result;
        }

        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }

        public bool stored_Font()
        {
            bool result = base.stored_Font();
            return result;
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool Locked
        {
            get
            {
                bool result = base.Locked;
                return result;
            }
            set
            {
                base.Locked = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool ParentColor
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

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool ParentCtl3D
        {
            get
            {
                bool result = base.ParentCtl3D;
                return result;
            }
            set
            {
                base.ParentCtl3D = value;
            }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentFont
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

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentShowHint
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
        public TPopupMenu PopupMenu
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

        public bool get_ShowHint()
        {
            bool result = base.ShowHint;
            return result;
        }

        public void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }

        public bool stored_ShowHint()
        {
            bool result = base.stored_ShowHint();
            return result;
        }

        /// <summary>
        /// The tab order default of minus one is declared here, and reads and writes go to the
        /// inherited TabOrder.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public TTabOrder TabOrder
        {
            get
            {
                TTabOrder result = base.TabOrder;
                return result;
            }
            set
            {
                base.TabOrder = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool TabStop
        {
            get
            {
                bool result = base.TabStop;
                return result;
            }
            set
            {
                base.TabStop = value;
            }
        }

        /// <summary>
        /// Transparency is forwarded like the other properties. This class does not touch the
        /// opaque style set in the constructor when this property changes.
        /// </summary>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool Transparent
        {
            get
            {
                bool result = base.Transparent;
                return result;
            }
            set
            {
                base.Transparent = value;
            }
        }

        public bool get_Visible()
        {
            bool result = base.Visible;
            return result;
        }

        public void set_Visible(bool Value)
        {
            base.Visible = Value;
        }

        public bool stored_Visible()
        {
            bool result = base.stored_Visible();
            return result;
        }

        /// <summary>
        /// The click and later input events use the same instance-locked accessors as the dock
        /// events above.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick()
        {
            TNotifyEvent result = base.OnClick;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }

        /// <summary>
        /// Unlike the other storage checks, this one is also synchronized, so it takes the same
        /// instance lock as the OnClick accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick()
        {
            bool result = base.stored_OnClick();
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick()
        {
            TNotifyEvent result = base.OnDblClick;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop()
        {
            TDragDropEvent result = base.OnDragDrop;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver()
        {
            TDragOverEvent result = base.OnDragOver;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag()
        {
            TEndDragEvent result = base.OnEndDrag;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEnter()
        {
            TNotifyEvent result = base.OnEnter;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEnter(TNotifyEvent Value)
        {
            base.OnEnter = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExit()
        {
            TNotifyEvent result = base.OnExit;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExit(TNotifyEvent Value)
        {
            base.OnExit = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown()
        {
            TMouseEvent result = base.OnMouseDown;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove()
        {
            TMouseMoveEvent result = base.OnMouseMove;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseEnter()
        {
            TNotifyEvent result = base.OnMouseEnter;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseEnter(TNotifyEvent Value)
        {
            base.OnMouseEnter = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseExit()
        {
            TNotifyEvent result = base.OnMouseExit;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseExit(TNotifyEvent Value)
        {
            base.OnMouseExit = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp()
        {
            TMouseEvent result = base.OnMouseUp;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnResize()
        {
            TNotifyEvent result = base.OnResize;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnResize(TNotifyEvent Value)
        {
            base.OnResize = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag()
        {
            TStartDragEvent result = base.OnStartDrag;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup()
        {
            TContextPopupEvent result = base.OnContextPopup;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseActivateEvent get_OnMouseActivate()
        {
            TMouseActivateEvent result = base.OnMouseActivate;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseActivate(TMouseActivateEvent Value)
        {
            base.OnMouseActivate = Value;
        }

        /// <summary>
        /// Running the class constructor of the unit type ZALNETOR.Vcl.Units.ZALNETORSimplePanel here
        /// means that unit's static setup has finished before this class is first used.
        /// </summary>
        static TLMDSimplePanel()
        {
            // The class constructor runs once per type, before the first instance is made or a
            // static member is used. The unit's setup is therefore complete before any panel code
            // runs.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSimplePanel).TypeHandle);
        }
    }
}
