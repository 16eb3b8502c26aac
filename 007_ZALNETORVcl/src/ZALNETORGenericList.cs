/*
 * Stores arbitrary binary data, plus an optional file name, in container items that are saved with
 * the form. Each TLMDGenericListItem owns a memory stream, which DefineProperties exposes to
 * streaming as the binary property Internal. WriteData and ReadData must share one layout: the
 * standard header, then the payload only when the item is not empty, then the file name.
 * TLMDGenericList makes its container create these items and registers the item class once per
 * process.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORGenericList")]
	public class TLMDGenericListItem : TLMDListItem, IDisposable
	{
		internal TMemoryStream FMemoryStream;

		internal string FFilename;

		protected internal bool Disposed_;

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			Filer.DefineBinaryProperty("Internal", ReadData, WriteData, true);
		}

		protected internal override bool GetEmpty()
		{
			// An item is empty when its stream holds no bytes; this decides both the flag bit and
			// whether a payload is written.
			bool result = FMemoryStream.Size == 0L;
			return result;
		}

		protected internal override void ReadData(TStream Stream)
		{
			// Bit 8 of the flag read by ReadStd means a payload follows. When the bit is clear,
			// the stream is cleared and only the file name is read.
			if ((ReadStd(Stream) & 8) == 8)
			{
				if (FCompressed)
				{
					TMemoryStream tMemoryStream = new TMemoryStream();
					try
					{
						// Compressed data is expanded into a temporary stream, which is rewound,
						// copied into the item's stream and then freed.
						ZALNETORProcs.ZALNETORLoadCompressedStream(Stream, tMemoryStream);
						tMemoryStream.Position = 0L;
						FMemoryStream.LoadFromStream(tMemoryStream);
					}
					finally
					{
						tMemoryStream.Free();
					}
				}
				else
				{
					// Uncompressed data is a length prefix followed by that many bytes, which are
					// read straight into the resized stream's memory.
					int i = ZALNETORStreamUtils.stReadInteger(Stream);
					TMemoryStream tMemoryStream = FMemoryStream;
					tMemoryStream.SetSize(i);
					Stream.ReadBuffer(tMemoryStream.Memory, i);
				}
			}
			else
			{
				FMemoryStream.Clear();
			}
			// The file name always comes last, whether or not data was present.
			FFilename = ZALNETORStreamUtils.stReadString(Stream);
		}

		protected internal override void WriteData(TStream Stream)
		{
			// Rewinding makes the compressed save read the data from its start.
			FMemoryStream.Position = 0L;
			WriteStd(Stream);
			if (!Empty)
			{
				if (FCompressed)
				{
					ZALNETORProcs.ZALNETORSaveCompressedStream(FMemoryStream, Stream, (int) ((TStream) FMemoryStream).Size);
				}
				else
				{
					// For example, 1000 bytes are written as the integer 1000 followed by the 1000
					// bytes, which is the layout the uncompressed branch of ReadData expects.
					int i = (int) ((TStream) FMemoryStream).Size;
					ZALNETORStreamUtils.stWriteInteger(Stream, i);
					Stream.WriteBuffer(FMemoryStream.Memory, i);
				}
			}
			ZALNETORStreamUtils.stWriteString(Stream, FFilename);
		}

		protected internal override byte WriteFlag()
		{
			byte b = base.WriteFlag();
			if (!Empty)
			{
				// Bit 8 is set only for non-empty items, matching the test in ReadData.
				b = (byte) ((uint) b | 8u);
			}
			return b;
		}

		public TLMDGenericListItem(Component AOwner) : base(AOwner)
		{
			FMemoryStream = new TMemoryStream();
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// The item owns its stream and frees it only once, guarded by Disposed_.
				FMemoryStream.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Assign(MarshalByRefObject Source)
		{
			if (Source is TLMDGenericListItem)
			{
				TLMDGenericListItem tZALNETORGenericListItem = Source as TLMDGenericListItem;
				FIdent = tZALNETORGenericListItem.Ident;
				FFilename = tZALNETORGenericListItem.FileName;
				FDescription = tZALNETORGenericListItem.Description;
				FCompressed = tZALNETORGenericListItem.Compressed;
				// The source's bytes are copied into this item's own stream, so the two items keep
				// separate streams.
				FMemoryStream.LoadFromStream(tZALNETORGenericListItem.Data);
			}
			else
			{
				base.Assign(Source);
			}
		}

		public override void FreeData()
		{
			FMemoryStream.Clear();
			FFilename = "";
		}

		public void LoadFromFile(string FileName)
		{
			// A missing file or an empty name clears the data and the file name instead of
			// loading. Only the name part of the path is kept, so a path ending in dir\a.bin
			// stores a.bin.
			if (Borland.Vcl.SysUtils.Unit.FileExists(FileName) && !string.IsNullOrEmpty(FileName))
			{
				FMemoryStream.LoadFromFile(FileName);
				FFilename = Borland.Vcl.SysUtils.Unit.ExtractFileName(FileName);
			}
			else
			{
				FreeData();
			}
		}

		public void SaveToFile(string FileName)
		{
			FMemoryStream.SaveToFile(FileName);
		}

		/// <summary>
		/// Stream loads and saves change only the data; the stored file name stays as it is.
		/// </summary>
		public void LoadFromStream(TStream Stream)
		{
			FMemoryStream.LoadFromStream(Stream);
		}

		public void SaveToStream(TStream Stream)
		{
			FMemoryStream.SaveToStream(Stream);
		}

		public string SaveToTempFile()
		{
			// An empty result means no temp name was produced and nothing is written. Otherwise
			// the data is saved under that path and the path is returned.
			string result = ZALNETORSysIn.LMDSITempFile("tmp");
			if (!string.IsNullOrEmpty(result))
			{
				SaveToFile(result);
			}
			return result;
		}

		[Browsable(false)]
		public TMemoryStream Data
		{
			get
			{
				TMemoryStream result = FMemoryStream;
				return result;
			}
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

		[Browsable(false)]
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

		[Browsable(false)]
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

		[Browsable(false)]
		public string FileName
		{
			get
			{
				string result = FFilename;
				return result;
			}
		}
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORGenericList")]
	public class TLMDGenericList : TLMDCustomContainer
	{
		internal TLMDGenericListItem GetArrayItem(int index)
		{
			// The as cast returns null for an item that is not a TLMDGenericListItem.
			TLMDGenericListItem result = base[index] as TLMDGenericListItem;
			return result;
		}

		internal TLMDGenericListItem GetArrayNameItem(string Index)
		{
			TLMDGenericListItem result = get_ContentsByName(Index) as TLMDGenericListItem;
			return result;
		}

		public TLMDGenericList(Component AOwner) : base(AOwner)
		{
			FListClass = TLMDGenericListItem.Meta.Instance;
			FListType = TLMDListItemClassType.icGeneric;
			// The static flag, indexed by list type, means the item class is registered for
			// streaming only when the first list of this type is created.
			if (!ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int) FListType])
			{
				ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int) FListType] = true;
				Borland.Vcl.Classes.Unit.RegisterClass(TLMDGenericListItem.Meta.Instance);
			}
		}

		[IndexerName("Items")]
		[Browsable(false)]
		public TLMDGenericListItem this[int index]
		{
			get
			{
				TLMDGenericListItem result = GetArrayItem(index);
				return result;
			}
		}

		public TLMDGenericListItem get_ItemByName(string Index)
		{
			TLMDGenericListItem result = GetArrayNameItem(Index);
			return result;
		}

		[Browsable(true)]
		[DefaultValue((short) 0)]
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
