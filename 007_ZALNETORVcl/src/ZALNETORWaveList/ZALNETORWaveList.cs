/*
 * Holds wave sound data as items of a generic container and streams each item as binary data.
 * TLMDWaveListItem owns one TLMDWave and reports empty when the wave is empty. It writes the wave
 * under a binary property named Internal after the standard header, and bit 8 in the header flags
 * tells the reader whether wave data follows. TLMDWaveList sets this item class and list type at
 * construction, registers the item class once per list type, and gives typed access by position
 * and by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Dialogs;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORStreamUtils;
using ZALNETOR.Vcl.ZALNETORWave;

namespace ZALNETOR.Vcl.ZALNETORWaveList {
    public class TLMDWaveListItem : TLMDListItem, IDisposable {
        /// <summary>Class reference of TLMDWaveListItem, as the list registers it and creates its items.</summary>
        public class Meta : TLMDListItem.bp {
            public static readonly Meta Instance = new Meta();
            /// <summary>
            /// The type handle ties this class reference to TLMDWaveListItem, and Create builds a
            /// new item for the given owner; the list's constructor stores Instance as FListClass.
            /// </summary>
            public Meta() {
                FInstanceTypeHandle = typeof(TLMDWaveListItem).TypeHandle;
            }
            public override TLMDListItem Create(Component AOwner) {
                return new TLMDWaveListItem(AOwner);
            }
        }


        #region Properties

        [Browsable(false)]
        public new bool Compressed {
            get { return base.Compressed; }
            set { base.Compressed = value; }
        }

        public TLMDWave get_Wave() {
            return FWave;
        }

        public void set_Wave(TLMDWave aValue) {
            SetWave(aValue);
        }

        /// <summary>
        /// False keeps Wave out of normal property streaming; the wave travels only through the
        /// Internal binary property.
        /// </summary>
        public bool stored_Wave() {
            return false;
        }

        [Browsable(true)]
        public new string Description {
            get { return base.Description; }
            set { base.Description = value; }
        }

        [Browsable(true)]
        public new ushort Ident {
            get { return base.Ident; }
            set { base.Ident = value; }
        }

        #endregion
        internal TLMDWave FWave;
        protected internal bool Disposed_;

        /// <summary>
        /// Copies aValue into the owned wave rather than replacing the TLMDWave object.
        /// </summary>
        internal void SetWave(TLMDWave aValue) {
            FWave.Assign(aValue);
        }

        protected internal override void DefineProperties(TFiler Filer) {
            base.DefineProperties(Filer);
            Filer.DefineBinaryProperty("Internal", ReadData, WriteData, true);
        }

        protected internal override bool GetEmpty() {
            return FWave.Empty;
        }

        /// <summary>
        /// Wave data is read only when the flags returned by ReadStd include bit 8; otherwise
        /// FreeWave releases the wave, so the item reads as empty.
        /// </summary>
        protected internal override void ReadData(TStream Stream) {

            if ((ReadStd(Stream) & 8) == 8) {
                ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadWave(Stream, FWave, FCompressed);
            } else FWave.FreeWave();
        }

        /// <summary>
        /// Writes the standard header, then the wave through stWriteWave with the item's
        /// compression setting.
        /// </summary>
        protected internal override void WriteData(TStream Stream) {
            WriteStd(Stream);
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteWave(Stream, FWave, FCompressed);
        }

        /// <summary>
        /// Bit 8 marks a non-empty wave; base flags 0 become 8.
        /// </summary>
        protected internal override byte WriteFlag() {
            byte flags = base.WriteFlag();
            if (!FWave.Empty) flags = (byte)(flags | 8);
            return flags;
        }

        public TLMDWaveListItem(Component AOwner)
            : base(AOwner) {
            // The wave is created with a null owner and is freed by this item in Dispose.
            FWave = new TLMDWave(null);
        }

        /// <summary>
        /// Frees the wave before the base disposal; Disposed_ makes a repeat call do nothing.
        /// </summary>
        public virtual void Dispose() {
            if (!Disposed_) {
                FWave.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Another wave item's Ident, Description and Compressed are copied straight into the
        /// fields, then its wave is copied; any other source goes to the base.
        /// </summary>
        public override void Assign(MarshalByRefObject Source) {
            if (Source is TLMDWaveListItem) {
                FIdent = (Source as TLMDWaveListItem).Ident;
                FDescription = (Source as TLMDWaveListItem).Description;
                FCompressed = (Source as TLMDWaveListItem).Compressed;
                FWave.Assign((Source as TLMDWaveListItem).get_Wave());
            } else {
                base.Assign(Source);
            }
        }

        /// <summary>
        /// Releases the wave data while keeping the TLMDWave object.
        /// </summary>
        public override void FreeData() {
            FWave.FreeWave();
        }
    }

    public partial class TLMDWaveList : TLMDCustomContainer {

        #region Properties

        [IndexerName("Items")]
        [Browsable(false)]
        public TLMDWaveListItem this[int index] { get { return GetArrayItem(index); } }

        public TLMDWaveListItem get_ItemByName(string Index) {
            return GetArrayNameItem(Index);
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool DefaultCompressed {
            get { return base.DefaultCompressed; }
            set { base.DefaultCompressed = value; }
        }

        #endregion
        internal TLMDWaveListItem GetArrayItem(int index) {
            return base[index] as TLMDWaveListItem;
        }

        internal TLMDWaveListItem GetArrayNameItem(string Index) {
            return get_ContentsByName(Index) as TLMDWaveListItem;
        }

        /// <summary>
        /// The shared registration flag for icWave is set before RegisterClass, so only the first
        /// wave list constructed registers the item class.
        /// </summary>
        public TLMDWaveList(Component AOwner)
            : base(AOwner) {
            FListClass = TLMDWaveListItem.Meta.Instance;
            FListType = TLMDListItemClassType.icWave;
            if (!ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(byte)FListType]) {
                ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(byte)FListType] = true;
                Borland.Vcl.Classes.Unit.RegisterClass(TLMDWaveListItem.Meta.Instance);
            }
        }
    }
}
