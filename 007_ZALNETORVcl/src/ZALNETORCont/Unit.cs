/*
 * Lets callers treat the vendor TLMDCustomImageList, which holds several sub-lists addressed by
 * ListIndex, and a standard VCL TCustomImageList in the same way. Each helper tests the list's
 * runtime type. It then either forwards the indexes to the vendor method or falls back to the
 * plain list's Width, Height, Count, BkColor, Masked or GetBitmap/GetIcon. A null list yields a
 * neutral value (clNone, 0, false or an empty rectangle) or does nothing. The static constructor
 * creates one shared TLMDContainer, whose BitmapList and ImageList are global lists that are
 * streamed by name, and registers a finalizer that frees it.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Consts;
using Borland.Vcl.Controls;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORGraphicList;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORWaveList;
using ZALNETOR.Vcl.ZALNETORStringList;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORImageListConnector;
using ZALNETOR.Vcl.ZALNETORGraphUtils;


namespace ZALNETOR.Vcl.ZALNETORCont
{
	public class Unit
	{
		/// <summary>
		/// Display names for the global bitmap and image lists, assigned at the start of the static
		/// constructor before any dependency unit is initialized.
		/// </summary>
		public static string ZALNETOR_ICGLOBALBML;
		public static string ZALNETOR_ICGLOBALIML;
		/// <summary>
		/// Process-wide container created by Initialization and freed by Finalization. Its
		/// BitmapList and ImageList are the only lists that ZALNETORWriteGlobalIdent,
		/// ZALNETORReadGlobalIdent and ZALNETORIsGlobalIdent recognize. It stays null until this
		/// type's static constructor has run.
		/// </summary>
		public static TLMDContainer ZALNETORContainer;
		public static  Borland.Vcl.Graphics.TColor LMDIMLGetColorAtPoint(Borland.Vcl.ImgList.TCustomImageList aList, Borland.Vcl.Types.TPoint aPoint, int ListIndex, int ItemIndex)
		{

			// An is test is false for null, so a null list also falls through to clNone without a
			// separate null check.
			if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
			{
				return (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).GetColorAtPoint( aPoint,  ListIndex,  ItemIndex);
			}
			else
			{
				// The standard-list path offers no per-pixel lookup, so clNone means no color.
				return Borland.Vcl.Graphics.TColor.clNone;
			}

		}

		/// <summary>
		/// Draws an image clipped to target. flags, pos and transColor are passed unchanged to
		/// whichever drawing routine is chosen.
		/// </summary>
		public static  void LMDIMLClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, int index)
		{

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					(aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).ClipDraw( Canvas,  target,  flags,  pos,  transColor,  ListIndex,  index);
				}
				else
				{
					// For a standard list, ListIndex selects the image and must lie in 0..Count-1;
					// out-of-range values draw nothing. The image is copied into a temporary
					// bitmap and drawn, and the bitmap is freed in finally even if drawing throws.
					if (((ListIndex >= 0) && (ListIndex < aList.Count)))
					{
						Borland.Vcl.Graphics.TBitmap b = new Borland.Vcl.Graphics.TBitmap();
						try
						{
							aList.GetBitmap( ListIndex,  b);
							ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDraw( Canvas,  target,  b,  flags,  pos,  transColor);
						}
						finally
						{
							(b as Borland.Vcl.Graphics.TGraphic).Free();
						}
					}
				}
			}
		}

		/// <summary>
		/// Only the standard-list path assigns the result, taken from ZALNETORBmpDraw; every other
		/// path returns Rect(0, 0, 0, 0).
		/// </summary>
		public static  Borland.Vcl.Types.TRect LMDIMLDrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, int Index)
		{
			Borland.Vcl.Types.TRect result = ((Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0)));

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					(aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).DrawExt( Canvas,  target,  flags,  ListIndex,  Index);
				}
				else
				{
					if (((ListIndex >= 0) && (ListIndex < aList.Count)))
					{
						Borland.Vcl.Graphics.TBitmap b = new Borland.Vcl.Graphics.TBitmap();
						try
						{
							aList.GetBitmap( ListIndex,  b);
							// The transparency key is the bitmap's own TransparentColor, read
							// after GetBitmap has filled it.
							result = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw( Canvas,  target,  b,  flags,  b.TransparentColor);
						}
						finally
						{
							(b as Borland.Vcl.Graphics.TGraphic).Free();
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Vendor lists report their transparent color, standard lists their BkColor; a null list
		/// returns clNone.
		/// </summary>
		public static  Borland.Vcl.Graphics.TColor LMDIMLTransparentColor(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, [System.Runtime.InteropServices.DefaultParameterValue(0)] int ImageIndex)
		{
			Borland.Vcl.Graphics.TColor result = Borland.Vcl.Graphics.TColor.clNone;
			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).TransparentColor( ListIndex,  ImageIndex);
				}
				else
				{
					result = aList.BkColor;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a palette handle from vendor lists only; standard lists and null give 0.
		/// </summary>
		[return: Borland.Vcl.Windows.HPALETTE]
		public static  uint LMDIMLPalette(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex)
		{
			uint result = 0;

			if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
			{
				result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Palette( ListIndex);
			}

			return result;
		}

		public static  bool LMDIMLIsValidItem(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, int ImageIndex)
		{
			bool result = false;

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).IsValidItem( ListIndex,  ImageIndex);
				}
				else
				{
					// A standard list is treated as a single level, so validity is just ListIndex
					// within 0..Count-1.
					result = ((ListIndex >= 0) && (ListIndex < aList.Count));
				}
			}
			return result;
		}

		/// <summary>
		/// Copies one image into tmp and does nothing if either argument is null. Vendor lists
		/// choose the sub-list by ListIndex and the image by ImageIndex; standard lists use
		/// ImageIndex alone.
		/// </summary>
		public static  void LMDIMLItemBitmap(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, int ImageIndex, Borland.Vcl.Graphics.TBitmap tmp)
		{
			if (((aList != null) && (tmp != null)))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					(aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).GetBitmapItem( ListIndex,  ImageIndex,  tmp);
				}
				else
				{
					aList.GetBitmap( ImageIndex,  tmp);
				}
			}
		}

		public static  void LMDIMLItemIcon(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, int ImageIndex, Borland.Vcl.Graphics.TIcon tmp)
		{
			if (((aList != null) && (tmp != null)))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					// Vendor lists are turned into an icon in two steps. The image is first drawn
					// into a temporary bitmap sized to the sub-list's dimensions (index 0 is
					// width, 1 is height). It is then converted to an icon using that item's
					// transparent color, and the bitmap is freed in finally.
					Borland.Vcl.Graphics.TBitmap b = new Borland.Vcl.Graphics.TBitmap();
					try
					{
						b.Width = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Dimensions( ListIndex,  0);
						b.Height = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Dimensions( ListIndex,  1);
						LMDIMLItemBitmap( (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList),  ListIndex,  ImageIndex,  b);
						ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBitmap2Icon( b,  tmp, (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).TransparentColor( ListIndex,  ImageIndex));
					}
					finally
					{
						(b as Borland.Vcl.Graphics.TGraphic).Free();
					}
				}
				else
				{
					// Standard lists produce the icon directly from ImageIndex.
					aList.GetIcon( ImageIndex,  tmp);
				}
			}
		}

		/// <summary>
		/// For vendor lists this is the item width of sub-list ListIndex, from dimension index 0;
		/// otherwise it is the list's Width, and 0 for null.
		/// </summary>
		public static  int LMDIMLItemWidth(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex)
		{
			int result = 0;

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Dimensions( ListIndex,  0);
				}
				else
				{
					result = aList.Width;
				}
			}
			return result;
		}

		/// <summary>
		/// Height counterpart of LMDIMLItemWidth, using dimension index 1.
		/// </summary>
		public static  int LMDIMLItemHeight(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex)
		{
			int result = 0;

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Dimensions( ListIndex,  1);
				}
				else
				{
					result = aList.Height;
				}
			}
			return result;
		}

		public static  Borland.Vcl.Types.TRect LMDIMLItemRect(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex, int ImageIndex)
		{
			Borland.Vcl.Types.TRect result = ( Borland.Vcl.Types.Unit.Rect( 0,  0,  0,  0));

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).ItemRect( ListIndex,  ImageIndex);
				}
				else
				{
					// Standard lists have uniform items anchored at the origin, so a 16x16 list
					// gives (0, 0, 16, 16) whatever ImageIndex is.
					result = Borland.Vcl.Types.Unit.Rect( 0,  0,  aList.Width,  aList.Height);
				}
			}

			return result;
		}

		/// <summary>
		/// ListIndex defaults to -1, which for multi-level lists asks for the list's own Count
		/// rather than one sub-list's.
		/// </summary>
		public static  int LMDIMLCount(Borland.Vcl.ImgList.TCustomImageList aList, [System.Runtime.InteropServices.DefaultParameterValue(-1)] int ListIndex)
		{
			int result = 0;

			if (((aList) != null))
			{
				// Lists that are neither TLMDImageList nor TLMDImageListConnector count as
				// single-item lists: their Count is returned and ListIndex is ignored.
				if (ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsSingleItemImageList( aList))
				{
					if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
					{
						result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Count;
					}
					else
					{
						result = aList.Count;
					}
				}
				else
				{
					// For multi-level lists, -1 returns the list's Count; any other value returns
					// ItemCount of sub-list ListIndex.
					if (ListIndex == -1)
					{
						result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Count;
					}
					else
					{
						result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).ItemCount( ListIndex);
					}
				}
			}

			return result;
		}

		public static  bool LMDIMLMasked(Borland.Vcl.ImgList.TCustomImageList aList, int ListIndex)
		{
			bool result = false;

			if (((aList) != null))
			{
				if (aList is ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)
				{
					result = (aList as ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList).Masked( ListIndex);
				}
				else
				{
					result = aList.Masked;
				}
			}
			return result;
		}

		/// <summary>
		/// Writes a name only when aList is the container's BitmapList (ZALNETOR_ICInfo[1]) or
		/// ImageList (ZALNETOR_ICInfo[0]); for any other list nothing is written.
		/// ZALNETORReadGlobalIdent always reads one string, so check ZALNETORIsGlobalIdent before
		/// calling this to keep writer and reader in step.
		/// </summary>
		public static  void ZALNETORWriteGlobalIdent(Borland.Vcl.Classes.TWriter Writer, Borland.Vcl.ImgList.TCustomImageList aList)
		{
			if (object.Equals(aList, ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.BitmapList))
			{
				Writer.WriteString( Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[1]));
			}
			if (object.Equals(aList, ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.ImageList))
			{
				Writer.WriteString( Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[0]));
			}
		}

		/// <summary>
		/// Inverse of ZALNETORWriteGlobalIdent; an identifier that matches neither name returns
		/// null. Comparison is ordinal, so case must match exactly.
		/// </summary>
		public static  ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList ZALNETORReadGlobalIdent(Borland.Vcl.Classes.TReader Reader)
		{
			ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList result = null;
			// One string is always consumed from the reader, even when it matches neither name.
			string aIdent = Reader.ReadString();
			if (((System.String.CompareOrdinal( aIdent,  Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[1])) == 0)))
			{
				result = ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.BitmapList;
			}
			if (((System.String.CompareOrdinal( aIdent,  Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[0])) == 0)))
			{
				result = ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.ImageList;
			}
			return result;
		}

		public static  bool ZALNETORIsGlobalIdent(Borland.Vcl.ImgList.TCustomImageList aList)
		{
			return ((aList) != null) && (object.Equals(aList, ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.BitmapList) || object.Equals(aList, ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.ImageList));
		}

		/// <summary>
		/// True for any non-null list that is not a TLMDImageList or TLMDImageListConnector, which
		/// includes standard VCL image lists.
		/// </summary>
		public static  bool ZALNETORIsSingleItemImageList(Borland.Vcl.ImgList.TCustomImageList aList)
		{
			return ((aList) != null) && (!(aList is ZALNETOR.Vcl.ZALNETORImageList.TLMDImageList)) && (!(aList is ZALNETOR.Vcl.ZALNETORImageListConnector.TLMDImageListConnector));
		}

		/// <summary>
		/// Only a TLMDImageListConnector counts as a collection list; null gives false.
		/// </summary>
		public static  bool ZALNETORIsCollectionImageList(Borland.Vcl.ImgList.TCustomImageList aList)
		{
			return ((aList) != null) && (aList is ZALNETOR.Vcl.ZALNETORImageListConnector.TLMDImageListConnector);
		}

		/// <summary>
		/// Registered with AddFinalization in the static constructor, so it runs at unit shutdown.
		/// </summary>
		public static void Finalization()
		{
			ZALNETORContainer.Free();
		}

		/// <summary>
		/// The steps run in this order: the string fields are assigned, the dependency units are
		/// initialized, the finalizer is registered, and only then is the container created. This
		/// way the container constructor runs with every listed unit ready.
		/// </summary>
		static Unit()
		{
			ZALNETOR_ICGLOBALBML = "Global BitmapList";
			ZALNETOR_ICGLOBALIML = "Global ImageList";
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphicList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWaveList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStringList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseController.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageListConnector.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			Borland.Delphi.System.Unit.AddFinalization(new Borland.Delphi.System._FinalizeHandler(Finalization));
			Initialization();
		}

		/// <summary>
		/// Passes null to the container constructor. The instance lives until Finalization frees
		/// it.
		/// </summary>
		public static void Initialization()
		{
			ZALNETORContainer = new TLMDContainer(null);
		}
	} // class Unit
} // namespace ZALNETOR.Vcl.ZALNETORCont
