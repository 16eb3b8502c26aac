/*
 * Defines the button items of a task dialog component: an abstract collection item plus two
 * concrete kinds, push buttons and radio buttons. Each item finds its dialog through its owning
 * TLMDTaskDlgButtons collection. It keeps its caption, id and enabled flag locally and forwards
 * state changes to the dialog as TDM_ messages through SendMessageToDialog. The default choice is
 * not stored on the item but in the dialog's FConfig, so all items of one kind share a single
 * default slot. Each item holds one click handler and runs it through TriggerClick.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORTaskDialog;

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{

	// *******************************************************
	//            T L M D T a s k D l g B a s e B u t t o n
	// *******************************************************
	public abstract class TLMDTaskDlgBaseButton : TCollectionItem
	{
		
		/// <summary>
		/// Sent as the wParam of every TDM_ message for this item; the constructors set it to the
		/// collection ID plus 200 for push buttons or plus 300 for radio buttons.
		/// </summary>
		internal int FButtonId;

		internal string FCaption;

		/// <summary>
		/// Cached enabled state; the SetEnabled overrides compare against it, so assigning an
		/// unchanged value sends no message.
		/// </summary>
		internal bool FEnabled;
		
		protected internal abstract bool GetIsDefault();

		protected internal abstract void InitButton();

		protected internal abstract void SetEnabled([In] bool Value);

		protected internal abstract void SetIsDefault([In] bool Value);
		
		public abstract void Click();

		[Browsable(true)]
		public int ButtonId
		{
			get
			{
				return FButtonId;
			}
			set
			{
				FButtonId = value;
			}
		}

		
		[Browsable(true)]
		public string Caption
		{
			get
			{
				return FCaption;
			}
			set
			{
				FCaption = value;
			}
		}

		
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool Enabled
		{
			get
			{
				return this.FEnabled;
			}
			// The getter reads the cached field, while the setter goes through SetEnabled so each
			// subclass can send its own enable message.
			[param: In]
			set
			{
				SetEnabled(value);
			}
		}

		
		/// <summary>
		/// Not backed by a field: it reads and writes the dialog's config, so setting it on one
		/// item changes what every other item of that kind reports.
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool IsDefault
		{
			get
			{
				return GetIsDefault();
			}
			[param: In]
			set
			{
				SetIsDefault(value);
			}
		}
		
		
		/// <summary>
		/// Requires the owner to be a TLMDTaskDlgButtons; any other owner makes the as cast yield
		/// null, and reading TaskDialog then throws NullReferenceException.
		/// </summary>
		internal TLMDTaskDialog GetTaskDailog()
		{
			return (GetOwner() as TLMDTaskDlgButtons).TaskDialog;
		}

		
		protected internal TLMDTaskDialog TaskDialog
		{
			get
			{
				return GetTaskDailog();
			}
		}
		
		public TLMDTaskDlgBaseButton(TCollection Collection) : base(Collection)
		{
		}
	}

	// *******************************************************
	//              T L M D T a s k D l g B u t t o n
	// *******************************************************
	public class TLMDTaskDlgButton : TLMDTaskDlgBaseButton
	{
		/// <summary>Class reference of TLMDTaskDlgButton: the item class its collection creates.</summary>
		public class Meta : TCollectionItem.__n60825413b35711fca7359582
		{
			public static readonly Meta Instance = new Meta();
			public Meta()
			{
				FInstanceTypeHandle = typeof(TLMDTaskDlgButton).TypeHandle;
			}
		}

		
		internal bool FIsElevationButton;

		internal TLMDOnTaskDialogButtonClick FOnClick;
		
		/// <summary>
		/// Sends TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE only when the value actually changes, with
		/// 1 or 0 as the last argument.
		/// </summary>
		internal void SetIsElevationButton([In] bool Value)
		{
			if (this.FIsElevationButton != Value)
			{
				this.FIsElevationButton = Value;
				TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE, FButtonId, (Value ? 1 : 0));
			}
		}
				
		/// <summary>
		/// ANoCloseDialog is passed by reference so the handler's assignment reaches the caller;
		/// with no handler it stays as the caller passed it.
		/// </summary>
		protected internal virtual void TriggerClick(object Sender, ref bool ANoCloseDialog)
		{
			if (FOnClick != null)
			{
				FOnClick(Sender,ref ANoCloseDialog);
			}
		}
		
		protected internal override void SetEnabled([In] bool Value)
		{
			if (FEnabled != Value)
			{
				this.FEnabled = Value;
				TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_ENABLE_BUTTON, FButtonId, (Value ? 1 : 0));
			}
		}
		
		protected internal override void SetIsDefault([In] bool Value)
		{
			TLMDTaskDialog TaskDialog = (GetOwner() as TLMDTaskDlgButtons).TaskDialog;
			// Setting true overwrites nDefaultButton, so the previous default button stops being
			// default without being told.
			if (Value)
				TaskDialog.FConfig.nDefaultButton = this.FButtonId;
			else
			{
				// Resets to 0 only when this item is the current default, so clearing a
				// non-default button leaves another button's default intact.
				if (this.TaskDialog.FConfig.nDefaultButton == FButtonId)
					TaskDialog.FConfig.nDefaultButton = 0;
			}
		}
		
		/// <summary>
		/// Re-sends both the enabled and elevation flags unconditionally, unlike the setters, which
		/// skip unchanged values.
		/// </summary>
		protected internal override void InitButton()
		{
			TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_ENABLE_BUTTON, FButtonId, (FEnabled ? 1 : 0));
			TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE, FButtonId, (FIsElevationButton ? 1 : 0));
		}

		protected internal override bool GetIsDefault()
		{
			return TaskDialog.FConfig.nDefaultButton == this.FButtonId;
		}
		
		/// <summary>
		/// Asks the dialog to act as though the button with this FButtonId were pressed; the last
		/// argument is 0.
		/// </summary>
		public override void Click()
		{
			this.TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_CLICK_BUTTON, this.FButtonId, 0);
		}

		public TLMDTaskDlgButton(TCollection Collection) : base(Collection)
		{
			FEnabled = true;
			// For example, collection ID 3 gives id 203 here and 303 for a radio button, so the
			// two ranges stay apart while IDs stay below 100.
			this.FButtonId = 200 + ID;
		}
		
		public override void Assign(System.MarshalByRefObject Source)
		{
			if (Source is TLMDTaskDlgButton)
			{
				TLMDTaskDlgButton sourceButton = (TLMDTaskDlgButton)Source;
				this.Caption = sourceButton.Caption;
				this.Enabled = sourceButton.Enabled;
				this.ButtonId = sourceButton.ButtonId;
				// ButtonId is copied before IsDefault, so the default slot receives the copied id
				// rather than this item's previous one.
				this.IsDefault = sourceButton.IsDefault;
				this.IsElevationButton = sourceButton.IsElevationButton;
				// Shares the source's handler delegate, so both items invoke the same handler.
				this.set_OnClick(sourceButton.get_OnClick());
			}
			else
			{
				base.Assign(Source);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool IsElevationButton
		{
			get
			{
				return this.FIsElevationButton;
			}
			[param: In]
			set
			{
				SetIsElevationButton(value);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnTaskDialogButtonClick get_OnClick()
		{
			return this.FOnClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TLMDOnTaskDialogButtonClick Value)
		{
			FOnClick = Value;
		}

		public event TLMDOnTaskDialogButtonClick OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Replaces any stored handler instead of combining delegates, so only the most
				// recent subscriber is kept.
				set_OnClick(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Clears the handler only when the removed delegate equals the stored one;
				// otherwise the stored handler is kept.
				if (get_OnClick() == value)
					set_OnClick(null);
			}
		}
	}

	
	// ***********************************************************
	//            T L M D T a s k D l g R a d i o B u t t o n
	// ***********************************************************
	public class TLMDTaskDlgRadioButton : TLMDTaskDlgBaseButton
	{
		/// <summary>Class reference of TLMDTaskDlgRadioButton: the item class its collection creates.</summary>
		public class Meta : TCollectionItem.__n60825413b35711fca7359582
		{
			public static readonly Meta Instance = new Meta();
			public Meta()
			{
				FInstanceTypeHandle = typeof(TLMDTaskDlgRadioButton).TypeHandle;
			}
		}

		
		internal Borland.Vcl.Classes.TNotifyEvent FOnClick;
		
		protected internal override bool GetIsDefault()
		{
			ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG Config = TaskDialog.FConfig;
			// Radio buttons use nDefaultRadioButton, a slot separate from nDefaultButton, so one
			// push button and one radio button can each be default.
			return Config.nDefaultRadioButton == this.FButtonId;
		}
		
		protected internal virtual void TriggerClick(object Sender)
		{
			if (FOnClick != null)
				FOnClick(Sender);
		}
		
		protected internal override void SetEnabled([In] bool Value)
		{
			if (FEnabled != Value)
			{
				FEnabled = Value;
				TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_ENABLE_RADIO_BUTTON, FButtonId, (Value ? 1 : 0));
			}
		}
		
		protected internal override void SetIsDefault([In] bool Value)
		{
			TLMDTaskDialog TaskDialog = (GetOwner() as TLMDTaskDlgButtons).TaskDialog;
			if (Value)
				TaskDialog.FConfig.nDefaultRadioButton = this.FButtonId;
			else
			{
				if (TaskDialog.FConfig.nDefaultRadioButton == FButtonId)
					TaskDialog.FConfig.nDefaultRadioButton = 0;
			}
		}
		
		protected internal override void InitButton()
		{
			// Radio items push only their enabled state; they have no elevation flag.
			TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_ENABLE_RADIO_BUTTON, FButtonId, (FEnabled ? 1 : 0));
		}
		
		public override void Click()
		{
			this.TaskDialog.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_CLICK_RADIO_BUTTON, FButtonId, 0);
		}
		public TLMDTaskDlgRadioButton(TCollection Collection) : base(Collection)
		{
			FEnabled = true;
			FButtonId = 300 + ID;
		}
		public override void Assign(System.MarshalByRefObject Source)
		{
			if (Source is TLMDTaskDlgRadioButton)
			{
				TLMDTaskDlgRadioButton sourceButton = (TLMDTaskDlgRadioButton)Source;
				this.Caption = sourceButton.Caption;
				this.Enabled = sourceButton.Enabled;
				this.ButtonId = sourceButton.ButtonId;
				this.IsDefault = sourceButton.IsDefault;
				// Unlike the push-button Assign, no elevation flag is copied, because radio
				// buttons have none.
				this.set_OnClick(sourceButton.get_OnClick());
			}
			else
			{
				base.Assign(Source);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnClick()
		{
			return FOnClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnClick = Value;
		}

		public event Borland.Vcl.Classes.TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnClick(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnClick() == value)
					set_OnClick(null);
			}
		}
	}

}
