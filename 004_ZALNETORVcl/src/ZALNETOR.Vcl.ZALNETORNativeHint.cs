/*
 * Hint component that stores itself in the unit-wide GNativeHintControl slot when enabled. When
 * disabled, it clears that slot only if the slot still holds this instance, so another instance's
 * registration is left alone. The constructor chooses the hint window class and applies the
 * enabled state at once when created outside a loading owner. With state bit 16 set, it throws
 * ELMDOneInstError when ZALNETORCheckForSameClass returns true for the owner and this class.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORNativeHint")]
    public class TLMDNativeHint
        : global::ZALNETOR.Vcl.TLMDCustomHint
    {
        /// <summary>
        /// Backing field for IsBalloon. It starts false.
        /// </summary>
        internal bool FIsBaloon;

        protected internal override void SetEnabled(bool aValue)
        {
            base.SetEnabled(aValue);
            if (aValue == true)
            {
                // The instance enabled most recently takes over the unit-wide slot.
                global::ZALNETOR.Vcl.Units.ZALNETORNativeHint.GNativeHintControl = this;
            }
            else
            {
                // The slot is cleared only when it holds this instance, so disabling another
                // instance does not unregister the current holder.
                if (global::System.Object.Equals((object)global::ZALNETOR.Vcl.Units.ZALNETORNativeHint.GNativeHintControl, (object)this))
                {
                    global::ZALNETOR.Vcl.Units.ZALNETORNativeHint.GNativeHintControl = null;
                }
            }
        }

        [return: global::ZALNETOR.Vcl.TLMDAboutVarAttribute()]
        [global::System.Runtime.CompilerServices.SpecialName]
        public new string get_About() { string result = base.About; return result; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public new void set_About([global::ZALNETOR.Vcl.TLMDAboutVarAttribute()] string Value) { base.About = Value; }
        public new bool stored_About() { bool result = base.stored_About(); return result; }

        public TLMDNativeHint(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            this.FIsBaloon = false;
            this.FHintClass = global::ZALNETOR.Vcl.TLMDNativeHintWindow.hf.yc;
            // Made in code (no owner being loaded): Loaded will not run, so the enabled state applies now.
            if (AOwner == null || ((int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(AOwner) & 1) == 0)
                this.SetEnabled(this.FEnabled);

            // The same-class check runs only while state bit 16 is set on this component.
            if (((int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0)
            {
                if (global::ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORCheckForSameClass(AOwner, this.ClassType(), true))
                    throw new global::ZALNETOR.Vcl.ELMDOneInstError(this.GetType().Name, 0);
            }
        }

        [global::System.ComponentModel.Browsable(true)]
        public bool IsBalloon
        {
            get { bool result = this.FIsBaloon; return result; }
            set { this.FIsBaloon = value; }
        }

        static TLMDNativeHint()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORNativeHint).TypeHandle);
        }
    }
}
