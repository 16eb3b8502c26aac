/*
 * Base for components that act on the mouse within a target rectangle given in screen coordinates.
 * GetTargetRect chooses that rectangle from Style: the linked Control's area, the owner form's
 * default button, or the owner form's client area. The fencer and positioner subclasses call
 * GetTargetRect. Control is tracked through a free notification, so Notification can clear it when
 * the control is removed. AutoActive and Performed are left to subclasses, which use them to run
 * their action automatically only once.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMouseBaseCtrl")]
    public class TLMDMouseBaseCtrl
        : global::ZALNETOR.Vcl.TLMDWndProcComponent
    {
        /// <summary>
        /// Subclasses check this flag to decide whether to run their action automatically. It
        /// starts false.
        /// </summary>
        internal bool FAutoActive;
        internal global::Borland.Vcl.Controls.TControl FControl;
        /// <summary>
        /// Selects which rectangle GetTargetRect produces. It starts as mpDefaultButton.
        /// </summary>
        internal global::ZALNETOR.Vcl.TLMDMousePosStyle FPosStyle;
        /// <summary>
        /// Subclasses set this flag after an automatic run, so the run happens only once until
        /// something clears it.
        /// </summary>
        public bool Performed;

        internal void SetControl(global::Borland.Vcl.Controls.TControl aControl)
        {
            // Reassigning the same control does nothing. A new non-null control is asked for a
            // free notification, so Notification can clear it later.
            if (!global::System.Object.Equals((object)aControl, (object)this.FControl))
            {
                this.FControl = aControl;
                if (this.FControl != null)
                {
                    this.FControl.FreeNotification(this);
                }
            }
        }

        internal void SetPosStyle(global::ZALNETOR.Vcl.TLMDMousePosStyle aValue)
        {
            if (aValue != this.FPosStyle)
            {
                this.FPosStyle = aValue;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public global::Borland.Vcl.Controls.TControl get_Control() { global::Borland.Vcl.Controls.TControl result = this.FControl; return result; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void set_Control(global::Borland.Vcl.Controls.TControl aControl) { this.SetControl(aControl); }
        /// <summary>
        /// Control is streamed only while a control is linked.
        /// </summary>
        public bool stored_Control() { bool result = this.HasControl(); return result; }

        [global::System.ComponentModel.DefaultValue(unchecked((short)0))]
        [global::System.ComponentModel.Browsable(true)]
        public bool AutoActive
        {
            get { bool result = this.FAutoActive; return result; }
            set { this.FAutoActive = value; }
        }

        [global::System.ComponentModel.DefaultValue(unchecked((short)0))]
        [global::System.ComponentModel.Browsable(true)]
        public global::ZALNETOR.Vcl.TLMDMousePosStyle Style
        {
            get { global::ZALNETOR.Vcl.TLMDMousePosStyle result = this.FPosStyle; return result; }
            set { this.SetPosStyle(value); }
        }

        /// <summary>
        /// Fills aRect in screen coordinates and returns true when a target exists. When no target
        /// is found it returns false, and aRect is left as passed in.
        /// </summary>
        protected internal bool GetTargetRect(ref global::Borland.Vcl.Types.TRect aRect)
        {
            global::Borland.Vcl.Forms.TForm tobj;
            global::Borland.Vcl.Types.TPoint p;
            bool result = false;

            switch (this.FPosStyle)
            {
                case global::ZALNETOR.Vcl.TLMDMousePosStyle.mpControl:
                    if (this.HasControl())
                    {
                        // ClientOrigin is the control's client top-left on screen. Right and
                        // bottom add Width and Height to it, so an origin of (100,200) with an
                        // 80x25 control gives (100,200,180,225).
                        p = this.FControl.ClientOrigin;
                        aRect.TopLeft = p;
                        aRect.Right = aRect.Left + this.FControl.Width;
                        aRect.Bottom = aRect.Top + this.FControl.Height;
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;

                case global::ZALNETOR.Vcl.TLMDMousePosStyle.mpDefaultButton:
                    {
                        // Scans the owner's components in index order. The first TButton whose
                        // Default is true supplies the rectangle. If no button is the default, the
                        // result stays false.
                        if (global::Borland.Vcl.Classes.TComponentHelper.get_Owner(this) != null)
                        {
                            tobj = global::Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as global::Borland.Vcl.Forms.TForm;
                            for (int idx4 = 0, idx3 = global::Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(tobj) - 1; idx4 <= idx3; idx4++)
                            {
                                if ((global::Borland.Vcl.Classes.TComponentHelper.get_Components(tobj, idx4) is global::Borland.Vcl.StdCtrls.TButton)
                                     && (((global::Borland.Vcl.StdCtrls.TButton)global::Borland.Vcl.Classes.TComponentHelper.get_Components(tobj, idx4)).Default == true))
                                {
                                    p = ((global::Borland.Vcl.Controls.TControl)((global::Borland.Vcl.StdCtrls.TButton)global::Borland.Vcl.Classes.TComponentHelper.get_Components(tobj, idx4))).ClientOrigin;
                                    aRect.TopLeft = p;
                                    aRect.Right = aRect.Left + ((global::Borland.Vcl.StdCtrls.TButton)global::Borland.Vcl.Classes.TComponentHelper.get_Components(tobj, idx4)).Width;
                                    aRect.Bottom = aRect.Top + ((global::Borland.Vcl.StdCtrls.TButton)global::Borland.Vcl.Classes.TComponentHelper.get_Components(tobj, idx4)).Height;
                                    result = true;
                                    // Leaves the loop at the first default button, so any later
                                    // default button is ignored.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    break;

                case global::ZALNETOR.Vcl.TLMDMousePosStyle.mpClientArea:
                    if (global::Borland.Vcl.Classes.TComponentHelper.get_Owner(this) != null)
                    {
                        tobj = global::Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as global::Borland.Vcl.Forms.TForm;
                        // Both corners of the owner's ClientRect are converted to screen
                        // coordinates, which gives the client area as a screen rectangle.
                        aRect.TopLeft = ((global::Borland.Vcl.Controls.TControl)tobj).ClientToScreen(global::Borland.Vcl.Types.Unit.Point(((global::Borland.Vcl.Controls.TControl)tobj).ClientRect.Left, ((global::Borland.Vcl.Controls.TControl)tobj).ClientRect.Top));
                        aRect.BottomRight = ((global::Borland.Vcl.Controls.TControl)tobj).ClientToScreen(global::Borland.Vcl.Types.Unit.Point(((global::Borland.Vcl.Controls.TControl)tobj).ClientRect.Right, ((global::Borland.Vcl.Controls.TControl)tobj).ClientRect.Bottom));
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
            }
            // A Style value outside the three handled cases returns false.
            return result;
        }

        protected internal bool HasControl()
        {
            bool result;

            result = (this.FControl != null);
            return result;
        }

        protected internal override void Notification(global::System.ComponentModel.Component AComponent,
                                                      global::Borland.Vcl.Classes.TOperation Operation)
        {
            base.Notification(AComponent, Operation);

            // Clears the reference when the linked control is removed, so FControl does not point
            // at a removed control.
            if (global::System.Object.Equals(AComponent, this.FControl))
            {
                if (Operation == global::Borland.Vcl.Classes.TOperation.opRemove)
                {
                    this.FControl = null;
                }
            }
        }

        public TLMDMouseBaseCtrl(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // Defaults: target the default button, no automatic run, and no run performed yet.
            this.FPosStyle = global::ZALNETOR.Vcl.TLMDMousePosStyle.mpDefaultButton;
            this.Performed = false;
            this.FAutoActive = false;
        }

        [return: global::ZALNETOR.Vcl.TLMDAboutVarAttribute()]
        [global::System.Runtime.CompilerServices.SpecialName]
        public new string get_About() { string result = base.About; return result; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public new void set_About([global::ZALNETOR.Vcl.TLMDAboutVarAttribute()] string Value) { base.About = Value; }
        public new bool stored_About() { bool result = base.stored_About(); return result; }

        public override void Destroy()
        {
            if (!this.Disposed_)
            {
                // The control reference is dropped before the base teardown. The Disposed_ flag
                // makes any repeated Destroy call do nothing.
                this.FControl = null;
                base.Destroy();

                this.Disposed_ = true;
            }
        }

        static TLMDMouseBaseCtrl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORMouseBaseCtrl).TypeHandle);
        }
    }
}
