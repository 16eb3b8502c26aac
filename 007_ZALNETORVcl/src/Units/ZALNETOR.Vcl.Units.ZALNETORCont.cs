using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for ZALNETORCont.
	/// </summary>
	public sealed class ZALNETORCont
	{
		public static string ZALNETOR_ICGLOBALBML;
		public static string ZALNETOR_ICGLOBALIML;
		public static ZALNETOR.Vcl.TLMDContainer ZALNETORContainer;

	/// <summary>
	/// Runs every listed unit's class constructor, the image list and container units included,
	/// before Initialization creates ZALNETORContainer.
	/// </summary>
	static ZALNETORCont()
	{
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCont).TypeHandle);
		ZALNETOR_ICGLOBALBML = "Global BitmapList";
		ZALNETOR_ICGLOBALIML = "Global ImageList";
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGraphicList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomImageList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBitmapList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORWaveList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStringList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomComponent).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBaseController).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTypes).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomContainer).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageListConnector).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
		// Finalization, which frees ZALNETORContainer, is passed as a _FinalizeHandler before
		// Initialization creates the container.
		Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
		//#UC START# *4427A49300D9_INIT*
		//#UC END# *4427A49300D9_INIT*
		Initialization();
	}

	/// <summary>
	/// Only TLMDCustomImageList supports a per-point lookup. Any other list gives clNone, and so
	/// does null, because the is-test fails for null.
	/// </summary>
	public static TColor LMDIMLGetColorAtPoint(TCustomImageList aList, TPoint aPoint, int /*System_Int32*/ ListIndex, int ItemIndex)
	{
		TColor result = default(TColor);
		//#UC START# *4427A4930110*
		if (aList is TLMDCustomImageList)
		{
			result = (aList as TLMDCustomImageList).GetColorAtPoint(aPoint, ListIndex, ItemIndex);
		}
		else
		{
			result = Borland.Vcl.Graphics.Unit.clNone;
		}
		//#UC END# *4427A4930110*
		return result;
	}

	/// <summary>
	/// Draws one image clipped into target. Suite lists draw themselves; a standard list is first
	/// copied to a temporary bitmap. A null list, or a ListIndex outside 0..Count-1, draws nothing.
	/// </summary>
	public static void LMDIMLClipDraw(TCanvas Canvas, TRect target, ushort /*Word*/ flags, int /*System_Int32*/ pos, TColor transColor, TCustomImageList aList, int ListIndex, int /*System_Int32*/ index)
	{
		//#UC START# *4427A4930169*
		if (aList != null)
		{
			if (aList is TLMDCustomImageList)
			{
				(aList as TLMDCustomImageList).ClipDraw(Canvas, target, flags, pos, transColor, ListIndex, index);
			}
			else
				if ((ListIndex >= 0) && (ListIndex < aList.Count))
				{
					TBitmap tmp = new TBitmap();
					try
					{
						aList.GetBitmap(ListIndex, tmp);
						ZALNETORGraphUtils.ZALNETORBmpClipDraw(Canvas, target, tmp, flags, pos, transColor);
					}
					finally
					{
						// Freed in finally so the temporary bitmap is released even if GetBitmap
						// or the drawing throws.
						tmp.Free();
					}
				}
		}
		//#UC END# *4427A4930169*
	}

	/// <summary>
	/// Returns an empty rect unless a standard list draws, in which case it returns what
	/// ZALNETORBmpDraw gives back.
	/// </summary>
	public static TRect LMDIMLDrawExt(TCanvas Canvas, TRect target, ushort /*Word*/ flags, TCustomImageList aList, int ListIndex, int Index)
	{
		TRect result = default(TRect);
		//#UC START# *4427A493019F*
		result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
		if (aList != null)
		{
			if (aList is TLMDCustomImageList)
			{
				(aList as TLMDCustomImageList).DrawExt(Canvas, target, flags, ListIndex, Index);
			}
			else
				if ((ListIndex >= 0) && (ListIndex < aList.Count))
				{
					TBitmap tmp = new TBitmap();
					try
					{
						aList.GetBitmap(ListIndex, tmp);
						// The copied bitmap's own TransparentColor is passed as the transparent
						// colour.
						result = ZALNETORGraphUtils.ZALNETORBmpDraw(Canvas, target, tmp, flags, tmp.TransparentColor);
					}
					finally
					{
						tmp.Free();
					}
				}
		}
		//#UC END# *4427A493019F*
		return result;
	}

	/// <exclude/>
	public static TColor LMDIMLTransparentColor(TCustomImageList aList, int /*System_Int32*/ ListIndex, int /*System_Int32*/ ImageIndex = 0)
	{
		TColor result = default(TColor);
		//#UC START# *4427A49301D7*
		result = Borland.Vcl.Graphics.Unit.clNone;
		// For null the result stays clNone; standard lists give their BkColor.
		if (aList != null)
			if (aList is TLMDCustomImageList)
			{
				result = (aList as TLMDCustomImageList).TransparentColor(ListIndex, ImageIndex);
			}
			else
			{
				result = aList.BkColor;
			}
		//#UC END# *4427A49301D7*
		return result;
	}

	/// <exclude/>
	[return: THandle]
	public static IntPtr LMDIMLPalette(TCustomImageList aList, int /*System_Int32*/ ListIndex)
	{
		// Non-suite lists and null have no palette and give IntPtr.Zero.
		IntPtr result = default(IntPtr);
		//#UC START# *4427A4930209*
		if (aList is TLMDCustomImageList)
		{
			result = (aList as TLMDCustomImageList).Palette(ListIndex);
		}
		else
		{
			result = IntPtr.Zero;
		}
		//#UC END# *4427A4930209*
		return result;
	}

	/// <summary>
	/// Null is never valid. For standard lists only ListIndex is checked against Count; ImageIndex
	/// is not looked at.
	/// </summary>
	public static bool LMDIMLIsValidItem(TCustomImageList aList, int /*System_Int32*/ ListIndex, int /*System_Int32*/ ImageIndex)
	{
		bool result = default(bool);
		//#UC START# *4427A493023E*
		result = false;
		if (aList != null)
		{
			if (aList is TLMDCustomImageList)
			{
				result = (aList as TLMDCustomImageList).IsValidItem(ListIndex, ImageIndex);
			}
			else
			{
				result = ((ListIndex >= 0) && (ListIndex < aList.Count));
			}
		}
		//#UC END# *4427A493023E*
		return result;
	}

	/// <summary>
	/// Copies one image into tmp, which the caller creates and frees. Does nothing if either
	/// argument is null. Standard lists are indexed by ImageIndex, suite lists by both indexes.
	/// </summary>
	public static void LMDIMLItemBitmap(TCustomImageList aList, int /*System_Int32*/ ListIndex, int /*System_Int32*/ ImageIndex, TBitmap tmp)
	{
		//#UC START# *4427A4930273*
		if ((aList == null) || (tmp == null))
		{
			return ;
		}
		if (aList is TLMDCustomImageList)
		{
			(aList as TLMDCustomImageList).GetBitmapItem(ListIndex, ImageIndex, tmp);
			return ;
		}
		aList.GetBitmap(ImageIndex, tmp);
		//#UC END# *4427A4930273*
	}

	/// <summary>
	/// Zero for null. Suite lists can differ per ListIndex, while a standard list has one Width for
	/// all its images.
	/// </summary>
	public static int /*System_Int32*/ LMDIMLItemWidth(TCustomImageList aList, int /*System_Int32*/ ListIndex)
	{
		int result = default(int);
		//#UC START# *4427A49302A9*
		result = 0;
		if (aList != null)
			if (aList is TLMDCustomImageList)
			{
				// The second argument selects the dimension: 0 here for width, 1 in
				// LMDIMLItemHeight.
				result = (aList as TLMDCustomImageList).Dimensions(ListIndex, 0);
			}
			else
			{
				result = aList.Width;
			}
		//#UC END# *4427A49302A9*
		return result;
	}

	public static int /*System_Int32*/ LMDIMLItemHeight(TCustomImageList aList, int /*System_Int32*/ ListIndex)
	{
		int result = default(int);
		//#UC START# *4427A49302DE*
		result = 0;
		if (aList != null)
			if (aList is TLMDCustomImageList)
			{
				result = (aList as TLMDCustomImageList).Dimensions(ListIndex, 1);
			}
			else
			{
				result = aList.Height;
			}
		//#UC END# *4427A49302DE*
		return result;
	}

	/// <summary>
	/// For a standard 16x16 list this is (0, 0, 16, 16); null gives the empty rect.
	/// </summary>
	public static TRect LMDIMLItemRect(TCustomImageList aList, int /*System_Int32*/ ListIndex, int /*System_Int32*/ ImageIndex)
	{
		TRect result = default(TRect);
		//#UC START# *4427A493031F*
		result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
		if (aList != null)
			if (aList is TLMDCustomImageList)
			{
				result = (aList as TLMDCustomImageList).ItemRect(ListIndex, ImageIndex);
			}
			else
			{
				result = Borland.Vcl.Types.Unit.Rect(0, 0, aList.Width, aList.Height);
			}
		//#UC END# *4427A493031F*
		return result;
	}

	/// <summary>
	/// ListIndex -1 asks a multi-list for its total Count, and any other value asks for the
	/// ItemCount of that list. Lists other than TLMDImageList and TLMDImageListConnector report
	/// plain Count and ignore ListIndex. aList must be non-null: null fails the single-item test
	/// and reaches the casts below.
	/// </summary>
	public static int /*System_Int32*/ LMDIMLCount(TCustomImageList aList, int /*System_Int32*/ ListIndex = -1)
	{
		int result = default(int);
		//#UC START# *4427A4930365*
		if (ZALNETORIsSingleItemImageList(aList))
		{
			if (aList is TLMDCustomImageList)
			{
				result = (aList as TLMDCustomImageList).Count;
			}
			else
			{
				result = aList.Count;
			}
		}
		else
			if (ListIndex == -1)
			{
				result = (aList as TLMDCustomImageList).Count;
			}
			else
			{
				result = (aList as TLMDCustomImageList).ItemCount(ListIndex);
			}
		//#UC END# *4427A4930365*
		return result;
	}

	public static bool LMDIMLMasked(TCustomImageList aList, int /*System_Int32*/ ListIndex)
	{
		bool result = default(bool);
		//#UC START# *4427A49303A0*
		result = false;
		if (aList != null)
			if (aList is TLMDCustomImageList)
			{
				result = (aList as TLMDCustomImageList).Masked(ListIndex);
			}
			else
			{
				result = aList.Masked;
			}
		//#UC END# *4427A49303A0*
		return result;
	}

	/// <summary>
	/// Writes an identifier only when aList is one of the two global lists, using ZALNETOR_ICInfo
	/// index 1 for the bitmap list and index 0 for the image list. Any other list writes nothing.
	/// ZALNETORReadGlobalIdent relies on the same index mapping.
	/// </summary>
	public static void ZALNETORWriteGlobalIdent(TWriter Writer, TCustomImageList aList)
	{
		//#UC START# *4427A49303E1*
		if (System.Object.Equals((aList), (ZALNETORContainer.BitmapList)))
		{
			Writer.WriteString(Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETORCustomContainer.ZALNETOR_ICInfo[1]));
		}
		if (System.Object.Equals((aList), (ZALNETORContainer.ImageList)))
		{
			Writer.WriteString(Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETORCustomContainer.ZALNETOR_ICInfo[0]));
		}
		//#UC END# *4427A49303E1*
	}

	/// <summary>
	/// Reads one string and maps it back to a global list; a string that matches neither identifier
	/// gives null. Both checks always run, so if the two identifiers were equal the image list
	/// would win.
	/// </summary>
	public static TLMDCustomImageList ZALNETORReadGlobalIdent(TReader Reader)
	{
		TLMDCustomImageList result = default(TLMDCustomImageList);
		//#UC START# *4427A493041F*
		result = null;
		string s = Reader.ReadString();
		if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETORCustomContainer.ZALNETOR_ICInfo[1])) == 0)
		{
			result = ZALNETORContainer.BitmapList;
		}

		if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETORCustomContainer.ZALNETOR_ICInfo[0])) == 0)
		{
			result = ZALNETORContainer.ImageList;
		}

		//#UC END# *4427A493041F*
		return result;
	}

	/// <summary>
	/// True only for a non-null list that is one of ZALNETORContainer's two lists.
	/// </summary>
	public static bool ZALNETORIsGlobalIdent(TCustomImageList aList)
	{
		bool result = default(bool);
		//#UC START# *4427A493046C*
		result = (aList != null) && (System.Object.Equals((aList), (ZALNETORContainer.BitmapList)) || System.Object.Equals((aList), (ZALNETORContainer.ImageList)));
		//#UC END# *4427A493046C*
		return result;
	}

	/// <exclude/>
	public static bool ZALNETORIsSingleItemImageList(TCustomImageList aList)
	{
		// True for any non-null list other than TLMDImageList and TLMDImageListConnector, standard
		// image lists included.
		bool result = default(bool);
		//#UC START# *4427A4930330*
		result = (aList != null) && !(aList is TLMDImageList) && !(aList is TLMDImageListConnector);
		//#UC END# *4427A4930330*
		return result;
	}

	/// <exclude/>
	public static bool ZALNETORIsCollectionImageList(TCustomImageList aList)
	{
		// True only for non-null TLMDImageListConnector instances.
		bool result = default(bool);
		//#UC START# *4427A493034F*
		result = (aList != null) && (aList is TLMDImageListConnector);
		//#UC END# *4427A493034F*
		return result;
	}

	/////--------------------------------------------

		//#UC START# *4427A49300D9*

		public static void Finalization()
		{
			// The global-ident helpers above read ZALNETORContainer, so they cannot be used after
			// this runs.
			ZALNETORContainer.Free();
		}

	public static void Initialization(){
		// Created once here. ZALNETORWriteGlobalIdent, ZALNETORReadGlobalIdent and
		// ZALNETORIsGlobalIdent dereference ZALNETORContainer, so this must run before any of them.
		ZALNETORContainer = new TLMDContainer(null);
	}

		//#UC END# *4427A49300D9*
	}
}
