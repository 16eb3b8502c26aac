/*
 * Base for components that keep their state through a linked ini control. At runtime, after the
 * component is read from the form stream, it hooks its owner form's OnCreate and OnDestroy so that
 * RestoreState runs as the form is created and SaveState as it is destroyed. Each runs before the
 * handler the form had before. The ini control link can be set directly, picked up from
 * notifications in global mode, or found by scanning the owner form for exactly one such control.
 * It is cleared when that control is removed. Descendants override RestoreState, SaveState and
 * CreateSectionDefault, whose base versions do nothing.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    
    
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomIniComponent")]
    public partial class TLMDCustomIniComponent : ZALNETOR.Vcl.TLMDCustomComponent, System.IDisposable
    {
        
        /// <summary>
        /// ReadState installs this as the form's OnCreate. State is restored first, so the handler
        /// kept in FOwnerFormCreate already sees the restored values when it runs.
        /// </summary>
        internal void OwnerFormCreate(object Sender)
        {
            if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentStateSet.csDesigning) == TComponentStateSet.None)
            {
                RestoreState();
            }
            if (FOwnerFormCreate != null)
                FOwnerFormCreate(Sender);
        }
        
        /// <summary>
        /// ReadState installs this as the form's OnDestroy. State is saved before the form's
        /// earlier destroy handler is chained to.
        /// </summary>
        internal void OwnerFormDestroy(object Sender)
        {
            if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentStateSet.csDesigning) == TComponentStateSet.None)
            {
                SaveState();
            }
            if (FOwnerFormDestroy != null)
                FOwnerFormDestroy(Sender);
        }
        
        internal void SetIniLink(ZALNETOR.Vcl.TLMDIniCtrl aValue)
        {
            FIniLink = aValue;
            // FreeNotification makes the ini control report its removal to this component, so
            // Notification can clear FIniLink rather than keep a reference to a freed control.
            if (FIniLink != null)
                FIniLink.FreeNotification(this);
        }
        
        internal void SetSection([In()] string aValue)
        {
            // Only a real change runs the default hook; assigning the same text leaves FSection
            // and the hook untouched.
            if (aValue != FSection)
            {
                FSection = aValue;
                // The hook gets FSection by reference, so a descendant may rewrite the value just
                // assigned.
                SetSectionDefault();
            }
        }
        
        internal string GetSection()
        {
            string _GetSection_result_ = default(string);
            _GetSection_result_ = FSection;
            return _GetSection_result_;
        }
        
        /// <summary>
        /// Override point that may adjust the section name in place; the base leaves it as given.
        /// </summary>
        protected internal virtual void CreateSectionDefault(ref string aValue)
        {
        }
        
        protected internal void SetSectionDefault()
        {
            CreateSectionDefault(ref FSection);
        }
        
        protected internal override void Notification(System.ComponentModel.Component aComponent, TOperation Operation)
        {
            base.Notification(aComponent, Operation);
            // Only the removal of the linked control clears the link; removing any other component
            // leaves it as it is.
            if ((Operation == Borland.Vcl.Classes.TOperation.opRemove) && Object.Equals(aComponent, FIniLink))
            {
                FIniLink = null;
            }
        }
        
        protected internal void NotificationStandard(System.ComponentModel.Component aComponent)
        {
            int intfCounter;
            int i;
            int aLink;
            if (FIniUse == TLMDIniUse.ioUseGlobal)
            {
                // In global mode the first ini control reported becomes the link, and later ones
                // are ignored while a link is set. Going through IniLink also registers the free
                // notification.
                if ((aComponent is ZALNETOR.Vcl.TLMDIniCtrl) && (FIniLink == null))
                {
                    this.IniLink = ((ZALNETOR.Vcl.TLMDIniCtrl)(aComponent));
                }
            }
            // This branch runs when the notification concerns this component itself and a form
            // owns it, so it can look for an ini control already placed on that form.
            if ((Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) && (Object.Equals(aComponent, this)))
            {
                aLink = 0;
                if (FIniUse == TLMDIniUse.ioUseGlobal)
                {
                    intfCounter = 0;
                    i = Borland.Vcl.Classes.TComponentHelper.get_ComponentCount((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this))) - 1;
                    // Counts every ini control on the owner form and remembers the index of the
                    // last one seen.
                    for (int ii = 0; ii <= i; ii++)
                    {
                        if (Borland.Vcl.Classes.TComponentHelper.get_Components((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this)), ii) is ZALNETOR.Vcl.TLMDIniCtrl)
                        {
                            aLink = ii;
                            intfCounter = intfCounter + 1;
                        }
                    }
                    // Only an unambiguous match links. With components [button, ini control at
                    // index 2, label] the count is 1 and index 2 is used; with two ini controls
                    // nothing is linked. The field is set directly here, so no free notification
                    // is registered.
                    if (intfCounter == 1)
                    {
                        FIniLink = ((ZALNETOR.Vcl.TLMDIniCtrl)(Borland.Vcl.Classes.TComponentHelper.get_Components((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this)), aLink)));
                    }
                }
            }
        }
        
        protected internal override void ReadState(TReader Reader)
        {
            base.ReadState(Reader);
            // Hooking is skipped in the designer, so design-time forms never call RestoreState or
            // SaveState.
            if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentStateSet.csDesigning) == TComponentStateSet.None)
            {
                // The previous handlers are kept so OwnerFormCreate and OwnerFormDestroy can chain
                // to them. The owner is cast to TForm for this.
                FOwnerFormCreate = ((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this))).OnCreate;
                ((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this))).OnCreate = OwnerFormCreate;
                FOwnerFormDestroy = ((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this))).OnDestroy;
                ((Borland.Vcl.Forms.TForm)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this))).OnDestroy = OwnerFormDestroy;
            }
        }
        
        public TLMDCustomIniComponent(System.ComponentModel.Component aOwner) : 
                base(aOwner)
        {
            // Only a form or a data module may own this component. Any other owner, a null one
            // included, raises an exception whose text begins with the class name.
            if (!(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) && !(Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Classes.TDataModule))
            {
                throw new System.Exception(System.String.Concat(TLMDCustomComponent.ClassName(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(this) as TLMDCustomIniComponent.IniComponentFactory), "\rInvalid Owner (<>TForm and <>TDataModule)"));
            }
            // New instances start in global mode, so NotificationStandard may link them to an ini
            // control automatically.
            FIniUse = TLMDIniUse.ioUseGlobal;
        }
        
        public virtual void Dispose()
        {
            // Disposed_ makes repeated calls harmless, since only the first one runs the base
            // disposal.
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Called from OwnerFormCreate at runtime; descendants read their saved state here.
        /// </summary>
        public virtual void RestoreState()
        {
        }
        
        /// <summary>
        /// Called from OwnerFormDestroy at runtime; descendants write their state here.
        /// </summary>
        public virtual void SaveState()
        {
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ZALNETOR.Vcl.TLMDIniCtrl IniLink
        {
            get
            {
                ZALNETOR.Vcl.TLMDIniCtrl IniLink_result_ = default(ZALNETOR.Vcl.TLMDIniCtrl);
                IniLink_result_ = FIniLink;
                return IniLink_result_;
            }
            set
            {
                SetIniLink(value);
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ZALNETOR.Vcl.TLMDIniUse IniUse
        {
            get
            {
                ZALNETOR.Vcl.TLMDIniUse IniUse_result_ = default(ZALNETOR.Vcl.TLMDIniUse);
                IniUse_result_ = FIniUse;
                return IniUse_result_;
            }
            set
            {
                // Changing the mode does not re-evaluate a link that is already set.
                FIniUse = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public string Section
        {
            get
            {
                string Section_result_ = default(string);
                Section_result_ = GetSection();
                return Section_result_;
            }
            [param: In()]
            set
            {
                SetSection(value);
            }
        }
        
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public partial class IniComponentFactory : TLMDCustomComponent.ck
        {
            
            public IniComponentFactory()
            {
                FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDCustomIniComponent).TypeHandle;
                FClassParent = ZALNETOR.Vcl.TLMDCustomComponent.ck.mk;
            }
            
            static IniComponentFactory()
            {
                // Builds the shared Prototype, then forces the component class's static
                // constructor to run.
                Prototype = new ZALNETOR.Vcl.TLMDCustomIniComponent.IniComponentFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDCustomIniComponent).TypeHandle);
            }

            public override object CreateInstance(System.ComponentModel.Component aOwner)
            {
                object _rc_result_ = default(object);
                // The owner is passed on, so the constructor's owner check also applies to
                // instances made by the factory.
                _rc_result_ = new ZALNETOR.Vcl.TLMDCustomIniComponent(aOwner);
                return _rc_result_;
            }
        }
    }
}
