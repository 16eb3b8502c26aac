/*
 * Keeps an ordered, named collection of setting objects drawn from a fixed set of classes, and
 * stores it through the VCL streaming system. A TStringList holds each entry's name as the string
 * and the object in the matching Objects slot, so index, name and object stay aligned. The
 * collection owns its objects and frees them on Remove, Clear and Dispose. CreateCFCObject builds
 * new items from a class reference, and both Assign and ReadData rebuild copies through it;
 * ReadData and WriteData back the custom "Settings" property that DefineProperties registers. Most
 * remaining members forward component and object behaviour to TComponentHelper, TPersistentHelper
 * and TObjectHelper.
 */
namespace ZALNETOR.Vcl.LMDCFCSettingObject
{
	using System;
	using System.Reflection;
	using System.ComponentModel;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Classes;
	using Borland.Vcl.TypInfo;
	using Borland.Vcl.Variants;
	using Borland.Delphi.System;
	using ZALNETOR.Vcl.ZALNETOR3DCaption;
	using ZALNETOR.Vcl.LMDFXCaption;
	using ZALNETOR.Vcl.ZALNETORBevel;
	using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
	using ZALNETOR.Vcl.ZALNETORFillObject;
	using ZALNETOR.Vcl.ZALNETORObject;
	public partial class TLMDCFCSettingObjects : Component, IDisposable, IComponentVirtuals, IPersistentVirtuals
	{
		/// <summary>
		/// Backing store: each string is an entry's name and the parallel Objects slot holds the
		/// owned object, so every public index, name and item refers to the same position here.
		/// </summary>
		internal TStringList FList;
		/// <summary>
		/// Set at the end of the first Dispose, so a later call skips the whole teardown.
		/// </summary>
		protected internal bool Disposed_;

		internal int GetCount()
		{
			return FList.Count;
		}
		
		/// <summary>
		/// The 'as' cast yields null for an empty slot or for a stored value that is not a
		/// MarshalByRefObject.
		/// </summary>
		internal MarshalByRefObject GetItem(int index)
		{
			return FList.get_Objects(index) as MarshalByRefObject;
		}
		
		/// <summary>
		/// Only the reference is replaced; the object previously at Index is neither freed nor
		/// renamed.
		/// </summary>
		internal void SetItem(int Index, MarshalByRefObject aObject)
		{
			FList.set_Objects(Index, aObject);
		}
		
		internal string GetObjName(int Index)
		{
			return FList[Index];
		}
		
		/// <summary>
		/// The check covers the whole list, including Index itself, so setting "Font0" on the entry
		/// already named "Font0" stores UniqueName("Font0"), which is "Font00".
		/// </summary>
		internal void SetObjName(int Index, string Value)
		{
			if (FList.IndexOf(Value) == -1)
				FList[Index] = Value;
			else
				FList[Index] = UniqueName(Value);
		}
		
		/// <summary>
		/// Reads the format WriteData produces: an outer list holding, per item, a header list of
		/// class name and entry name, then a property list. Items are appended to whatever the
		/// collection already holds; nothing is cleared first.
		/// </summary>
		internal void ReadData(TReader Reader)
		{
			TReader Unknown = Reader;
			Unknown.ReadListBegin();
			{
				MarshalByRefObject Obj = default(MarshalByRefObject);
				while (!Unknown.EndOfList())
				{
					Unknown.ReadListBegin();
					string ClassName = Unknown.ReadString();
					// GetClass resolves only classes registered with the VCL streaming system;
					// CreateCFCObject leaves Obj null for any class it does not list, and Add then
					// drops it, so the properties that follow are skipped.
					CreateCFCObject(Borland.Delphi.System.Unit.Meta(this) as TLMDCFCSettingObjects.MetaClass, Borland.Vcl.Classes.Unit.GetClass(ClassName), ref Obj);
					string Name = Reader.ReadString();
					Unknown.ReadListEnd();
					// Add stores nothing and returns -1 when Obj is null. A non-empty stream name
					// is stored as read without a uniqueness check; an empty one is replaced by a
					// UniqueName built from the class name.
					Add(Obj, Name);
					// The property list follows every header, empty for an object with no
					// published properties.
					Unknown.ReadListBegin();
					while (!Unknown.EndOfList())
						if (Obj != null)
							ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInvokeMethod(Unknown, "ReadProperty", new object[] { Obj });
						else
							ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInvokeMethod(Unknown, "SkipProperty", new object[] { });
					Unknown.ReadListEnd();
				}
			}
			Unknown.ReadListEnd();
		}
		
		/// <summary>
		/// Writes one outer list with, for each entry in index order, a header list of class name
		/// and entry name followed by a list of stored properties.
		/// </summary>
		internal void WriteData(TWriter Writer)
		{
			TWriter Unknown = Writer;
			Unknown.WriteListBegin();
			for (int I = 0, I__ = FList.Count - 1; I <= I__; ++I)
			{
				MarshalByRefObject Obj = FList.get_Objects(I) as MarshalByRefObject;
				Unknown.WriteListBegin();
				// This is the class name ReadData hands to GetClass, so an item only loads back if
				// CreateCFCObject recognises that class.
				Unknown.WriteString(TObjectHelper.ClassName(Borland.Delphi.System.Unit.Meta(Obj)));
				Unknown.WriteString(FList[I]);
				Unknown.WriteListEnd();
				{
					Type TI = TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.Meta(Obj));
					TTypeData TD = Borland.Vcl.TypInfo.Unit.GetTypeData(TI);
					// The property list is always written, and left empty when the class has no
					// published properties, as ReadData always reads one.
					Unknown.WriteListBegin();
					if (TD.PropCount() > 0)
					{
						MemberInfo[] List = Borland.Vcl.TypInfo.Unit.GetPropInfos(TI);
						for (int J = 0, J__ = TD.PropCount() - 1; J <= J__; ++J)
						{
							MemberInfo PI = List[J];
							// Properties whose stored condition is false are left out; on reading
							// they keep the defaults of the newly constructed object.
							if (Borland.Vcl.TypInfo.Unit.IsStoredProp(Obj, PI))
								ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInvokeMethod(Unknown, "WriteProperty", new object[] { Obj, PI });
						}
					}
					Unknown.WriteListEnd();
				}
			}
			Unknown.WriteListEnd();
		}
		
		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TComponentHelper.DefineProperties(this, Filer);
			// HasData is false for an empty collection, so no "Settings" data is written at all,
			// and reading such a stream leaves the list untouched.
			Filer.DefineProperty("Settings", new TReaderProc(this.ReadData), new TWriterProc(this.WriteData), (FList.Count > 0));
		}
		
		void IPersistentVirtuals.DefineProperties(TFiler Filer)
		{
			this.DefineProperties(Filer);
		}
		
		public TLMDCFCSettingObjects(Component aOwner)
		{
			TComponentHelper.Create(this, aOwner);
			// FList must exist before any other member runs, since nearly every method indexes
			// into it.
			FList = new TStringList();
		}
		
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Clear runs before the list is freed so that every owned item is freed through
				// Remove first.
				Clear();
				object Unknown = FList;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Unknown);
				FList = Unknown as TStringList;
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public virtual void Assign(MarshalByRefObject Source)
		{
			// Only a source of this class or a descendant is deep-copied; anything else goes to
			// the inherited assign.
			if (ClassType().InstanceType.IsInstanceOfType(Source))
			{
				Clear();
				TLMDCFCSettingObjects SourceList = Source as TLMDCFCSettingObjects;
				// Copying Capacity only pre-sizes the list; Clear has already emptied it.
				FList.Capacity = SourceList.FList.Capacity;
				for (int I = 0, I__ = SourceList.Count - 1; I <= I__; ++I)
				{
					if (SourceList[I] != null)
					{
						// The copy is rebuilt from the source item's class name through GetClass
						// and CreateCFCObject, so each new item is a separate instance of the same
						// class, not a shared reference.
						TClass CurrentClass = Borland.Vcl.Classes.Unit.GetClass(TObjectHelper.ClassName(Borland.Delphi.System.Unit.Meta(SourceList[I])));
						MarshalByRefObject NewControl = default(MarshalByRefObject);
						CreateCFCObject(Borland.Delphi.System.Unit.Meta(this) as TLMDCFCSettingObjects.MetaClass, CurrentClass, ref NewControl);
						if (NewControl != null)
							if (NewControl is TLMDObject) ((TLMDObject)NewControl).Assign(SourceList[I]); else ((TPersistent)NewControl).Assign(SourceList[I]);
						// The source's name is passed through, so duplicate names in the source
						// stay duplicated in the copy.
						Add(NewControl, SourceList.get_Names(I));
					}
					else
					{
						// Add ignores a null object and returns -1, so this call appends nothing.
						Add(null, "");
					}
				}
			}
			else
			{
				TPersistentHelper.Assign(this, Source);
			}
		}
		
		/// <summary>
		/// Returns the new index, or -1 for a null object. An empty name becomes the class name
		/// plus the lowest free number, e.g. "TFont0"; a given name is stored as is, duplicates
		/// included.
		/// </summary>
		public int Add(MarshalByRefObject aObject, string aName = "")
		{
			int Result;
			Result = -1;
			if (aObject != null)
			{
				if (string.IsNullOrEmpty(aName))
					aName = UniqueName(TObjectHelper.ClassName(Borland.Delphi.System.Unit.Meta(aObject)));
				Result = FList.AddObject(aName, aObject);
			}
			return Result;
		}
		
		/// <summary>
		/// Creates a fresh object of the class LMDCFCGetSettingsClass maps the kind to; if
		/// CreateCFCObject does not handle that class, nothing is added and -1 is returned.
		/// </summary>
		public int Add(TLMDCFCSettingObjectKind aKind)
		{
			MarshalByRefObject Result = default(MarshalByRefObject);
			CreateCFCObject(Borland.Delphi.System.Unit.Meta(this) as TLMDCFCSettingObjects.MetaClass, Unit.LMDCFCGetSettingsClass(aKind), ref Result);
			return Add(Result, "");
		}
		
		public void Clear()
		{
			// Removes from the end, so each Remove looks up and frees the current last item.
			while (FList.Count > 0)
				Remove(this[FList.Count - 1]);
			FList.Clear();
		}
		
		/// <summary>
		/// anObject is reset to null first, so it stays null for any class not compared here. Each
		/// listed class is constructed with no owner, leaving the collection as its only owner.
		/// </summary>
		public static void CreateCFCObject(TLMDCFCSettingObjects.MetaClass Self, [TAliasType(typeof(TPersistentClass))] TClass aClass, ref MarshalByRefObject anObject)
		{
			anObject = null;
			if (object.Equals(aClass, TFont.MetaClass.Instance))
				anObject = new TFont();
			if (object.Equals(aClass, TLMD3DCaption.ay.ih))
				anObject = new TLMD3DCaption(null);
			if (object.Equals(aClass, TLMDFxCaption.az.ii))
				anObject = new TLMDFxCaption(null);
			if (object.Equals(aClass, TLMDBevel.bg.iq))
				anObject = new TLMDBevel(null);
			if (object.Equals(aClass, TLMDBitmapEffectObject.co.jt))
				anObject = new TLMDBitmapEffectObject(null);
			if (object.Equals(aClass, TLMDFillObject.bf.ip))
				anObject = new TLMDFillObject(null);
			if (object.Equals(aClass, TLMDColorObject.di.kl))
				anObject = new TLMDColorObject(null);
			if (object.Equals(aClass, TLMDCtlSettings.dj.km))
				anObject = new TLMDCtlSettings(null);
			if (object.Equals(aClass, TLMDStyleObject.dk.kn))
				anObject = new TLMDStyleObject(null);
		}
		
		/// <summary>
		/// Returns the first index at or after AStartAt whose item is exactly AClass, or with
		/// AExact false any subclass of it; -1 if none. Calling again with the previous result plus
		/// one finds the next match.
		/// </summary>
		public int FindInstanceOf([TAliasType(typeof(TPersistentClass))] TClass AClass, bool AExact = true, int AStartAt = 0)
		{
			int Result;
			Result = -1;
			for (int I = AStartAt, I__ = Count - 1; I <= I__; ++I)
			{
				if (AExact && object.Equals(TObjectHelper.ClassType(this[I]), AClass) || !AExact && TObjectHelper.InheritsFrom(Borland.Delphi.System.Unit.Meta(this[I]), AClass))
				{
					Result = I;
					return Result;
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Unlike Add, the name is stored exactly as given, even when empty or already in use.
		/// </summary>
		public void Insert(int Index, MarshalByRefObject aObject, string aName = "")
		{
			FList.InsertObject(Index, aName, aObject);
		}
		
		public int IndexOf(string aName)
		{
			return FList.IndexOf(aName);
		}
		
		public int IndexOfObject(MarshalByRefObject aObject)
		{
			return FList.IndexOfObject(aObject);
		}
		
		public string NameOfObject(MarshalByRefObject aObject)
		{
			// Uses the first entry holding aObject.
			return FList[IndexOfObject(aObject)];
		}
		
		/// <summary>
		/// Frees the object through FreeAndNil before deleting its entry, so the caller's reference
		/// must not be used afterwards; an object that is not in the list is left alone and -1 is
		/// returned.
		/// </summary>
		public int Remove(MarshalByRefObject aObject)
		{
			int Result;
			Result = IndexOfObject(aObject);
			if (Result != -1)
			{
				object Unknown = aObject;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Unknown);
				aObject = Unknown as MarshalByRefObject;
				FList.Delete((int)(Result));
			}
			return Result;
		}
		
		/// <summary>
		/// A number is always appended, starting at 0: with "TFont0" and "TFont1" already present,
		/// UniqueName("TFont") tries "TFont0", "TFont1" and returns "TFont2".
		/// </summary>
		public string UniqueName(string BaseName)
		{
			string Result;
			int I;
			Result = "";
			I = 0;
			while (Result == "")
			{
				string TmpName = BaseName + Borland.Vcl.SysUtils.Unit.IntToStr(I);
				if (FList.IndexOf(TmpName) > -1)
					++I;
				else
					Result = TmpName;
			}
			return Result;
		}
		
		public void SaveToStream(TStream Stream)
		{
			// WriteComponent streams this component's published properties together with the
			// "Settings" data from WriteData.
			Stream.WriteComponent(((Component)(this)));
		}
		
		public void SaveToFile(string aFilename)
		{
			// The stream is freed in the finally block even when saving throws.
			TFileStream Strm = new TFileStream(aFilename, 65535);
			try
			{
				SaveToStream(Strm);
			}
			finally
			{
				Strm.Free();
			}
		}
		
		public void LoadFromStream(TStream Stream)
		{
			// Reading goes through the same filer path, so the "Settings" data is handed to
			// ReadData and appended to the current items.
			Stream.ReadComponent(((Component)(this)));
		}
		
		public void LoadFromFile(string aFilename)
		{
			// As with saving, the file stream is freed whether or not loading succeeds.
			TFileStream Strm = new TFileStream(aFilename, 0);
			try
			{
				LoadFromStream(Strm);
			}
			finally
			{
				Strm.Free();
			}
		}
		
		[Browsable(false)]
		public int Count
		{
			get
			{
				return GetCount();
			}
		}
		
		/// <summary>
		/// Exposed as Items; get and set go straight to FList's Objects, with the same rules as
		/// GetItem and SetItem.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[Browsable(false)]
		public MarshalByRefObject this[int index]
		{
			get
			{
				return GetItem(index);
			}
			set
			{
				SetItem(index, value);
			}
		}
		
		/// <summary>
		/// Names pairs with Items by index; the setter goes through SetObjName and so keeps names
		/// unique.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		public string get_Names(int Index)
		{
			return GetObjName(Index);
		}
		
		[System.Runtime.CompilerServices.SpecialName()]
		public void set_Names(int Index, string Value)
		{
			SetObjName(Index, Value);
		}
		
		[return: Borland.Vcl.Classes.TComponentName()]
		protected internal string GetName()
		{
			return TComponentHelper.GetName(this);
		}
		
		[System.Runtime.CompilerServices.SpecialName()]
		[return: Borland.Vcl.Classes.TComponentName()]
		public string get_Name()
		{
			return GetName();
		}
		
		protected internal virtual void SetName([Borland.Vcl.Classes.TComponentName()] string NewName)
		{
			TComponentHelper.SetName(this, NewName);
		}
		
		/// <summary>
		/// Each explicit interface member forwards to the matching virtual method, so overrides in
		/// descendants are reached through the interface as well.
		/// </summary>
		void IComponentVirtuals.SetName(string NewName)
		{
			this.SetName(NewName);
		}
		
		[System.Runtime.CompilerServices.SpecialName()]
		public void set_Name([Borland.Vcl.Classes.TComponentName()] string NewName)
		{
			SetName(NewName);
		}
		
		public bool stored_Name()
		{
			return TComponentHelper.stored_Name(this);
		}
		
		[return: Variant()]
		protected internal object GetTag()
		{
			return TComponentHelper.GetTag(this);
		}
		
		[Browsable(true)]
		[Variant()]
		public object Tag
		{
			[return: Variant()]
			get
			{
				return GetTag();
			}
			[param: Variant()]
			set
			{
				SetTag(value);
			}
		}
		
		protected internal void SetTag([Variant()] object Value)
		{
			TComponentHelper.SetTag(this, Value);
		}
		
		protected internal void ChangeName([Borland.Vcl.Classes.TComponentName()] string NewName)
		{
			TComponentHelper.ChangeName(this, NewName);
		}
		
		protected internal virtual void GetChildren(TGetChildProc Proc, Component Root)
		{
			TComponentHelper.GetChildren(this, Proc, Root);
		}
		
		void IComponentVirtuals.GetChildren(TGetChildProc Proc, Component Root)
		{
			this.GetChildren(Proc, Root);
		}
		
		protected internal virtual Component GetChildOwner()
		{
			return TComponentHelper.GetChildOwner(this);
		}
		
		Component IComponentVirtuals.GetChildOwner()
		{
			return this.GetChildOwner();
		}
		
		protected internal virtual Component GetChildParent()
		{
			return TComponentHelper.GetChildParent(this);
		}
		
		Component IComponentVirtuals.GetChildParent()
		{
			return this.GetChildParent();
		}
		
		protected internal virtual MarshalByRefObject GetOwner()
		{
			return TComponentHelper.GetOwner(this);
		}
		
		MarshalByRefObject IPersistentVirtuals.GetOwner()
		{
			return this.GetOwner();
		}
		
		protected internal TComponentSite GetSiteObject()
		{
			return (TComponentSite)TComponentHelper.GetSiteObject(this);
		}
		
		protected internal void HandleDisposed(object Sender, EventArgs Args)
		{
			TComponentHelper.HandleDisposed(this, Sender, Args);
		}
		
		protected internal virtual void Loaded()
		{
			TComponentHelper.Loaded(this);
		}
		
		void IComponentVirtuals.Loaded()
		{
			this.Loaded();
		}
		
		protected internal virtual void Notification(Component AComponent, TOperation Operation)
		{
			TComponentHelper.Notification(this, AComponent, Operation);
		}
		
		void IComponentVirtuals.Notification(Component AComponent, TOperation Operation)
		{
			this.Notification(AComponent, Operation);
		}
		
		protected internal virtual void PaletteCreated()
		{
			TComponentHelper.PaletteCreated(this);
		}
		
		void IComponentVirtuals.PaletteCreated()
		{
			this.PaletteCreated();
		}
		
		protected internal virtual void ReadState(TReader Reader)
		{
			TComponentHelper.ReadState(this, Reader);
		}
		
		void IComponentVirtuals.ReadState(TReader Reader)
		{
			this.ReadState(Reader);
		}
		
		protected internal void SetAncestor(bool Value)
		{
			TComponentHelper.SetAncestor(this, Value);
		}
		
		protected internal void SetDesigning(bool Value, bool SetChildren = true)
		{
			TComponentHelper.SetDesigning(this, Value, SetChildren);
		}
		
		protected internal void SetInline(bool Value)
		{
			TComponentHelper.SetInline(this, Value);
		}
		
		protected internal void SetDesignInstance(bool Value)
		{
			TComponentHelper.SetDesignInstance(this, Value);
		}
		
		protected internal virtual void SetChildOrder(Component Child, int Order)
		{
			TComponentHelper.SetChildOrder(this, Child, Order);
		}
		
		void IComponentVirtuals.SetChildOrder(Component Child, int Order)
		{
			this.SetChildOrder(Child, Order);
		}
		
		protected internal virtual void Updating()
		{
			TComponentHelper.Updating(this);
		}
		
		void IComponentVirtuals.Updating()
		{
			this.Updating();
		}
		
		protected internal virtual void Updated()
		{
			TComponentHelper.Updated(this);
		}
		
		void IComponentVirtuals.Updated()
		{
			this.Updated();
		}
		
		protected internal virtual void ValidateRename(Component AComponent, string CurName, string NewName)
		{
			TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
		}
		
		void IComponentVirtuals.ValidateRename(Component AComponent, string CurName, string NewName)
		{
			this.ValidateRename(AComponent, CurName, NewName);
		}
		
		protected internal virtual void ValidateContainer(Component AComponent)
		{
			TComponentHelper.ValidateContainer(this, AComponent);
		}
		
		void IComponentVirtuals.ValidateContainer(Component AComponent)
		{
			this.ValidateContainer(AComponent);
		}
		
		protected internal virtual void ValidateInsert(Component AComponent)
		{
			TComponentHelper.ValidateInsert(this, AComponent);
		}
		
		void IComponentVirtuals.ValidateInsert(Component AComponent)
		{
			this.ValidateInsert(AComponent);
		}
		
		protected internal virtual void WriteState(TWriter Writer)
		{
			TComponentHelper.WriteState(this, Writer);
		}
		
		void IComponentVirtuals.WriteState(TWriter Writer)
		{
			this.WriteState(Writer);
		}
		
		public void DestroyComponents()
		{
			TComponentHelper.DestroyComponents(this);
		}
		
		public void Destroying()
		{
			TComponentHelper.Destroying(this);
		}
		
		public virtual bool ExecuteAction(TBasicAction Action)
		{
			return TComponentHelper.ExecuteAction(this, Action);
		}
		
		public Component FindComponent(string AName)
		{
			return TComponentHelper.FindComponent(this, AName);
		}
		
		public void FreeNotification(Component AComponent)
		{
			TComponentHelper.FreeNotification(this, AComponent);
		}
		
		public void RemoveFreeNotification(Component AComponent)
		{
			TComponentHelper.RemoveFreeNotification(this, AComponent);
		}
		
		public virtual Component GetParentComponent()
		{
			return TComponentHelper.GetParentComponent(this);
		}
		
		public virtual string GetNamePath()
		{
			return TComponentHelper.GetNamePath(this);
		}
		
		public virtual bool HasParent()
		{
			return TComponentHelper.HasParent(this);
		}
		
		public void InsertComponent(Component AComponent)
		{
			TComponentHelper.InsertComponent(this, AComponent);
		}
		
		public void RemoveComponent(Component AComponent)
		{
			TComponentHelper.RemoveComponent(this, AComponent);
		}
		
		public virtual void SetParentComponent(Component Value)
		{
			TComponentHelper.SetParentComponent(this, Value);
		}
		
		public void SetSubComponent(bool IsSubComponent)
		{
			TComponentHelper.SetSubComponent(this, IsSubComponent);
		}
		
		public virtual bool UpdateAction(TBasicAction Action)
		{
			return TComponentHelper.UpdateAction(this, Action);
		}
		
		public bool IsImplementorOf(object I)
		{
			return TComponentHelper.IsImplementorOf(this, I);
		}
		
		public bool ReferenceInterface(object I, TOperation Operation)
		{
			return TComponentHelper.ReferenceInterface(this, I, Operation);
		}
		
		public static void ChangeComponentName(Component Instance, string NewName)
		{
			TComponentHelper.ChangeComponentName(Instance, NewName);
		}
		
		public static void SetComponentParent(Component Instance, Component Parent)
		{
			TComponentHelper.SetComponentParent(Instance, Parent);
		}
		
		protected internal virtual void AssignTo(MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}
		
		void IPersistentVirtuals.AssignTo(MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}
		
		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static string ClassName(TLMDCFCSettingObjects.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static bool ClassNameIs(TLMDCFCSettingObjects.MetaClass Self, string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TLMDCFCSettingObjects.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static global::System.Type ClassInfo(TLMDCFCSettingObjects.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static bool InheritsFrom(TLMDCFCSettingObjects.MetaClass Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static MemberInfo MethodAddress(TLMDCFCSettingObjects.MetaClass Self, string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static string MethodName(TLMDCFCSettingObjects.MetaClass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress(string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		/// <summary>
		/// Runs the unit's class constructor before the type is first used.
		/// </summary>
		static TLMDCFCSettingObjects()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public partial class MetaClass : TClass
		{
			/// <summary>
			/// Single shared metaclass object, created by the static constructor below.
			/// </summary>
			public static TLMDCFCSettingObjects.MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLMDCFCSettingObjects).TypeHandle;
			}
			
			/// <summary>
			/// Creates Instance first and then runs the outer class's static constructor, so
			/// Instance is set before any code in that class uses it.
			/// </summary>
			static MetaClass()
			{
				Instance = new TLMDCFCSettingObjects.MetaClass();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCFCSettingObjects).TypeHandle);
			}
			
			/// <summary>
			/// Factory used when the class is instantiated through its metaclass; it passes aOwner
			/// on to the component constructor.
			/// </summary>
			public virtual object Create(Component aOwner)
			{
				return new TLMDCFCSettingObjects(aOwner);
			}
			
			protected internal virtual void UpdateRegistry(bool Register, string ClassID, string ProgID)
			{
				TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
			}
		}
	}
}
