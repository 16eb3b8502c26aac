/*
 * When the component finishes loading, it detects an earlier running copy of the application and
 * ends the current one. Loaded checks four things: Enabled, state bit 16, that the module is not a
 * library, and IsPrevRunning. It then acts by Mode: activate the earlier instance, show a message
 * and then activate, or call the OnCustom handler. Application.Terminate follows whichever mode is
 * set. A unit-wide counter is raised in the constructor and lowered in Dispose, which allows only
 * one live component of this kind at a time.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETOROneInstance")]
    public class TLMDOneInstance
        : global::ZALNETOR.Vcl.TLMDCustomComponent,
          global::System.IDisposable
    {
        /// <summary>
        /// Chooses the reaction in Loaded. The constructor sets it to oiActivateOnly.
        /// </summary>
        internal global::ZALNETOR.Vcl.TLMDOneInstanceMode FMode;
        internal bool FEnabled;
        /// <summary>
        /// Holds a single handler rather than a list, so adding a handler replaces the previous
        /// one.
        /// </summary>
        internal global::Borland.Vcl.Classes.TNotifyEvent FCustomEvent;
        protected internal bool Disposed_;

        protected internal override void Loaded()
        {
            base.Loaded();
            // All four conditions must hold. If Enabled is false or state bit 16 is set, the
            // previous-instance check is skipped entirely.
            if ((this.FEnabled) &&
                 (((int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) == 0) &&
                 (!global::Borland.Delphi.System.Unit.IsLibrary()) &&
                 (global::ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.IsPrevRunning))
            {
                switch (this.FMode)
                {
                    case ZALNETOR.Vcl.TLMDOneInstanceMode.oiActivateOnly:
                        global::ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORActivatePrevInstance();
                        break;

                    case ZALNETOR.Vcl.TLMDOneInstanceMode.oiDefaultMessage:
                        // Shows the quoted application title followed by a resource string, as an
                        // information dialog with one OK button. The earlier instance is activated
                        // after the dialog call returns.
                        global::Borland.Vcl.Dialogs.Unit.MessageDlg(
                            "\"" + global::Borland.Vcl.Forms.Unit.Application.Title + "\" " +
                            global::Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(global::ZALNETOR.Vcl.Units.ZALNETORConst), "ZALNETOR.Vcl.ZALNETORConst:IDS_ALREADYSTARTED"), global::Borland.Vcl.Dialogs.TMsgDlgType.mtInformation, (global::Borland.Vcl.Dialogs.TMsgDlgButtons)(1 << (int)global::Borland.Vcl.Dialogs.TMsgDlgBtn.mbOK), 0);
                        global::ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORActivatePrevInstance();
                        break;

                    case ZALNETOR.Vcl.TLMDOneInstanceMode.oiCustom:
                        // With no handler assigned, the custom mode falls back to activating the
                        // earlier instance.
                        if (this.FCustomEvent != null)
                        {
                            this.FCustomEvent(this);
                        }
                        else
                        {
                            global::ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORActivatePrevInstance();
                        }
                        break;
                }
                // This runs after the switch for every Mode value, so the current copy is always
                // asked to terminate once a previous instance is found.
                global::Borland.Vcl.Forms.Unit.Application.Terminate();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public global::Borland.Vcl.Classes.TNotifyEvent get_OnCustom() { global::Borland.Vcl.Classes.TNotifyEvent result = this.FCustomEvent; return result; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnCustom(global::Borland.Vcl.Classes.TNotifyEvent Value) { this.FCustomEvent = Value; }
        public event global::Borland.Vcl.Classes.TNotifyEvent OnCustom
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.set_OnCustom(value); }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { if (this.FCustomEvent == value) this.set_OnCustom(null); }
        }

        [return: global::ZALNETOR.Vcl.TLMDAboutVarAttribute()]
        [global::System.Runtime.CompilerServices.SpecialName]
        public new string get_About() { string result = base.About; return result; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public new void set_About([global::ZALNETOR.Vcl.TLMDAboutVarAttribute()] string Value) { base.About = Value; }
        public new bool stored_About() { bool result = base.stored_About(); return result; }

        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DefaultValue(unchecked((short)0))]
        public global::ZALNETOR.Vcl.TLMDOneInstanceMode Mode
        {
            get { global::ZALNETOR.Vcl.TLMDOneInstanceMode result = this.FMode; return result; }
            set { this.FMode = value; }
        }
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DefaultValue(unchecked((short)-1))]
        public bool Enabled
        {
            get { bool result = this.FEnabled; return result; }
            set { this.FEnabled = value; }
        }

        public TLMDOneInstance(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // The counter is raised before the check. A second construction therefore sees a count
            // of 2 and throws ELMDOneInstError.
            global::ZALNETOR.Vcl.Units.ZALNETOROneInstance.ZALNETORInstanceCounter++;
            if (global::ZALNETOR.Vcl.Units.ZALNETOROneInstance.ZALNETORInstanceCounter > 1)
                throw new global::ZALNETOR.Vcl.ELMDOneInstError(this.GetType().Name, 1);

            // Defaults: enabled, and activate the earlier instance only.
            this.FEnabled = true;
            this.FMode = global::ZALNETOR.Vcl.TLMDOneInstanceMode.oiActivateOnly;
        }

        public virtual void Dispose()
        {
            if (!this.Disposed_)
            {
                // The Disposed_ flag makes sure the counter is lowered only once per instance.
                global::ZALNETOR.Vcl.Units.ZALNETOROneInstance.ZALNETORInstanceCounter--;
                ((global::System.ComponentModel.Component)this).Dispose();

                this.Disposed_ = true;
            }
        }

        static TLMDOneInstance()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETOROneInstance).TypeHandle);
        }
    }
}
