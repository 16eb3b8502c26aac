/*
 * Exposes a TLMDCustomMemo's content through a string-list-style API without storing any lines
 * itself. Indexing, counting, text access and line edits all forward to the owning memo. Loading
 * reads the rest of a stream as one string and either replaces the memo's Text or, when
 * AdditiveLoadFrom is set, appends to it, while saving writes the memo's whole Text. The
 * forwarding members need the constructor that takes the memo, because the other constructor
 * leaves the owner unset.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomMemo {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ZALNETOR.Vcl.ZALNETORObject;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysInit;

    public class TLMDMemoStrings : TLMDObject {
        /// <summary>
        /// The memo that every read and write goes to; only the first constructor sets it.
        /// </summary>
        internal TLMDCustomMemo FOwnerMemo;
        internal bool FAdditiveLoadFrom;

        internal string GetLine(int index) { return FOwnerMemo.GetLine(index); }
        internal void SetLine(int index, string aValue) { FOwnerMemo.SetLine(index, aValue); }
        internal string GetText() { return FOwnerMemo.Text; }
        internal int GetRows() { return FOwnerMemo.Rows; }
        internal void SetText([In] string aValue) { FOwnerMemo.Text = aValue; }

        [Browsable(false)]
        public TLMDCustomMemo Owner { get { return FOwnerMemo; } }

        /// <summary>
        /// The MemoFlags argument is not used.
        /// </summary>
        public TLMDMemoStrings(TLMDCustomMemo aOwner, [In][DefaultParameterValue((MemoFlags)0)] MemoFlags b)
            : base((MarshalByRefObject)null) {
            FAdditiveLoadFrom = false;
            FOwnerMemo = aOwner;
        }

        public TLMDMemoStrings([DefaultParameterValue(null)] MarshalByRefObject Owner)
            : base(Owner) {
        }

        public override void Assign(MarshalByRefObject Source) {
            // Assigning the object to itself does nothing. A TStrings source is copied through its
            // Text in one call, replacing the memo's whole content, and other sources go to the
            // base Assign.
            if (!object.Equals(Source, this)) {
                if (Source is TStrings) {
                    SetText((Source as TStrings).Text);
                } else {
                    base.Assign(Source);
                }
            }
        }

        [Browsable(false)]
        public int Count { get { return GetRows(); } }
        [Browsable(false)]
        public string Text {
            get { return GetText(); }
            [param: In] set { SetText(value); }
        }
        [IndexerName("Strings")]
        [Browsable(false)]
        public string this[int index] {
            get { return GetLine(index); }
            set { SetLine(index, value); }
        }
        [Browsable(false)]
        public bool AdditiveLoadFrom {
            get { return FAdditiveLoadFrom; }
            set { FAdditiveLoadFrom = value; }
        }

        public void SaveToStream(TStream Stream) {
            ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiStringToStream(FOwnerMemo.Text, Stream);
        }

        public void LoadFromStream(TStream Stream) {
            // Reads from the current position to the end. For example, with Size 100 and Position
            // 40, 60 bytes are converted. The long difference is narrowed to int.
            int b = (int)(Stream.Size - Stream.Position);
            string c = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiStreamToString(Stream, b);
            // Additive mode concatenates the strings directly, so no line break is inserted
            // between the old text and the new text.
            if (FAdditiveLoadFrom) {
                FOwnerMemo.Text = string.Concat(FOwnerMemo.Text, c);
            } else {
                FOwnerMemo.Text = c;
            }
        }

        public void SaveToFile([In] string Filename) {
            TFileStream b = new TFileStream(Filename, (ushort)65535);
            // The stream is freed in finally, so the file is released even if writing throws.
            try {
                SaveToStream(b);
            } finally {
                b.Free();
            }
        }

        public void LoadFromFile([In] string Filename) {
            TFileStream b = new TFileStream(Filename, (ushort)32);
            try {
                LoadFromStream(b);
            } finally {
                b.Free();
            }
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void Insert(int Index, [In] string S) { FOwnerMemo.InsertAtLine(Index, S); }
        /// <summary>
        /// Inserting at index Rows places S after the current last line.
        /// </summary>
        public void Append([In] string S) { Insert(FOwnerMemo.Rows, S); }
        /// <summary>
        /// Returns the index of the new line, the row count before the insert.
        /// </summary>
        public int Add([In] string S) {
            int result = FOwnerMemo.Rows;
            Insert(result, S);
            return result;
        }
        /// <summary>
        /// The whole source Text goes through a single Add call, not one Add per line.
        /// </summary>
        public void AddStrings(TStrings aValue) { Add(aValue.Text); }
        public void GetAsStrings(TStrings aValue) { aValue.Text = FOwnerMemo.Text; }
        public void Move(int CurIndex, int NewIndex) { FOwnerMemo.MoveLine(CurIndex, NewIndex); }
        public void Delete(int Index) { FOwnerMemo.DeleteLine(Index); }
        public void Exchange(int FirstIndex, int SecondIndex) { FOwnerMemo.ExchangeLines(FirstIndex, SecondIndex); }

        public void Clear() { FOwnerMemo.Clear(); }
        public void SetTextStr([In] string Value) { FOwnerMemo.Text = Value; }
        public string GetTextStr() { return FOwnerMemo.Text; }
    }
}
