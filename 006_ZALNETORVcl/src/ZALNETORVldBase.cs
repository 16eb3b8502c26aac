/*
 * Runs validators over a control's value and reports failures through error providers.
 * TLMDCustomValidator checks one value while Active, turns a positive level into a message and can
 * show it on its ErrorProvider. TLMDCustomValidationGroup runs its validators in sorted order and
 * collects each failure's message under every provider whose level range covers it. It then
 * returns the highest level. TLMDValidationGroup republishes the group's properties, and each
 * nested factory links to its parent factory's instance through FClassParent.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl
{
public partial class TLMDCustomValidationGroup: TLMDValidationEntity, IDisposable
	{
		#region Properties
		///<summary>
		///Validators to run
		///</summary>
		protected internal TLMDValidators Validators
		{
			get
			{
				TLMDValidators result;
                result = FValidators;
				return result;
			}
			set
			{
				SetValidators(value);
			}
		}

		///<summary>
		///Array of error providers
		///</summary>
		protected internal TLMDErrorProviders ErrorProviders
		{
			get
			{
				TLMDErrorProviders result;
                result = FErrorProviders;
				return result;
			}
			set
			{
				SetErrorProviders(value);
			}
		}

		///<summary>
		///Stops on first error
		///</summary>
		protected internal bool FirstErrorOnly
		{
			get
			{
				bool result;
                result = FFirstErrorOnly;
				return result;
			}
			set
			{
				FFirstErrorOnly = value;
			}
		}
	
		#endregion

		#region Events
		/// <summary>
		/// Both setters pass the value to Assign on the collection built in the constructor, so the
		/// FValidators and FErrorProviders references never change.
		/// </summary>
		protected internal void SetValidators(TLMDValidators Value)
		{
			FValidators.Assign(Value);
		}

		protected internal void SetErrorProviders(TLMDErrorProviders Value)
		{
			FErrorProviders.Assign(Value);
		}

		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
		 base.Notification(AComponent, Operation);
		 // At most one entry is deleted per notification: the first error provider entry holding
		 // AComponent, or, only if there is none, the first validator entry holding it.
		 if (Operation == TOperation.opRemove) {
			int i = 0;
			bool Removed = false;
			while (i < ErrorProviders.Count && !Removed) 
			 {
				Removed = object.Equals(ErrorProviders[i].ErrorProvider, AComponent);
				if (!Removed) 
				 {
					i++;
				}
			} 
			if (Removed) 
			 {
				ErrorProviders.Delete(i);
			}
			else 
			 {
				i = 0;
				Removed = false;
				while (i < Validators.Count && !Removed) 
				 {
					Removed = object.Equals(Validators[i].Validator, AComponent);
					if (!Removed) 
					 {
						i++;
					}
				} 
				if (Removed) Validators.Delete(i);
			}
		}
	}

		#endregion 
		#region Methods
public TLMDCustomValidationGroup(Component AOwner)
				: base(AOwner)
		 {
		// The group owns both collections and frees them in Dispose. FControls collects the
		// controls added through AcceptControl.
		FValidators = new TLMDValidators(this);
		FErrorProviders = new TLMDErrorProviders(this);
		FControls = new TInterfaceList();
		FFirstErrorOnly = false;
		}

public virtual void Dispose()
		{
			// Disposed_ keeps a second Dispose call from freeing the collections again.
			if (!Disposed_)
			{
				Validators.Free();
				ErrorProviders.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

/// <summary>
/// Adds a control only once, compared by interface reference. A new entry is registered through
/// ReferenceInterface and the control's Validator is set to this group. A control already listed is
/// left untouched.
/// </summary>
public override void AcceptControl(ILMDValidatedControl Control)
		{
			bool found;
			int i;
			found = false;
			i = 0;
			while (!(found || i >= FControls.Count)) 
			 {
				found = FControls.get_Items(i) as ILMDValidatedControl == Control;
				if (!found) 
				 {
					i++;
				}
			} 
			if (!found) 
			 {
				FControls.Add(Control);
				ReferenceInterface(FControls.Last(), TOperation.opInsert);
				Control.Validator = this;
			}
		}

		/* ILMDValidator */
public override void ReleaseControl(ILMDValidatedControl Control)
		{
			// Mirrors AcceptControl: the first matching entry is unregistered through
			// ReferenceInterface before it is deleted, and an unknown control is ignored.
			bool found;
			int i;
			found = false;
			i = 0;
			while (!(found || i >= FControls.Count)) 
			 {
				found = (object)FControls.get_Items(i) == (object)Control;
				if (!found) 
				 {
					i++;
				}
			} 
			if (found) 
			 {
				ReferenceInterface(FControls.get_Items(i), TOperation.opRemove);
				FControls.Delete(i);
			}
		}

		/* Tests all validator compare items */
public override int Validate(ILMDValidatedControl Sender, bool doIndication)
		{
			// Each validator runs with doIndication false, so only the group shows errors.
			// Example: two validators fail with levels 2 and 1 and messages "A" and "B". A
			// provider with levels 1 to 3 collects "A B", a provider with levels 3 to 5 collects
			// nothing, and the result is 2.
			int result;
			TLMDCustomErrorProvider ecp;
			int i;
			int j;
			int v;
			string s;
			int max;
			TStringList MsgList;
			bool b;
			TList ViList;
			TLMDValidationEntity vtr;
			ViList = new TList();
			
				int stop_ = Validators.Count-1;
				for (i = 0; i <= stop_; i++) 
					{ViList.Add(Validators[i]);}
			
			// ViList is sorted and the loop below reads validators in that sorted order, so the
			// sort decides which validator runs first.
			ViList.Sort(new TListSortCompare(ZALNETOR.Vcl.Units.ZALNETORVldBase.ValidatorItemsCompare));
			MsgList = new TStringList();
			i = 0;
			b = false;
			max = 0;
			// FFirstErrorOnly & b becomes true after the first failing validator when
			// FirstErrorOnly is set, ending the loop there.
			while (i < Validators.Count && !(FFirstErrorOnly & b)) 
			 {
				s = "";
				// Maps the sorted position back to the collection through the item's Index.
				vtr = Validators[(ViList.get_Items(i) as TCollectionItem).Index].Validator;
				v = vtr.Validate(Sender, false);
				// max ends as the highest level returned, or 0 when all pass or there are no
				// validators.
				if (v > max) max = v;
				if (v > 0) {
					s = vtr.GetMessage(Sender, v);
					
						int stop_1 = FErrorProviders.Count-1;
						for (j = 0; j <= stop_1; j++) {
							ecp = FErrorProviders[j].ErrorProvider;
							// The range check includes both ends. MsgList is keyed by provider
							// Name, so a later message for the same name is appended after a
							// space, and providers sharing a Name share one entry.
							if (ecp.MinErrorLevel <= v & ecp.MaxErrorLevel >= v) {
								if (MsgList.IndexOfName(ecp.Name) == -1) 
									{MsgList.Add(ecp.Name+"="+s);}
								else 
									{MsgList.set_Values(ecp.Name, MsgList.get_Values(ecp.Name)+" "+s);}
							}
						}
					
					b = true;
				}
				i++;
			}
			// Every provider is called. Those with collected text get it at their own
			// MaxErrorLevel; the rest get an empty message with level 0.
			if (doIndication) 
				
				{
				int stop_2 = ErrorProviders.Count-1;
				for (i = 0; i <= stop_2; i++) 
				 {
					ecp = ErrorProviders[i].ErrorProvider;
					if (MsgList.IndexOfName(ecp.Name) != -1) 
					 {
						ecp.DisplayError(Sender, MsgList.get_Values(ecp.Name), ecp.MaxErrorLevel);
					}
					else 
					 {
						ecp.DisplayError(Sender, "", 0);
					}
				}
			}

			MsgList.Free();
			ViList.Free();

			
			result = max;
			return result;
		}

		/* ILMDValidator */
public override string GetMessage(ILMDValidatedControl Sender, int errorLevel)
		{
			// Joins every validator's message, failed or not, passing errorLevel unchanged. A
			// space goes before each message once result is non-empty, so "A" and "B" give "A B".
			// With no validators the result is null.
			string result = null;
			int i;
			string s;
			
				int stop_ = Validators.Count-1;
				for (i = 0; i <= stop_; i++)
				{
					s = Validators[i].Validator.GetMessage(Sender, errorLevel);
					if (!string.IsNullOrEmpty(result)) result = result+" ";
					result = result+s;
				}
			
			return result;
		}
		#endregion
		#region Nested Classes

		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisibleAttribute( false)]
		public class CustomValidationGroupFactory:TLMDValidationEntity.fc
		{
            public CustomValidationGroupFactory()
            {
                FInstanceTypeHandle = typeof(TLMDCustomValidationGroup).TypeHandle;
                FClassParent = TLMDValidationEntity.fc.oy;
            }

		    static CustomValidationGroupFactory()
		    {
                pg = new CustomValidationGroupFactory();
		    }
		
			public override Object CreateInstance(Component AOwner)
			{
				return new TLMDCustomValidationGroup(AOwner);
			}
		} // class TLMDCustomValidationGroup.CustomValidationGroupFactory
		#endregion

	} // class TLMDCustomValidationGroup

public abstract partial class TLMDCustomValidator: TLMDValidationEntity
	{
		#region Properties
		///<summary>
		///Points to the control which is validated by this validator.
		///</summary>
		[Browsable(false)]
		public ILMDValidatedControl Control
		{
			get
			{
				ILMDValidatedControl result;
                result = FControl;
				return result;
			}
		}

		///<summary>
		///Associated ErrorProvider component.
		///</summary>
		[Browsable(true)]
		public TLMDCustomErrorProvider ErrorProvider
		{
			get
			{
				TLMDCustomErrorProvider result;
                result = FErrorProvider;
				return result;
			}
			set
			{
				SetErrorProvider(value);
			}
		}

		///<summary>
		///Message returned on a validation error; %F is replaced by the control's message string.
		///</summary>
		[Browsable(true)]
		public string ErrorMessage
		{
			get
			{
				string result;
                result = FErrorMessage;
				return result;
			}
			set
			{
				FErrorMessage = value;
			}
		}

		/// <summary>
		/// Forwards to base.ErrorLevel; the constructor sets it to 1, matching this DefaultValue.
		/// </summary>
		[DefaultValue(1)]
		[Browsable(true)]
		public int ErrorLevel
		{
			get
			{
				int result;
                result = base.ErrorLevel;
				return result;
			}
			set
			{
				base.ErrorLevel = value;
			}
		}

		[DefaultValue( (short) -1)]
		[Browsable(true)]
		public bool Active
		{
			get
			{
				bool result;
                result = base.Active;
				return result;
			}
			set
			{
				base.Active = value;
			}
		}
	
		#endregion

		#region Events
		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			// Clears references to a removed control or error provider so Validate no longer uses
			// them. The control is matched through IsImplementorOf because FControl is held as an
			// interface.
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove) 
			 {
				if (FControl != null && TComponentHelper.IsImplementorOf(AComponent, FControl))
				 {
					FControl = null;
				}
				if (Operation == TOperation.opRemove && object.Equals(AComponent, ErrorProvider)) 
					FErrorProvider = null;
			}
		}

		/// <summary>
		/// FreeNotification makes the provider's removal reach Notification, which clears
		/// FErrorProvider. Assigning null only clears the field.
		/// </summary>
		protected internal void SetErrorProvider(TLMDCustomErrorProvider Value )
		{
			FErrorProvider = Value;
			if (Value != null) Value.FreeNotification(this);
		}
		#endregion 
		#region Methods
		public TLMDCustomValidator(Component AOwner) : base(AOwner)
		{
			 ErrorLevel=1;
		}
		/* ILMDValidator */
		public override int Validate(ILMDValidatedControl Sender, bool doIndication)
		{
			// An inactive validator returns 0 and shows nothing. Otherwise the level comes from
			// PerformValidation on the control's value. The provider is called whenever
			// doIndication is set, including at level 0 with an empty message.
			int result;
			
			string s;
			result = 0;
			if (FActive) {
				result = PerformValidation(Sender.GetValueToValidate());
				s = GetMessage(Sender, result);
				if (ErrorProvider != null && doIndication) ErrorProvider.DisplayError(Sender, s, result);
			}
			return result;
		}

		/* ILMDValidator */
		public override string GetMessage(ILMDValidatedControl Sender, int errorLevel)
		{
			string result;
			// Levels of 0 or below give an empty string. Example: "%F is required" with
			// ValidationMsgString "Name" becomes "Name is required"; "%f" matches too.
			if (errorLevel > 0) {
				result = Borland.Vcl.SysUtils.Unit.StringReplace(ErrorMessage, "%F", Sender.ValidationMsgString, TReplaceFlags.rfIgnoreCase | TReplaceFlags.rfReplaceAll);
			}
			else result = "";
			return result;
		}
		#endregion
		#region Nested Classes

		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisibleAttribute( false)]
		public class CustomValidatorFactory:TLMDValidationEntity.fc
		{
            public CustomValidatorFactory()
            {
                FInstanceTypeHandle = typeof(TLMDCustomValidator).TypeHandle;
                FClassParent = TLMDValidationEntity.fc.oy;
            }

		    static CustomValidatorFactory()
		    {
                ph = new CustomValidatorFactory();
		    }
		
			public override Object CreateInstance(Component AOwner)
			{
				return Activator.CreateInstance(typeof(TLMDCustomValidator), new object[] { AOwner });
			}
		
		} // class TLMDCustomValidator.CustomValidatorFactory
		#endregion

	} // class TLMDCustomValidator

/// <summary>
/// Publishes the protected group properties as browsable members. Each accessor forwards to the
/// base member, so behaviour is that of TLMDCustomValidationGroup.
/// </summary>
public class TLMDValidationGroup: TLMDCustomValidationGroup
	{
		#region Properties
		///<summary>
		///Validators to run
		///</summary>
		[Browsable(true)]
		public new TLMDValidators Validators
		{
			get
			{
				TLMDValidators result;
                result = base.Validators;
				return result;
			}
			set
			{
				base.Validators = value;
			}
		}

		///<summary>
		///Array of error providers
		///</summary>
		[Browsable(true)]
		public new TLMDErrorProviders ErrorProviders
		{
			get
			{
				TLMDErrorProviders result;
                result = base.ErrorProviders;
				return result;
			}
			set
			{
				base.ErrorProviders = value;
			}
		}

		///<summary>
		///Stops on first error
		///</summary>
		[DefaultValue((short) 0)]
		[Browsable(true)]
		public new bool FirstErrorOnly
		{
			get
			{
				bool result;
                result = base.FirstErrorOnly;
				return result;
			}
			set
			{
				base.FirstErrorOnly = value;
			}
		}

		[Browsable(true)]
		[DefaultValue( (short) -1)]
		public new bool Active
		{
			get
			{
				bool result;
                result = base.Active;
				return result;
			}
			set
			{
				base.Active = value;
			}
		}
		#endregion

		public TLMDValidationGroup(Component AOwner) : base(AOwner) {}

		#region Nested Classes

		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisibleAttribute( false)]
		public class ValidationGroupFactory:TLMDCustomValidationGroup.CustomValidationGroupFactory
		{
            public ValidationGroupFactory()
            {
                FInstanceTypeHandle = typeof(TLMDValidationGroup).TypeHandle;
                // pg is the instance stored by the base factory's static constructor, making it
                // this factory's parent.
                FClassParent = TLMDCustomValidationGroup.CustomValidationGroupFactory.pg;
            }

		    static ValidationGroupFactory()
		    {
                pi = new ValidationGroupFactory();
		    }
		
			public override Object CreateInstance(Component AOwner)
			{
				return new TLMDValidationGroup(AOwner);
			}
		} // class TLMDValidationGroup.ValidationGroupFactory
		#endregion

	} // class TLMDValidationGroup

public abstract class TLMDTypedValidator: TLMDCustomValidator
	{

		public TLMDTypedValidator(Component AOwner) : base(AOwner) {}

		#region Nested Classes

		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisibleAttribute( false)]
		public class TypedValidatorFactory:TLMDCustomValidator.CustomValidatorFactory
		{
            public TypedValidatorFactory()
            {
                FInstanceTypeHandle = typeof(TLMDTypedValidator).TypeHandle;
                // Links to CustomValidatorFactory through the ph instance set in that factory's
                // static constructor.
                FClassParent = TLMDCustomValidator.CustomValidatorFactory.ph;
            }

		    static TypedValidatorFactory()
		    {
                pj = new TypedValidatorFactory();
		    }
		
			public override Object CreateInstance(Component AOwner)
			{
				return Activator.CreateInstance(typeof(TLMDTypedValidator), new object[] { AOwner });
			}
		
		} // class TLMDTypedValidator.TypedValidatorFactory
		#endregion

	} // class TLMDTypedValidator

public abstract  class TLMDCustomRangeValidator: TLMDTypedValidator
	{
		

		#region Methods
public TLMDCustomRangeValidator(Component AOwner)  : base(AOwner) {}
		#endregion

		#region Nested Classes

		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisibleAttribute( false)]
		public class CustomRangeValidatorFactory:TLMDTypedValidator.TypedValidatorFactory
		{
            public CustomRangeValidatorFactory()
            {
                FInstanceTypeHandle = typeof(TLMDCustomRangeValidator).TypeHandle;
                // Links to TypedValidatorFactory through pj, and its static constructor stores
                // this factory in pk.
                FClassParent = TLMDTypedValidator.TypedValidatorFactory.pj;
            }

		    static CustomRangeValidatorFactory()
		    {
                pk = new CustomRangeValidatorFactory();
		    }
		
			public override Object CreateInstance(Component AOwner)
			{
				return Activator.CreateInstance(typeof(TLMDCustomRangeValidator), new object[] { AOwner });
			}
		
		} // class TLMDCustomRangeValidator.CustomRangeValidatorFactory
		#endregion

	} // class TLMDCustomRangeValidator
} // namespace ZALNETOR.Vcl
