/*
 * Wraps a timer that runs one of two ways, selected by GlobalMode: as a private TTimer owned by
 * the object, or as a slot in the shared ZALNETORApplication list, addressed by FTimerID. Enabled,
 * Interval and GlobalMode are cached in fields and pushed to whichever backing timer is active;
 * switching modes tears down the old backing with RemoveTimer and builds the new one with
 * UpdateTimer. Every tick is routed through Timer, which calls the user's OnTimer handler with the
 * TLMDTimer itself as sender. ELMDOneInstError is an exception that carries a one-byte Kind beside
 * its message. Both classes forward their TObject-style members to TObjectHelper or
 * ExceptionHelper.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORClass
{

/// <summary><c>ZALNETOR.Vcl.ZALNETORClass/TLMDTimer</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
public partial class TLMDTimer : IDisposable
{
	/// <summary>
	/// Private timer, used only when FGlobalTimer is false.
	/// </summary>
	internal TTimer FTimer;
	/// <summary>
	/// Slot number in ZALNETORApplication; 0 means no slot is held.
	/// </summary>
	internal ushort FTimerID;
	internal bool FGlobalTimer;
	internal bool FEnabled;
	internal ushort FInterval;
	internal TNotifyEvent FOnTimer;

	/// <summary>
	/// Runs the unit's class constructor first, so unit-level state such as ZALNETORApplication
	/// exists before any timer is created.
	/// </summary>
	static TLMDTimer()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	internal void SetEnabled([In


	] bool Value)
	{
	// Only a real change reaches the backing timer.
	if (FEnabled != Value)
	{
	FEnabled = Value;
	if (FGlobalTimer)
	{
		// Global mode updates the shared slot; otherwise the private TTimer is used.
		Unit.ZALNETORApplication[FTimerID].Enabled = FEnabled;
	}
	else
	FTimer.Enabled = FEnabled;
	}
	}

	internal void SetGlobal([In


	] bool Value)
	{
	if (FGlobalTimer != Value)
	{
	// Must run before FGlobalTimer changes, because RemoveTimer checks that flag to decide which
	// backing timer to release.
	RemoveTimer();
	FGlobalTimer = Value;
	// Builds the backing for the new mode from the cached Enabled and Interval.
	UpdateTimer();
	}
	}

	internal void SetInterval([In


	] ushort Value)
	{
	if (Value != FInterval)
	{
	FInterval = Value;
	if (FGlobalTimer)
	{
		// The value is stored as given here, without the rounding to 50 that UpdateTimer applies.
		Unit.ZALNETORApplication[FTimerID].Interval = FInterval;
	}
	else
	FTimer.Interval = FInterval;
	}
	}

	internal void RemoveTimer()
	{
	if (FGlobalTimer)
	{
	if (FTimerID != 0)
	{
	// The slot is disabled and its handler cleared before it is removed, so no tick can arrive
	// while it is being released.
	Unit.ZALNETORApplication[FTimerID].Enabled = false;
	Unit.ZALNETORApplication[FTimerID].set_OnTimer(null);
	Unit.ZALNETORApplication.RemoveTimer(FTimerID);
	FTimerID = 0;
	}
	}
	else
	if (FTimer != null)
	{
	FTimer.Enabled = false;
	// FreeAndNil needs an object variable; the result, a null reference, is copied back so FTimer
	// reads as null afterwards.
	object timer = FTimer;
	Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
	FTimer = timer as TTimer;
	}
	}

	internal void UpdateTimer()
	{
	// Releases any existing backing first, so repeated calls never leave two timers running.
	RemoveTimer();
	if (FGlobalTimer)
	{
	// Global intervals are rounded up to a multiple of 50: 120 gives (2 + 1) * 50 = 150, while 100
	// stays 100.
	FTimerID = Unit.ZALNETORApplication.AddTimer((ushort)((FInterval % 50) > 0 ? (FInterval / 50 + 1) * 50 : FInterval), Timer);
	// A slot number of 0 means the shared list could not add a timer.
	if (FTimerID == 0)
	{
		throw new EOutOfResources(
		Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SNoTimers"));
	}
	Unit.ZALNETORApplication[FTimerID].Enabled = FEnabled;
	}
	else
	{
	// The private TTimer has no owner; RemoveTimer is what frees it.
	FTimer = new TTimer((Component)null);
	FTimer.Enabled = FEnabled;
	FTimer.Interval = FInterval;
	FTimer.OnTimer = Timer;
	}
	}

	protected internal void Timer(object Sender)
	{
	if ((FOnTimer) != null)
	{
	// Passes this rather than Sender, so handlers see the TLMDTimer and never the underlying
	// timer.
	FOnTimer(this);
	}
	}

	public TLMDTimer(ushort gInterval, TNotifyEvent gTimer, [DefaultParameterValue(true)] bool gEnabled, [DefaultParameterValue(false)] bool gmode)
	{
	// FTimerID is cleared first so RemoveTimer, called inside UpdateTimer, finds no slot to
	// release.
	FTimerID = 0;
	FGlobalTimer = gmode;
	FOnTimer = gTimer;
	FEnabled = gEnabled;
	FInterval = gInterval;
	// Reads every field set above, so it must come last.
	UpdateTimer();
	}

	protected internal bool Disposed_;

	public virtual void Dispose()
	{
	if (!Disposed_)
	{
		// Releases whichever backing timer is active; Disposed_ makes a second call do nothing.
		RemoveTimer();
		Disposed_ = true;
	}
	}

	[Browsable(false)]
	public bool Enabled
	{
	get { return FEnabled; }

	[param: In
	]
	set { SetEnabled(value); }
	}

	[Browsable(false)]
	public ushort Interval
	{
	get { return FInterval; }

	[param: In
	]
	set { SetInterval(value); }
	}

	[Browsable(false)]
	public bool GlobalMode
	{
	get { return FGlobalTimer; }

	[param: In
	]
	set { SetGlobal(value); }
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnTimer()
	{
	return FOnTimer;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnTimer(TNotifyEvent Value)
	{
	FOnTimer = Value;
	}

	[Browsable(false)]
	public event TNotifyEvent OnTimer
	{
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { set_OnTimer(value); }
	remove { }
	}

	public void Free()
	{
	// This and the following members forward to TObjectHelper, passing the instance or Self cast
	// to TClass.
	TObjectHelper.Free(this);
	}

	[return: TAliasType(typeof(TClass))]
	public TClass ClassType()
	{
	return TObjectHelper.ClassType(this);
	}

	[TMethod(4u)
	]
	public static string ClassName(bm Self)
	{
	return TObjectHelper.ClassName((TClass)Self);
	}

	[TMethod(4u)
	]
	public static bool ClassNameIs(bm Self, [In


	] 	string Name)
	{
	return TObjectHelper.ClassNameIs((TClass)Self, Name);
	}

	[TMethod(4u)
	]
	[return: TAliasType(typeof(TClass))]
	public static TClass ClassParent(bm Self)
	{
	return TObjectHelper.ClassParent((TClass)Self);
	}

	[TMethod(4u)
	]
	public static Type ClassInfo(bm Self)
	{
	return TObjectHelper.ClassInfo((TClass)Self);
	}

	[TMethod(4u)
	]
	public static bool InheritsFrom(bm Self, TClass AClass)
	{
	return TObjectHelper.InheritsFrom((TClass)Self, AClass);
	}

	[TMethod(4u)
	]
	public static System.Reflection.MemberInfo MethodAddress(bm Self, [In


	] 	string AName)
	{
	return TObjectHelper.MethodAddress((TClass)Self, AName);
	}

	[TMethod(4u)
	]
	public static string MethodName(bm Self, System.Reflection.MemberInfo ACode)
	{
	return TObjectHelper.MethodName((TClass)Self, ACode);
	}

	public object FieldAddress([In


	] 	string AName)
	{
	return TObjectHelper.FieldAddress(this, AName);
	}

	public void Dispatch(ref object Message)
	{
	TObjectHelper.Dispatch(this, ref Message);
	}
}

/// <summary><c>ZALNETOR.Vcl.ZALNETORClass/ELMDOneInstError</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
public partial class ELMDOneInstError : Exception
{
	/// <summary>
	/// Raised when a second instance of a one-per-owner component (cName) is created; aValue tells the
	/// kind of owner the check ran for.
	/// </summary>
	public ELMDOneInstError([In] string cName, byte aValue) : base(cName)
	{
		// Kind is set only here and is readonly afterwards.
		Kind = aValue;
	}
	public readonly byte Kind;
	

	static ELMDOneInstError()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	[TMethod(4u)
	]
	public static Exception CreateFmt(bn Self, [In


	] 	string Msg, [In


	] params object[] Args)
	{
	// The Create* factories forward to ExceptionHelper, passing Self cast to TClass with the
	// message and any arguments or help context.
	return ExceptionHelper.CreateFmt((TClass)Self, Msg, Args);
	}

	[TMethod(4u)
	]
	public static Exception CreateHelp(bn Self, [In


	] 	string Msg, int AHelpContext)
	{
	return ExceptionHelper.CreateHelp((TClass)Self, Msg, AHelpContext);
	}

	[TMethod(4u)
	]
	public static Exception CreateFmtHelp(bn Self, [In


	] 	string Msg, [In


	] 	object[] Args, int AHelpContext)
	{
	return ExceptionHelper.CreateFmtHelp((TClass)Self, Msg, Args, AHelpContext);
	}

	[TMethod(4u)
	]
	public static Exception CreateRes(bn Self, [In


	] 	string Msg)
	{
	return ExceptionHelper.CreateRes((TClass)Self, Msg);
	}

	[TMethod(4u)
	]
	public static Exception CreateResFmt(bn Self, [In


	] 	string Msg, [In


	] 	params object[] Args)
	{
	return ExceptionHelper.CreateResFmt((TClass)Self, Msg, Args);
	}

	public void Free()
	{
	// This and the following members forward to TObjectHelper like those on TLMDTimer.
	TObjectHelper.Free(this);
	}

	[return: TAliasType(typeof(TClass))]
	public TClass ClassType()
	{
	return TObjectHelper.ClassType(this);
	}

	[TMethod(4u)
	]
	public static string ClassName(bn Self)
	{
	return TObjectHelper.ClassName((TClass)Self);
	}

	[TMethod(4u)
	]
	public static bool ClassNameIs(bn Self, [In


	] 	string Name)
	{
	return TObjectHelper.ClassNameIs((TClass)Self, Name);
	}

	[TMethod(4u)
	]
	[return: TAliasType(typeof(TClass))]
	public static TClass ClassParent(bn Self)
	{
	return TObjectHelper.ClassParent((TClass)Self);
	}

	[TMethod(4u)
	]
	public static Type ClassInfo(bn Self)
	{
	return TObjectHelper.ClassInfo((TClass)Self);
	}

	[TMethod(4u)
	]
	public static bool InheritsFrom(bn Self, TClass AClass)
	{
	return TObjectHelper.InheritsFrom((TClass)Self, AClass);
	}

	[TMethod(4u)
	]
	public static System.Reflection.MemberInfo MethodAddress(bn Self, [In


	] 	string AName)
	{
	return TObjectHelper.MethodAddress((TClass)Self, AName);
	}

	[TMethod(4u)
	]
	public static string MethodName(bn Self, System.Reflection.MemberInfo ACode)
	{
	return TObjectHelper.MethodName((TClass)Self, ACode);
	}

	public object FieldAddress([In


	] 	string AName)
	{
	return TObjectHelper.FieldAddress(this, AName);
	}

	public void Dispatch(ref object Message)
	{
	TObjectHelper.Dispatch(this, ref Message);
	}
}

} // namespace ZALNETOR.Vcl
