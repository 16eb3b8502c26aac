/*
 * Provides a container of wave entries. Each item owns a TLMDWave and streams it through a binary
 * property named Internal, while the container fixes the item class and list type and casts
 * lookups to the item type. WriteFlag sets bit 8 when the wave is not empty. ReadData loads the
 * wave only when the flag byte from ReadStd has bit 8, and releases the wave data otherwise. The
 * container constructor registers the item class once per list type through the shared
 * ZALNETOR_ICRegistered array.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName(@"ZALNETOR.Vcl.ZALNETORWaveList")]
	public class TLMDWaveListItem : TLMDListItem, System.IDisposable
	{
		static TLMDWaveListItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORWaveList).TypeHandle);
		}

		/// <summary>
		/// Created without an owner in the constructor, so the item frees it in Dispose.
		/// </summary>
		internal TLMDWave FWave;
		protected internal bool Disposed_;
		internal void SetWave(TLMDWave aValue)
		{
			// Copies the content into the item's own wave and keeps the existing instance.
			FWave.Assign(aValue);
		}
		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			Filer.DefineBinaryProperty("Internal", new Borland.Vcl.Classes.TStreamProc(this.ReadData), new Borland.Vcl.Classes.TStreamProc(this.WriteData), true);
		}

		protected internal override bool GetEmpty()
		{
			bool result = FWave.Empty;
			return result;
		}

		protected internal override void ReadData(Borland.Vcl.Classes.TStream Stream)
		{
			if ((ReadStd(Stream) & 8) == 8)
			{
				ZALNETORStreamUtils.stReadWave(Stream, FWave, FCompressed);
			}
			else
			{
				FWave.FreeWave();
			}

		}

		protected internal override void WriteData(Borland.Vcl.Classes.TStream Stream)
		{
			WriteStd(Stream);
			// Unlike WriteFlag, this does not test for emptiness, so the wave is always written
			// after the header.
			ZALNETORStreamUtils.stWriteWave(Stream, FWave, FCompressed);
		}

		protected internal override byte /* set of TLMDListItemFlag */ WriteFlag()
		{
			byte result = base.WriteFlag();
			if (!FWave.Empty)
			{
				result = (byte)(result | 8);
			}

			return result;
		}

		public TLMDWaveListItem(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FWave = new TLMDWave(null);
		}

		public virtual void Dispose()
		{
			// The Disposed_ guard stops a second call from freeing the wave twice.
			if (!Disposed_)
			{
				FWave.Free();
				((System.ComponentModel.Component)this).Dispose();
				Disposed_ = true;
			}

		}

		public override void Assign(MarshalByRefObject Source)
		{
			// Copies ident, description and compression directly through the fields, then copies
			// the wave content. Any other source goes to the base class.
			if (Source is TLMDWaveListItem)
			{
				FIdent = (Source as TLMDWaveListItem).Ident;
				FDescription = (Source as TLMDWaveListItem).Description;
				FCompressed = (Source as TLMDWaveListItem).Compressed;
				FWave.Assign((Source as TLMDWaveListItem).get_Wave());
			}
			else
			{
				base.Assign(Source);
			}

		}

		public override void FreeData()
		{
			// Releases the wave data but keeps the TLMDWave object for reuse.
			FWave.FreeWave();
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

		public TLMDWave get_Wave()
		{
			TLMDWave result = FWave;
			return result;
		}

		public void set_Wave(TLMDWave aValue)
		{
			SetWave(aValue);
		}
		/// <summary>
		/// Wave is not stored as an ordinary property, because its content travels inside Internal.
		/// </summary>
		public bool stored_Wave()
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

	[TUnitName(@"ZALNETOR.Vcl.ZALNETORWaveList")]
	public class TLMDWaveList : TLMDCustomContainer
	{
		static TLMDWaveList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORWaveList).TypeHandle);
		}

		internal TLMDWaveListItem GetArrayItem(int index)
		{
			// The as cast yields null when the entry at index is not a wave item.
			TLMDWaveListItem result = base[index] as TLMDWaveListItem;
			return result;
		}

		internal TLMDWaveListItem GetArrayNameItem(string Index)
		{
			TLMDWaveListItem result = get_ContentsByName(Index) as TLMDWaveListItem;
			return result;
		}

		public TLMDWaveList(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FListClass = typeof(ZALNETOR.Vcl.TLMDWaveListItem);
			FListType = TLMDListItemClassType.icWave;
			// The shared flag array limits RegisterClass to the first instance for this list type.
			if (! ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int)(byte)FListType])
			{
				ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int)(byte)FListType] = true;
				Borland.Vcl.Classes.Unit.RegisterClass(typeof(ZALNETOR.Vcl.TLMDWaveListItem));
			}

		}

		[Browsable(false), IndexerName(@"Items")]
		public new TLMDWaveListItem this[int index]
		{
			get
			{
				TLMDWaveListItem result = GetArrayItem(index);
				return result;
			}
		}

		public TLMDWaveListItem get_ItemByName(string Index)
		{
			TLMDWaveListItem result = GetArrayNameItem(Index);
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
