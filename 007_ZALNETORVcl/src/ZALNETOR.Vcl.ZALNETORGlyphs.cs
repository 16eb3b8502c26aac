/*
 * Shares image lists among glyphs of the same size and hands out reusable slots inside them.
 * TLMDGlyphCache keeps its TLMDGlyphList objects in one list, returns an existing one whose Width
 * and Height match or else creates and keeps a new one, and frees a list handed back with no
 * occupied slots. TLMDGlyphList marks occupied slots in a TBits. AddMasked takes a free slot,
 * appending an image only when no slot is free, and writes the bitmap into it. Delete only
 * releases the slot for reuse, so Count tracks occupied slots, not stored images.
 */
namespace ZALNETOR.Vcl.ZALNETORGlyphs
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Windows = Borland.Vcl.Windows.Unit;
using ZALNETOR.Vcl.ZALNETORObjectList;

[TUnitName("ZALNETOR.Vcl.ZALNETORGlyphs")]
public partial class TLMDGlyphCache : IDisposable
{
	internal TLMDObjectList GlyphLists;
	protected internal bool Disposed_;

	/// <summary>The class reference of TLMDGlyphCache (written from the class methods that take it).</summary>
	public partial class fj : TClass
	{
		public fj() : base(typeof(TLMDGlyphCache)) { }
	}

	public TLMDGlyphCache()
	{
		GlyphLists = new TLMDObjectList();
	} //Create

	/// <summary>
	/// The Disposed_ flag makes repeat calls no-ops.
	/// </summary>
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			GlyphLists.Free();
			Disposed_ = true;
		} //if
	} //Dispose

	/// <summary>
	/// Searches from the last list to the first and returns the first size match. Otherwise it
	/// creates and keeps a new list. For example, with 16x16 and 32x32 cached, asking for 32x32
	/// reuses the second list, while asking for 24x24 adds a third.
	/// </summary>
	public TLMDGlyphList GetList(int AWidth, int AHeight)
	{
		#region Local vars //-------------------------------------------------
			TLMDGlyphList Result;
			int i, iStop;
		#endregion Local vars //----------------------------------------------
		iStop = GlyphLists.Count-1;
		if (iStop >= 0)
		{
			for (i = iStop; i >= 0; i--)
			{
				Result = GlyphLists[i] as TLMDGlyphList;
				if (AWidth == Result.Width && AHeight == Result.Height)
				{
					return Result;
				} //if
			} //for
		} //if
		Result = new TLMDGlyphList(AWidth, AHeight, TLMDGlyphList.TCreateSizeKind.Default);
		GlyphLists.Add(Result);
		return Result;
	} //GetList

	/// <summary>
	/// A null list, or one still holding glyphs, stays as it is. An empty list is removed from the
	/// cache and freed, so the caller must not use it afterwards.
	/// </summary>
	public void ReturnList(TLMDGlyphList List)
	{
		if (List != null)
		{
			if (List.Count == 0)
			{
				GlyphLists.Remove(List);
				List.Free();
			} //if
		} //if
	} //ReturnList

	public bool Empty()
	{
		bool Result = default(bool);
		Result = GlyphLists.Count == 0;
		return Result;
	} //Empty
	#region Method fLMDglyphcachefree //---------------------
		public void Free()
		{
			TObjectHelper.Free(this);
		} //Free
    #endregion Method fLMDglyphcachefree //------------------

	#region Method fLMDglyphcacheclassType //----------------
		public TClass ClassType()
		{
			TClass result = default(TClass);
			result = TObjectHelper.ClassType(this);
			return result;
		} //ClassType

		[TMethod(4u)]
		public static string ClassName(fj Self)
		{
			string result = default(string);
			result = TObjectHelper.ClassName(Self);
			return result;
		} //ClassName

		[TMethod(4u)]
		public static bool ClassNameIs(fj Self, [In] string Name)
		{
			bool result = default(bool);
			result = TObjectHelper.ClassNameIs(Self, Name);
			return result;
		} //ClassNameIs

		[TMethod(4u)]
		public static TClass ClassParent(fj Self)
		{
			TClass result = default(TClass);
			result = TObjectHelper.ClassParent(Self);
			return result;
		} //ClassParent

		[TMethod(4u)]
		public static Type ClassInfo(fj Self)
		{
			Type result = default(Type);
			result = TObjectHelper.ClassInfo(Self);
			return result;
		} //ClassInfo

		[TMethod(4u)]
		public static bool InheritsFrom(fj Self, TClass AClass)
		{
			bool result = default(bool);
			result = TObjectHelper.InheritsFrom(Self, AClass);
			return result;
		} //InheritsFrom

		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(fj Self, [In] string AName)
		{
			System.Reflection.MemberInfo result = default(System.Reflection.MemberInfo);
			result = TObjectHelper.MethodAddress(Self, AName);
			return result;
		} //MethodAddress

		[TMethod(4u)]
		public static string MethodName(fj Self, System.Reflection.MemberInfo ACode)
		{
			string result = default(string);
			result = TObjectHelper.MethodName(Self, ACode);
			return result;
		} //MethodName

		public object FieldAddress([In] string AName)
		{
			object result = default(object);
			result = TObjectHelper.FieldAddress(this, AName);
			return result;
		} //FieldAddress

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		} //Dispatch
    #endregion Method fLMDglyphcacheclassType //-------------

}

[TUnitName("ZALNETOR.Vcl.ZALNETORGlyphs")]
public class TLMDGlyphList : TImageList
{
	public enum TCreateSizeKind : byte
	{
		Default
	}
	/// <summary>
	/// One bit per image slot, where true means occupied. Its Size can grow only through
	/// AllocateIndex.
	/// </summary>
	internal TBits Used;
	/// <summary>
	/// Changed only by AddMasked and Delete, so it counts occupied slots.
	/// </summary>
	internal int FCount;
	protected internal bool Disposed_;

	/// <summary>The image list's mask flags by Masked (written from its caller): none, or ILC_MASK.</summary>
	internal static class bd
	{
		public static readonly int[] Mask = { 0, 0x00000001 };
	}

	/// <summary>
	/// OpenBit gives the lowest clear bit, or Size when every bit is set. In that case a blank
	/// image is appended and Used grows to cover it. For example, with Size 3 and all bits set, Add
	/// returns 3 and Size becomes 4.
	/// </summary>
	internal int AllocateIndex()
	{
		#region Local vars //-------------------------------------------------
			int Result;
		#endregion Local vars //----------------------------------------------
		Result = Used.OpenBit();
		if (Result >= Used.Size)
		{
			Result = Add(null, null);
			Used.Size = Result+1;
		} //if
		Used[Result] = true;
		return Result;
	} //AllocateIndex

	[TIdentifier("CreateSize")]
	public TLMDGlyphList(int AWidth, int AHeight, [In]  [DefaultParameterValue(TCreateSizeKind.Default)] TLMDGlyphList.TCreateSizeKind Kind): base(AWidth, AHeight, (TCustomImageList.__nd949bbf04837c28ed2eea5b7)0)
	{
		Used = new TBits();
	} //Create

	public TLMDGlyphList(Component AOwner): base(AOwner)
	{
		Used = new TBits();
	} //Create

	/// <summary>
	/// The slot bits are freed before the base image list is destroyed. Disposed_ keeps a second
	/// call from freeing them again.
	/// </summary>
	public override void Destroy()
	{
		if (!Disposed_)
		{
			Used.Free();
			base.Destroy();
			Disposed_ = true;
		} //if
	} //Destroy

	/// <summary>
	/// When no handle exists yet and themes are unavailable on a 32-bit display, the handle is
	/// created with 32-bit colour and the mask flag. After that, a slot is taken, the bitmap is
	/// written into it, and Count goes up by one.
	/// </summary>
	public int AddMasked(TBitmap Image, TColor MaskColor)
	{
		#region Local vars //-------------------------------------------------
			int Result;
		#endregion Local vars //----------------------------------------------
		if (!HandleAllocated() && !ZALNETOR.Vcl.LMDXPStyles.Unit.XPThemesAvailable)
		{
			uint hDC;
			// The screen device context is obtained only to read its colour depth, and it is
			// released right after the check.
			hDC = Windows.GetDC(0);
			if (Windows.GetDeviceCaps(hDC, 12/* BITSPIXEL */) == 32)
			{
				Handle = Borland.Vcl.CommCtrl.Unit.ImageList_Create(Width, Height, (uint)(0x00000020/* ILC_COLOR32 */ | bd.Mask[Masked ? 1 : 0]), AllocBy, AllocBy);
			} //if
			Windows.ReleaseDC(0, hDC);
		} //if
		Result = AllocateIndex();
		ReplaceMasked(Result, Image, MaskColor);
		FCount += 1;
		return Result;
	} //AddMasked

	/// <summary>
	/// Only an occupied slot is released, so deleting the same index twice lowers Count once. The
	/// image stays in the list until AllocateIndex hands the slot out again.
	/// </summary>
	public void Delete(int Index)
	{
		if (Used[Index])
		{
			FCount -= 1;
			Used[Index] = false;
		} //if
	} //Delete

	[Browsable(false)]
	public int Count
	{
		get
		{
			int Result = default(int);
			Result = FCount;
			return Result;
		} //get:Count
	} //Prop Count
}

} //NS
