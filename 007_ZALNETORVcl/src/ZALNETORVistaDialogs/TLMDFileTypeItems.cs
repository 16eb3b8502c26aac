/*
 * Keeps a file dialog's file types as display name and mask pairs, typed as TLMDFileTypeItem. It
 * renders them in two forms: a native array of filter specs and a single pipe-separated filter
 * string. A class reference builds the collection from an item class.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.WinUtils;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
	public partial class TLMDFileTypeItems : TCollection
	{
		internal TLMDFileTypeItem GetItem([In] int Index)
		{
			return base.GetItem(Index) as TLMDFileTypeItem;
		}

		internal void SetItem([In] int Index, [In] TLMDFileTypeItem Value)
		{
			base.SetItem(Index, Value);
		}

		public TLMDFileTypeItem Add()
		{
			return base.Add() as TLMDFileTypeItem;
		}

		public IntPtr GetNativeBuffer()
		{
			int i;
			int loopEnd;
			IntPtr result;
			intfZALNETORFileDialog._COMDLG_FILTERSPEC[] array = default;
			array = new intfZALNETORFileDialog._COMDLG_FILTERSPEC[((base.Count >= 0) ? base.Count : 0)];
			try
			{
				loopEnd = base.Count - 1;
				i = 0;
				if (loopEnd >= i)
				{
					loopEnd++;
					do
					{
						// Copies the raw fields rather than the DisplayName and FileMask
						// properties that GetOldFilter reads.
						array[i].pszName = this[i].FDisplayName;
						array[i].pszSpec = this[i].FFileMask;
						i++;
					}
					while (i != loopEnd);
				}
				result = Borland.Vcl.WinUtils.Unit.ArrayToNativeBuf(array, IntPtr.Zero);
			}
			catch (Exception ex)
			{
				// Any failure, including a non-Exception throw unwrapped from
				// RuntimeWrappedException, yields IntPtr.Zero. The exception is held in that
				// system field only while the handler runs and is cleared before returning.
				object ex2 = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex2;
				result = IntPtr.Zero;
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
			}
			return result;
		}

		/// <summary>
		/// Joins each pair as name|mask, with | between pairs, so items (Text, *.txt) and (All,
		/// *.*) give Text|*.txt|All|*.*. An empty collection gives an empty string.
		/// </summary>
		public string GetOldFilter()
		{
			string text = "";
			int i = 0;
			int loopEnd = base.Count - 1;
			if (loopEnd >= i)
			{
				loopEnd++;
				do
				{
					// After the first pair the text is never empty, since at least a | was added,
					// so each later pair gets a leading separator.
					if (text != "")
					{
						text += "|";
					}
					text = text + this[i].DisplayName + "|" + this[i].FileMask;
					i++;
				}
				while (i != loopEnd);
			}
			return text;
		}

		[IndexerName("Items")]
		[Browsable(false)]
		public TLMDFileTypeItem this[int Index]
		{
			get
			{
				return GetItem(Index);
			}
			[param: In]
			set
			{
				SetItem(Index, value);
			}
		}

		static TLMDFileTypeItems()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
		}

		public TLMDFileTypeItems([TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(ItemClass)
		{
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class fg : __n9b6f30f05d18bef4c68d63d9
		{
			public fg()
			{
				FInstanceTypeHandle = typeof(TLMDFileTypeItems).TypeHandle;
				FClassParent = __nb235c1e93c71e7796b98d39c;
			}

			/// <summary>The class reference of TLMDFileTypeItems.</summary>
			public static fg mh;

			static fg()
			{
				mh = new fg();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDFileTypeItems).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass)
			{
				return new TLMDFileTypeItems(ItemClass);
			}
		}
	}
}
