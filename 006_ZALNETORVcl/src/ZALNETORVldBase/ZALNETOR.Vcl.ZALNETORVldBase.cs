/*
 * Collection classes that let a component keep lists of validators, error providers and validated
 * controls. Each collection stores the component passed to its constructor, returns it from
 * GetOwner, and gives typed access to its items through its indexer and Add. Validator and
 * error-provider items register that component for free notification on whatever they reference,
 * removing the old registration before taking a new value, so the owner is told when a referenced
 * component is freed. Validated-control items instead push the owner collection's ValidationGroup
 * into the control's Validator.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORVldBase {
    public partial class TLMDValidatorItem : TCollectionItem {
        internal TLMDValidationEntity FValidator;

        protected internal int FTag = 0;
        /// <summary>
        /// The casts require the item to live in a TLMDValidators collection, because the component
        /// registered for notification comes from that collection. Assigning the same validator
        /// again removes and then re-adds the registration; assigning null only drops it.
        /// </summary>
        internal void SetValidator([System.Runtime.InteropServices.In()] TLMDValidationEntity Value) {
            if ((object)FValidator != null) FValidator.RemoveFreeNotification(((TLMDValidators)base.Collection).FOwnerComponent);
            FValidator = Value;
            if ((object)FValidator != null) FValidator.FreeNotification(((TLMDValidators)base.Collection).FOwnerComponent);
        }
        
        [System.ComponentModel.Browsable(true)]
        public TLMDValidationEntity Validator {
            get {
                return FValidator;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                this.SetValidator(value);
            }
        }
        
        [System.ComponentModel.Browsable(true)]
        public int Tag {
            get {
                return FTag;
            }
            set {
                FTag = value;
            }
        }
        
        public TLMDValidatorItem(TCollection Collection)  : base(Collection) {
        }
    }
    
    public partial class TLMDValidators : TCollection {
        /// <summary>
        /// The component passed to every item's free-notification calls and returned by GetOwner.
        /// </summary>
        protected internal Component FOwnerComponent = null;
        internal TLMDValidatorItem GetItem(int Index) {
            // Uses as, so an item of another class gives null rather than an exception.
            return base.GetItem(Index) as TLMDValidatorItem;
        }
        
        internal void SetItem(int Index, [System.Runtime.InteropServices.In()] TLMDValidatorItem Value) {
            base.SetItem(Index, Value);
        }
        
        protected internal override MarshalByRefObject GetOwner() {
            return FOwnerComponent;
        }
        
        protected internal override void Update(TCollectionItem Item) {
            base.Update(Item);
        }
        
        public TLMDValidators(Component AComponent)  : base(TLMDValidatorItem.dq.kt) {
            FOwnerComponent = AComponent;
        }

        public TLMDValidatorItem Add() {
            return base.Add() as TLMDValidatorItem;
        }
        
        [System.Runtime.CompilerServices.IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public TLMDValidatorItem this[int Index] {
            get {
                return this.GetItem(Index);
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                this.SetItem(Index, value);
            }
        }
    }
    
    public partial class TLMDErrorProviderItem : TCollectionItem {
        internal TLMDCustomErrorProvider FErrorProvider;

        /// <summary>
        /// Same pattern as SetValidator, using the FOwner of the TLMDErrorProviders collection that
        /// the item must belong to.
        /// </summary>
        protected internal void SetErrorProvider([System.Runtime.InteropServices.In()] TLMDCustomErrorProvider Value) {
            if ((object)FErrorProvider != null) FErrorProvider.RemoveFreeNotification(((TLMDErrorProviders)base.Collection).FOwner);
            FErrorProvider = Value;
            if ((object)FErrorProvider != null) FErrorProvider.FreeNotification(((TLMDErrorProviders)base.Collection).FOwner);
        }
        
        public TLMDErrorProviderItem(TCollection Collection)  : base(Collection) {
        }
        
        [System.ComponentModel.Browsable(true)]
        public TLMDCustomErrorProvider ErrorProvider {
            get {
                return FErrorProvider;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                this.SetErrorProvider(value);
            }
        }
    }
    
    public partial class TLMDErrorProviders : TCollection {
        protected internal Component FOwner = null;
        /// <summary>
        /// Uses as, so an item of another class gives null rather than an exception.
        /// </summary>
        protected internal TLMDErrorProviderItem GetItem(int Index) {
            return base.GetItem(Index) as TLMDErrorProviderItem;
        }
        
        protected internal void SetItem(int Index, [System.Runtime.InteropServices.In()] TLMDErrorProviderItem Value) {
            base.SetItem(Index, Value);
        }
        
        protected internal override MarshalByRefObject GetOwner() {
            return FOwner;
        }
        
        protected internal override void Update(TCollectionItem Item) {
            base.Update(Item);
        }
        
        public TLMDErrorProviders(Component Owner)  : base(TLMDErrorProviderItem.ds.kv) {
            FOwner = Owner;
        }

        public TLMDErrorProviderItem Add() {
            return base.Add() as TLMDErrorProviderItem;
        }
        
        [System.Runtime.CompilerServices.IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public TLMDErrorProviderItem this[int Index] {
            get {
                return this.GetItem(Index);
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                this.SetItem(Index, value);
            }
        }
        
        /// <summary>
        /// Linear scan that returns the first item whose provider Name equals name under ordinal,
        /// case-sensitive comparison. Items without a provider are skipped, and null names count as
        /// empty, so a null name matches a provider named "". Returns null when nothing matches.
        /// </summary>
        public TLMDErrorProviderItem GetByProviderName(string name) {
            bool found;
            int i = 0;
            found = false;
            while (!found && i < base.Count) {
                found = ((object)this[i].ErrorProvider != null) && string.CompareOrdinal(this[i].ErrorProvider.Name ?? "", name ?? "") == 0;
                if (!found) i++;
            }
            if (found) return this[i]; else return null;
        }
    }
    
    public partial class TLMDValidatedControlItem : TCollectionItem {
        protected internal bool Disposed_;

        protected internal ILMDValidatedControl FControl;
        protected internal void SetControl([System.Runtime.InteropServices.In()] ILMDValidatedControl Value) {
            this.FControl = Value;
            // The else binds to the inner if. A non-null control receives the ValidationGroup of
            // the owning TLMDValidatedControls, or null when the item has no owner. A null control
            // skips both branches.
            if (FControl != null) if ((object)GetOwner() != null) FControl.Validator = ((TLMDValidatedControls)GetOwner()).ValidationGroup; else FControl.Validator = null;
        }
        
        public TLMDValidatedControlItem(TCollection Collection)  : base(Collection) {
        }
        
        /// <summary>
        /// Disposed_ makes repeated calls run base.Destroy only once. The flag is set after the
        /// call, so if base.Destroy throws, a later call tries again.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }
        
        [System.ComponentModel.Browsable(true)]
        public ILMDValidatedControl Control {
            get {
                return FControl;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                this.SetControl(value);
            }
        }
    }
}
