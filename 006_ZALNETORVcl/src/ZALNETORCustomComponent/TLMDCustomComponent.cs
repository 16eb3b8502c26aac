using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORCustomComponent
{
    /// <summary>
    /// The base of the package's non-visual components: a TComponent (a Component joined to the
    /// TComponentHelper state) that reports its package and carries the design-time About text.
    /// Written from its descendants: they override the TComponent virtuals below and chain to them.
    /// </summary>
    public partial class TLMDCustomComponent : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.Classes.__nf5c2e5201f92e8f1eee2e061, Borland.Vcl.Classes.__n25f2fd84ce619450d147d096, ILMDComponent
    {
        protected internal bool Disposed_;
        internal string FAbout;

        public TLMDCustomComponent(System.ComponentModel.Component AOwner)
        {
            // Every redirect below hands this instance to TComponentHelper. This registration with
            // AOwner therefore has to happen before any of them is used.
            Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner);
        }

        public virtual TLMDPackageID getZALNETORPackage()
        {
            // Virtual so that a descendant can report a different package.
            return TLMDPackageID.pi_ZALNETOR_TOOLS;
        }

        /// <summary>
        /// Shown by the designer only; the value is never stored.
        /// </summary>
        [Browsable(true)]
        public string About
        {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }

        /// <summary>
        /// Always false, whatever About holds.
        /// </summary>
        public bool stored_About()
        {
            return false;
        }

        #region TCOMPONENT INTERFACE REDIRECTS
        [return: Borland.Vcl.Classes.TComponentName()]
        protected internal string GetName()
        {
            return Borland.Vcl.Classes.TComponentHelper.GetName(this);
        }
        /// <summary>
        /// Hidden from the property grid. Reads and writes go through GetName and SetName, so an
        /// override of SetName also sees assignments made through Name.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            [return: Borland.Vcl.Classes.TComponentName()]
            get { return GetName(); }
            [param: In][param: Borland.Vcl.Classes.TComponentName()]
            set { SetName(value); }
        }
        /// <summary>
        /// An override should chain to this base. Otherwise the helper never records the name.
        /// </summary>
        protected internal virtual void SetName([In][Borland.Vcl.Classes.TComponentName()] string NewName)
        {
            Borland.Vcl.Classes.TComponentHelper.SetName(this, NewName);
        }
        /// <summary>
        /// Each explicit interface member forwards to the protected virtual of the same name. The
        /// helper's calls therefore reach a descendant's override, which calling TComponentHelper
        /// here directly would bypass.
        /// </summary>
        void Borland.Vcl.Classes.IComponentVirtuals.SetName(string NewName)
        {
            this.SetName(NewName);
        }
        protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            Borland.Vcl.Classes.TComponentHelper.DefineProperties(this, Filer);
        }
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            this.DefineProperties(Filer);
        }
        protected internal virtual void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root)
        {
            Borland.Vcl.Classes.TComponentHelper.GetChildren(this, Proc, Root);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root)
        {
            this.GetChildren(Proc, Root);
        }
        protected internal virtual System.ComponentModel.Component GetChildOwner()
        {
            return Borland.Vcl.Classes.TComponentHelper.GetChildOwner(this);
        }
        System.ComponentModel.Component Borland.Vcl.Classes.IComponentVirtuals.GetChildOwner()
        {
            return this.GetChildOwner();
        }
        protected internal virtual System.ComponentModel.Component GetChildParent()
        {
            return Borland.Vcl.Classes.TComponentHelper.GetChildParent(this);
        }
        System.ComponentModel.Component Borland.Vcl.Classes.IComponentVirtuals.GetChildParent()
        {
            return this.GetChildParent();
        }
        protected internal virtual System.MarshalByRefObject GetOwner()
        {
            return Borland.Vcl.Classes.TComponentHelper.GetOwner(this);
        }
        System.MarshalByRefObject Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.GetOwner()
        {
            return this.GetOwner();
        }
        protected internal virtual void Loaded()
        {
            Borland.Vcl.Classes.TComponentHelper.Loaded(this);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.Loaded()
        {
            this.Loaded();
        }
        protected internal virtual void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
        {
            Borland.Vcl.Classes.TComponentHelper.Notification(this, AComponent, Operation);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
        {
            this.Notification(AComponent, Operation);
        }
        protected internal virtual void PaletteCreated()
        {
            Borland.Vcl.Classes.TComponentHelper.PaletteCreated(this);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.PaletteCreated()
        {
            this.PaletteCreated();
        }
        protected internal virtual void ReadState(Borland.Vcl.Classes.TReader Reader)
        {
            Borland.Vcl.Classes.TComponentHelper.ReadState(this, Reader);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.ReadState(Borland.Vcl.Classes.TReader Reader)
        {
            this.ReadState(Reader);
        }
        protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order)
        {
            Borland.Vcl.Classes.TComponentHelper.SetChildOrder(this, Child, Order);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.SetChildOrder(System.ComponentModel.Component Child, int Order)
        {
            this.SetChildOrder(Child, Order);
        }
        protected internal virtual void Updating()
        {
            Borland.Vcl.Classes.TComponentHelper.Updating(this);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.Updating()
        {
            this.Updating();
        }
        protected internal virtual void Updated()
        {
            Borland.Vcl.Classes.TComponentHelper.Updated(this);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.Updated()
        {
            this.Updated();
        }
        protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [In] string CurName, [In] string NewName)
        {
            Borland.Vcl.Classes.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            this.ValidateRename(AComponent, CurName, NewName);
        }
        protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.ValidateContainer(this, AComponent);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.ValidateContainer(System.ComponentModel.Component AComponent)
        {
            this.ValidateContainer(AComponent);
        }
        protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.ValidateInsert(this, AComponent);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.ValidateInsert(System.ComponentModel.Component AComponent)
        {
            this.ValidateInsert(AComponent);
        }
        protected internal virtual void WriteState(Borland.Vcl.Classes.TWriter Writer)
        {
            Borland.Vcl.Classes.TComponentHelper.WriteState(this, Writer);
        }
        void Borland.Vcl.Classes.IComponentVirtuals.WriteState(Borland.Vcl.Classes.TWriter Writer)
        {
            this.WriteState(Writer);
        }
        /// <summary>
        /// Unlike the members above, these public methods are not virtual and call the helper
        /// directly. A descendant cannot change their behaviour.
        /// </summary>
        public void DestroyComponents()
        {
            Borland.Vcl.Classes.TComponentHelper.DestroyComponents(this);
        }
        public void Destroying()
        {
            Borland.Vcl.Classes.TComponentHelper.Destroying(this);
        }
        public System.ComponentModel.Component FindComponent([In] string AName)
        {
            return Borland.Vcl.Classes.TComponentHelper.FindComponent(this, AName);
        }
        public void FreeNotification(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.FreeNotification(this, AComponent);
        }
        public void RemoveFreeNotification(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.RemoveFreeNotification(this, AComponent);
        }
        public virtual string GetNamePath()
        {
            return Borland.Vcl.Classes.TComponentHelper.GetNamePath(this);
        }
        public void InsertComponent(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.InsertComponent(this, AComponent);
        }
        public void RemoveComponent(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.RemoveComponent(this, AComponent);
        }
        #endregion

        #region TPERSISTENT INTERFACE REDIRECTS
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
        {
            Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
        }
        /// <summary>
        /// Routes the helper's AssignTo to the protected virtual, so a descendant's override takes
        /// part in Assign.
        /// </summary>
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.AssignTo(System.MarshalByRefObject Dest)
        {
            this.AssignTo(Dest);
        }
        public virtual void Assign(System.MarshalByRefObject Source)
        {
            Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
        }
        #endregion

        #region CHANGE NOTIFICATION
        // Written from the descendants that call and override them (the controllers, containers
        // and list items of part 007): Change fires OnChange unless an update is open.
        internal int FUpdateCount;
        internal Borland.Vcl.Classes.TNotifyEvent FOnChange;

        public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
        {
            return FOnChange;
        }

        public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnChange = Value;
        }

        protected internal virtual void Change()
        {
            // Every change is dropped while any update is open; it is not queued for later. With
            // no handler assigned, nothing happens.
            if (FUpdateCount == 0 && FOnChange != null) FOnChange(this);
        }

        /// <summary>
        /// Sender is ignored. The relay goes through Change, so an open update on this component
        /// suppresses it, and an override of Change applies as well.
        /// </summary>
        protected internal virtual void GetChange(object Sender)
        {
            Change();
        }

        public void BeginUpdate()
        {
            // Calls nest. Each BeginUpdate needs its own EndUpdate before Change can fire again.
            FUpdateCount++;
        }

        /// <summary>Closes an update; with aValue the change is reported once all updates are closed.</summary>
        public void EndUpdate([System.Runtime.InteropServices.DefaultParameterValue(false)] bool aValue)
        {
            // The guard keeps the count from going below zero, so an unmatched EndUpdate is
            // harmless. Only the call that brings the count back to zero can report the change.
            // With a count of 2, EndUpdate(true) leaves 1 and stays silent; the next
            // EndUpdate(true) reaches 0 and calls Change once. If that last call passes false,
            // nothing is reported, whatever earlier calls passed.
            if (FUpdateCount > 0) FUpdateCount--;
            // With no update open, EndUpdate(true) still calls Change. A caller may therefore
            // report a change without having called BeginUpdate.
            if (aValue && FUpdateCount == 0) Change();
        }

        public bool IsUpdating()
        {
            // True for any open update, however deeply nested.
            return FUpdateCount != 0;
        }
        #endregion

        #region VCL.SYSTEM.TOBJECT REDIRECTS
        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
        [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
        public Borland.Delphi.System.TClass ClassType()
        {
            return Borland.Delphi.System.TObjectHelper.ClassType(this);
        }
        /// <summary>
        /// Static and takes a class reference, so it works without an instance.
        /// </summary>
        public static string ClassName(Borland.Delphi.System.TClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassName(Self);
        }
        #endregion

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class __n6241404096c4706152b3bc25 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n6241404096c4706152b3bc25 __nb235c1e93c71e7796b98d39c;

            public __n6241404096c4706152b3bc25()
            {
                // Records TLMDCustomComponent's type handle in every instance of this nested
                // class.
                FInstanceTypeHandle = typeof(TLMDCustomComponent).TypeHandle;
            }

            static __n6241404096c4706152b3bc25()
            {
                // The static constructor creates the one instance kept in the static field, before
                // any other static use of the class.
                __nb235c1e93c71e7796b98d39c = new __n6241404096c4706152b3bc25();
                // Forces TLMDCustomComponent's own static constructor to run now, rather than on
                // its first use.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomComponent).TypeHandle);
            }

            public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner)
            {
                // Each call returns a new component owned by AOwner. It is never cached.
                return new TLMDCustomComponent(AOwner);
            }
        }
    }
}
