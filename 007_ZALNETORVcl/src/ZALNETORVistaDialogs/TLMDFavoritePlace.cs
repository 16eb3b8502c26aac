/*
 * A collection item that holds one folder path to be listed among a file dialog's favorite places.
 * GetIShellItem parses that path into a shell item through SHCreateItemFromParsingName. Assign
 * copies only the path between items. The display name falls back to the base text when the path
 * is empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORFileDialog;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
	public class TLMDFavoritePlace : TCollectionItem	{
		/// <summary>Class reference of TLMDFavoritePlace: the item class its collection creates.</summary>
		public class fc : TCollectionItem.__n60825413b35711fca7359582
		{
			public static readonly fc me = new fc();
			public fc()
			{
				FInstanceTypeHandle = typeof(TLMDFavoritePlace).TypeHandle;
			}
		}

		internal string FLocation;
		protected internal override string GetDisplayName()
		{
			// An empty or null path shows the base collection-item name instead.
			if (!string.IsNullOrEmpty(FLocation))
				return FLocation;
			else
				return base.GetDisplayName();
		}
		protected internal IShellItem GetIShellItem()
		{
			int Res;
			object Obj;
			Res = intfZALNETORFileDialog.Unit.SHCreateItemFromParsingName(FLocation, null, intfZALNETORFileDialog.Unit.CLSID_IShellItem, out Obj);
			// Returns null when the parse produced no IShellItem, for example for a path that does
			// not exist.
			return Obj as IShellItem;
		}
		public override void Assign(MarshalByRefObject Source)
		{
			// Any other source goes to the base Assign, which in VCL raises an error for classes
			// it cannot copy.
			if (Source is TLMDFavoritePlace)
				this.FLocation = ((TLMDFavoritePlace)Source).FLocation;
			else
				base.Assign(Source);
		}
		[Browsable(true)]
		[TLMDString]
		public string Location {
			[return: TLMDString]
            get => FLocation;
			[param: TLMDString]
			set => FLocation = value;
		}
		static TLMDFavoritePlace() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
        /// <summary>
        /// The base constructor adds the item to Collection.
        /// </summary>
        public TLMDFavoritePlace(TCollection Collection) : base(Collection) {
        }
    }
}
