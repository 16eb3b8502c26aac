/*
 * Links per-state appearance settings to the controls that use them, and pushes styles from an
 * assigned style manager onto those controls. Controls join FControls through RegisterControl, and
 * FillControlList offers the controller to the owner's controls. When a control reports a change,
 * StateChanged reads its seven state flags into a state array, and ApplyStateStyle or findState
 * picks the matching entry of FDefinedStates. The getters take setting objects of the matched
 * state by class and fall back to the control's own values. FStyleMgrLink routes style manager
 * changes to StyleMgrChange, and FUpdatingStyle, set during UpdateStyle, makes ApplyStateStyle
 * skip its work.
 */
using System;

namespace ZALNETOR.Vcl.ZALNETORFaceController
{
	public partial class TLMDFaceController : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, System.IDisposable
	{
		/// <summary>
		/// Holds a single handler, not a multicast chain. FillControlList calls it once per
		/// candidate control, and the handler can veto the assignment.
		/// </summary>
		internal TLMDSetFaceControllerEvent FOnSetFaceController;

		/// <summary>
		/// Change link whose OnChange is StyleMgrChange. While a manager is set it is registered
		/// with that manager, and it is unregistered before the manager is replaced.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORBaseController.TLMDChangeLink FStyleMgrLink;

		internal ZALNETOR.Vcl.ZALNETORStyleMan.TLMDStyleManager FStyleManager;

		internal string FStyleName;

		/// <summary>
		/// Adding a handler replaces any existing one. Removing clears the field only when the
		/// given delegate is the one currently stored; otherwise removal does nothing.
		/// </summary>
		public event TLMDSetFaceControllerEvent OnSetFaceController
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnSetFaceController(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnSetFaceController() == value)
				{
					set_OnSetFaceController(null);
				}
			}
		}

		/// <summary>
		/// Copies the items of anObject into the existing FDefinedStates instead of replacing the
		/// reference, so the collection keeps its link to FSettingObjects set in the constructor.
		/// </summary>
		internal void SetStateObjects(ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObjects anObject)
		{
			FDefinedStates.Assign(anObject);
		}

		internal void SetSettingObjects(ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjects aValue)
		{
			FSettingObjects.Assign(aValue);
		}

		/// <summary>
		/// Used both by the streaming system through DefineProperties and by LoadFromFile, which
		/// reads the settings block before the states collection.
		/// </summary>
		internal void LoadSettingsFromStream(Borland.Vcl.Classes.TStream Stream)
		{
			FSettingObjects.LoadFromStream(Stream);
		}

		internal void SaveSettingsToStream(Borland.Vcl.Classes.TStream Stream)
		{
			FSettingObjects.SaveToStream(Stream);
		}

		/// <summary>
		/// True only while UpdateStyle loops over FControls. ApplyStateStyle checks it so that
		/// per-state styling does not run on top of a full restyle.
		/// </summary>
		internal bool FUpdatingStyle;

		/// <summary>
		/// The order matters: the old manager is detached from free notification and change
		/// broadcasts before the field is overwritten, and the new one is hooked up and applied
		/// only when it is not null. Setting null therefore just detaches without restyling.
		/// </summary>
		internal void SetStyleManager(ZALNETOR.Vcl.ZALNETORStyleMan.TLMDStyleManager AValue)
		{
			if (!object.Equals(FStyleManager, AValue))
			{
				// RemoveFreeNotification is skipped when the old manager's ComponentState has the
				// bit with value 8 set. UnRegisterChanges on the next line runs in either case.
				if ((FStyleManager != null) && ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(FStyleManager)) & 8) == 0))FStyleManager.RemoveFreeNotification(this);
				if (FStyleManager != null)FStyleManager.UnRegisterChanges(FStyleMgrLink);
				FStyleManager = AValue;
				if (FStyleManager != null)
				{
					FStyleManager.FreeNotification(this);
					FStyleManager.RegisterChanges(FStyleMgrLink);
					UpdateStyle();
				}
			}
		}

		/// <summary>
		/// Untyped list of registered controls. StyleMgrChange and UpdateStyle test each item's
		/// type before use, while UpdateControls casts every item to TControl.
		/// </summary>
		internal Borland.Vcl.Classes.TList FControls;

		internal ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObjects FDefinedStates;
		internal ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjects FSettingObjects;

		/// <summary>
		/// Chooses the style variant from the state. A normal state applies StyleName with an empty
		/// variant. A state defined in FDefinedStates that carries a cfcStyle setting applies that
		/// setting's StyleName as the variant. A defined state without such a setting applies
		/// nothing. An undefined state falls back to the empty variant.
		/// </summary>
		protected internal void ApplyStateStyle(Borland.Vcl.Controls.TControl aControl, [System.Runtime.InteropServices.In] byte[] AState)
		{
			if (!FUpdatingStyle && (StyleManager != null))
			{
				if (ZALNETOR.Vcl.LMDCFCStateObject.Unit.LMDCFCCompareStates(AState, ZALNETOR.Vcl.LMDCFCStateObject.Unit.stateNormal))StyleManager.ApplyStyle(aControl, StyleName, true, "");
				else
				{
					// ItemByKind gives a negative index when no defined state has this kind, which
					// leads to the else branch below.
					var i = FDefinedStates.ItemByKind(AState);
					if (i >= 0)
					{
						var j = FDefinedStates[i].IndexOfSetting(ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjectKind.cfcStyle);
						if (j >= 0)
						{
							var SettingsStyleName = FDefinedStates[i].Settings.get_Objects(j) as ZALNETOR.Vcl.LMDCFCSettingObject.TLMDStyleObject;
							StyleManager.ApplyStyle(aControl, StyleName, true, SettingsStyleName.StyleName);
						}
					}
					else StyleManager.ApplyStyle(aControl, StyleName, true, "");
				}
			}
		}

		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// The last argument tells the filer whether there is data to write, so an empty
			// settings collection writes no "Settings" property to the form stream.
			Filer.DefineBinaryProperty("Settings", LoadSettingsFromStream, SaveSettingsToStream, FSettingObjects.Count > 0);
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// Going through the StyleManager property, not the field, also unregisters
			// FStyleMgrLink from the manager being removed.
			if (Operation == Borland.Vcl.Classes.TOperation.opRemove && object.Equals(AComponent, FStyleManager))StyleManager = null;
		}

		/// <summary>
		/// Each control* helper below follows the same pattern: query the control for a
		/// face-controller interface through ZALNETORSupports, ask it for one value, and return a
		/// neutral default (false here) when the control does not support the interface.
		/// </summary>
		protected internal bool controlFocused(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			if (o != null)return o.fcGetFocused();
			else return false;
		}

		protected internal bool controlMouseAbove(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			if (o != null)return o.fcGetMouseAbove();
			else return false;
		}

		protected internal bool controlTransparent(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			if (o != null)return o.fcGetTransparent();
			else return false;
		}

		protected internal bool controlBackCtlXP(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			if (o != null)return o.fcGetCtlXP();
			else return false;
		}

		protected internal Borland.Vcl.Graphics.TColor controlBackColor(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			// Fallback colour returned when the control lacks ILMDFaceController. GetBackColor
			// passes it on when no colour setting matches.
			if (o != null)return o.fcGetBackColor();
			else return (Borland.Vcl.Graphics.TColor)(- 16777215);
		}

		protected internal bool controlBorderCtlXP(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			if (o != null)return o.fcGetCtlXP();
			else return false;
		}

		protected internal bool controlBorderCtl3D(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			if (o != null)return o.fcGetBorderCtl3D();
			else return false;
		}

		protected internal bool controlPressed(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceControllerPressable.ILMDFaceControllerPressable o;
			object intf;
			// Pressed state comes from the separate ILMDFaceControllerPressable interface, so
			// controls that implement only ILMDFaceController always report not pressed.
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceControllerPressable.ILMDFaceControllerPressable).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceControllerPressable.ILMDFaceControllerPressable)intf;
			else o = null;
			if (o != null)return o.fcGetPressed();
			else return false;
		}

		protected internal bool controlModified(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable o;
			object intf;
			// Modified, read-only and invalid-data flags come from ILMDFaceControllerEditable.
			// Controls without it report false for all three.
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable)intf;
			else o = null;
			if (o != null)return o.fcGetModified();
			else return false;
		}

		protected internal bool controlReadOnly(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable)intf;
			else o = null;
			if (o != null)return o.fcGetReadOnly();
			else return false;
		}

		protected internal bool controlWrongData(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable)intf;
			else o = null;
			if (o != null)return o.fcGetInvalidData();
			else return false;
		}

		protected internal bool controlDisabled(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
			object intf;
			if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
			else o = null;
			// The interface reports enabled, so the value is negated. A control without the
			// interface counts as not disabled, not as enabled-false.
			if (o != null)return !o.fcGetEnabled();
			else return false;
		}

		/// <summary>
		/// Handler wired to FStyleMgrLink and run when the style manager signals a change. It
		/// reapplies StyleName with an empty variant to every registered component, skipping those
		/// whose ComponentState has the bit with value 1 or 2 set.
		/// </summary>
		protected internal void StyleMgrChange(object Sender)
		{
			if ((FStyleManager != null) && (FControls.Count > 0))
			{
				int j;
				var lastIndex = FControls.Count - 1;
				for (j = 0; j <= lastIndex; j++)
				{
					if (FControls[j] is System.ComponentModel.Component && ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)FControls[j])) & 3) == 0))
					{
						// For windowed controls with a handle, WM_SETREDRAW with 0 stops
						// repainting while the style is applied. The matching call with 1 below
						// turns it back on, and Invalidate forces a single repaint. Controls
						// without a handle are styled without this wrapping.
						if (FControls[j] is Borland.Vcl.Controls.TWinControl && ((Borland.Vcl.Controls.TWinControl)FControls[j]).HandleAllocated())Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)FControls[j]).Handle, (uint)Borland.Vcl.Messages.Unit.WM_SETREDRAW, 0, 0);
						FStyleManager.ApplyStyle((System.ComponentModel.Component)FControls[j], StyleName, true, "");
						if (FControls[j] is Borland.Vcl.Controls.TWinControl && ((Borland.Vcl.Controls.TWinControl)FControls[j]).HandleAllocated())
						{
							Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)FControls[j]).Handle, (uint)Borland.Vcl.Messages.Unit.WM_SETREDRAW, 1, 0);
							((Borland.Vcl.Controls.TControl)FControls[j]).Invalidate();
						}
					}
				}
			}
		}

		/// <summary>
		/// Assigning the same name again does nothing. A new name restyles all registered controls
		/// through UpdateStyle.
		/// </summary>
		protected internal void SetStyleName([System.Runtime.InteropServices.In] string AValue)
		{
			if (FStyleName != AValue)
			{
				FStyleName = AValue;
				UpdateStyle();
			}
		}

		/// <summary>
		/// Finds the defined state matching the control's current flags and returns its first
		/// setting object that is an instance of objectClass, in Settings order. For example,
		/// settings [colour, font] with a font class give the font object. It returns null when no
		/// state matches or no setting has that class.
		/// </summary>
		protected internal System.MarshalByRefObject GetStateObject(Borland.Vcl.Controls.TControl aControl, [Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TPersistentClass))] Borland.Delphi.System.TClass objectClass)
		{
			ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObject State;
			int j;
			System.MarshalByRefObject result = default(System.MarshalByRefObject);
			State = findState(aControl);
			if (State != null)
			{
				var lastIndex = State.Settings.Count - 1;
				for (j = 0; j <= lastIndex; j++)
				{
					if (objectClass.InstanceType.IsInstanceOfType(State.Settings.get_Objects(j) as System.MarshalByRefObject))
					{
						result = State.Settings.get_Objects(j) as System.MarshalByRefObject;
						break;
					}
				}
			}
			return result;
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			// After form loading, the states collection is synchronized with the settings that
			// were streamed in through DefineProperties.
			FDefinedStates.Synchronize();
		}

		/// <summary>
		/// FSettingObjects must exist before FDefinedStates is linked to it. The change link is
		/// created here but registered only when a StyleManager is assigned.
		/// </summary>
		public TLMDFaceController(System.ComponentModel.Component aComponent) : base(aComponent)
		{
			FUpdatingStyle = false;
			FSettingObjects = new ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjects(this);
			FDefinedStates = new ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObjects(this);
			FDefinedStates.SettingsObjects = FSettingObjects;
			FControls = new Borland.Vcl.Classes.TList();
			FStyleMgrLink = new ZALNETOR.Vcl.ZALNETORBaseController.TLMDChangeLink();
			FStyleMgrLink.set_OnChange(StyleMgrChange);
		}

		protected internal bool Disposed_;

		/// <summary>
		/// Frees the owned collections, the control list and the change link, and detaches from the
		/// assigned StyleManager without freeing it.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Each FreeAndNil call goes through an object local because the field types differ
				// from the ref parameter type; the nil result is then cast back into the field.
				object definedStates = FDefinedStates;Borland.Vcl.SysUtils.Unit.FreeAndNil(ref definedStates); FDefinedStates = definedStates as ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObjects;
				object settingObjects = FSettingObjects;Borland.Vcl.SysUtils.Unit.FreeAndNil(ref settingObjects); FSettingObjects = settingObjects as ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjects;
				object controls = FControls;Borland.Vcl.SysUtils.Unit.FreeAndNil(ref controls); FControls = controls as Borland.Vcl.Classes.TList;
				// Clears the manager through the property so FStyleMgrLink is unregistered before
				// it is freed on the next line. The manager itself is not freed.
				StyleManager = null;
				object styleMgrLink = FStyleMgrLink;Borland.Vcl.SysUtils.Unit.FreeAndNil(ref styleMgrLink); FStyleMgrLink = styleMgrLink as ZALNETOR.Vcl.ZALNETORBaseController.TLMDChangeLink;
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Settings are copied first and relinked to FDefinedStates before the states are copied,
		/// so the copied states use this controller's settings collection rather than the source's.
		/// Other source types go to the base Assign.
		/// </summary>
		public override void Assign(System.MarshalByRefObject Source)
		{
			if (Source is TLMDFaceController)
			{
				FSettingObjects.Assign(((TLMDFaceController)Source).Settings);
				FDefinedStates.SettingsObjects = FSettingObjects;
				FDefinedStates.Assign(((TLMDFaceController)Source).States);
			}
			else base.Assign(Source);
		}

		public int AddSettingObject(System.MarshalByRefObject aSettingObject)
		{
			return FSettingObjects.Add(aSettingObject, "");
		}

		public int AddSettingObject(ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjectKind aKind)
		{
			return FSettingObjects.Add(aKind);
		}

		/// <summary>
		/// Walks all components of this controller's Owner and offers the controller to each
		/// TControl descendant that supports ILMDFaceController. Handled starts true, so without an
		/// OnSetFaceController handler every such control is assigned; a handler sets it false to
		/// skip a control. FControls is not changed here.
		/// </summary>
		public void FillControlList()
		{
			int i;
			System.ComponentModel.Component C;
			C = Borland.Vcl.Classes.TComponentHelper.get_Owner(this);
			// Uses Owner with no null check, so the controller needs an owner before this is
			// called.
			var lastIndex = Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(C) - 1;
			for (i = 0; i <= lastIndex; i++)
			{
				if (Borland.Delphi.System.TObjectHelper.InheritsFrom(Borland.Delphi.System.Unit.GetMetaFromObject(Borland.Vcl.Classes.TComponentHelper.get_Components(C, i)), Borland.Vcl.Controls.TControl.MetaTControl.Instance))
				{
					ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController o;
					object intf;
					if (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(Borland.Vcl.Classes.TComponentHelper.get_Components(C, i), typeof(ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController).TypeHandle, out intf))o = (ZALNETOR.Vcl.intfZALNETORFaceController.ILMDFaceController)intf;
					else o = null;
					if (o != null)
					{
						bool Handled = true;
						if (FOnSetFaceController != null)FOnSetFaceController(this, Borland.Vcl.Classes.TComponentHelper.get_Components(C, i) as Borland.Vcl.Controls.TControl, ref Handled);
						if (Handled)o.fcSetFaceController(this);
					}
				}
			}
		}

		/// <summary>
		/// Does nothing unless a style manager is assigned. The seven flags go to LMDCFCfindState
		/// in the order disabled, wrong data, focused, read-only, mouse above, pressed, modified,
		/// and the first 7 bytes of its result form the state passed to ApplyStateStyle.
		/// </summary>
		public void StateChanged(Borland.Vcl.Controls.TControl aControl)
		{
			byte[] State = new byte[7];
			if (FStyleManager != null)
			{
				Array.Copy(Unit.LMDCFCfindState(controlDisabled(aControl), controlWrongData(aControl), controlFocused(aControl), controlReadOnly(aControl), controlMouseAbove(aControl), controlPressed(aControl), controlModified(aControl)), State, 7);
				ApplyStateStyle(aControl, State);
			}
		}

		/// <summary>
		/// Synchronize runs after the removal so the states collection catches up with the shorter
		/// settings list.
		/// </summary>
		public void RemoveSettingObject(System.MarshalByRefObject aSettingObject)
		{
			FSettingObjects.Remove(aSettingObject);
			FDefinedStates.Synchronize();
		}

		public Borland.Vcl.Graphics.TFont GetFont(Borland.Vcl.Controls.TControl aControl)
		{
			return GetStateObject(aControl, Borland.Vcl.Graphics.TFont.MetaTFont.Instance) as Borland.Vcl.Graphics.TFont;
		}

		public ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption GetFont3D(Borland.Vcl.Controls.TControl aControl)
		{
			return GetStateObject(aControl, ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption.ay.ih) as ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption;
		}

		/// <summary>
		/// A matching TLMDCtlSettings object in the current state overrides the control's own
		/// transparency. Without one, the control's interface value (or false) is used.
		/// </summary>
		public bool GetTransparent(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCtlSettings aObject;
			aObject = GetStateObject(aControl, ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCtlSettings.dj.km) as ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCtlSettings;
			if (aObject != null)return aObject.Transparent;
			else return controlTransparent(aControl);
		}

		public bool GetBackCtlXP(Borland.Vcl.Controls.TControl aControl)
		{
			return controlBackCtlXP(aControl);
		}

		/// <summary>
		/// Colour comes from the current state's TLMDColorObject if one exists, otherwise from the
		/// control, which may yield controlBackColor's fallback value.
		/// </summary>
		public Borland.Vcl.Graphics.TColor GetBackColor(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.LMDCFCSettingObject.TLMDColorObject aObject;
			aObject = GetStateObject(aControl, ZALNETOR.Vcl.LMDCFCSettingObject.TLMDColorObject.di.kl) as ZALNETOR.Vcl.LMDCFCSettingObject.TLMDColorObject;
			if (aObject != null)return aObject.Color;
			else return controlBackColor(aControl);
		}

		public ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject GetFillObject(Borland.Vcl.Controls.TControl aControl)
		{
			return GetStateObject(aControl, ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject.bf.ip) as ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject;
		}

		public ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject GetBackFX(Borland.Vcl.Controls.TControl aControl)
		{
			return GetStateObject(aControl, ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject.co.jt) as ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject;
		}

		/// <summary>
		/// Same override rule as GetTransparent, but for CtlXP on the TLMDCtlSettings object.
		/// </summary>
		public bool GetBorderCtlXP(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCtlSettings aObject;
			aObject = GetStateObject(aControl, ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCtlSettings.dj.km) as ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCtlSettings;
			if (aObject != null)return aObject.CtlXP;
			else return controlBorderCtlXP(aControl);
		}

		public bool GetBorderCtl3D(Borland.Vcl.Controls.TControl aControl)
		{
			return controlBorderCtl3D(aControl);
		}

		public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel GetBevel(Borland.Vcl.Controls.TControl aControl)
		{
			return GetStateObject(aControl, ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel.bg.iq) as ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel;
		}

		/// <summary>
		/// Rebuilds the control's current state array the same way as StateChanged and returns the
		/// first FDefinedStates entry whose kind compares equal. When two entries share a kind, the
		/// earlier one wins. The result is null when none matches.
		/// </summary>
		public ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObject findState(Borland.Vcl.Controls.TControl aControl)
		{
			int j;
			ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObject result;
			byte[] State = new byte[7];
			result = null;
			Array.Copy(Unit.LMDCFCfindState(controlDisabled(aControl), controlWrongData(aControl), controlFocused(aControl), controlReadOnly(aControl), controlMouseAbove(aControl), controlPressed(aControl), controlModified(aControl)), State, 7);
			var lastIndex = FDefinedStates.Count - 1;
			for (j = 0; j <= lastIndex; j++)
			{
				if (ZALNETOR.Vcl.LMDCFCStateObject.Unit.LMDCFCCompareStates(FDefinedStates[j].getKind(), State))
				{
					result = FDefinedStates[j];
					break;
				}
			}
			return result;
		}

		public bool Paint(Borland.Vcl.Controls.TControl aControl)
		{
			// findState can return null when no defined state matches; nothing is painted then.
			var State = findState(aControl);
			// Returns whatever the matched state's Paint reports; callers receive false both for
			// no match and for a state that did not paint.
			return (State != null) && State.Paint(aControl);
		}

		/// <summary>
		/// Adds without checking for duplicates, so registering a control twice makes it appear
		/// twice in FControls and be styled twice per pass.
		/// </summary>
		public void RegisterControl(Borland.Vcl.Controls.TControl aControl)
		{
			FControls.Add(aControl);
		}

		public void UnregisterControl(Borland.Vcl.Controls.TControl aControl)
		{
			// Removal is skipped when this controller's ComponentState has the bit with value 8
			// set, or after Dispose has freed FControls.
			if (((8 & ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this))) == 0) && (FControls != null))FControls.Remove(aControl);
		}

		/// <summary>
		/// Reads the file in the same layout SaveToFile writes: the settings block first, then a
		/// collection marker checked by CheckValue, then the states collection. A missing marker
		/// makes CheckValue fail, and the finally blocks still free the reader and the stream.
		/// </summary>
		public void LoadFromFile([System.Runtime.InteropServices.In] string aFilename)
		{
			Borland.Vcl.Classes.TFileStream Stream;
			Stream = new Borland.Vcl.Classes.TFileStream(aFilename, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));
			try
			{
				LoadSettingsFromStream(Stream);
				Borland.Vcl.Classes.TReader Reader;
				Reader = new Borland.Vcl.Classes.TReader(Stream, 4096);
				try
				{
					Reader.CheckValue(Borland.Vcl.Classes.TValueType.vaCollection);
					Reader.ReadCollection(FDefinedStates);
				}
				finally
				{
					Reader.Free();
				}
				FDefinedStates.Synchronize();
			}
			finally
			{
				Stream.Free();
			}
		}

		public void SaveToFile([System.Runtime.InteropServices.In] string aFilename)
		{
			Borland.Vcl.Classes.TFileStream Stream;
			// fmCreate creates the file or overwrites an existing one. The write order must stay
			// in step with LoadFromFile.
			Stream = new Borland.Vcl.Classes.TFileStream(aFilename, (ushort)Borland.Vcl.Classes.Unit.fmCreate);
			try
			{
				SaveSettingsToStream(Stream);
				Borland.Vcl.Classes.TWriter Writer;
				Writer = new Borland.Vcl.Classes.TWriter(Stream, 4096);
				try
				{
					Writer.WriteCollection(FDefinedStates);
				}
				finally
				{
					Writer.Free();
				}
			}
			finally
			{
				Stream.Free();
			}
		}

		/// <summary>
		/// Only invalidates the controls for repainting. No style is reapplied, unlike UpdateStyle.
		/// </summary>
		public void UpdateControls()
		{
			int j;
			var lastIndex = FControls.Count - 1;
			for (j = 0; j <= lastIndex; j++)
			{
				((Borland.Vcl.Controls.TControl)FControls[j]).Invalidate();
			}
		}

		/// <summary>
		/// Applies StyleName with an empty variant to every registered component whose
		/// ComponentState has neither the bit with value 1 nor 2 set. FUpdatingStyle is raised for
		/// the whole loop even when no manager is assigned, and the method does nothing when
		/// FControls is empty.
		/// </summary>
		public void UpdateStyle()
		{
			int j;
			if (FControls.Count != 0)
			{
				FUpdatingStyle = true;
				if (FStyleManager != null)
				{
					var lastIndex = FControls.Count - 1;
					for (j = 0; j <= lastIndex; j++)
					{
						if (FControls[j] is System.ComponentModel.Component && ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)FControls[j])) & 3) == 0))FStyleManager.ApplyStyle((System.ComponentModel.Component)FControls[j], StyleName, true, "");
					}
				}
				FUpdatingStyle = false;
			}
		}

		/// <summary>
		/// Hidden from the property browser. Its content is streamed through the binary "Settings"
		/// property defined in DefineProperties.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public ZALNETOR.Vcl.LMDCFCSettingObject.TLMDCFCSettingObjects Settings
		{
			get { return FSettingObjects; }
			set { SetSettingObjects(value); }
		}

		/// <summary>
		/// The About accessors and stored_About only forward to the base component's members.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
		public new string get_About()
		{
			return base.About;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public new void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		public new bool stored_About()
		{
			return base.stored_About();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public ZALNETOR.Vcl.LMDCFCStateObject.TLMDCFCStateObjects States
		{
			get { return FDefinedStates; }
			set { SetStateObjects(value); }
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public ZALNETOR.Vcl.ZALNETORStyleMan.TLMDStyleManager StyleManager
		{
			get { return FStyleManager; }
			set { SetStyleManager(value); }
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public string StyleName
		{
			get { return FStyleName; }
			[param: System.Runtime.InteropServices.In]
			 set { SetStyleName(value); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDSetFaceControllerEvent get_OnSetFaceController()
		{
			return FOnSetFaceController;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnSetFaceController(TLMDSetFaceControllerEvent Value)
		{
			FOnSetFaceController = Value;
		}

		static TLMDFaceController()
		{
			// Forces the static constructor of Unit, which holds LMDCFCfindState, to run before
			// this class is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
}
