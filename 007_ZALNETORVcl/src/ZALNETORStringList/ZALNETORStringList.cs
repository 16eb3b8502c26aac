/*
 * Stores named lists of strings as items of a generic container and streams them as binary data.
 * TLMDStringListItem owns one TStringList and writes it under a binary property named Internal,
 * after the standard item header. It sets bit 8 in its flags only when the list has lines, so
 * reading can tell whether string data follows. TLMDStringList sets this item class and list type
 * at construction, registers the item class once per list type, and offers typed access by
 * position and by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.FileCtrl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORStreamUtils;

namespace ZALNETOR.Vcl.ZALNETORStringList {
    public class TLMDStringListItem : TLMDListItem, IDisposable {
        /// <summary>Class reference of TLMDStringListItem, as the list registers it and creates its items.</summary>
        public class Meta : TLMDListItem.bp {
            public static readonly Meta Instance = new Meta();
            /// <summary>
            /// The type handle ties this class reference to TLMDStringListItem, and Create builds a
            /// new item for the given owner; the list's constructor stores Instance as FListClass.
            /// </summary>
            public Meta() {
                FInstanceTypeHandle = typeof(TLMDStringListItem).TypeHandle;
            }
            public override TLMDListItem Create(Component AOwner) {
                return new TLMDStringListItem(AOwner);
            }
        }


        #region Properties

        [Browsable(false)]
        public new bool Compressed {
            get { return base.Compressed; }
            set { base.Compressed = value; }
        }

        public TStrings get_Items() {
            return GetList();
        }

        public void set_Items(TStrings aValue) {
            SetList(aValue);
        }

        /// <summary>
        /// False keeps Items out of normal property streaming; the strings travel only through the
        /// Internal binary property.
        /// </summary>
        public bool stored_Items() {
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
        internal TStringList FStrList;
        protected internal bool Disposed_;

        internal TStrings GetList() {
            return FStrList;
        }

        /// <summary>
        /// Copies the lines of aValue into the owned list, so the item keeps its own TStringList
        /// object.
        /// </summary>
        internal void SetList(TStrings aValue) {
            (FStrList as TStrings).Assign(aValue);
        }

        /// <summary>
        /// Registers ReadData and WriteData under the name Internal, with true passed as the
        /// has-data flag.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer) {
            base.DefineProperties(Filer);
            Filer.DefineBinaryProperty("Internal", ReadData, WriteData, true);
        }

        protected internal override bool GetEmpty() {
            return (FStrList as TStrings).Count == 0;
        }

        /// <summary>
        /// ReadStd reads the header and returns its flags. Bit 8 means string data follows;
        /// otherwise the list is emptied. An item saved with no lines has flags without 8, so
        /// nothing more is read and its list ends up empty.
        /// </summary>
        protected internal override void ReadData(TStream Stream) {

            if ((ReadStd(Stream) & 8) == 8) {
                ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadStringList(Stream, FStrList, FCompressed);
            } else FStrList.Clear();
        }

        /// <summary>
        /// Lines are written only when the item has some, using the same test WriteFlag uses to set
        /// bit 8.
        /// </summary>
        protected internal override void WriteData(TStream Stream) {
            WriteStd(Stream);
            if (!Empty) ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteStringList(Stream, FStrList, FCompressed);
        }

        /// <summary>
        /// Adds bit 8 to the base flags when the list has lines; base flags 1 become 9.
        /// </summary>
        protected internal override byte WriteFlag() {
            byte flags = base.WriteFlag();
            if (!Empty) flags = (byte)(flags | 8);
            return flags;
        }

        public TLMDStringListItem(Component AOwner)
            : base(AOwner) {
            FStrList = new TStringList();
        }

        /// <summary>
        /// Frees the owned list before the base disposal; Disposed_ makes a repeat call do nothing.
        /// </summary>
        public virtual void Dispose() {
            if (!Disposed_) {
                (FStrList as TStrings).Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// A plain TStrings source replaces only the lines. Another string item also copies its
        /// standard fields through AssignStd before its lines. Any other source goes to the base.
        /// </summary>
        public override void Assign(MarshalByRefObject Source) {
            if (Source is TStrings) (FStrList as TStrings).Assign(Source as TStrings);
            else if (Source is TLMDStringListItem) {
                AssignStd(Source);
                (FStrList as TStrings).Assign((Source as TLMDStringListItem).get_Items());
            } else {
                base.Assign(Source);
            }
        }

        /// <summary>
        /// Empties the lines but keeps the TStringList object for reuse.
        /// </summary>
        public override void FreeData() {
            FStrList.Clear();
        }
    }

    public partial class TLMDStringList : TLMDCustomContainer {

        #region Properties

        [IndexerName("Items")]
        [Browsable(false)]
        public TLMDStringListItem this[int index] { get { return GetArrayItem(index); } }

        public TLMDStringListItem get_ItemByName(string Index) {
            return GetArrayNameItem(Index);
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool DefaultCompressed {
            get { return base.DefaultCompressed; }
            set { base.DefaultCompressed = value; }
        }

        #endregion
        internal TLMDStringListItem GetArrayItem(int index) {
            return base[index] as TLMDStringListItem;
        }

        internal TLMDStringListItem GetArrayNameItem(string Index) {
            return get_ContentsByName(Index) as TLMDStringListItem;
        }

        /// <summary>
        /// The shared registration flag for icStringList is set before RegisterClass, so only the
        /// first list constructed registers the item class.
        /// </summary>
        public TLMDStringList(Component AOwner)
            : base(AOwner) {
            FListClass = TLMDStringListItem.Meta.Instance;
            FListType = TLMDListItemClassType.icStringList;
            if (!ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(byte)FListType]) {
                ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(byte)FListType] = true;
                Borland.Vcl.Classes.Unit.RegisterClass(TLMDStringListItem.Meta.Instance);
            }
        }
    }
}
