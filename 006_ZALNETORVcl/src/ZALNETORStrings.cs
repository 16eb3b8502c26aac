/*
 * Provides two TStrings wrappers, TLMDStringsProxy and TLMDAnsiStringsProxy, whose shown code is
 * identical: every read, write, insert, delete, clear and update-state change is forwarded to the
 * TStrings passed to the constructor. The wrapper stores nothing of its own, so changes made
 * through it appear at once in the origin, and changes made to the origin appear at once through
 * it. Origin exposes the wrapped list.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORStrings
{

/// <summary><c>ZALNETOR.Vcl.ZALNETORStrings/TLMDStringsProxy</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORStrings")]
public partial class TLMDStringsProxy : TStrings
{
	// not a property
	internal TStrings FOrigin;

	static TLMDStringsProxy()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	// not a property
	// protected
	protected internal override string Get(int Index)
	{
	// Indexes are passed through unchanged, so range checks are those of the origin list.
	return FOrigin.get_Strings(Index);
	}

	// not a property
	// protected
	protected internal override void Put(int Index, [In


	] string S)
	{
	FOrigin.set_Strings(Index, S);
	}

	// not a property
	// protected
	protected internal override int GetCount()
	{
	return FOrigin.Count;
	}

	// not a property
	// protected
	protected internal override object GetObject(int Index)
	{
	return FOrigin.get_Objects(Index);
	}

	// not a property
	// protected
	protected internal override void PutObject(int Index, object AObject)
	{
	FOrigin.set_Objects(Index, AObject);
	}

	// not a property
	// protected
	protected internal override void SetUpdateState(Boolean Updating)
	{
	// The origin's SetUpdateState is not called directly; ZALNETORInvokeMethodEx invokes it by
	// name with Updating as the sole argument, so update-state changes on the proxy reach the
	// origin.
	ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInvokeMethodEx(FOrigin, TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c, "SetUpdateState", new object[] { Updating });
	}

	public TLMDStringsProxy(TStrings AOrigin)
	{
	// Stored without a check; a null AOrigin makes every later member throw
	// NullReferenceException.
	FOrigin = AOrigin;
	}

	public override void Clear()
	{
	FOrigin.Clear();
	}

	public override void Delete(int Index)
	{
	FOrigin.Delete(Index);
	}

	public override void Insert(int Index, [In


	] string S)
	{
	FOrigin.Insert(Index, S);
	}

	[Browsable(false)]
	public TStrings Origin
	{
	get
	{
	return FOrigin;
	}
	}
}

/// <summary><c>ZALNETOR.Vcl.ZALNETORStrings/TLMDAnsiStringsProxy</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORStrings")]
public partial class TLMDAnsiStringsProxy : TStrings
{
	// not a property
	internal TStrings FOrigin;

	static TLMDAnsiStringsProxy()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	// not a property
	// protected
	protected internal override string Get(int Index)
	{
	// Forwards unchanged to the origin, the same as TLMDStringsProxy.
	return FOrigin.get_Strings(Index);
	}

	// not a property
	// protected
	protected internal override void Put(int Index, [In


	] string S)
	{
	FOrigin.set_Strings(Index, S);
	}

	// not a property
	// protected
	protected internal override int GetCount()
	{
	return FOrigin.Count;
	}

	// not a property
	// protected
	protected internal override object GetObject(int Index)
	{
	return FOrigin.get_Objects(Index);
	}

	// not a property
	// protected
	protected internal override void PutObject(int Index, object AObject)
	{
	FOrigin.set_Objects(Index, AObject);
	}

	// not a property
	// protected
	protected internal override void SetUpdateState(Boolean Updating)
	{
	// Uses the same by-name call to the origin's SetUpdateState as TLMDStringsProxy.
	ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInvokeMethodEx(FOrigin, TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c, "SetUpdateState", new object[] { Updating });
	}

	public TLMDAnsiStringsProxy(TStrings AOrigin)
	{
	// As with TLMDStringsProxy, AOrigin is stored without a null check.
	FOrigin = AOrigin;
	}

	public override void Clear()
	{
	FOrigin.Clear();
	}

	public override void Delete(int Index)
	{
	FOrigin.Delete(Index);
	}

	public override void Insert(int Index, [In


	] string S)
	{
	FOrigin.Insert(Index, S);
	}

	[Browsable(false)]
	public TStrings Origin
	{
	get
	{
	return FOrigin;
	}
	}
}

} // namespace ZALNETOR.Vcl.ZALNETORStrings
