/*
 * Defines the abstract error provider, the collection of validated-control items, validation
 * groups and the abstract validator chain, each paired with a nested factory object. A validator
 * reads a control's value through PerformValidation, turns a positive level into a message and can
 * pass it to its own error provider. A group instead runs all its validators silently, takes the
 * highest level, gathers messages per provider name and then drives every listed provider at once.
 * Groups and validators both rely on component free notifications to drop references to removed
 * providers, validators and controls. Each factory stores its type handle and its parent type's
 * factory, and the abstract ones create nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl
{
	#region TLMDCustomErrorProvider

	public abstract partial class TLMDCustomErrorProvider : TLMDCustomComponent, IDisposable
	{
		#region Published properties
		/// <summary>
		/// Together with MaxErrorLevel this forms an inclusive band; a group sends a validator's
		/// message to this provider only when MinErrorLevel &lt;= level &lt;= MaxErrorLevel.
		/// </summary>
		[DefaultValue(0), Browsable(true)]
		public int MinErrorLevel
		{
			get { return FMinErrorLevel; }
			set
			{ FMinErrorLevel = value; }
		}

		[DefaultValue(100), Browsable(true)]
		public int MaxErrorLevel
		{
			get { return FMaxErrorLevel; }
			set
			{ FMaxErrorLevel = value; }
		}

		[DefaultValue((short)-1), Browsable(true)]
		public bool Active
		{
			get { return FActive; }
			set
			{ FActive = value; }
		}
		#endregion

		/// <summary>
		/// Sets MaxErrorLevel to the value its DefaultValue attribute declares, so a new provider
		/// accepts every level from MinErrorLevel up to 100, and starts out active.
		/// </summary>
		public TLMDCustomErrorProvider(Component AOwner)
		: base(AOwner)
		{
			MaxErrorLevel = 100;
			Active = true;
		}


		/// <summary>
		/// The Disposed_ flag makes repeat calls do nothing, so the base disposal runs at most
		/// once.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Redeclared only to attach the TLMDAboutVar attributes; reads and writes go straight to
		/// the base property.
		/// </summary>
		new public string About
		{
			[return: TLMDAboutVar]
			get
			{ return base.About; }
			[param: TLMDAboutVar]
			set
			{ base.About = value; }
		}

		new public bool stored_About()
		{
			return base.stored_About();
		}


		/// <summary>
		/// An inactive provider ignores every call, including the empty, level-0 call a group uses
		/// to clear a previous message.
		/// </summary>
		public virtual void DisplayError(ILMDValidatedControl control, string ErrorMsg, int ErrorLevel)
		{
			if (Active)
				DoDisplayError(control, ErrorMsg, ErrorLevel);
		}

		[CLSCompliant(false), ComVisible(false)]
		public class ErrorProviderFactory : TLMDCustomComponent.CustomComponentFactory
		{
			static ErrorProviderFactory()
			{
				// Forces the static constructor of the described type to run before this factory
				// is used; the other factories below do the same for their own types.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomErrorProvider).TypeHandle);
			}

			public ErrorProviderFactory()
			{
				FInstanceTypeHandle = typeof(TLMDCustomErrorProvider).TypeHandle;
				FClassParent = TLMDCustomComponent.CustomComponentFactory.instance;
			}

			/// <summary>
			/// Returns null because the provider class is abstract; concrete providers need their
			/// own factory to create instances.
			/// </summary>
			public override Object CreateInstance(System.ComponentModel.Component AOwner)
			{
				return null;
			}


			new public static ErrorProviderFactory instance = new TLMDCustomErrorProvider.ErrorProviderFactory();
		}
	}

	#endregion TLMDCustomErrorProvider

	#region TLMDValidatedControls

	public partial class TLMDValidatedControls : TCollection
	{
		#region support methods
		/// <summary>
		/// The "as" cast yields null for any item that is not a TLMDValidatedControlItem.
		/// </summary>
		new internal TLMDValidatedControlItem GetItem(int Index)
		{
			return base.GetItem(Index) as
				TLMDValidatedControlItem;
		}

		new internal void SetItem(int Index, [In] TLMDValidatedControlItem Value)
		{
			base.SetItem(Index, Value);
		}

		/// <summary>
		/// Reports the owning validation group as the collection's owner.
		/// </summary>
		protected internal override MarshalByRefObject GetOwner()
		{
			return FValidationGroup;
		}

		protected internal override void Update(TCollectionItem Item)
		{
			base.Update(Item);
		}

		#endregion

		/// <summary>
		/// Items are created through the item factory passed to the base collection, so Add returns
		/// TLMDValidatedControlItem objects.
		/// </summary>
		public TLMDValidatedControls(TLMDCustomValidationGroup Group)
		: base(TLMDValidatedControlItem.ValidatedControlItemFactory.instance)
		{
			FValidationGroup = Group;
		}

		new public TLMDValidatedControlItem Add()
		{
			return base.Add() as TLMDValidatedControlItem;
		}


		[System.Runtime.CompilerServices.IndexerName("Items")]
		[Browsable(false)]
		new public TLMDValidatedControlItem this[int Index]
		{
			get
			{ return GetItem(Index); }
			[param: In]
			set
			{ SetItem(Index, value); }
		}

		[Browsable(false)]
		public TLMDCustomValidationGroup ValidationGroup
		{
			get
			{ return FValidationGroup; }
		}

		[CLSCompliant(false), ComVisible(false)]
		public class ValidatedControlsFactory : TCollection.__Class
		{
			public ValidatedControlsFactory()
			{
				FInstanceTypeHandle = typeof(TLMDValidatedControls).TypeHandle;
				FClassParent = TCollection.__Class.Instance;
			}

			static ValidatedControlsFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDValidatedControls).TypeHandle);
			}

			public virtual Object CreateInstance(TLMDCustomValidationGroup Group)
			{
				return new TLMDValidatedControls(Group);
			}


			public static ValidatedControlsFactory instance = new TLMDValidatedControls.ValidatedControlsFactory();
		}
	}

	#endregion TLMDValidatedControls

	#region TLMDCustomValidationGroup

	public partial class TLMDCustomValidationGroup : TLMDValidationEntity, IDisposable
	{
		#region Published properties
		protected internal TLMDValidators Validators
		{
			get
			{ return FValidators; }
			[param: In]
			set
			{ SetValidators(value); }
		}

		protected internal TLMDErrorProviders ErrorProviders
		{
			get
			{ return FErrorProviders; }
			[param: In]
			set
			{ SetErrorProviders(value); }
		}

		protected internal bool FirstErrorOnly
		{
			get
			{ return FFirstErrorOnly; }
			set
			{ FFirstErrorOnly = value; }
		}
		#endregion

		// internal support methods
		protected internal void SetValidators([In] TLMDValidators Value)
		{
			FValidators.Assign(Value);
		}

		protected internal void SetErrorProviders([In] TLMDErrorProviders Value)
		{
			FErrorProviders.Assign(Value);
		}

		// implementation of inherited methods
		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			bool Found;
			int I;

			// On removal, only the first matching entry is deleted, and the validator list is
			// searched only when no error provider matched.
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove)
			{
				Found = false;
				I = 0;
				while (I < ErrorProviders.Count && !Found)
				{
					if (object.Equals(ErrorProviders[I].ErrorProvider, AComponent))
						Found = true;
					else I++;
				}
				if (Found)
					ErrorProviders.Delete(I);
				else
				{
					I = 0;
					while (I < Validators.Count && !Found)
					{
						if (object.Equals(Validators[I].Validator, AComponent))
							Found = true;
						else I++;
					}
					if (Found)
						Validators.Delete(I);
				}
			}
		}

		public TLMDCustomValidationGroup(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{
			// The validator and provider collections are owned by the group and freed in Dispose;
			// FControls only holds references to enlisted controls.
			FValidators = new TLMDValidators(this);
			FErrorProviders = new TLMDErrorProviders(this);
			FControls = new TInterfaceList();
			FFirstErrorOnly = false;
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Validators.Free();
				ErrorProviders.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Looks for the control by interface equality; a control already in the list is neither
		/// added again nor has its Validator reset.
		/// </summary>
		public override void AcceptControl(ILMDValidatedControl Control)
		{ // enlist control to the group
			bool Found;
			int I;

			Found = false;
			I = 0;
			while (!Found && I < FControls.Count)
			{
				Found = (FControls.get_Items(I) as ILMDValidatedControl) == Control;
				if (!Found) I++;
			}
			if (!Found)
			{
				FControls.Add(Control);
				// Registers the interface reference so this group is notified when the control's
				// implementing component is removed.
				ReferenceInterface(FControls.Last(), TOperation.opInsert);
				Control.Validator = this;
			}
		}

		public override void ReleaseControl(ILMDValidatedControl Control)
		{ // remove control from the group
			bool Found;
			int I;

			Found = false;
			I = 0;
			while (!Found && I < FControls.Count)
			{
				// Compares by object reference; a control that is not in the list leaves the group
				// unchanged.
				Found = (object)FControls.get_Items(I) == (object)Control;
				if (!Found) I++;
			}
			if (Found)
			{
				// Unregisters the reference before deleting it from the list, while the item can
				// still be read at index I.
				ReferenceInterface(FControls.get_Items(I), TOperation.opRemove);
				FControls.Delete(I);
			}
		}

		public override Int32 Validate(ILMDValidatedControl Sender, System.Boolean doIndication)
		{ // apply all associated validators to the attached control
			int I;
			int result, ResLevel;

			// This local list shadows the Validators property; the property is reached as
			// this.Validators.
			TList Validators = new TList();
			int J;
			TLMDCustomErrorProvider Provider;
			string Msg;
			result = 0;
			TStringList Comments;
			bool Done;

			for (I = 0; I <= this.Validators.Count - 1; I++)
				Validators.Add(this.Validators[I]);

			// The loop below reads the validators in the order of this sorted copy, not in the
			// order they were added.
			Validators.Sort(new TListSortCompare(ZALNETOR.Vcl.Units.ZALNETORVldBase.ValidatorItemsCompare));

			Comments = new TStringList();
			I = 0;
			Done = false;
			ResLevel = 0;
			// With FirstErrorOnly set, the loop stops after the first validator that reports an
			// error; otherwise every validator runs and Done has no effect.
			while (I < this.Validators.Count && !(FFirstErrorOnly & Done))
			{

				Msg = "";
				// Each sorted entry is a collection item, so its Index maps back to the same
				// validator in the collection; doIndication is false so validators never show
				// errors through their own providers here.
				result = this.Validators[(Validators.get_Items(I) as TCollectionItem).Index].Validator.Validate(Sender, false);
				// ResLevel keeps the highest level seen; results of zero or below never raise it
				// above its starting 0.
				if (result > ResLevel)
					ResLevel = result;
				if (result > 0)
				{ // error
					Msg = this.Validators[(Validators.get_Items(I) as TCollectionItem).Index].Validator.GetMessage(Sender, result);
					for (J = 0; J <= FErrorProviders.Count - 1; J++)
					{
						Provider = FErrorProviders[J].ErrorProvider;
						if (Provider.MinErrorLevel <= result && Provider.MaxErrorLevel >= result)
						{
							// Messages are keyed by provider Name, so providers that share a Name
							// share one entry; for example provider P with band 0..100 and errors
							// "A" at level 2 and "B" at level 5 ends with "P=A B" and ResLevel 5.
							if (Comments.IndexOfName(Provider.Name) == -1)
								Comments.Add(Provider.Name + "=" + Msg);
							else
								Comments.set_Values(Provider.Name, Comments.get_Values(Provider.Name) + " " + Msg);
						}
					}
					Done = true;
				}
				I++;
			} // while
			// With indication, every provider is called: matched ones get their joined message at
			// their own MaxErrorLevel, not at the result, and the rest get an empty message at
			// level 0, which clears old output.
			if (doIndication)
			{
				for (I = 0; I <= ErrorProviders.Count - 1; I++)
				{
					Provider = ErrorProviders[I].ErrorProvider;

					if (Comments.IndexOfName(Provider.Name) != -1)
						Provider.DisplayError(Sender, Comments.get_Values(Provider.Name), Provider.MaxErrorLevel);
					else
						Provider.DisplayError(Sender, "", 0);
				}
			}
			Comments.Free();
			Validators.Free();
			return ResLevel;
		}

		/// <summary>
		/// Joins every validator's message with single spaces and returns null when there are no
		/// validators; for messages "", "x" and "y" the result is "x y", because no separator is
		/// added while the text so far is empty.
		/// </summary>
		public override String GetMessage(ILMDValidatedControl Sender, Int32 errorLevel)
		{ // retrieve message for the group (concatenate all messages
			int I;
			String msg;

			msg = null;

			for (I = 0; I <= Validators.Count - 1; I++)
			{
				string S = Validators[I].Validator.GetMessage(Sender, errorLevel);
				if (!String.IsNullOrEmpty(msg)) msg += " ";
				msg += S;
			}
			return msg;
		}

		[CLSCompliant(false), ComVisible(false)]
		public class CustomValidationGroupFactory : TLMDValidationEntity.ValidationEntityMetaclass
		{
			public CustomValidationGroupFactory()
			{
				FInstanceTypeHandle = typeof(TLMDCustomValidationGroup).TypeHandle;
				FClassParent = TLMDValidationEntity.ValidationEntityMetaclass.instance;
			}

			static CustomValidationGroupFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomValidationGroup).TypeHandle);
			}

			/// <summary>
			/// Creates an actual group, unlike the factories of the abstract validator classes,
			/// which return null.
			/// </summary>
			public override Object NewInstance(System.ComponentModel.Component AOwner)
			{
				return new TLMDCustomValidationGroup(AOwner);
			}


			new public static CustomValidationGroupFactory instance = new TLMDCustomValidationGroup.CustomValidationGroupFactory();
		}
	}

	#endregion TLMDCustomValidationGroup

	#region TLMDCustomValidator

	public abstract partial class TLMDCustomValidator : TLMDValidationEntity
	{
		#region Published properties
		[Browsable(false)]
		public ILMDValidatedControl Control
		{
			get
			{ return FControl; }
		}

		[Browsable(true)]
		public TLMDCustomErrorProvider ErrorProvider
		{
			get
			{ return FErrorProvider; }
			[param: In]
			set
			{ SetErrorProvider(value); }
		}

		[Browsable(true)]
		public String ErrorMessage
		{
			get
			{ return FErrorMessage; }
			set
			{ FErrorMessage = value; }
		}

		[DefaultValue(1), Browsable(true)]
		new public int ErrorLevel
		{
			get
			{ return base.ErrorLevel; }
			set
			{ base.ErrorLevel = value; }
		}

		[DefaultValue((short)-1), Browsable(true)]

		new public bool Active
		{
			get
			{ return base.Active; }
			set
			{ base.Active = value; }
		}

		#endregion

		// implementation of inherited methods
		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove)
			{
				// Clears the control reference when the removed component implements it, and the
				// provider reference when the removed component is that provider.
				if (FControl != null && Borland.Vcl.Classes.TComponentHelper.IsImplementorOf(AComponent, FControl))
					FControl = null;
				if (Operation == TOperation.opRemove && object.Equals(AComponent, ErrorProvider))
					FErrorProvider = null;
			}
		}

		/// <summary>
		/// FreeNotification makes the provider report its removal to this validator, so
		/// Notification can clear the reference before it is used again.
		/// </summary>
		protected internal void SetErrorProvider([In] TLMDCustomErrorProvider Value)
		{
			FErrorProvider = Value;
			if (Value != null)
				Value.FreeNotification(this);
		}

		/// <summary>
		/// Sets ErrorLevel to the value its DefaultValue attribute declares.
		/// </summary>
		public TLMDCustomValidator(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{ ErrorLevel = 1; }


		[CLSCompliant(false), ComVisible(false)]
		public class CustomValidatorFactory : TLMDValidationEntity.ValidationEntityMetaclass
		{
			public CustomValidatorFactory()
			{
				FInstanceTypeHandle = typeof(TLMDCustomValidator).TypeHandle;
				FClassParent = TLMDValidationEntity.ValidationEntityMetaclass.instance;
			}

			static CustomValidatorFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomValidator).TypeHandle);
			}

			public override Object NewInstance(System.ComponentModel.Component AOwner)
			{
				return null;
			}


			new public static CustomValidatorFactory instance = new TLMDCustomValidator.CustomValidatorFactory();
		}

		#region user defined methods
		/// <summary>
		/// An inactive validator returns 0 without reading the control's value; otherwise
		/// PerformValidation maps the value from GetValueToValidate to a level, where 0 means no
		/// error.
		/// </summary>
		public override int Validate(ILMDValidatedControl Sender, System.Boolean doIndication)
		{
			Int32 result = 0;
			if (FActive)
			{
				result = PerformValidation(Sender.GetValueToValidate());
				String msg = this.GetMessage(Sender, result);
				// Uses the non-short-circuit &, so both operands are evaluated; a result of 0
				// still reaches the provider with an empty message, which clears it.
				if (ErrorProvider != null & doIndication)
					ErrorProvider.DisplayError(Sender, msg, result);
			}
			return result;
		}

		/// <summary>
		/// Replaces every "%F", in any letter case, with the control's ValidationMsgString; for
		/// example "%F is required" with "Name" gives "Name is required", and levels of 0 or below
		/// give "".
		/// </summary>
		public override String GetMessage(ILMDValidatedControl Sender, Int32 errorLevel)
		{
			if (errorLevel > 0)
				return Borland.Vcl.SysUtils.Unit.StringReplace(ErrorMessage, "%F", Sender.ValidationMsgString, TReplaceFlags.rfReplaceAll | TReplaceFlags.rfIgnoreCase);
			else
				return "";
		}
		#endregion user defined methods
	}

	#endregion TLMDCustomValidator

	#region TLMDValidationGroup

	/// <summary>
	/// Republishes the group's protected properties as browsable, so the validator list, provider
	/// list, FirstErrorOnly and Active can be set in the designer.
	/// </summary>
	public class TLMDValidationGroup : TLMDCustomValidationGroup
	{
		#region Published properties
		[Browsable(true)]
		new public TLMDValidators Validators
		{
			get
			{ return base.Validators; }
			[param: In]
			set
			{ base.Validators = value; }
		}

		[Browsable(true)]
		new public TLMDErrorProviders ErrorProviders
		{
			get
			{ return base.ErrorProviders; }
			[param: In]
			set
			{ base.ErrorProviders = value; }
		}

		[DefaultValue((short)0), Browsable(true)]
		new public bool FirstErrorOnly
		{
			get
			{ return base.FirstErrorOnly; }
			set
			{ base.FirstErrorOnly = value; }
		}

		[DefaultValue((short)-1), Browsable(true)]

		new public bool Active
		{
			get
			{ return base.Active; }
			set
			{ base.Active = value; }
		}

		#endregion

		public TLMDValidationGroup(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{
		}


		[CLSCompliant(false), ComVisible(false)]
		public class ValidationGroupFactory : TLMDCustomValidationGroup.CustomValidationGroupFactory
		{
			public ValidationGroupFactory()
			{
				FInstanceTypeHandle = typeof(TLMDValidationGroup).TypeHandle;
				// Each factory points to its parent type's factory instance, so the factory chain
				// follows the class hierarchy.
				FClassParent = TLMDCustomValidationGroup.CustomValidationGroupFactory.instance;
			}

			static ValidationGroupFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDValidationGroup).TypeHandle);
			}

			public override Object NewInstance(System.ComponentModel.Component AOwner)
			{
				return new TLMDValidationGroup(AOwner);
			}


			new public static ValidationGroupFactory instance = new TLMDValidationGroup.ValidationGroupFactory();
		}
	}

	#endregion TLMDValidationGroup

	#region TLMDTypedValidator

	/// <summary>
	/// Abstract step in the hierarchy that adds no members; its factory returns null because it
	/// cannot be instantiated.
	/// </summary>
	public abstract class TLMDTypedValidator : TLMDCustomValidator
	{
		public TLMDTypedValidator(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{}


		[CLSCompliant(false), ComVisible(false)]
		public class TypedValidatorFactory : TLMDCustomValidator.CustomValidatorFactory
		{
			public TypedValidatorFactory()
			{
				FInstanceTypeHandle = typeof(TLMDTypedValidator).TypeHandle;
				FClassParent = TLMDCustomValidator.CustomValidatorFactory.instance;
			}

			static TypedValidatorFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTypedValidator).TypeHandle);
			}

			public override Object NewInstance(System.ComponentModel.Component AOwner)
			{
				return null;
			}


			new public static TypedValidatorFactory instance = new TLMDTypedValidator.TypedValidatorFactory();
		}
	}



	#endregion TLMDTypedValidator

	#region TLMDCustomRangeValidator

	/// <summary>
	/// Abstract range-validator step with no members of its own; concrete range validators derive
	/// from it and need their own factory to create instances.
	/// </summary>
	public abstract class TLMDCustomRangeValidator : TLMDTypedValidator
	{
		public TLMDCustomRangeValidator(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{}


		[CLSCompliant(false), ComVisible(false)]
		public class CustomRangeValidatorFactory : TLMDTypedValidator.TypedValidatorFactory
		{
			public CustomRangeValidatorFactory()
			{
				FInstanceTypeHandle = typeof(TLMDCustomRangeValidator).TypeHandle;
				FClassParent = TLMDTypedValidator.TypedValidatorFactory.instance;
			}

			static CustomRangeValidatorFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomRangeValidator).TypeHandle);
			}

			public override Object NewInstance(System.ComponentModel.Component AOwner)
			{
				return null;
			}


			new public static CustomRangeValidatorFactory instance = new TLMDCustomRangeValidator.CustomRangeValidatorFactory();
		}
	}

	#endregion TLMDCustomRangeValidator
}
