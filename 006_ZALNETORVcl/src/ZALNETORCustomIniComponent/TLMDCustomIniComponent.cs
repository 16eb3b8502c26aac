/*
 * Base for components that save and restore their state around the life of the form that owns
 * them. When the component is loaded from a stream with a form owner and bit 16 of its
 * ComponentState is clear, ReadState takes over the form's OnCreate and OnDestroy and keeps the
 * earlier handlers. From then on RestoreState runs as the form is created and SaveState as it is
 * destroyed, each before the chained handler. The link to an ini control can be set by hand or
 * found by NotificationStandard, and Notification drops it when that control reports with
 * operation value 1.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomIniComponent {
    public partial class TLMDCustomIniComponent : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, System.IDisposable {
        internal ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl FIniLink;
        internal ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse FIniUse;
        internal Borland.Vcl.Classes.TNotifyEvent FOwnerFormCreate;
        internal Borland.Vcl.Classes.TNotifyEvent FOwnerFormDestroy;
        internal string FSection;

        /// <summary>
        /// Skips RestoreState while bit 16 of ComponentState is set, then always calls the form's
        /// previous OnCreate handler, so other code hooked to the event still runs after this
        /// component restores itself.
        /// </summary>
        internal void OwnerFormCreate(object Sender) {
            if (((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & 16) == 0)
                RestoreState();
            if ((object) FOwnerFormCreate != null)
                FOwnerFormCreate(Sender);
        }

        /// <summary>
        /// Mirrors OwnerFormCreate: state is saved first, then the earlier OnDestroy handler runs,
        /// under the same bit 16 test.
        /// </summary>
        internal void OwnerFormDestroy(object Sender) {
            if (((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & 16) == 0)
                SaveState();
            if ((object) FOwnerFormDestroy != null)
                FOwnerFormDestroy(Sender);
        }

        /// <summary>
        /// FreeNotification asks the ini control to notify this component when it goes away, which
        /// lets Notification clear FIniLink.
        /// </summary>
        internal void SetIniLink(ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl aValue) {
            FIniLink = aValue;
            if ((object) FIniLink != null)
                FIniLink.FreeNotification(this);
        }

        /// <summary>
        /// A zero result from the comparison call leaves the field untouched and skips the
        /// defaulting; otherwise the new text is stored and CreateSectionDefault may rewrite it in
        /// place.
        /// </summary>
        internal void SetSection([System.Runtime.InteropServices.In] string aValue) {
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, FSection) != 0) {
                FSection = aValue;
                SetSectionDefault();
            }
        }

        internal string GetSection() => FSection;
        /// <summary>
        /// Empty hook. A subclass receives the section field by reference and can replace the value
        /// with its own default.
        /// </summary>
        protected internal virtual void CreateSectionDefault(ref string aValue) {
        }

        protected internal void SetSectionDefault() => CreateSectionDefault(ref FSection);
        /// <summary>
        /// The base is told first. The link is cleared only when the operation value is 1 and the
        /// notifying component is the linked ini control.
        /// </summary>
        protected internal override void Notification(System.ComponentModel.Component aComponent, Borland.Vcl.Classes.TOperation Operation) {
            base.Notification(aComponent, Operation);
            if (Operation == (Borland.Vcl.Classes.TOperation)1 && object.Equals(aComponent, FIniLink))
                FIniLink = null;
        }

        /// <summary>
        /// Makes two separate checks. The first adopts any TLMDIniCtrl passed in when IniUse has
        /// byte value 0 and no link exists yet, going through IniLink so a free notification is
        /// registered. The second runs only for this component's own notification under a TForm
        /// owner.
        /// </summary>
        protected internal void NotificationStandard(System.ComponentModel.Component aComponent) {
            if ((byte) FIniUse == 0 && aComponent is ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl && (object) FIniLink == null)
                IniLink = aComponent as ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl;
            if (Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm && object.Equals(aComponent, this)) {
                int index, stop;
                int iniIndex = 0;
                if ((byte) FIniUse == 0) {
                    int iniCount = 0;
                    int first = 0;
                    stop = Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm) - 1;
                    index = first;
                    // stop is turned into an exclusive bound; with no components it is -1 and the
                    // loop is skipped. Example: components button, ini control, label give stop 3,
                    // and the loop visits indexes 0, 1 and 2.
                    if (stop >= index) {
                        stop++;
                        do {
                            if (Borland.Vcl.Classes.TComponentHelper.get_Components((System.ComponentModel.Component)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm), index) is ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl) {
                                iniIndex = index;
                                iniCount++;
                            }
                            index++;
                        } while (index != stop);
                    }
                    // Only an unambiguous match is linked. A single ini control at index 1 sets
                    // iniCount to 1 and is linked, while two or more, or none, leave FIniLink as
                    // it was. The field is assigned directly here, not through IniLink.
                    if (iniCount == 1)
                        FIniLink = Borland.Vcl.Classes.TComponentHelper.get_Components((System.ComponentModel.Component)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm), iniIndex) as ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl;
                }
            }
        }

        /// <summary>
        /// The base reads the stored properties first; only after that are the form's current
        /// handlers saved and replaced.
        /// </summary>
        protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader) {
            base.ReadState(Reader);
            if ((Borland.Vcl.Classes.TComponentState)(((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & 16)) == 0 && Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) {
                // Only a TForm owner is hooked; a data-module owner has no create or destroy
                // events to chain here.
                FOwnerFormCreate = (Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm).OnCreate;
                (Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm).OnCreate = OwnerFormCreate;
                // OnDestroy is saved and replaced the same way as OnCreate, so one loaded
                // component wraps both events.
                FOwnerFormDestroy = (Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm).OnDestroy;
                (Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm).OnDestroy = OwnerFormDestroy;
            }
        }

        /// <summary>
        /// The owner check runs after the base constructor, so Owner is already set. Any owner
        /// other than a TForm or TDataModule, including none, raises an exception whose message
        /// starts with the class name.
        /// </summary>
        public TLMDCustomIniComponent(System.ComponentModel.Component aOwner)
        : base(aOwner) {
            if (!(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) && !(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Classes.TDataModule))
                throw new System.Exception(string.Concat(ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.ClassName(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc((object) this)), "\rInvalid Owner (<>TForm and <>TDataModule)"));
            // New components start with global ini use.
            FIniUse = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse.ioUseGlobal;
        }

        /// <summary>
        /// Disposed_ guards against a second call, so base.Dispose runs once however often Dispose
        /// is called.
        /// </summary>
        public virtual void Dispose() {
            if (!Disposed_) {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Empty hooks for subclasses. RestoreState is called from the form's OnCreate and
        /// SaveState from its OnDestroy once ReadState has hooked those events.
        /// </summary>
        public virtual void RestoreState() {
        }

        public virtual void SaveState() {
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        public ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl IniLink { get => FIniLink; set => SetIniLink(value); }
        [System.ComponentModel.BrowsableAttribute(false)]
        public ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse IniUse { get => FIniUse; set => FIniUse = value; }
        [System.ComponentModel.BrowsableAttribute(false)]
        public string Section { get => GetSection(); [param: System.Runtime.InteropServices.In] set => SetSection(value); }
        static TLMDCustomIniComponent() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public partial class TLMDCustomIniComponentClass : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25 {
            public static TLMDCustomIniComponentClass CustomIniComponentClassInstance;

            public TLMDCustomIniComponentClass() {
                FInstanceTypeHandle = typeof(TLMDCustomIniComponent).TypeHandle;
                FClassParent = ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
            }

            static TLMDCustomIniComponentClass() {
                CustomIniComponentClassInstance = new TLMDCustomIniComponent.TLMDCustomIniComponentClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomIniComponent).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(System.ComponentModel.Component aOwner) => new TLMDCustomIniComponent(aOwner);
        }
    }
}
