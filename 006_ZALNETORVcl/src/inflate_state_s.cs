using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using c_int = System.Int32;
using c_uint = System.UInt32;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{

/// <summary><c>ZALNETOR.Vcl.LMDZUncompressUnit/inflate_state_s</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDZUncompressUnit")]
public partial class inflate_state_s
{
	/// <summary>
	/// Holds the decoder state of one stream. Which fields matter depends on the current mode.
	/// </summary>
	public inflate_mode mode;
	/// <summary>
	/// Nonzero once the header of the final block has been read.
	/// </summary>
	public c_int last;
	public c_int wrap;
	public c_int havedict;
	public c_int flags;
	public c_uint dmax;
	/// <summary>
	/// Running checksum of the output. Under zlib's wrapping rules this is Adler-32 or CRC-32,
	/// depending on wrap.
	/// </summary>
	public c_uint check;
	public c_uint total;
	/// <summary>
	/// Base-2 log of the window size. For example, wbits 15 gives a 32768-byte window.
	/// </summary>
	public uint wbits;
	public uint wsize; // window size or zero if not using window
	public uint whave; // valid bytes in the window
	public uint Write; // window write index
	public uint hold; // input bit buffer
	public uint bits; // bits in hold
	public uint Length; // literal or length of data to copy 
	public uint offset; // distance back to copy string from 
	public uint extra; // extra bits needed 
	/// <summary>
	/// Circular history buffer of wsize bytes. whave never exceeds wsize, and Write wraps back to 0
	/// at wsize.
	/// </summary>
	public byte[] window;

	public code[] lencode; // starting table for length/literal codes 
	public code[] distcode; // starting table for distance codes 
	/// <summary>
	/// Start index of the distance table inside distcode. An array reference here cannot point
	/// partway into another array.
	/// </summary>
	public c_uint distcodeoffset;
	public uint lenbits; // index bits for lencode 
	public uint distbits; // index bits for distcode 

	/* dynamic table building */
	public c_uint ncode; // number of code length code lengths 
	public c_uint nlen; // number of length code lengths 
	public c_uint ndist; // number of distance code lengths 
	public c_uint have; // number of code lengths in lens[] 
	/// <summary>
	/// Index into codes, used where a pointer would otherwise mark the next free slot.
	/// </summary>
	public c_int next; /* next available space in codes[] */
	public short[] lens; // temporary storage for code lengths 
	public short[] work; // work area for code table building 
	public code[] codes; // space for code tables

	static inflate_state_s()
	{
	RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDZUncompressUnit).TypeHandle);
	}

	public void Free()
	{
	TObjectHelper.Free(this);
	}

	[return: TAliasType(typeof(ClassReference))]
	public ClassReference ClassType()
	{
	return TObjectHelper.ClassType(this);
	}

	[TMethod(4u)
	]
	public static string ClassName(InflateStateFactory Self)
	{
	return TObjectHelper.ClassName((ClassReference)Self);
	}

	[TMethod(4u)
	]
	public static bool ClassNameIs(InflateStateFactory Self, [In


	] 	string Name)
	{
	return TObjectHelper.ClassNameIs((ClassReference)Self, Name);
	}

	[TMethod(4u)
	]
	[return: TAliasType(typeof(ClassReference))]
	public static ClassReference ClassParent(InflateStateFactory Self)
	{
	return TObjectHelper.ClassParent((ClassReference)Self);
	}

	[TMethod(4u)
	]
	public static Type ClassInfo(InflateStateFactory Self)
	{
	return TObjectHelper.ClassInfo((ClassReference)Self);
	}

	[TMethod(4u)
	]
	public static bool InheritsFrom(InflateStateFactory Self, ClassReference AClass)
	{
	return TObjectHelper.InheritsFrom((ClassReference)Self, AClass);
	}

	[TMethod(4u)
	]
	public static System.Reflection.MemberInfo MethodAddress(InflateStateFactory Self, [In


	] 	string AName)
	{
	return TObjectHelper.MethodAddress((ClassReference)Self, AName);
	}

	[TMethod(4u)
	]
	public static string MethodName(InflateStateFactory Self, System.Reflection.MemberInfo ACode)
	{
	return TObjectHelper.MethodName((ClassReference)Self, ACode);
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
