/*
 * Defines the validation model: entities that check a control's value and return an error level (0
 * for a pass), error providers that show messages, and a group that runs validators and routes
 * their messages to providers. A TLMDCustomValidator reads the control's value, leaves the check
 * to PerformValidation in a subclass, and fills %F in its message. The group runs validators
 * without display and collects each failure's message for each provider whose level range holds
 * it, then shows or clears all providers together. Group and validator drop references to removed
 * components in Notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORVldBase
{
    // Class TLMDValidationEntity
    public abstract partial class TLMDValidationEntity : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent
    {
        internal int FErrorLevel;
        internal bool FActive;

        /// <summary>
        /// Checks the control's value and returns the error level found, 0 when the value passes.
        /// </summary>
        public abstract int Validate(ILMDValidatedControl Sender, bool doIndication);

        public abstract string GetMessage(ILMDValidatedControl Sender, int errorLevel);

        /// <summary>
        /// Empty hooks for subclasses to react when a control is attached or released.
        /// </summary>
        public virtual void AcceptControl(ILMDValidatedControl Control)
        {
        }

        public virtual void ReleaseControl(ILMDValidatedControl Control)
        {
        }

        protected internal int ErrorLevel {
            get {
                return FErrorLevel;
            }
            set {
                FErrorLevel = value;
            }
        }

        protected internal bool Active {
            get {
                return FActive;
            }
            set {
                FActive = value;
            }
        }

        /// <summary>
        /// Entities start active with error level 1.
        /// </summary>
        public TLMDValidationEntity(Component AComponent) : base(AComponent)
        {
            ErrorLevel = 1;
            Active = true;
        }

        /// <summary>
        /// Shorthand for a check that also displays the result.
        /// </summary>
        public int Validate(ILMDValidatedControl Sender)
        {
            return Validate(Sender, true);
        }

        // Properties Get/Set

        public string About{ [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] get { return base.About;} [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] set { base.About = value; } }

        public bool stored_About() { return base.stored_About(); }
    }

    // Class TLMDCustomErrorProvider
    /// <summary>
    /// Abstract ErrorProvider base class.
    /// </summary>
    public abstract partial class TLMDCustomErrorProvider : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
    {
        /// <summary>
        /// The level range a provider accepts when a group routes messages to it; MinErrorLevel
        /// starts at 0 and MaxErrorLevel at 100.
        /// </summary>
        internal int FMinErrorLevel;
        internal int FMaxErrorLevel;
        internal bool FActive;

        /// <summary>
        /// Shows (or, with an empty message, clears) the error on the control.
        /// </summary>
        protected internal abstract void DoDisplayError(ILMDValidatedControl control, string ErrorMsg, int ErrorLevel);

        public TLMDCustomErrorProvider(Component AOwner) : base(AOwner)
        {
            MaxErrorLevel = 100;
            Active = true;
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// An inactive provider ignores both the display and the clearing call, which uses an empty
        /// message.
        /// </summary>
        public virtual void DisplayError(ILMDValidatedControl control, string ErrorMsg, int ErrorLevel)
        {
            if (Active) DoDisplayError(control, ErrorMsg, ErrorLevel);
        }

        // Properties Get/Set

        public string About{ [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] get { return base.About;} [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] set { base.About = value; } }

        public bool stored_About() { return base.stored_About(); }

        [DefaultValue(0), Browsable(true)]
        public int MinErrorLevel{ get { return FMinErrorLevel;} set { FMinErrorLevel = value; } }

        [DefaultValue(100), Browsable(true)]
        public int MaxErrorLevel{ get { return FMaxErrorLevel;} set { FMaxErrorLevel = value; } }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool Active{ get { return FActive;} set { FActive = value; } }
    }

    // Class TLMDValidatedControls
    public partial class TLMDValidatedControls : TCollection
    {
        internal TLMDCustomValidationGroup FValidationGroup;

                                /// <summary>
                                /// Returns null when the stored item is not a
                                /// TLMDValidatedControlItem.
                                /// </summary>
                                internal TLMDValidatedControlItem GetItem(int Index)
{if (base.GetItem(Index) is TLMDValidatedControlItem) return base.GetItem(Index) as TLMDValidatedControlItem;
else return null;

                                } 
internal void SetItem(int Index, [In] TLMDValidatedControlItem Value) { base.SetItem(Index, Value); }

        /// <summary>
        /// Reports the owning group as the collection's owner.
        /// </summary>
        protected internal override MarshalByRefObject GetOwner() { return FValidationGroup; }

        protected internal override void Update(TCollectionItem Item)
        {
            base.Update(Item);
        }

        public TLMDValidatedControls(TLMDCustomValidationGroup Group) : base(TLMDValidatedControlItem.dz.ky)
        {
            FValidationGroup = Group;
        }

        /// <summary>
        /// Returns the new item typed as TLMDValidatedControlItem, or null if the base created
        /// another kind.
        /// </summary>
        public TLMDValidatedControlItem Add()
        {
            object pd;
            pd = base.Add();
            if (!(pd is TLMDValidatedControlItem)) pd = null;
            if (pd != null) return pd as TLMDValidatedControlItem;
            else return null;
        }

        // Properties Get/Set

        [Browsable(false), IndexerName("Items")]
        public TLMDValidatedControlItem this[int Index] { get { return GetItem(Index);} [param: In] set { SetItem(Index, value); } }

        [Browsable(false)]
        public TLMDCustomValidationGroup ValidationGroup{ get { return FValidationGroup;} }
    }

    // Class TLMDCustomValidationGroup
    public partial class TLMDCustomValidationGroup : TLMDValidationEntity, IDisposable
    {
        internal TLMDErrorProviders FErrorProviders;
        internal bool FFirstErrorOnly;
        internal TLMDValidators FValidators;

                                /// <summary>
                                /// Assign copies the items of Value into the existing collection,
                                /// so the collection object owned by the group stays in place.
                                /// </summary>
                                internal void SetValidators([In] TLMDValidators Value){FValidators.Assign(Value);} 
internal void SetErrorProviders([In] TLMDErrorProviders Value){FErrorProviders.Assign(Value);} 

        /// <summary>
        /// On removal it drops the first entry pointing to the removed component. Error providers
        /// are searched first, and validators only when no provider entry matched.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            int i;
            bool isIt;
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove)
            {
                isIt = false;
                i = 0;
                while ((i < FErrorProviders.Count) && (!isIt))
                {
                    isIt = object.Equals(FErrorProviders[i].ErrorProvider, AComponent);
                    if (!isIt) i++;
                }
                if (isIt) FErrorProviders.Delete(i);
                else
                {
                    i = 0;
                    isIt = false;
                    while ((i < Validators.Count) && (!isIt))
                    {
                        isIt = object.Equals(FValidators[i].Validator, AComponent);
                        if (!isIt) i++;
                    }
                    if (isIt) FValidators.Delete(i);
                }
            }
        }

        protected internal TLMDValidators Validators{ get { return FValidators;} [param: In] set { SetValidators(value); } }

        protected internal TLMDErrorProviders ErrorProviders{ get { return FErrorProviders;} [param: In] set { SetErrorProviders(value); } }

        protected internal bool FirstErrorOnly{ get { return FFirstErrorOnly;} set { FFirstErrorOnly = value; } }

        [CLSCompliant(false), ComVisible(false)]
        public partial class eb : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25
        {
            public static eb la;

            public eb()
            {
                FInstanceTypeHandle = typeof(TLMDCustomValidationGroup).TypeHandle;
                FClassParent = ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Creates the shared instance held in la, then makes TLMDCustomValidationGroup's
            /// static constructor run.
            /// </summary>
            static eb()
            {
                la = new eb();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomValidationGroup).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(Component AOwner) => new TLMDCustomValidationGroup(AOwner);
        }

        /// <summary>
        /// Both collections are created here with this group as owner and freed in Dispose.
        /// </summary>
        public TLMDCustomValidationGroup(Component AOwner) : base(AOwner)
        {
            FValidators = new TLMDValidators(this);
            FErrorProviders = new TLMDErrorProviders(this);
            FFirstErrorOnly = false;
        }

        /// <summary>
        /// Each collection is cleared, then freed through FreeAndNil on an object temporary; the
        /// null result is written back to the field.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                if (FValidators != null) FValidators.Clear();
                object validators = FValidators;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref validators);
                FValidators = validators as TLMDValidators;
                if (FErrorProviders != null) FErrorProviders.Clear();
                object errorProviders = FErrorProviders;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref errorProviders);
                FErrorProviders = errorProviders as TLMDErrorProviders;
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Every validator runs with display off, so only this method shows messages. A failing
        /// level is routed to each provider whose Min..Max range holds it, stored as Name=message,
        /// and later messages are joined with a space. Suppose providers P1 (0..100) and P2
        /// (5..100), and validators in sorted order return 1 with "a", then 7 with "b". P1 collects
        /// "a b", P2 collects "b", and 7 is returned. With FirstErrorOnly the loop stops after "a":
        /// P1 gets "a", P2 is cleared, and 1 is returned.
        /// </summary>
        public override int Validate(ILMDValidatedControl Sender, bool doIndication)
        {
            TLMDCustomErrorProvider ErrPv;
            int Cnt, I, J = 0, K;
            string Msg;
            int maxLevel;
            TList L = new TList();
            TStringList ErrorLists;
            TLMDValidationEntity Validator;
            K = Validators.Count - 1;
            I = J;
            if (K >= I)
            {
                do
                {
                    L.Add(Validators[I]);
                    I++;
                } while (I != K + 1);
            }
            // The loop below walks the validators in the order of the sorted L, lowest error level
            // first.
            L.Sort(new TListSortCompare(Unit.ValidatorItemsCompare));
            ErrorLists = new TStringList();
            I = 0;
            var Done = false;
            maxLevel = 0;
            // Done is set only by a failing validator, so passing ones before it do not end a
            // FirstErrorOnly run.
            while ((I < Validators.Count) && !(FirstErrorOnly && Done))
            {
                Msg = "";
                Validator = (L[I] as TLMDValidatorItem).Validator;
                J = Validator.Validate(Sender, false);
                if (J > maxLevel) maxLevel = J;
                if (J > 0)
                {
                    Msg = Validator.GetMessage(Sender, J);
                    Cnt = FErrorProviders.Count - 1;
                    K = 0;
                    if (Cnt >= K)
                    {
                        Cnt++;
                        do
                        {
                            ErrPv = FErrorProviders[K].ErrorProvider;
                            if (ErrPv.MinErrorLevel <= J && ErrPv.MaxErrorLevel >= J)
                            {
                                if (ErrorLists.IndexOfName(ErrPv.Name) == -1) ErrorLists.Add(ErrPv.Name + "=" + Msg);
                                else ErrorLists.set_Values(ErrPv.Name, ErrorLists.get_Values(ErrPv.Name) + " " + Msg);
                            }
                            K++;
                        } while (K != Cnt);
                    }
                    Done = true;
                }
                I++;
            }
            // Providers with no collected text get an empty message and level 0, which clears an
            // earlier error.
            if (doIndication)
            {
                Cnt = ErrorProviders.Count - 1;
                I = 0;
                if (Cnt >= I)
                {
                    Cnt++;
                    do
                    {
                        ErrPv = ErrorProviders[I].ErrorProvider;
                        if (ErrorLists.IndexOfName(ErrPv.Name) != -1) ErrPv.DisplayError(Sender, ErrorLists.get_Values(ErrPv.Name), ErrPv.MaxErrorLevel);
                        else ErrPv.DisplayError(Sender, "", 0);
                        I++;
                    } while (I != Cnt);
                }
            }
            ErrorLists.Free();
            L.Free();
            return maxLevel;
        }

        /// <summary>
        /// Joins the messages of all validators in collection order, not sorted order, with a space
        /// placed before each one after the result first becomes non-empty.
        /// </summary>
        public override string GetMessage(ILMDValidatedControl Sender, int errorLevel)
        {
            int I;
            int J;
            string FResult = "";
            J = Validators.Count - 1;
            I = 0;
            if (J >= I)
            {
                do
                {
                    string s;
                    s = Validators[I].Validator.GetMessage(Sender, errorLevel);
                    if (FResult != "") FResult = FResult + " ";
                    FResult = FResult + s;
                    I++;
                } while (I != J + 1);
            }
            return FResult;
        }
    }

    // Class TLMDCustomValidator
    public abstract partial class TLMDCustomValidator : TLMDValidationEntity
    {
        internal ILMDValidatedControl FControl;
        internal string FErrorMessage;
        internal TLMDCustomErrorProvider FErrorProvider;
        
        /// <summary>
        /// Checks the value and returns the error level it earns, 0 when it passes.
        /// </summary>
        protected internal abstract int PerformValidation(string ValueToValidate);

                                /// <summary>
                                /// FreeNotification makes the provider report its removal to this
                                /// validator, so Notification can clear the reference.
                                /// </summary>
                                internal void SetErrorProvider([In] TLMDCustomErrorProvider Value)
{FErrorProvider = Value;
if(Value!=null)
{Value.FreeNotification(this);
}
                                } 

        /// <summary>
        /// Clears the control reference when the removed component implements it, and the provider
        /// reference when the removed component is the provider.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove)
            {
                if (FControl != null && Borland.Vcl.Classes.TComponentHelper.IsImplementorOf(AComponent, FControl)) FControl = null;
                if ((Operation == TOperation.opRemove) && object.Equals(AComponent, ErrorProvider)) FErrorProvider = null;
            }
        }

        [CLSCompliant(false), ComVisible(false)]
        public partial class ec : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25
        {
            public static ec lb;

            public ec()
            {
                FInstanceTypeHandle = typeof(TLMDCustomValidator).TypeHandle;
                FClassParent = ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Creates the shared instance held in lb, then makes TLMDCustomValidator's static
            /// constructor run.
            /// </summary>
            static ec()
            {
                lb = new ec();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomValidator).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(Component AOwner) => Activator.CreateInstance(typeof(TLMDCustomValidator), AOwner);
        }

        public TLMDCustomValidator(Component AOwner) : base(AOwner)
        {
            ErrorLevel = 1;
        }

        /// <summary>
        /// An inactive validator returns 0 without reading the control. Otherwise the level from
        /// PerformValidation decides the message, which is empty at level 0. The provider is
        /// updated only when doIndication is set, so a passing check clears its display.
        /// </summary>
        public override int Validate(ILMDValidatedControl Sender, bool doIndication)
        {
            int FResult = 0;
            if (FActive)
            {
                FResult = PerformValidation(Sender.GetValueToValidate());
                string msg = GetMessage(Sender, FResult);
                if (ErrorProvider != null && doIndication) ErrorProvider.DisplayError(Sender, msg, FResult);
            }
            return FResult;
        }

        /// <summary>
        /// Replaces every %F, in any letter case, with the control's ValidationMsgString. The flag
        /// set is built from the bit positions of the two replace flags. An ErrorMessage of "%F is
        /// required" with ValidationMsgString "Name" becomes "Name is required".
        /// </summary>
        public override string GetMessage(ILMDValidatedControl Sender, int errorLevel)
        {
            if (errorLevel > 0) return Borland.Vcl.SysUtils.Unit.StringReplace(ErrorMessage, "%F", Sender.ValidationMsgString, (Borland.Vcl.SysUtils.TReplaceFlags)((1 << (int)Borland.Vcl.SysUtils.TReplaceFlag.rfReplaceAll) | (1 << (int)Borland.Vcl.SysUtils.TReplaceFlag.rfIgnoreCase)));
            else return "";
        }

        // Properties Get/Set

        [Browsable(false)]
        public ILMDValidatedControl Control{ get { return FControl;} }

        [Browsable(true)]
        public TLMDCustomErrorProvider ErrorProvider{ get { return FErrorProvider;} [param: In] set { SetErrorProvider(value); } }

        [Browsable(true)]
        public string ErrorMessage{ get { return FErrorMessage;} set { FErrorMessage = value; } }

        /// <summary>
        /// Makes the protected ErrorLevel and Active of the base class public and visible in the
        /// designer.
        /// </summary>
        [DefaultValue(1), Browsable(true)]
        public int ErrorLevel{ get { return base.ErrorLevel;} set { base.ErrorLevel = value; } }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool Active{ get { return base.Active;} set { base.Active = value; } }
    }
}
