/*
 * Combines reflection helpers, Delphi-style class-reference wrappers, native-layout structs for
 * cabinet data, a cabinet exception type, a typed collection of cabinet entries and an abstract
 * component built on that collection. The component creates its TLMDCabinetItems in its
 * constructor and reaches entries by index or by exact name through it. Errors go through
 * DoHandleError, which stores the code in LastError, fires OnError and throws ELMDCabError only
 * when RaiseExceptions is set. Each event holds at most one handler, and all event accessors lock
 * on the instance. Dispose clears the items, frees the collection and then disposes the base, once
 * only.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORInteropServices
{
	public partial class Reflector
	{
		/// <summary>Class reference of Reflector.</summary>
		public class cw : TClass
		{
			/// <summary>
			/// Shared class-reference object. The constructor points the inherited
			/// FInstanceTypeHandle at Reflector, so class-level helpers that receive this reference
			/// work on Reflector's runtime type.
			/// </summary>
			public static readonly cw Instance = new cw();
			public cw()
			{
				FInstanceTypeHandle = typeof(Reflector).TypeHandle;
			}
		}

		public Reflector()
		{
		}
		/// <summary>
		/// Public and non-public constructors can both be chosen, and the default binder picks one
		/// from the runtime types of the arguments. For example, CreateInstance(asm, "NS.Foo", 5)
		/// can reach a private Foo(int) constructor.
		/// </summary>
		public static object CreateInstance(System.Reflection.Assembly assembly, string name, [In] params object[] parameters) { if (assembly == null) throw new ArgumentNullException("assembly"); return System.Activator.CreateInstance(assembly.GetType(name), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, parameters, null); }
		public static object CreateInstance(System.Type AType, [In] params object[] parameters) { return System.Activator.CreateInstance(AType, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, parameters, null); }
		/// <summary>
		/// Matches instance methods only; static methods go through InvokeStaticMethod, which
		/// passes a null target.
		/// </summary>
		public static object InvokeMethod(System.Type AType, string name, object instance, [In] params object[] parameters) { return InvokeMember(AType, name, instance, BindingFlags.Instance | BindingFlags.InvokeMethod, parameters); }
		/// <summary>
		/// No arguments are passed, so only non-indexed properties can match the name.
		/// </summary>
		public static object GetProperty(System.Type AType, string name, object instance) { return InvokeMember(AType, name, instance, BindingFlags.GetProperty | BindingFlags.Instance); }
		/// <summary>
		/// The new value is sent as the single invoke argument.
		/// </summary>
		public static object SetProperty(System.Type AType, string name, object instance, object value) { return InvokeMember(AType, name, instance, BindingFlags.SetProperty | BindingFlags.Instance, value); }
		public static object GetField(System.Type AType, string name, object instance) { return InvokeMember(AType, name, instance, BindingFlags.Instance | BindingFlags.GetField); }
		public static object SetField(System.Type AType, string name, object instance, object value) { return InvokeMember(AType, name, instance, BindingFlags.Instance | BindingFlags.SetField, value); }
		public static object InvokeStaticMethod(System.Type AType, string name, [In] params object[] parameters) { return InvokeMember(AType, name, null, BindingFlags.Static | BindingFlags.InvokeMethod, parameters); }
		/// <summary>
		/// Every wrapper above ends here. Public and NonPublic are always added, so callers supply
		/// only the Instance or Static flag and the kind of member access.
		/// </summary>
		public static object InvokeMember(System.Type AType, string name, object instance, BindingFlags flags, [In] params object[] parameters) { return AType.InvokeMember(name, BindingFlags.Public | BindingFlags.NonPublic | flags, null, instance, parameters); }
		/// <summary>
		/// These members and those that follow copy Delphi TObject methods by forwarding to
		/// TObjectHelper. Instance methods pass this, and the static ones take the class reference
		/// Self in place of a class method's implicit class.
		/// </summary>
		public /*virtual*/ void Free()
		{
			TObjectHelper.Free(this);
		}
		public /*virtual*/ TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(Reflector.cw Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(Reflector.cw Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		public static TClass ClassParent(Reflector.cw Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(Reflector.cw Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(Reflector.cw Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(Reflector.cw Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(Reflector.cw Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public /*virtual*/ object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public /*virtual*/ void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
	}
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
	/// <summary>
	/// Sequential layout with Pack = 8 fixes the field order and alignment used when this struct is
	/// marshaled, so fields must not be reordered or retyped.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct TLMDERF
	{
		public int ErrCode;
		public int ErrNo;
		public LongBool ErrorPresent;
	}
	/// <summary>
	/// Cabinet header values read across the interop boundary. Field order and widths must match
	/// the native layout, so the ushort counters cannot be widened without breaking the marshaling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct TLMDFDICabinetInfo
	{
		public int cbCabinet;
		public ushort cFolders;
		public ushort cFiles;
		public ushort setID;
		public ushort iCabinet;
		public int fReserve;
		public int hasprev;
		public int hasnext;
	}
	/// <summary>
	/// Each string field is marshaled as an inline 256-character buffer (ByValTStr). The marshaler
	/// truncates longer text to fit, so paths longer than the buffer are cut.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct TCCAB
	{
		public int cb;
		public int cbFolderThresh;
		public int cbReserveCFHeader;
		public int cbReserveCFFolder;
		public int cbReserveCFData;
		public int iCab;
		public int iDisk;
		public LongBool fFailOnIncompressible;
		public short setID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string szDisk;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string szCab;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string szCabPath;
	}
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
	public partial class ELMDCabError : Exception
	{
		/// <summary>Class reference of ELMDCabError.</summary>
		public class cz : TClass
		{
			/// <summary>
			/// Same class-reference pattern as Reflector.cw, bound to ELMDCabError's type handle.
			/// </summary>
			public static readonly cz Instance = new cz();
			public cz()
			{
				FInstanceTypeHandle = typeof(ELMDCabError).TypeHandle;
			}
		}

		/// <summary>
		/// These factories return the Exception built by ExceptionHelper without throwing it; the
		/// caller must throw it.
		/// </summary>
		public static Exception CreateFmt(ELMDCabError.cz Self, [In] string Msg, [In] params object[] Args)
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(Self, Msg, Args);
		}
		public static Exception CreateHelp(ELMDCabError.cz Self, [In] string Msg, int AHelpContext)
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}
		public static Exception CreateFmtHelp(ELMDCabError.cz Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}
		public /*virtual*/ int HResult()
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.HResult(this);
		}
		public /*virtual*/ void Free()
		{
			TObjectHelper.Free(this);
		}
		public /*virtual*/ TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(ELMDCabError.cz Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(ELMDCabError.cz Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		public static TClass ClassParent(ELMDCabError.cz Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(ELMDCabError.cz Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(ELMDCabError.cz Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(ELMDCabError.cz Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(ELMDCabError.cz Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public /*virtual*/ object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public /*virtual*/ void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// The standard constructor trio lets the type be thrown with a plain message, as
		/// DoHandleError does.
		/// </summary>
		public ELMDCabError()
		{
		}
		public ELMDCabError(string message) : base(message)
		{
		}
		public ELMDCabError(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
	public partial class TLMDCabinetItem : Borland.Vcl.Classes.TCollectionItem
	{
		/// <summary>
		/// Backing fields for the properties below; nothing here validates the values.
		/// </summary>
		internal TDateTime FDate;
		internal string FFileName;
		internal long FSize;
		internal bool FSelected;
		internal string FDestPath;
		/// <summary>
		/// Drops the directory part of FileName. For example, "dir\sub\a.txt" yields "a.txt".
		/// </summary>
		internal string GetShortFileName()
		{
			return Borland.Vcl.SysUtils.Unit.ExtractFileName(this.FileName);
		}
		public TLMDCabinetItem(Borland.Vcl.Classes.TCollection Collection) : base(Collection)
		{
		}
		/// <summary>
		/// Disposed_ makes Destroy idempotent. The flag is set only after base.Destroy returns, so
		/// an exception in the base leaves it unset.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				base.Destroy();
				Disposed_ = true;
			}
		}
		[Browsable(false)]
		public long FileSize
		{
			get
			{
				return this.FSize;
			}
			set
			{
				this.FSize = value;
			}
		}
		[Browsable(false)]
		public TDateTime FileDate
		{
			get
			{
				return this.FDate;
			}
			set
			{
				this.FDate = value;
			}
		}
		[Browsable(false)]
		public bool Selected
		{
			get
			{
				return this.FSelected;
			}
			set
			{
				this.FSelected = value;
			}
		}
		[Browsable(false)]
		public string FileName
		{
			get
			{
				return this.FFileName;
			}
			set
			{
				this.FFileName = value;
			}
		}
		[Browsable(false)]
		public string ShortFileName
		{
			get
			{
				return this.GetShortFileName();
			}
		}
		[Browsable(false)]
		public string DestinationPath
		{
			get
			{
				return this.FDestPath;
			}
			set
			{
				this.FDestPath = value;
			}
		}
	}
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
	public partial class TLMDCabinetItems : ZALNETOR.Vcl.ZALNETORClass.TLMDCollection
	{
		/// <summary>
		/// Stored as given. It is separate from each item's Selected flag, and SelCount does not
		/// read it.
		/// </summary>
		internal TLMDCabinetItem FSelected;
		internal TLMDCabinetItem GetItem(int index)
		{
			// The as cast gives null when the stored item is not a TLMDCabinetItem.
			return base[index] as TLMDCabinetItem;
		}
		/// <summary>
		/// Recounted on every read by scanning all items. For example, flags true, false, true give
		/// 2, and an empty collection gives 0.
		/// </summary>
		internal int GetSelCount()
		{
			int result = 0;
			int i;
			for (i = 0; i < Count; i++)
				if (this[i].Selected)
					result++;
			return result;
		}
		public TLMDCabinetItems(TLMDCustomCabComponent Owner) : base(Owner, TLMDCabinetItem.da.kd)
		{
		}
		public override void Destroy()
		{
			if (!Disposed_)
			{
				base.Destroy();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Hides the base Add to return the typed item; the cast yields null if the base creates
		/// another type.
		/// </summary>
		public new TLMDCabinetItem Add()
		{
			return base.Add() as TLMDCabinetItem;
		}
		[Browsable(false)]
		public TLMDCabinetItem Selected
		{
			get
			{
				return this.FSelected;
			}
			set
			{
				this.FSelected = value;
			}
		}
		[Browsable(false)]
		public int SelCount
		{
			get
			{
				return this.GetSelCount();
			}
		}
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[Browsable(false)]
		public new TLMDCabinetItem this[int index]
		{
			get
			{
				return this.GetItem(index);
			}
		}
	}
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
	/// <summary>
	/// Abstract base for cabinet components; a subclass must supply GetTotalFileSize, which backs
	/// OriginalFileSize.
	/// </summary>
	public abstract class TLMDCustomCabComponent : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, System.IDisposable
	{
		internal TLMDCabinetItems FItems;
		internal byte FInternal;
		/// <summary>
		/// Holds the code most recently passed to DoHandleError. Reset does not clear it.
		/// </summary>
		internal ushort FLastError;
		internal int FCurrent;
		internal long FSourceSize;
		internal bool FRaiseExceptions;
		internal TLMDCabProgessEvent FOnProgress;
		internal Borland.Vcl.Classes.TNotifyEvent FOnStart;
		internal Borland.Vcl.Classes.TNotifyEvent FOnFinish;
		internal TLMDCabErrorEvent FOnError;
		protected internal string FFileName;
		protected internal bool Disposed_;
		protected internal abstract long GetTotalFileSize();
		internal int GetFileCount()
		{
			return FItems.Count;
		}
		internal TLMDCabinetItem GetItem(int Index)
		{
			return FItems[Index];
		}
		/// <summary>
		/// Linear search with a case-sensitive ordinal match that returns the first hit. iCntr
		/// becomes Count, and the loop runs while i differs from it; the guard skips the loop when
		/// the list is empty, which gives null. For example, searching for "b.txt" among "a.txt"
		/// and "B.txt" returns null.
		/// </summary>
		internal TLMDCabinetItem GetItemByName([In] string Index)
		{
			int i;
			int iCntr;
			TLMDCabinetItem result = null;
			int first = 0;
			iCntr = FItems.Count - 1;
			i = first;
			if (iCntr >= i)
			{
				iCntr++;
				do
				{
					if (string.CompareOrdinal(FItems[i].FileName, Index) == 0)
					{
						result = FItems[i];
						break;
					}
					i++;
				}
				while (i != iCntr);
			}
			return result;
		}
		/// <summary>
		/// The code is stored before the handler runs, so OnError already sees the new LastError.
		/// The handler fires even when an exception follows, and an exception thrown by the handler
		/// stops the rest.
		/// </summary>
		protected internal void DoHandleError(ushort ErrorCode)
		{
			FLastError = ErrorCode;
			if (FOnError != null)
				FOnError(this, ErrorCode);
			if (FRaiseExceptions)
			{
				// The runtime type decides the message: a TLMDCabCompress uses the FCI text
				// conversion, and every other subclass uses the FDI one.
				if (this is TLMDCabCompress)
				{
					throw new ELMDCabError(Unit.ZALNETORCabFCIErrorToString(ErrorCode));
				}
				else
				{
					throw new ELMDCabError(Unit.ZALNETORCabFDIErrorToString(ErrorCode));
				}
			}
		}
		/// <summary>
		/// The items collection gets this component as its owner and lives until Dispose.
		/// </summary>
		public TLMDCustomCabComponent(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FItems = new TLMDCabinetItems(this);
		}
		/// <summary>
		/// Reset runs first so the entries are cleared before the collection is freed. FreeAndNil
		/// takes a ref object, so the field goes through a local, and the cast back leaves FItems
		/// null. Disposed_ keeps a second call from doing anything.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Reset();
				object items = this.FItems;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref items);
				FItems = items as TLMDCabinetItems;
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Clears the file name and all entries but keeps LastError, the source size and the event
		/// handlers.
		/// </summary>
		public void Reset()
		{
			FFileName = "";
			FItems.Clear();
		}
		[Browsable(false)]
		public TLMDCabinetItems Items
		{
			get
			{
				return this.FItems;
			}
		}
		[Browsable(false)]
		public TLMDCabinetItem this[int Index]
		{
			get
			{
				return this.GetItem(Index);
			}
		}
		/// <summary>
		/// Public accessor for the ordinal, case-sensitive name lookup; it returns null when no
		/// entry matches.
		/// </summary>
		public TLMDCabinetItem get_ItemByName([In] string Index)
		{
			return GetItemByName(Index);
		}
		[Browsable(false)]
		public int FileCount
		{
			get
			{
				return this.GetFileCount();
			}
		}
		[Browsable(false)]
		public ushort LastError
		{
			get
			{
				return this.FLastError;
			}
		}
		[Browsable(false)]
		public long OriginalFileSize
		{
			get
			{
				return this.GetTotalFileSize();
			}
		}
		[Browsable(false)]
		public long SourceFileSize
		{
			get
			{
				return this.FSourceSize;
			}
		}
		/// <summary>
		/// The About accessors hide the inherited ones and forward to base.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
		public new string get_About()
		{
			return base.About;
		}
		public new void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value)
		{
			base.About = Value;
		}
		public new bool stored_About()
		{
			return base.stored_About();
		}
		/// <summary>
		/// Off by default, so failures are reported only through LastError and OnError.
		/// </summary>
		[DefaultValue((short)0), Browsable(true)]
		public bool RaiseExceptions
		{
			get
			{
				return this.FRaiseExceptions;
			}
			set
			{
				this.FRaiseExceptions = value;
			}
		}
		/// <summary>
		/// Synchronized accessors lock on the instance, so reads and writes of the handler field
		/// are serialized.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDCabErrorEvent get_OnError()
		{
			return this.FOnError;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnError(TLMDCabErrorEvent Value)
		{
			this.FOnError = Value;
		}
		/// <summary>
		/// Holds a single handler: add replaces the current one instead of combining. Remove clears
		/// it only when the same delegate is passed. For example, adding h1 and then h2 keeps only
		/// h2, and removing h1 afterward changes nothing.
		/// </summary>
		public event TLMDCabErrorEvent OnError
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnError(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnError() == value)
					this.set_OnError(null);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnFinish()
		{
			return this.FOnFinish;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnFinish(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			this.FOnFinish = Value;
		}
		/// <summary>
		/// Same single-handler rules as OnError: add replaces, and remove clears only on a match.
		/// </summary>
		public event Borland.Vcl.Classes.TNotifyEvent OnFinish
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnFinish(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnFinish() == value)
					this.set_OnFinish(null);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnStart()
		{
			return this.FOnStart;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnStart(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			this.FOnStart = Value;
		}
		/// <summary>
		/// Same single-handler rules: a later add replaces the earlier handler.
		/// </summary>
		public event Borland.Vcl.Classes.TNotifyEvent OnStart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnStart(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnStart() == value)
					this.set_OnStart(null);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDCabProgessEvent get_OnProgress()
		{
			return this.FOnProgress;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnProgress(TLMDCabProgessEvent Value)
		{
			this.FOnProgress = Value;
		}
		/// <summary>
		/// Same single-handler rules, applied to the progress callback.
		/// </summary>
		public event TLMDCabProgessEvent OnProgress
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnProgress(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnProgress() == value)
					this.set_OnProgress(null);
			}
		}
	}
}
