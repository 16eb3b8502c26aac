/*
 * Provides a container of string-list entries. Each item owns a TStringList and streams it through
 * a binary property named Internal. The container only fixes its item class and list type and
 * casts lookups to the item type. When writing, the item sets bit 8 in its flag byte and appends
 * the lines only if the list is non-empty. When reading, the lines are loaded if the flag byte
 * from ReadStd has bit 8, and the list is cleared otherwise.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName(@"ZALNETOR.Vcl.ZALNETORStringList")]
	public class TLMDStringListItem : TLMDListItem, System.IDisposable
	{
		static TLMDStringListItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStringList).TypeHandle);
		}

		/// <summary>
		/// Created in the constructor, freed in Dispose, and only ever filled by copying.
		/// </summary>
		internal TStringList FStrList;
		protected internal bool Disposed_;
		internal TStrings GetList()
		{
			TStrings result = FStrList;
			return result;
		}

		/// <summary>
		/// Copies the lines into the item's own list and keeps no reference to aValue.
		/// </summary>
		internal void SetList(TStrings aValue)
		{
			((TStrings)FStrList).Assign(aValue);
		}
		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// The final true makes the filer always write Internal, which is routed through
			// ReadData and WriteData.
			Filer.DefineBinaryProperty("Internal", new Borland.Vcl.Classes.TStreamProc(this.ReadData), new Borland.Vcl.Classes.TStreamProc(this.WriteData), true);
		}

		protected internal override bool GetEmpty()
		{
			bool result = ((TStrings)FStrList).Count == 0;
			return result;
		}

		protected internal override void ReadData(Borland.Vcl.Classes.TStream Stream)
		{
			if ((ReadStd(Stream) & 8) == 8)
			{
				ZALNETORStreamUtils.stReadStringList(Stream, FStrList, FCompressed);
			}
			else
			{
				FStrList.Clear();
			}

		}

		protected internal override void WriteData(Borland.Vcl.Classes.TStream Stream)
		{
			WriteStd(Stream);
			if (!Empty)
			{
				ZALNETORStreamUtils.stWriteStringList(Stream, FStrList, FCompressed);
			}

		}

		protected internal override byte /* set of TLMDListItemFlag */ WriteFlag()
		{
			byte result = base.WriteFlag();
			if (!Empty)
			{
				result = (byte)(result | 8);
			}

			return result;
		}

		public TLMDStringListItem(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FStrList = new TStringList();
		}

		public virtual void Dispose()
		{
			// The strings are freed before the component is disposed, and Disposed_ stops a second
			// call from freeing them again.
			if (!Disposed_)
			{
				((TStrings)FStrList).Free();
				((System.ComponentModel.Component)this).Dispose();
				Disposed_ = true;
			}

		}

		public override void Assign(MarshalByRefObject Source)
		{
			// A TStrings source copies only the lines and leaves ident and description unchanged.
			// A string-list item source also copies the standard fields through AssignStd.
			if (Source is TStrings)
			{
				((TStrings)FStrList).Assign(Source as TStrings);
			}
			else
			if (Source is TLMDStringListItem)
			{
				AssignStd(Source);
				((TStrings)FStrList).Assign((Source as TLMDStringListItem).get_Items());
			}
			else
			{
				base.Assign(Source);
			}

		}

		public override void FreeData()
		{
			// Empties the lines but keeps the list object for reuse.
			FStrList.Clear();
		}

		[Browsable(false)]
		public new bool Compressed
		{
			get
			{
				bool result = base.Compressed;
				return result;
			}

			set
			{
				base.Compressed = value;
			}
		}

		public TStrings get_Items()
		{
			TStrings result = GetList();
			return result;
		}

		public void set_Items(TStrings aValue)
		{
			SetList(aValue);
		}
		/// <summary>
		/// Items is not stored as an ordinary property, because its lines travel inside Internal.
		/// </summary>
		public bool stored_Items()
		{
			bool result = false;
			return result;
		}

		[Browsable(true)]
		public new string Description
		{
			get
			{
				string result = base.Description;
				return result;
			}

			set
			{
				base.Description = value;
			}
		}

		[Browsable(true)]
		public new ushort Ident
		{
			get
			{
				ushort result = base.Ident;
				return result;
			}

			set
			{
				base.Ident = value;
			}
		}

	}

	[TUnitName(@"ZALNETOR.Vcl.ZALNETORStringList")]
	public class TLMDStringList : TLMDCustomContainer
	{
		static TLMDStringList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStringList).TypeHandle);
		}

		internal TLMDStringListItem GetArrayItem(int index)
		{
			// The as cast yields null when the entry at index is not a string-list item.
			TLMDStringListItem result = base[index] as TLMDStringListItem;
			return result;
		}

		internal TLMDStringListItem GetArrayNameItem(string Index)
		{
			TLMDStringListItem result = get_ContentsByName(Index) as TLMDStringListItem;
			return result;
		}

		public TLMDStringList(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FListClass = typeof(ZALNETOR.Vcl.TLMDStringListItem);
			FListType = TLMDListItemClassType.icStringList;
			// The shared ZALNETOR_ICRegistered array limits RegisterClass to the first instance
			// for this list type.
			if (! ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int)(byte)FListType])
			{
				ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int)(byte)FListType] = true;
				Borland.Vcl.Classes.Unit.RegisterClass(typeof(ZALNETOR.Vcl.TLMDStringListItem));
			}

		}

		[Browsable(false), IndexerName(@"Items")]
		public new TLMDStringListItem this[int index]
		{
			get
			{
				TLMDStringListItem result = GetArrayItem(index);
				return result;
			}
		}

		public TLMDStringListItem get_ItemByName(string Index)
		{
			TLMDStringListItem result = GetArrayNameItem(Index);
			return result;
		}

		[DefaultValue((short)0), Browsable(true)]
		public new bool DefaultCompressed
		{
			get
			{
				bool result = base.DefaultCompressed;
				return result;
			}

			set
			{
				base.DefaultCompressed = value;
			}
		}

	}
}
