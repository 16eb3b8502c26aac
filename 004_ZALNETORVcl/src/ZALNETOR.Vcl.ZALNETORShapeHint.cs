/*
 * Shaped-hint component that stores itself in the unit-wide ShapeHintControl slot while enabled,
 * but only when state bit 16 is clear. It gives up the slot when disabled or disposed, if the slot
 * still holds it. ShowHint creates a temporary TLMDShapeHintWindow, shows the message at a point,
 * calls ZALNETORWait with ms and then frees the window. ShowControlHint works out a control's
 * centre on screen and passes it to ShowHint.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORShapeHint")]
    public class TLMDShapeHint
        : global::ZALNETOR.Vcl.TLMDCustomShapeHint
    {
        protected internal override void SetEnabled(bool aValue)
        {
            base.SetEnabled(aValue);

            // With state bit 16 set, the unit-wide slot is never changed.
            if (((int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) == 0)
            {
                if (this.Enabled)
                {
                    global::ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ShapeHintControl = this;
                }
                else
                {
                    // Clears the slot only when it holds this instance, so another registered
                    // instance is kept.
                    if (global::System.Object.Equals((object)global::ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ShapeHintControl, (object)this))
                    {
                        global::ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ShapeHintControl = null;
                    }
                }
            }
        }

        public TLMDShapeHint(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // The constructor applies the enabled state at once when there is no loading owner. It
            // also runs the same-class check while state bit 16 is set.
            this.FHintClass = global::ZALNETOR.Vcl.TLMDShapeHintWindow.gy.xv;
            // Made in code (no owner being loaded): Loaded will not run, so the enabled state applies now.
            if (AOwner == null || ((int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(AOwner) & 1) == 0)
                this.SetEnabled(this.FEnabled);

            if (((int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0)
            {
                if (global::ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORCheckForSameClass(AOwner, this.ClassType(), true))
                    throw new global::ZALNETOR.Vcl.ELMDOneInstError(this.GetType().Name, 0);
            }
        }

        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                // The slot is cleared before base disposal, so it does not keep pointing at this
                // component. The Disposed_ flag stops the work from repeating.
                if (global::System.Object.Equals((object)global::ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ShapeHintControl, (object)this))
                {
                    global::ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ShapeHintControl = null;
                }

                base.Dispose();

                this.Disposed_ = true;
            }
        }

        [global::System.ComponentModel.DefaultValue(unchecked((short)-1))]
        [global::System.ComponentModel.Browsable(true)]
        public new bool Enabled
        {
            get { bool result = base.Enabled; return result; }
            set { base.Enabled = value; }
        }

        public void ShowHint([global::System.Runtime.InteropServices.In] string Msg, int x, int y, ushort ms)
        {
            // A new hint window is made for each call and is freed in the finally block, even if
            // showing or waiting throws.
            global::ZALNETOR.Vcl.TLMDShapeHintWindow aHint
                        = new global::ZALNETOR.Vcl.TLMDShapeHintWindow(this);
            try
            {
                // The point goes in as the top-left of Rect(x, y, -1, -1).
                aHint.ActivateHint(global::Borland.Vcl.Types.Unit.Rect(x, y, -1, -1), Msg);
                global::ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORWait((uint)ms);
            }
            finally
            {
                aHint.Free();
            }
        }

        public void ShowControlHint([global::System.Runtime.InteropServices.In] string Msg,
                                    global::Borland.Vcl.Controls.TControl aControl,
                                    ushort ms)
        {
            int _xValue, _yValue;
            global::Borland.Vcl.Types.TPoint p;

            // Nothing is shown for a null control, a hidden control or a control without a parent.
            if ((aControl != null)
                && (aControl.Visible == true)
                && (((global::Borland.Vcl.Controls.TControl)aControl).Parent != null))
            {
                p = ((global::Borland.Vcl.Controls.TControl)((global::Borland.Vcl.Controls.TControl)aControl).Parent).ClientToScreen(global::Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top));
                // Left and Top are in the parent's client coordinates, so they are converted to
                // screen coordinates before half the size is added. For example, a screen origin
                // of (300,400) with an 80x20 control gives (340,410).
                _xValue = (p.X) + (aControl.Width / 2);
                _yValue = ((global::Borland.Vcl.Controls.TControl)((global::Borland.Vcl.Controls.TControl)aControl).Parent).ClientToScreen(global::Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top)).Y + (aControl.Height / 2);

                // A null or empty Msg falls back to the control's own Hint text.
                if (string.IsNullOrEmpty(Msg))
                {
                    this.ShowHint(aControl.Hint, _xValue, _yValue, ms);
                }
                else
                {
                    this.ShowHint(Msg, _xValue, _yValue, ms);
                }
            }
        }

        static TLMDShapeHint()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORShapeHint).TypeHandle);
        }
    }
}
