/*
 * Implements a TStrings list that keeps each string with an associated object as a
 * TLMDWideStringItem value inside a TLMDArray. Every change is bracketed by Changing and Changed,
 * which raise OnChanging and OnChange only while FUpdateCount is zero. When Sorted is on, Add and
 * IndexOf rely on Find's binary search in WideCompareStr order, Add applies the Duplicates policy,
 * and Put, Insert and PutStringEntry refuse to run. SaveToBinaryStream and LoadFromBinaryStream
 * share one layout: a flag byte, a 4-byte count, then each string followed by a 4-byte integer
 * when the flag is set.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORArray;
using ZALNETOR.Vcl.ZALNETORStrings;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Resources = Borland.Vcl.RTLConsts.Unit;

namespace ZALNETOR.Vcl.ZALNETORUnicodeStrings
{
    /// <summary>
    /// Value type stored boxed in FArray, so reading an entry yields a copy and any edit must be
    /// written back as a whole item.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct TLMDWideStringItem
    {
        public string FString;
        public object FObject;
    }

    public partial class TLMDWideStringArray : TStrings, IDisposable
    {
        private bool FStoreAssociatedData;
        private TDuplicates FDuplicates;
        private bool FSorted;
        private TNotifyEvent FOnChanging;
        private TNotifyEvent FOnChange;
        private TLMDArray FArray;
        private int FUpdateCount;
        protected bool Disposed_;

        public TLMDWideStringArray()
        {
            FArray = new TLMDArray();
        }

        /// <summary>
        /// Sort runs before FSorted is set because Sort does nothing once Sorted is already true;
        /// switching off only clears the flag.
        /// </summary>
        private void SetSorted(bool newValue)
        {
            if (FSorted != newValue)
            {
                if (newValue)
                    Sort();
                FSorted = newValue;
            }
        }

        private void ExchangeItems(int Index1, int Index2)
        {
            FArray.Exchange(Index1, Index2);
        }

        /// <summary>
        /// Hoare-style quicksort around the middle element, recursing on the left part and looping
        /// on the right. Example with c, a, b: pivot a swaps positions 0 and 1, giving a, c, b; the
        /// loop then takes positions 1 to 2, where pivot c swaps them, giving a, b, c.
        /// </summary>
        protected virtual void QuickSort(int L, int R)
        {
            int I, J;
            string P;

            do
            {
                I = L;
                J = R;
                // (L + R) >> 1 is the midpoint, for example 4 when L = 2 and R = 7.
                P = ((TLMDWideStringItem)FArray[(L + R) >> 1]).FString;
                do
                {
                    while (Borland.Vcl.SysUtils.Unit.WideCompareStr(((TLMDWideStringItem)FArray[I]).FString, P) < 0)
                        I++;
                    while (Borland.Vcl.SysUtils.Unit.WideCompareStr(((TLMDWideStringItem)FArray[J]).FString, P) > 0)
                        J--;
                    if (I <= J)
                    {
                        ExchangeItems(I, J);
                        I++;
                        J--;
                    }
                } while (I <= J);

                if (L < J)
                    QuickSort(L, J);
                L = I;
            } while (I < R);
        }

        /// <summary>
        /// Changing and Changed stay silent while an update is counted; the Trigger methods below
        /// fire regardless of FUpdateCount.
        /// </summary>
        protected virtual void Changed()
        {
            if ((FUpdateCount == 0) && (FOnChange != null))
                FOnChange(this);
        }

        protected virtual void Changing()
        {
            if ((FUpdateCount == 0) && (FOnChanging != null))
                FOnChanging(this);
        }

        protected virtual void TriggerChangingEvent()
        {
            if (FOnChanging != null)
                FOnChanging(this);
        }

        protected virtual void TriggerChangeEvent()
        {
            if (FOnChange != null)
                FOnChange(this);
        }

        /// <summary>
        /// Shared by Add and Insert; it checks neither Sorted nor the index, so its callers do, and
        /// the new entry starts with no associated object.
        /// </summary>
        protected virtual void InsertItem(int Index, string S)
        {
            TLMDWideStringItem Item;

            Changing();
            Item.FString = S;
            Item.FObject = null;
            FArray.Insert(Index, Item);
            Changed();
        }

        protected internal override string Get(int Index)
        {
            object Item;

            // Only negative indexes are rejected here; an empty slot reads as an empty string.
            if (Index < 0)
                Error(Resources.SListIndexError, Index);

            Item = FArray[Index];
            if (Item == null)
                return "";
            else
                return ((TLMDWideStringItem)Item).FString;
        }

        protected internal override int GetCount()
        {
            return FArray.Count;
        }

        protected internal override object GetObject(int Index)
        {
            object Item;

            if (Index < 0)
                Error(Resources.SListIndexError, Index);

            Item = FArray[Index];
            // An empty slot yields null instead of failing the cast to the item type.
            if (Item == null)
                return null;
            else
                return ((TLMDWideStringItem)Item).FObject;
        }

        protected internal override void Put(int Index, string S)
        {
            TLMDWideStringItem Item;

            if (Sorted)
                Error(Resources.SSortedListError, 0);
            if (Index < 0)
                Error(Resources.SListIndexError, Index);

            Changing();
            Item.FString = S;
            // Replacing the string keeps the entry's object; at or past Count there is no entry to
            // copy it from, so it becomes null.
            if (FArray.Count <= Index)
                Item.FObject = null;
            else
                Item.FObject = ((TLMDWideStringItem)FArray[Index]).FObject;
            FArray[Index] = Item;
            Changed();
        }

        protected internal override void PutObject(int Index, object AObject)
        {
            TLMDWideStringItem Item;

            if (Index < 0)
                Error(Resources.SListIndexError, Index);

            Changing();
            // The entry is copied out, its object replaced and the copy stored back, since
            // changing the local alone leaves FArray untouched.
            Item = (TLMDWideStringItem)FArray[Index];
            Item.FObject = AObject;
            FArray[Index] = Item;
            Changed();
        }

        /// <summary>
        /// Replaces string and object together, with the same sorted and index checks as Put.
        /// </summary>
        protected virtual void PutStringEntry(int Index, string S, object AObject)
        {
            TLMDWideStringItem Item;

            if (Sorted)
                Error(Resources.SSortedListError, 0);
            if (Index < 0)
                Error(Resources.SListIndexError, Index);

            Changing();
            Item.FString = S;
            Item.FObject = AObject;
            FArray[Index] = Item;
            Changed();
        }

        protected internal override void SetUpdateState(bool Updating)
        {
            // Invoked by TStrings' BeginUpdate and EndUpdate; it raises Changing on entering the
            // update and Changed on leaving it.
            if (Updating)
                Changing();
            else
                Changed();
        }

        public override void Clear()
        {
            // An already empty list raises no events.
            if (FArray.Count != 0)
            {
                Changing();
                FArray.Clear();
                Changed();
            }
        }

        public override int Add(string S)
        {
            int Result = 0;

            // Unsorted lists append; sorted lists take Find's insertion point. dupIgnore returns
            // the existing index without inserting, dupError raises, and dupAccept falls through
            // to insert beside the match. Example: sorted a, c plus b gives Find index 1, so b
            // lands between them.
            if (!Sorted)
                Result = FArray.Count;
            else if (Find(S, ref Result))
            {
                switch (Duplicates)
                {
                    case TDuplicates.dupIgnore:
                        return Result;
                    case TDuplicates.dupError:
                        Error(Resources.SDuplicateString, 0);
                        break;
                }
            }

            InsertItem(Result, S);
            return Result;
        }

        /// <summary>
        /// Appends at the end regardless of Sorted and Duplicates.
        /// </summary>
        public virtual int AddStringEntry(string S, object AObject)
        {
            int Result;
            TLMDWideStringItem Item;

            Changing();
            Item.FString = S;
            Item.FObject = AObject;
            Result = FArray.Count;
            FArray.Insert(Result, Item);
            Changed();
            return Result;
        }

        public override void Delete(int Index)
        {
            // No index check here; FArray.Delete receives the index as given.
            Changing();
            FArray.Delete(Index);
            Changed();
        }

        public override void Insert(int Index, string S)
        {
            if (Sorted)
                Error(Resources.SSortedListError, 0);
            if (Index < 0)
                Error(Resources.SListIndexError, Index);

            InsertItem(Index, S);
        }

        public override int IndexOf(string S)
        {
            int Result = 0;

            // Unsorted lists use the inherited linear search; sorted ones use Find and map a miss
            // to -1.
            if (!Sorted)
                Result = base.IndexOf(S);
            else if (!Find(S, ref Result))
                Result = -1;

            return Result;
        }

        public virtual bool Find(string S, ref int Index)
        {
            int L, H, I, C;
            bool Result = false;

            L = 0;
            H = FArray.Count - 1;
            while (L <= H)
            {
                I = (L + H) >> 1;
                C = Borland.Vcl.SysUtils.Unit.WideCompareStr(((TLMDWideStringItem)FArray[I]).FString, S);
                if (C < 0)
                    L = I + 1;
                else
                {
                    H = I - 1;
                    if (C == 0)
                    {
                        Result = true;
                        if (Duplicates != TDuplicates.dupAccept)
                            L = I;
                    }
                }
            }
            Index = L;
            return Result;
        }

        public virtual void Sort()
        {
            // Lists of zero or one entry are already in order and raise no events.
            if (!Sorted && (FArray.Count > 1))
            {
                Changing();
                QuickSort(0, FArray.Count - 1);
                Changed();
            }
        }

        public override void Exchange(int Index1, int Index2)
        {
            if (Index1 < 0)
                Error(Resources.SListIndexError, Index1);
            if (Index2 < 0)
                Error(Resources.SListIndexError, Index2);

            Changing();
            ExchangeItems(Index1, Index2);
            Changed();
        }

        public virtual void SaveToBinaryStream(TStream Stream)
        {
            int I;
            int Count = FArray.Count;
            byte Flag;

            // The flag records whether a 4-byte integer follows each string, so
            // LoadFromBinaryStream can read the stream without knowing this list's setting.
            if (FStoreAssociatedData)
                Flag = 1;
            else
                Flag = 0;
            Stream.WriteBuffer(new byte[] { Flag }, 1);
            Stream.WriteBuffer(Count, 4);

            for (I = 0; I < Count; I++)
            {
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORWideWriteStringToStream(Stream, Get(I));
                if (FStoreAssociatedData)
                    Stream.WriteBuffer((int)GetObject(I), 4);
            }
        }

        public virtual void LoadFromBinaryStream(TStream Stream)
        {
            int I;
            int Count = 0;
            int Data = 0;
            byte Flag = 0;
            bool StoreData;
            bool WasSorted;
            string S = null;
            object AObject;

            Changing();
            Stream.ReadBuffer(ref Flag, 1);
            Stream.ReadBuffer(ref Count, 4);
            // The stream's flag, not StoreAssociatedData, decides whether integers are read back.
            StoreData = Flag != 0;
            WasSorted = Sorted;
            // Sorted is turned off while loading so AddStringEntry appends in stream order.
            // Sorted is restored afterwards, which re-sorts the list when it was sorted.
            Sorted = false;

            // Loaded entries are appended after any existing ones; the list is not cleared first.
            for (I = 0; I < Count; I++)
            {
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORWideReadStringFromStream(Stream, ref S);
                if (StoreData)
                {
                    Stream.ReadBuffer(ref Data, 4);
                    // The integer is stored boxed, matching what SaveToBinaryStream casts back to
                    // int.
                    AObject = Data;
                }
                else
                    AObject = null;
                AddStringEntry(S, AObject);
            }

            Sorted = WasSorted;
            Changed();
        }

        public virtual void Dispose()
        {
            // Disposed_ makes repeat calls do nothing; only FArray is released.
            if (!Disposed_)
            {
                Borland.Delphi.System.TObjectHelper.Free(FArray);
                Disposed_ = true;
            }
        }

        [Browsable(false)]
        public TDuplicates Duplicates
        {
            get { return FDuplicates; }
            set { FDuplicates = value; }
        }

        [Browsable(false)]
        public bool Sorted
        {
            get { return FSorted; }
            set { SetSorted(value); }
        }

        [Browsable(true)]
        public bool StoreAssociatedData
        {
            get { return FStoreAssociatedData; }
            set { FStoreAssociatedData = value; }
        }

        /// <summary>
        /// Adding replaces any earlier handler, so each event holds at most one; removing clears it
        /// only when the same delegate is passed.
        /// </summary>
        public event TNotifyEvent OnChanging
        {
            add { FOnChanging = value; }
            remove
            {
                if (FOnChanging == value)
                    FOnChanging = null;
            }
        }

        public event TNotifyEvent OnChange
        {
            add { FOnChange = value; }
            remove
            {
                if (FOnChange == value)
                    FOnChange = null;
            }
        }
    }

}
