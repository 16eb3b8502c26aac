/*
 * Republishes a dock-aware label by exposing members of TLMDCustomDockLabel on TLMDDockLabel, and
 * every accessor, stored_ method and event accessor here does nothing but forward to the matching
 * base member. No state is held in this class, so the base control owns all values, event handlers
 * and streaming decisions. The property attributes only tell designers and serializers how to show
 * the values and which default to compare against. The event getters, setters and add/remove
 * accessors are marked Synchronized, so each call holds the instance lock for its duration. The
 * static constructor forces the Unit class initializer to run before this type is first used.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCustomDockLabel;
using ZALNETOR.Vcl.ZALNETORClass;

namespace ZALNETOR.Vcl.ZALNETORDockLabel
{
    public partial class TLMDDockLabel : TLMDCustomDockLabel
    {
        /// <summary>
        /// Redeclared with new, so code holding a TLMDDockLabel reference binds here while code
        /// holding a base-typed reference binds to the base member directly. Both paths reach the
        /// same stored value because the accessors only forward.
        /// </summary>
        new public string About
        {
            // The TLMDAboutVar attributes on the getter's return and the setter's parameter carry
            // metadata only; the value passes through unchanged in both directions.
            [DebuggerStepThrough]
            [return: TLMDAboutVar]
            get
            {
                return base.About;
            }
            [DebuggerStepThrough]
            [param: TLMDAboutVar]
            set
            {
                base.About = value;
            }
        }

        /// <summary>
        /// Forwards the base decision on whether About is written when the component is streamed.
        /// As a new method it is bound statically, so it only runs when called through this type.
        /// </summary>
        new public bool stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// Browsable(true) makes the property visible in property grids. DefaultValueAttribute does
        /// not set the value; it only tells the designer which value counts as the default, so the
        /// base class must start the property at the matching value.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public bool AdjustDockedSize
        {
            [DebuggerStepThrough]
            get
            {
                return base.AdjustDockedSize;
            }
            [DebuggerStepThrough]
            set
            {
                base.AdjustDockedSize = value;
            }
        }

        /// <summary>
        /// Alignment forwards to the base, which does any layout or repaint work; this layer adds
        /// nothing between caller and base.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public TLMDAlignment Alignment
        {
            [DebuggerStepThrough]
            get
            {
                return base.Alignment;
            }
            [DebuggerStepThrough]
            set
            {
                base.Alignment = value;
            }
        }


        /// <summary>
        /// The default is declared as a short 0 for a bool property. If the base initial value
        /// changes, update this attribute too, because the attribute is not read when the control
        /// is built.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public bool AutoSize
        {
            [DebuggerStepThrough]
            get
            {
                return base.AutoSize;
            }
            [DebuggerStepThrough]
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// The TCaption attributes and the In marker on the setter parameter are metadata only; the
        /// string is handed to the base setter as received.
        /// </summary>
        new public string Caption
        {
            [DebuggerStepThrough]
            [return: TCaption]
            get
            {
                return base.Caption;
            }
            [DebuggerStepThrough]
            [param: In, TCaption]
            set
            {
                base.Caption = value;
            }
        }

        /// <summary>
        /// Mirrors the base rule for whether Caption is streamed, so changing that rule belongs in
        /// the base class, not here.
        /// </summary>
        new public bool stored_Caption()
        {
            return base.stored_Caption();
        }

        /// <summary>
        /// Hides the base Color with an identical forwarding property, so reading or writing
        /// through either type gives the same colour.
        /// </summary>
        new public Borland.Vcl.Graphics.TColor Color
        {
            [DebuggerStepThrough]
            get
            {
                return base.Color;
            }
            [DebuggerStepThrough]
            set
            {
                base.Color = value;
            }
        }

        /// <summary>
        /// Returns the base answer unchanged; with ParentColor set the base may decide not to store
        /// Color, and this method keeps that decision.
        /// </summary>
        new public bool stored_Color()
        {
            return base.stored_Color();
        }

        /// <summary>
        /// Docked declares a default of short -1, unlike the 0 used by most other flags here;
        /// whether the property shows as changed in a designer depends on how that value compares
        /// to the current one.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool Docked
        {
            [DebuggerStepThrough]
            get
            {
                return base.Docked;
            }
            [DebuggerStepThrough]
            set
            {
                // Setting Docked only passes the flag down; any move or resize of the label
                // happens in the base setter.
                base.Docked = value;
            }
        }

        /// <summary>
        /// The declared default for DragCursor is the short -12; keep it equal to the base initial
        /// cursor, since nothing here assigns it.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)-12)]
        public Borland.Vcl.Controls.TCursor DragCursor
        {
            [DebuggerStepThrough]
            get
            {
                return base.DragCursor;
            }
            [DebuggerStepThrough]
            set
            {
                base.DragCursor = value;
            }
        }
        /// <summary>
        /// DragMode forwards to the base, which decides whether dragging starts automatically or
        /// must be started in code.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public Borland.Vcl.Controls.TDragMode DragMode
        {
            [DebuggerStepThrough]
            get
            {
                return base.DragMode;
            }
            [DebuggerStepThrough]
            set
            {
                base.DragMode = value;
            }
        }
        /// <summary>
        /// Enabled is hidden with new and forwards both ways, so a disabled label behaves the same
        /// through either reference type.
        /// </summary>
        new public bool Enabled
        {
            [DebuggerStepThrough]
            get
            {
                return base.Enabled;
            }
            [DebuggerStepThrough]
            set
            {
                base.Enabled = value;
            }
        }

        new public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }

        /// <summary>
        /// FocusControl has no DefaultValue, so a designer treats any non-null setting as a change;
        /// a null assignment is passed to the base as is.
        /// </summary>
        [BrowsableAttribute(true)]
        public Borland.Vcl.Controls.TWinControl FocusControl
        {
            [DebuggerStepThrough]
            get
            {
                return base.FocusControl;
            }
            [DebuggerStepThrough]
            set
            {
                base.FocusControl = value;
            }
        }

        /// <summary>
        /// Font returns the base font object itself, so changes made on the returned object reach
        /// the base control.
        /// </summary>
        new public Borland.Vcl.Graphics.TFont Font
        {
            [DebuggerStepThrough]
            get
            {
                return base.Font;
            }
            [DebuggerStepThrough]
            set
            {
                base.Font = value;
            }
        }

        new public bool stored_Font()
        {
            return base.stored_Font();
        }

        /// <summary>
        /// Font3D carries no default, which makes any assigned caption effect show as set in a
        /// designer.
        /// </summary>
        [BrowsableAttribute(true)]
        public TLMD3DCaption Font3D
        {
            [DebuggerStepThrough]
            get
            {
                return base.Font3D;
            }
            [DebuggerStepThrough]
            set
            {
                base.Font3D = value;
            }
        }

        /// <summary>
        /// Margin is the only property here whose default is declared as an int, value 1, rather
        /// than a short; range checks, if any, are left to the base setter.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute(1)]
        public int Margin
        {
            [DebuggerStepThrough]
            get
            {
                return base.Margin;
            }
            [DebuggerStepThrough]
            set
            {
                base.Margin = value;
            }
        }

        /// <summary>
        /// MultiLine forwards the flag; wrapping and height changes come from the base when it
        /// paints or resizes.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public bool MultiLine
        {
            [DebuggerStepThrough]
            get
            {
                return base.MultiLine;
            }
            [DebuggerStepThrough]
            set
            {
                base.MultiLine = value;
            }
        }

        /// <summary>
        /// ParentColor, ParentFont and ParentShowHint all declare a short -1 default and forward
        /// straight to the base flags.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool ParentColor
        {
            [DebuggerStepThrough]
            get
            {
                return base.ParentColor;
            }
            [DebuggerStepThrough]
            set
            {
                base.ParentColor = value;
            }
        }
        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool ParentFont
        {
            [DebuggerStepThrough]
            get
            {
                return base.ParentFont;
            }
            [DebuggerStepThrough]
            set
            {
                base.ParentFont = value;
            }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool ParentShowHint
        {
            [DebuggerStepThrough]
            get
            {
                return base.ParentShowHint;
            }
            [DebuggerStepThrough]
            set
            {
                base.ParentShowHint = value;
            }
        }
        /// <summary>
        /// PopupMenu forwards the menu reference; no ownership or freeing of the menu happens in
        /// this class.
        /// </summary>
        [BrowsableAttribute(true)]
        public Borland.Vcl.Menus.TPopupMenu PopupMenu
        {
            [DebuggerStepThrough]
            get
            {
                return base.PopupMenu;
            }
            [DebuggerStepThrough]
            set
            {
                base.PopupMenu = value;
            }
        }

        /// <summary>
        /// Position declares a default of short 1 for TLMDDockPosition; which position that is
        /// comes from the enum, not from this code.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)1)]
        public ZALNETOR.Vcl.ZALNETORClass.TLMDDockPosition Position
        {
            [DebuggerStepThrough]
            get
            {
                return base.Position;
            }
            [DebuggerStepThrough]
            set
            {
                base.Position = value;
            }
        }

        /// <summary>
        /// ReflectOwnChanges only passes the flag on; any reaction to it lives in the base control.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public bool ReflectOwnChanges
        {
            [DebuggerStepThrough]
            get
            {
                return base.ReflectOwnChanges;
            }
            [DebuggerStepThrough]
            set
            {
                base.ReflectOwnChanges = value;
            }
        }

        /// <summary>
        /// ShowAccelChar and Transparent both declare a short -1 default and pass values straight
        /// through.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool ShowAccelChar
        {
            [DebuggerStepThrough]
            get
            {
                return base.ShowAccelChar;
            }
            [DebuggerStepThrough]
            set
            {
                base.ShowAccelChar = value;
            }
        }

        /// <summary>
        /// ShowHint is hidden with new and paired with stored_ShowHint, which keeps the base
        /// streaming rule.
        /// </summary>
        new public bool ShowHint
        {
            [DebuggerStepThrough]
            get
            {
                return base.ShowHint;
            }
            [DebuggerStepThrough]
            set
            {
                base.ShowHint = value;
            }
        }

        new public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool Transparent
        {
            [DebuggerStepThrough]
            get
            {
                return base.Transparent;
            }
            [DebuggerStepThrough]
            set
            {
                base.Transparent = value;
            }
        }

        /// <summary>
        /// Visible forwards both ways, so showing or hiding is handled entirely by the base
        /// control.
        /// </summary>
        new public bool Visible
        {
            [DebuggerStepThrough]
            get
            {
                return base.Visible;
            }
            [DebuggerStepThrough]
            set
            {
                base.Visible = value;
            }
        }

        new public bool stored_Visible()
        {
            return base.stored_Visible();
        }

        /// <summary>
        /// Synchronized locks this instance while the base handler is read, so a read cannot
        /// interleave with a synchronized set or add/remove on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Classes.TNotifyEvent get_OnClick()
        {
            return base.get_OnClick();
        }

        /// <summary>
        /// Passes the delegate to the base setter under the instance lock; a null Value is handed
        /// on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnClick(Value);
        }

        /// <summary>
        /// OnClick is the only event here with its own stored_ method, and it returns the base
        /// answer on whether the handler is streamed.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }

        /// <summary>
        /// Adding or removing a handler changes the base event's handler list under the instance
        /// lock; removing a handler that was never added is left to the base event to handle.
        /// </summary>
        new public event Borland.Vcl.Classes.TNotifyEvent OnClick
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
        /// The getter, setter and event for OnDblClick follow the same forwarding pattern as
        /// OnClick, but no stored_ method is declared for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick()
        {
            return base.get_OnDblClick();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnDblClick(Value);
        }

        new public event Borland.Vcl.Classes.TNotifyEvent OnDblClick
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
        /// OnDragDrop uses TDragDropEvent; the handler is stored and raised by the base, so this
        /// accessor only moves the delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop()
        {
            return base.get_OnDragDrop();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value)
        {
            base.set_OnDragDrop(Value);
        }

        new public event Borland.Vcl.Controls.TDragDropEvent OnDragDrop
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

        /// <summary>
        /// OnDragOver forwards its delegate; any acceptance logic runs in the handler the base
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver()
        {
            return base.get_OnDragOver();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value)
        {
            base.set_OnDragOver(Value);
        }

        new public event Borland.Vcl.Controls.TDragOverEvent OnDragOver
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

        /// <summary>
        /// OnEndDrag shares the TEndDragEvent type with OnEndDock, yet each one forwards to its own
        /// base member.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag()
        {
            return base.get_OnEndDrag();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value)
        {
            base.set_OnEndDrag(Value);
        }

        new public event Borland.Vcl.Controls.TEndDragEvent OnEndDrag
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

        /// <summary>
        /// OnMouseDown and OnMouseUp both use TMouseEvent and forward to separate base events.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TMouseEvent get_OnMouseDown()
        {
            return base.get_OnMouseDown();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value)
        {
            base.set_OnMouseDown(Value);
        }

        new public event Borland.Vcl.Controls.TMouseEvent OnMouseDown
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
        /// OnMouseEnter and OnMouseExit are plain TNotifyEvent events; when they fire depends on
        /// the base control.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Classes.TNotifyEvent get_OnMouseEnter()
        {
            return base.get_OnMouseEnter();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseEnter(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnMouseEnter(Value);
        }

        new public event Borland.Vcl.Classes.TNotifyEvent OnMouseEnter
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

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Classes.TNotifyEvent get_OnMouseExit()
        {
            return base.get_OnMouseExit();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseExit(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnMouseExit(Value);
        }

        new public event Borland.Vcl.Classes.TNotifyEvent OnMouseExit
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

        /// <summary>
        /// OnMouseMove uses TMouseMoveEvent and is forwarded under the same instance lock as the
        /// other event accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove()
        {
            return base.get_OnMouseMove();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value)
        {
            base.set_OnMouseMove(Value);
        }

        new public event Borland.Vcl.Controls.TMouseMoveEvent OnMouseMove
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
        new public Borland.Vcl.Controls.TMouseEvent get_OnMouseUp()
        {
            return base.get_OnMouseUp();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value)
        {
            base.set_OnMouseUp(Value);
        }

        new public event Borland.Vcl.Controls.TMouseEvent OnMouseUp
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
        /// OnStartDrag forwards its TStartDragEvent delegate to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag()
        {
            return base.get_OnStartDrag();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value)
        {
            base.set_OnStartDrag(Value);
        }

        new public event Borland.Vcl.Controls.TStartDragEvent OnStartDrag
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
        /// Anchors is hidden with new; the getter is written on one line but still only returns the
        /// base value.
        /// </summary>
        new public Borland.Vcl.Controls.TAnchors Anchors
        {
			[DebuggerStepThrough]get { return base.Anchors; }
            [DebuggerStepThrough]
            set
            {
                base.Anchors = value;
            }
        }

        /// <summary>
        /// Keeps the base rule for whether Anchors is streamed; stored_Anchors and stored_BiDiMode
        /// each bind statically like the other stored_ methods.
        /// </summary>
        new public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        /// <summary>
        /// BiDiMode forwards to the base; ParentBiDiMode below controls whether the base takes the
        /// parent's mode.
        /// </summary>
        new public Borland.Vcl.Classes.TBiDiMode BiDiMode
        {
			[DebuggerStepThrough]get { return base.BiDiMode; }
            [DebuggerStepThrough]
            set
            {
                base.BiDiMode = value;
            }
        }

        new public bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }

        /// <summary>
        /// DragKind declares a short 0 default and forwards; the base decides whether a drag moves
        /// data or docks the control.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
        public Borland.Vcl.Controls.TDragKind DragKind
        {
            [DebuggerStepThrough]
            get
            {
                return base.DragKind;
            }
            [DebuggerStepThrough]
            set
            {
                base.DragKind = value;
            }
        }

        /// <summary>
        /// Constraints is marked Browsable and hidden with new; the setter passes the whole
        /// TSizeConstraints object to the base, which decides how it is applied.
        /// </summary>
        [BrowsableAttribute(true)]
        new public Borland.Vcl.Controls.TSizeConstraints Constraints
        {
            [DebuggerStepThrough]
            get
            {
                return base.Constraints;
            }
            [DebuggerStepThrough]
            [param: In]
            set
            {
                base.Constraints = value;
            }
        }

        /// <summary>
        /// ParentBiDiMode declares a short -1 default and passes the flag through.
        /// </summary>
        [BrowsableAttribute(true), DefaultValueAttribute((short)-1)]
        public bool ParentBiDiMode
        {
            [DebuggerStepThrough]
            get
            {
                return base.ParentBiDiMode;
            }
            [DebuggerStepThrough]
            set
            {
                base.ParentBiDiMode = value;
            }
        }

        /// <summary>
        /// OnEndDock is typed as TEndDragEvent, not a separate dock type, and forwards like the
        /// drag events.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock()
        {
            return base.get_OnEndDock();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value)
        {
            base.set_OnEndDock(Value);
        }

        new public event Borland.Vcl.Controls.TEndDragEvent OnEndDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnEndDock += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEndDock -= value;
            }
        }

        /// <summary>
        /// OnStartDock uses TStartDockEvent and is forwarded under the instance lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        new public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock()
        {
            return base.get_OnStartDock();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        new public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value)
        {
            base.set_OnStartDock(Value);
        }

        new public event Borland.Vcl.Controls.TStartDockEvent OnStartDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnStartDock += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnStartDock -= value;
            }
        }

        /// <summary>
        /// Passes the owner straight to the base constructor, which sets up every value these
        /// properties read; this class adds no setup of its own.
        /// </summary>
        public TLMDDockLabel(System.ComponentModel.Component aOwner) : base(aOwner)
        {
        }

        /// <summary>
        /// Runs once, before the first use of TLMDDockLabel.
        /// </summary>
        static TLMDDockLabel()
        {
            // RunClassConstructor runs the Unit type initializer if it has not already run, so any
            // setup it does is finished before a TLMDDockLabel is created.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDockLabel.Unit).TypeHandle);
        }
    }
}
