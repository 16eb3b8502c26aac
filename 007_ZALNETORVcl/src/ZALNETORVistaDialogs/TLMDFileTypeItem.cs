/*
 * A collection item describing one file-type filter for a file dialog as a display name and a file
 * mask. Assign copies both values from another item of this type and leaves any other source to
 * the base. In collection editors, the item shows its own display name when one is set and the
 * base default otherwise.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    public class TLMDFileTypeItem : TCollectionItem	{
		/// <summary>Class reference of TLMDFileTypeItem: the item class its collection creates.</summary>
		public class ff : TCollectionItem.__n60825413b35711fca7359582
		{
			public static readonly ff mg = new ff();
			public ff()
			{
				FInstanceTypeHandle = typeof(TLMDFileTypeItem).TypeHandle;
			}
		}

        internal string FDisplayName;
		internal string FFileMask;
		protected internal override string GetDisplayName()
		{
			// An empty or null name falls back to the base collection-item text.
			if (!string.IsNullOrEmpty(FDisplayName))
				return FDisplayName;
			else
				return base.GetDisplayName();
		}
		public override void Assign(MarshalByRefObject Source)
		{
			if (Source is TLMDFileTypeItem) {
			// Reading the DisplayName property and reading the FFileMask field both return the
			// stored fields, so both values are copied unchanged.
			FDisplayName = ((TLMDFileTypeItem)Source).DisplayName;
			FFileMask = ((TLMDFileTypeItem)Source).FFileMask;
			} else	base.Assign(Source);
		}
		[Browsable(true)]
		[TLMDString]
		public string DisplayName {
			[return: TLMDString]
            get => FDisplayName;
			[param: TLMDString]
			set => FDisplayName = value;
		}
		[TLMDString]
		[Browsable(true)]
		public string FileMask {
			[return: TLMDString]
            get => FFileMask;
			[param: TLMDString]
			set => FFileMask = value;
		}
		static TLMDFileTypeItem() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
        /// <summary>
        /// The base constructor adds the item to Collection.
        /// </summary>
        public TLMDFileTypeItem(TCollection Collection) : base(Collection) {
        }
    }
}
