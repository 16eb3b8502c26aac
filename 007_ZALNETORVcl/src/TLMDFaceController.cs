/*
 * Keeps a list of registered controls and a collection of state objects, each tying a combination
 * of seven control flags to setting objects such as fonts, colors, fills, bevels and style names.
 * Each control is queried through the face-controller interfaces to build a 7-byte state key, and
 * findState matches that key against the defined states. The Get* accessors then return the
 * matching setting, or fall back to the control's own value. When a style manager is attached, its
 * changes are pushed to every registered control, and StateChanged applies a state-specific style.
 * Settings persist as the binary "Settings" property or through LoadFromFile/SaveToFile, which
 * write the setting pool before the state collection.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORFaceController")]
	public partial class TLMDFaceController : TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Single handler slot that FillControlList consults before handing this controller to a
		/// control; the event accessors replace it rather than chaining handlers.
		/// </summary>
		internal TLMDSetFaceControllerEvent FOnSetFaceController;

		/// <summary>
		/// Change link registered with the attached style manager; the constructor points its
		/// OnChange at StyleMgrChange, so a style manager change restyles the registered controls.
		/// </summary>
		internal TLMDChangeLink FStyleMgrLink;

		internal TLMDStyleManager FStyleManager;

		internal string FStyleName;

		/// <summary>
		/// True only while UpdateStyle loops over the controls; ApplyStateStyle returns early while
		/// it is set, so per-state styles do not interleave with a bulk restyle.
		/// </summary>
		internal bool FUpdatingStyle;

		/// <summary>
		/// Untyped list filled by RegisterControl; items are cast back to Component or TControl
		/// wherever they are used.
		/// </summary>
		internal TList FControls;

		/// <summary>
		/// State entries share the setting pool in FSettingObjects (linked in the constructor and
		/// again in Assign).
		/// </summary>
		internal TLMDCFCStateObjects FDefinedStates;

		protected internal bool Disposed_;

		/// <summary>
		/// Copies into the existing collection instead of replacing the field, so the instance
		/// linked to the setting pool stays the same.
		/// </summary>
		internal void SetStateObjects(TLMDCFCStateObjects anObject)
		{
			FDefinedStates.Assign(anObject);
		}

		internal void SetSettingObjects(TLMDCFCSettingObjects aValue)
		{
			FSettingObjects.Assign(aValue);
		}

		/// <summary>
		/// Serves as the reader callback for the "Settings" binary property and as the first step
		/// of LoadFromFile.
		/// </summary>
		internal void LoadSettingsFromStream(TStream Stream)
		{
			FSettingObjects.LoadFromStream(Stream);
		}

		/// <summary>
		/// Serves as the writer callback for the "Settings" binary property and as the first step
		/// of SaveToFile.
		/// </summary>
		internal void SaveSettingsToStream(TStream Stream)
		{
			FSettingObjects.SaveToStream(Stream);
		}

		/// <summary>
		/// Assigning the same manager again does nothing; assigning null only detaches the old one.
		/// A new manager is asked for free notification, so Notification can clear this reference
		/// when it goes away, and all registered controls are restyled at once.
		/// </summary>
		internal void SetStyleManager(TLMDStyleManager AValue)
		{
			if (!(FStyleManager == AValue))
			{
				// The free notification is removed only while bit 8 of the old manager's component
				// state is clear.
				if (FStyleManager != null && ((int)TComponentHelper.get_ComponentState(FStyleManager) & 8) == 0)
				{
					FStyleManager.RemoveFreeNotification(this);
				}
				if (FStyleManager != null)
				{
					FStyleManager.UnRegisterChanges(FStyleMgrLink);
				}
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
		/// Chooses which style to apply for a state key; it does nothing while a bulk restyle runs
		/// or when no manager is attached.
		/// </summary>
		protected internal void ApplyStateStyle(TControl aControl, [In] byte[] AState)
		{
			if (FUpdatingStyle || StyleManager == null)
			{
				return;
			}
			// The normal state always gets the base StyleName with an empty sub-style.
			if (LMDCFCStateObject.LMDCFCCompareStates(AState, LMDCFCStateObject.stateNormal))
			{
				StyleManager.ApplyStyle(aControl, StyleName, true, "");
				return;
			}
			// A defined state applies its own style only if it carries a cfcStyle setting; a
			// defined state without one applies nothing at all.
			int num = FDefinedStates.ItemByKind(AState);
			if (num >= 0)
			{
				int num2 = FDefinedStates[num].IndexOfSetting(TLMDCFCSettingObjectKind.cfcStyle);
				if (num2 >= 0)
				{
					string styleName = ((TLMDStyleObject)FDefinedStates[num].Settings.get_Objects(num2)).StyleName;
					StyleManager.ApplyStyle(aControl, StyleName, true, styleName);
				}
			}
			else
			{
				// States with no definition fall back to the base style, like the normal state.
				StyleManager.ApplyStyle(aControl, StyleName, true, "");
			}
		}

		protected override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			// The last argument means the property is written only when the pool holds at least
			// one setting object, so an empty controller stores nothing.
			Filer.DefineBinaryProperty("Settings", LoadSettingsFromStream, SaveSettingsToStream, FSettingObjects.Count > 0);
		}

		protected override void Notification(Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove && FStyleManager == AComponent)
			{
				// Clears through the property so SetStyleManager also unregisters the change link.
				StyleManager = null;
			}
		}

		/// <summary>
		/// Each control* query shares one pattern: ask ZALNETORSupports whether the control offers
		/// the interface, read the value from it if so, and otherwise return a fixed default, false
		/// for the flags.
		/// </summary>
		protected internal bool controlFocused(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetFocused();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal bool controlMouseAbove(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetMouseAbove();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal bool controlTransparent(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetTransparent();
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Reads the same fcGetCtlXP value as controlBorderCtlXP.
		/// </summary>
		protected internal bool controlBackCtlXP(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetCtlXP();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal TColor controlBackColor(TControl aControl)
		{
			TColor result = default(TColor);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetBackColor();
			}
			else
			{
				// Controls without the interface get this fixed color value instead of the default
				// TColor.
				result = (TColor)(-16777215);
			}
			return result;
		}

		protected internal bool controlBorderCtlXP(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetCtlXP();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal bool controlBorderCtl3D(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				result = val.fcGetBorderCtl3D();
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Pressed state comes from the separate pressable interface, so plain face-controller
		/// controls always report false.
		/// </summary>
		protected internal bool controlPressed(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceControllerPressable).TypeHandle, out obj2);
			ILMDFaceControllerPressable val = obj2 as ILMDFaceControllerPressable;
			if (supported)
			{
				result = val.fcGetPressed();
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Modified, read-only and wrong-data flags come from the editable interface only.
		/// </summary>
		protected internal bool controlModified(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceControllerEditable).TypeHandle, out obj2);
			ILMDFaceControllerEditable val = obj2 as ILMDFaceControllerEditable;
			if (supported)
			{
				result = val.fcGetModified();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal bool controlReadOnly(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceControllerEditable).TypeHandle, out obj2);
			ILMDFaceControllerEditable val = obj2 as ILMDFaceControllerEditable;
			if (supported)
			{
				result = val.fcGetReadOnly();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal bool controlWrongData(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceControllerEditable).TypeHandle, out obj2);
			ILMDFaceControllerEditable val = obj2 as ILMDFaceControllerEditable;
			if (supported)
			{
				result = val.fcGetInvalidData();
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal bool controlDisabled(TControl aControl)
		{
			bool result = default(bool);
			object obj2;
			bool supported = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDFaceController).TypeHandle, out obj2);
			ILMDFaceController val = obj2 as ILMDFaceController;
			if (supported)
			{
				// Inverts the enabled flag, so an unsupported control counts as not disabled.
				result = !val.fcGetEnabled();
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Change-link callback; returns at once when no manager is attached or no controls are
		/// registered.
		/// </summary>
		protected internal void StyleMgrChange([In] object Sender)
		{
			if (FStyleManager == null || FControls.Count <= 0)
			{
				return;
			}
			int num = FControls.Count - 1;
			int num2 = 0;
			if (num >= num2)
			{
				do
				{
					Component component = FControls.get_Items(num2) as Component;
					// Mask 3 skips any control whose component state has bit 1 or bit 2 set;
					// UpdateStyle uses the same test.
					if (component != null && ((int)TComponentHelper.get_ComponentState(component) & 3) == 0)
					{
						TWinControl winControl = component as TWinControl;
						if (winControl != null && winControl.HandleAllocated())
						{
							// Windowed controls that already have a handle get message 11 with 0
							// before ApplyStyle and with 1 after, then an Invalidate, so the
							// restyle is shown in one repaint. Controls without a handle are
							// styled without these messages.
							Borland.Vcl.Units.Windows.SendMessage(winControl.Handle, 11u, IntPtr.Zero, IntPtr.Zero);
						}
						FStyleManager.ApplyStyle(component, StyleName, true, "");
						if (winControl != null && winControl.HandleAllocated())
						{
							Borland.Vcl.Units.Windows.SendMessage(winControl.Handle, 11u, new IntPtr(1), IntPtr.Zero);
							winControl.Invalidate();
						}
					}
					num2++;
				}
				while (num2 <= num);
			}
		}

		protected internal void SetStyleName([In] string AValue)
		{
			// Ordinal comparison with null treated as empty, so changing null to "" or back does
			// not trigger UpdateStyle.
			if (string.CompareOrdinal(FStyleName ?? "", AValue ?? "") != 0)
			{
				FStyleName = AValue;
				UpdateStyle();
			}
		}

		/// <summary>
		/// Returns the first setting object in the matched state whose type is objectClass or
		/// derives from it. Example: settings [TLMDColorObject, TFont] with objectClass TFont
		/// yields the object at index 1. Returns null when no state matches or no setting has that
		/// type.
		/// </summary>
		protected internal MarshalByRefObject GetStateObject(TControl aControl, [TAliasType(typeof(TClass))] TClass objectClass)
		{
			MarshalByRefObject result = null;
			TLMDCFCStateObject tLMDCFCStateObject = findState(aControl);
			if (tLMDCFCStateObject != null)
			{
				int num = tLMDCFCStateObject.Settings.Count - 1;
				int num2 = 0;
				if (num >= num2)
				{
					do
					{
						if (objectClass.InstanceType().IsInstanceOfType(tLMDCFCStateObject.Settings.get_Objects(num2) as MarshalByRefObject))
						{
							result = tLMDCFCStateObject.Settings.get_Objects(num2) as MarshalByRefObject;
							break;
						}
						num2++;
					}
					while (num2 <= num);
				}
			}
			return result;
		}

		protected override void Loaded()
		{
			base.Loaded();
			// Runs after every property, including the binary Settings, has been read, so the
			// states can be synchronized against the loaded pool.
			FDefinedStates.Synchronize();
		}

		public TLMDFaceController(Component aComponent)
			: base(aComponent)
		{
			FUpdatingStyle = false;
			// The setting pool is created before the states because the states are linked to it on
			// the next lines.
			FSettingObjects = new TLMDCFCSettingObjects(this);
			FDefinedStates = new TLMDCFCStateObjects(this);
			FDefinedStates.SettingsObjects = FSettingObjects;
			FControls = new TList();
			FStyleMgrLink = new TLMDChangeLink();
			FStyleMgrLink.set_OnChange(StyleMgrChange);
		}

		/// <summary>
		/// Disposed_ makes repeated calls do nothing. Each FreeAndNil goes through an object local,
		/// and the result is cast back so the field ends up null.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				object obj = FDefinedStates;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj);
				FDefinedStates = obj as TLMDCFCStateObjects;
				object obj2 = FSettingObjects;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj2);
				FSettingObjects = obj2 as TLMDCFCSettingObjects;
				object obj3 = FControls;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj3);
				FControls = obj3 as TList;
				object obj4 = FStyleManager;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj4);
				FStyleManager = obj4 as TLMDStyleManager;
				object obj5 = FStyleMgrLink;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj5);
				FStyleMgrLink = obj5 as TLMDChangeLink;
				((Component)this).Dispose();
				Disposed_ = true;
			}
		}

		public override void Assign(MarshalByRefObject Source)
		{
			if (Source is TLMDFaceController)
			{
				// Settings are copied first, and the states are re-linked to this controller's
				// pool before their own copy, so state entries use the copied settings. Any other
				// source type goes to the base Assign.
				FSettingObjects.Assign(((TLMDFaceController)Source).Settings);
				FDefinedStates.SettingsObjects = FSettingObjects;
				FDefinedStates.Assign(((TLMDFaceController)Source).States);
			}
			else
			{
				base.Assign(Source);
			}
		}

		/// <summary>
		/// Both overloads return the index the pool's Add gives the new setting object.
		/// </summary>
		public int AddSettingObject(MarshalByRefObject aSettingObject)
		{
			int result = default(int);
			result = FSettingObjects.Add(aSettingObject, "");
			return result;
		}

		public int AddSettingObject(TLMDCFCSettingObjectKind aKind)
		{
			int result = default(int);
			result = FSettingObjects.Add(aKind);
			return result;
		}

		/// <summary>
		/// Walks every component of the owner. Each TControl supporting ILMDFaceController is
		/// offered to OnSetFaceController, which can set send to false to skip it; otherwise the
		/// control receives this controller through fcSetFaceController. Controls are not added to
		/// FControls here.
		/// </summary>
		public void FillControlList()
		{
			Component owner = TComponentHelper.get_Owner(this);
			int num = TComponentHelper.get_ComponentCount(owner) - 1;
			int num2 = 0;
			if (num >= num2)
			{
				do
				{
					Component components = TComponentHelper.get_Components(owner, num2);
					if (components is TControl)
					{
						object obj;
						bool supported = intfZALNETORBase.ZALNETORSupports(components, typeof(ILMDFaceController).TypeHandle, out obj);
						ILMDFaceController val = obj as ILMDFaceController;
						if (supported)
						{
							bool send = true;
							if (FOnSetFaceController != null)
							{
								FOnSetFaceController(this, TComponentHelper.get_Components(owner, num2) as TControl, ref send);
							}
							if (send)
							{
								val.fcSetFaceController(this);
							}
						}
					}
					num2++;
				}
				while (num2 <= num);
			}
		}

		/// <summary>
		/// Builds the 7-byte key from the flags in a fixed order (disabled, wrong data, focused,
		/// read-only, mouse above, pressed, modified), the same order findState uses, and applies
		/// the matching style. Nothing happens without a style manager.
		/// </summary>
		public void StateChanged(TControl aControl)
		{
			byte[] array = new byte[7];
			if (FStyleManager != null)
			{
				Array.Copy(ZALNETOR.Vcl.Units.ZALNETORFaceController.LMDCFCfindState(controlDisabled(aControl), controlWrongData(aControl), controlFocused(aControl), controlReadOnly(aControl), controlMouseAbove(aControl), controlPressed(aControl), controlModified(aControl)), array, 7);
				ApplyStateStyle(aControl, array);
			}
		}

		public void RemoveSettingObject(MarshalByRefObject aSettingObject)
		{
			FSettingObjects.Remove(aSettingObject);
			// Synchronizes the states with the reduced setting pool after the removal.
			FDefinedStates.Synchronize();
		}

		/// <summary>
		/// The font, 3D caption, fill, effect and bevel accessors return null when the current
		/// state has no setting of that type.
		/// </summary>
		public TFont GetFont(TControl aControl)
		{
			TFont result = GetStateObject(aControl, (TClass)typeof(TFont)) as TFont;
			return result;
		}

		public TLMD3DCaption GetFont3D(TControl aControl)
		{
			TLMD3DCaption result = GetStateObject(aControl, (TClass)typeof(TLMD3DCaption)) as TLMD3DCaption;
			return result;
		}

		/// <summary>
		/// A TLMDCtlSettings in the current state overrides the control's own transparency;
		/// otherwise the control is asked.
		/// </summary>
		public bool GetTransparent(TControl aControl)
		{
			bool result = default(bool);
			TLMDCtlSettings tZALNETORCtlSettings = GetStateObject(aControl, (TClass)typeof(TLMDCtlSettings)) as TLMDCtlSettings;
			if (tZALNETORCtlSettings != null)
			{
				result = tZALNETORCtlSettings.Transparent;
			}
			else
			{
				result = controlTransparent(aControl);
			}
			return result;
		}

		/// <summary>
		/// Always reads the control's value; the state settings are not consulted.
		/// </summary>
		public bool GetBackCtlXP(TControl aControl)
		{
			bool result = controlBackCtlXP(aControl);
			return result;
		}

		public TColor GetBackColor(TControl aControl)
		{
			TColor result = default(TColor);
			// A color setting in the current state wins; otherwise controlBackColor supplies the
			// control's color or its fixed fallback.
			TLMDColorObject tZALNETORColorObject = GetStateObject(aControl, (TClass)typeof(TLMDColorObject)) as TLMDColorObject;
			if (tZALNETORColorObject != null)
			{
				result = tZALNETORColorObject.Color;
			}
			else
			{
				result = controlBackColor(aControl);
			}
			return result;
		}

		public TLMDFillObject GetFillObject(TControl aControl)
		{
			TLMDFillObject result = GetStateObject(aControl, (TClass)typeof(TLMDFillObject)) as TLMDFillObject;
			return result;
		}

		public TLMDBitmapEffectObject GetBackFX(TControl aControl)
		{
			TLMDBitmapEffectObject result = GetStateObject(aControl, (TClass)typeof(TLMDBitmapEffectObject)) as TLMDBitmapEffectObject;
			return result;
		}

		public bool GetBorderCtlXP(TControl aControl)
		{
			bool result = default(bool);
			// Uses the CtlXP value of a TLMDCtlSettings in the current state, else the control's
			// own value.
			TLMDCtlSettings tZALNETORCtlSettings = GetStateObject(aControl, (TClass)typeof(TLMDCtlSettings)) as TLMDCtlSettings;
			if (tZALNETORCtlSettings != null)
			{
				result = tZALNETORCtlSettings.CtlXP;
			}
			else
			{
				result = controlBorderCtlXP(aControl);
			}
			return result;
		}

		/// <summary>
		/// Always reads the control's value; the state settings are not consulted.
		/// </summary>
		public bool GetBorderCtl3D(TControl aControl)
		{
			bool result = controlBorderCtl3D(aControl);
			return result;
		}

		public TLMDBevel GetBevel(TControl aControl)
		{
			TLMDBevel result = GetStateObject(aControl, (TClass)typeof(TLMDBevel)) as TLMDBevel;
			return result;
		}

		/// <summary>
		/// Linear scan that returns the first defined state whose kind equals the control's current
		/// 7-byte key, or null when none matches.
		/// </summary>
		public TLMDCFCStateObject findState(TControl aControl)
		{
			TLMDCFCStateObject result = null;
			byte[] array = new byte[7];
			Array.Copy(ZALNETOR.Vcl.Units.ZALNETORFaceController.LMDCFCfindState(controlDisabled(aControl), controlWrongData(aControl), controlFocused(aControl), controlReadOnly(aControl), controlMouseAbove(aControl), controlPressed(aControl), controlModified(aControl)), array, 7);
			int num = FDefinedStates.Count - 1;
			int num2 = 0;
			if (num >= num2)
			{
				do
				{
					if (LMDCFCStateObject.LMDCFCCompareStates(FDefinedStates[num2].getKind(), array))
					{
						result = FDefinedStates[num2];
						break;
					}
					num2++;
				}
				while (num2 <= num);
			}
			return result;
		}

		public bool Paint(TControl aControl)
		{
			// Delegates painting to the state matched for the control's current flags.
			bool result = findState(aControl).Paint(aControl);
			return result;
		}

		public void RegisterControl(TControl aControl)
		{
			FControls.Add(aControl);
		}

		/// <summary>
		/// The removal is skipped while bit 8 of this controller's component state is set, or once
		/// the list has been freed.
		/// </summary>
		public void UnregisterControl(TControl aControl)
		{
			if (((int)TComponentHelper.get_ComponentState(this) & 8) == 0 && FControls != null)
			{
				FControls.Remove(aControl);
			}
		}

		/// <summary>
		/// Reads the setting pool first and then the state collection, the order SaveToFile writes
		/// them. CheckValue requires a collection value next in the stream before ReadCollection
		/// fills the states.
		/// </summary>
		public void LoadFromFile([In] string aFilename)
		{
			TFileStream tFileStream = new TFileStream(aFilename, 32);
			try
			{
				LoadSettingsFromStream(tFileStream);
				TReader tReader = new TReader(tFileStream, 4096);
				try
				{
					tReader.CheckValue(TValueType.vaCollection);
					tReader.ReadCollection(FDefinedStates);
				}
				finally
				{
					tReader.Free();
				}
				// Synchronizes the states with the setting pool just loaded.
				FDefinedStates.Synchronize();
			}
			finally
			{
				// The stream is freed even when reading fails.
				tFileStream.Free();
			}
		}

		/// <summary>
		/// Writes the setting pool first and then the state collection through a TWriter with a
		/// 4096-byte buffer, matching the read order in LoadFromFile.
		/// </summary>
		public void SaveToFile([In] string aFilename)
		{
			TFileStream tFileStream = new TFileStream(aFilename, 65535);
			try
			{
				SaveSettingsToStream(tFileStream);
				TWriter tWriter = new TWriter(tFileStream, 4096);
				try
				{
					tWriter.WriteCollection(FDefinedStates);
				}
				finally
				{
					tWriter.Free();
				}
			}
			finally
			{
				tFileStream.Free();
			}
		}

		/// <summary>
		/// Invalidates every registered control so each repaints with the current state settings.
		/// </summary>
		public void UpdateControls()
		{
			int num = FControls.Count - 1;
			int num2 = 0;
			if (num >= num2)
			{
				do
				{
					(FControls.get_Items(num2) as TControl).Invalidate();
					num2++;
				}
				while (num2 <= num);
			}
		}

		/// <summary>
		/// Returns at once when no controls are registered. Otherwise applies the base style to
		/// each eligible control (same mask 3 test as StyleMgrChange), without the paired messages,
		/// while FUpdatingStyle holds off ApplyStateStyle.
		/// </summary>
		public void UpdateStyle()
		{
			if (FControls.Count == 0)
			{
				return;
			}
			FUpdatingStyle = true;
			if (FStyleManager != null)
			{
				int num = FControls.Count - 1;
				int num2 = 0;
				if (num >= num2)
				{
					do
					{
						Component component = FControls.get_Items(num2) as Component;
						if (component != null && ((int)TComponentHelper.get_ComponentState(component) & 3) == 0)
						{
							FStyleManager.ApplyStyle(component, StyleName, true, "");
						}
						num2++;
					}
					while (num2 <= num);
				}
			}
			FUpdatingStyle = false;
		}

		/// <summary>
		/// Hidden from the designer and streamed through the binary "Settings" property instead;
		/// the setter copies rather than replaces.
		/// </summary>
		[Browsable(false)]
		public TLMDCFCSettingObjects Settings
		{
			get
			{
				return FSettingObjects;
			}
			set
			{
				SetSettingObjects(value);
			}
		}

		/// <summary>
		/// Pass-through accessors to the inherited About value.
		/// </summary>
		[return: TLMDAboutVar]
		public new string get_About()
		{
			return base.About;
		}

		public new void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		public new bool stored_About()
		{
			return base.stored_About();
		}

		/// <summary>
		/// The setter copies into the existing state collection through SetStateObjects.
		/// </summary>
		[Browsable(true)]
		public TLMDCFCStateObjects States
		{
			get
			{
				return FDefinedStates;
			}
			set
			{
				SetStateObjects(value);
			}
		}

		/// <summary>
		/// The setter goes through SetStyleManager, which moves notifications and the change link
		/// and restyles the controls.
		/// </summary>
		[Browsable(true)]
		public TLMDStyleManager StyleManager
		{
			get
			{
				return FStyleManager;
			}
			set
			{
				SetStyleManager(value);
			}
		}

		/// <summary>
		/// The setter restyles the controls only when the name actually changes.
		/// </summary>
		[Browsable(true)]
		public string StyleName
		{
			get
			{
				return FStyleName;
			}
			set
			{
				SetStyleName(value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDSetFaceControllerEvent get_OnSetFaceController()
		{
			return FOnSetFaceController;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnSetFaceController(TLMDSetFaceControllerEvent Value)
		{
			FOnSetFaceController = Value;
		}

		/// <summary>
		/// Adding stores the handler in the single slot, replacing any earlier one; removing clears
		/// it only when the same handler is passed.
		/// </summary>
		public event TLMDSetFaceControllerEvent OnSetFaceController
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnSetFaceController(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnSetFaceController == value)
				{
					set_OnSetFaceController(null);
				}
			}
		}

		/// <summary>
		/// Runs the unit class's static constructor first, because StateChanged and findState call
		/// LMDCFCfindState from it.
		/// </summary>
		static TLMDFaceController()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFaceController).TypeHandle);
		}
	}
}
