/*
 * Keeps a growable list of object references in the array FList, where only the first FCount slots
 * are live and FCapacity tracks the allocated length. Add, Insert, Expand and Grow enlarge the
 * array through SetPointerArrItem, and Delete, DeleteRange and Remove halve it once fewer than
 * half the slots are in use. Before an item leaves the list, TriggerDeleteEvent passes it to the
 * single OnDelete handler, which may null the slot. Put, Delete and Clear also free the item when
 * AutoClearObjects is set. The remaining members forward the VCL persistence interface and the
 * Delphi class-reference helpers to TPersistentHelper and TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
/// Type : TLMDListDeleteEvent    
public delegate void TLMDListDeleteEvent(System.MarshalByRefObject Sender, ref object Item);
/// Type : TLMDObjectList
[TUnitName("ZALNETOR.Vcl.ZALNETORObjectList")]
public partial class TLMDObjectList : System.MarshalByRefObject, System.IDisposable, Borland.Vcl.Classes.IPersistent
{
    /// Method: Get (MethodKind.Virtual)
    /// Delphi:
    ///   protected function Get(Index: Integer): Pointer; virtual
    protected internal virtual object Get(int Index)
    {
        // Valid indexes are 0..FCount-1. Slots past FCount may exist in the array but are treated
        // as out of bounds and go to RaiseOutOfBoundsError.
        if ((Index < 0) || (Index >= FCount))
            ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(Index);
        object __result = FList[Index];
        return __result;
    }
    
    /// Method: Grow (MethodKind.Virtual)
    /// Delphi:
    ///   protected procedure Grow; virtual
    protected internal virtual void Grow()
    {
        // Growth adds twice the current count plus one, capped at 1280 per step. Starting from
        // empty, capacity runs 0 → 1 → 4 → 13 → 40, and once Count reaches 640 each step adds a
        // flat 1280.
        FCapacity = (FCapacity + Math.Min((Count << 1) + 1, 1280));
        // Reallocates to the new length, copying the existing references into the new array.
        SetPointerArrItem(ref FList, FCapacity);
    }
    
    /// Method: Put (MethodKind.Virtual)
    /// Delphi:
    ///   protected procedure Put(Index: Integer; const Item: Pointer); virtual
    protected internal virtual void Put(int Index, [In] object Item)
    {
        // Only live slots can be overwritten; to append, use Add or Insert instead.
        CheckRange(Index);
        if (FList[Index] != null)
        {
            // The outgoing item is offered to OnDelete first. If the handler clears its ref
            // argument, the slot is set to null before the free step below.
            TriggerDeleteEvent(FList[Index], Index);
            if (AutoClearObjects)
            {
                try 
                {
                    // Freeing is the list's ownership rule when AutoClearObjects is set: the
                    // replaced item is released here rather than by the caller.
                    Borland.Delphi.System.TObjectHelper.Free(FList[Index]);
                }
                catch (Exception E)
                {
                    Borland.Delphi.System.Unit.E = E;
                    // A failed free leaves the slot null. The line after the try then stores the
                    // new item anyway, so the failure never blocks the assignment.
                    FList[Index] = null;
                    Borland.Delphi.System.Unit.E = null;
                }
            }
        }

        // The new item is stored unconditionally, including when the old slot was already null (no
        // event fires in that case).
        FList[Index] = Item;
    }
    
    /// Method: SetCapacity
    /// Delphi:
    ///   protected procedure SetCapacity(NewCapacity: Integer);
    protected internal void SetCapacity(int NewCapacity)
    {
        // Capacity may never drop below the live count, because live items would be cut off.
        // Shrinking to exactly FCount is allowed.
        if (NewCapacity < FCount)
            ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(NewCapacity);
        // Reallocation is skipped when the size is unchanged, but FCapacity is still assigned
        // afterwards.
        if (NewCapacity != FCapacity)
            SetPointerArrItem(ref FList, NewCapacity);
        FCapacity = NewCapacity;
    }
    
    /// Method: SetCount
    /// Delphi:
    ///   protected procedure SetCount(NewCount: Integer);
    protected internal void SetCount(int NewCount)
    {
        // Negative counts are rejected. Reducing the count is allowed and simply forgets the
        // trailing items, without firing OnDelete or freeing them.
        if (NewCount < 0)
            ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(NewCount);
        // Raising the count past capacity grows the array to exactly NewCount, with no growth
        // margin.
        if (NewCount > FCapacity)
            SetCapacity(NewCount);
        // Newly exposed slots are nulled, so items beyond the old count read as null rather than
        // as whatever the array held there. Example: FCount 3 to NewCount 5 clears slots 3 and 4.
        if (NewCount > FCount)
            Array.Clear(FList, FCount, NewCount - FCount);
        FCount = NewCount;
    }
    
    /// Method: IntDelete
    /// Delphi:
    ///   procedure IntDelete(Index: Integer);
    protected internal void IntDelete(int Index)
    {
        // Removes an entry with no OnDelete call, no freeing and no capacity shrink. Only the
        // count and positions change.
        CheckRange(Index);

        FCount = (FCount + (-1));

        // When the last item is removed (Index == new FCount), nothing needs shifting.
        if (Index < FCount)
            ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, Index + 1, Index, FCount - Index);
    }
    
    /// Method: TriggerDeleteEvent (MethodKind.Virtual)
    /// Delphi:
    ///   procedure TriggerDeleteEvent(Item: Pointer; Index: Integer); virtual
    protected internal virtual void TriggerDeleteEvent(object Item, int Index)
    {
        try 
        {
            // Null items never reach the handler, and with no handler assigned the method does
            // nothing.
            if ((FOnDelete != null) && (Item != null))
            {
                // Item is passed by ref so the handler can set it to null to signal that it took
                // the object. That null is then written back into the list slot.
                FOnDelete(this, ref Item);
                if (Item == null)
                    FList[Index] = null;
            }
        }
        catch (Exception E)
        {
            // Exceptions from the handler are swallowed here and stored in the Delphi exception
            // variable only for the duration of the handler.
            Borland.Delphi.System.Unit.E = E;
            try 
            {
                // Even after a failure, a null returned by the handler is still honoured, but only
                // if the index is still within the live range and the array exists.
                if ((Item == null) && (Index >= 0) && (Index < FCount) && (FList != null))
                    FList[Index] = null;
            }
            catch (Exception IgnoredE)
            {
                Borland.Delphi.System.Unit.E = IgnoredE;
                Borland.Delphi.System.Unit.E = null;
            }
            
            // The exception variable is reset, so callers such as Clear and Delete continue as if
            // the event had succeeded.
            Borland.Delphi.System.Unit.E = null;
        }
        
    }
    
    /// Constructor: Create
    /// Delphi:
    ///   constructor Create;
    public TLMDObjectList()
    {
        // Runs the shared TPersistent construction logic before the list's own fields are
        // initialised.
        Borland.Vcl.Classes.TPersistentHelper.Create(this);
        
        // An empty list starts with no array at all. The first Add or Grow allocates one through
        // SetPointerArrItem.
        FList = null;
        FCount = 0;
        FCapacity = 0;
        // By default the list does not own its items, so removal never frees them.
        FAutoClearObjects = false;
        FOnDelete = null;
    }
    
    /// Destructor: Destroy
    /// Delphi:
    ///   destructor Destroy; override
    public virtual void Dispose()
    {
        // The Disposed_ flag makes repeated Dispose calls harmless: Clear, with its events and
        // frees, runs only once.
        if (!Disposed_)
        {
            Clear();
            Disposed_ = true;
        }
    }
    
    /// Method: CheckRange
    /// Delphi:
    ///   procedure CheckRange(Index: Integer);
    public void CheckRange(int Index)
    {
        // Shared bounds rule for most public members: an index is valid only within 0..FCount-1.
        if ((Index < 0) || (Index >= FCount))
            ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(Index);
    }
    
    /// Method: FastGet
    /// Delphi:
    ///   function FastGet(Index: Integer): Pointer;
    public object FastGet(int Index)
    {
        // Unlike the indexer, this does no FCount check. Only the array length limits the index,
        // and .NET throws IndexOutOfRangeException beyond it.
        object __result = FList[Index];
        return __result;
    }
    
    /// Method: Add
    /// Delphi:
    ///   function Add(const Item: Pointer): Integer;
    public int Add([In] object Item)
    {
        int __result;
        // Grows only when every allocated slot is full, using the same formula as Grow.
        if (FCount == FCapacity)
        {
            FCapacity = (FCapacity + Math.Min((Count << 1) + 1, 1280));
            SetPointerArrItem(ref FList, FCapacity);
        }

        FList[FCount] = Item;
        // Returns the position the item was stored at, which is the count before the increment.
        __result = FCount;
        FCount = (FCount + 1);

        return __result;
    }
    
    /// Method: Assign
    /// Delphi:
    ///   procedure Assign(Source: TPersistent); virtual
    public virtual void Assign(System.MarshalByRefObject Source)
    {
        if (Source is TLMDObjectList)
        {
            // Clears this list first, so its own items go through OnDelete and, if owned, are
            // freed before the copy.
            Clear();
            // Capacity is set before Count so SetCount does not need to grow the array.
            // SetCapacity would reject a capacity below the current count, and the count is
            // already zero after Clear.
            SetCapacity(((TLMDObjectList)Source).Capacity);
            SetCount(((TLMDObjectList)Source).Count);
            // Array.Copy copies references, so both lists end up pointing at the same item
            // objects.
            if (FCount > 0)
                System.Array.Copy(((TLMDObjectList)Source).FList, FList, FCount);
        }
        else
            Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
        
    }
    
    /// Method: Clear
    /// Delphi:
    ///   procedure Clear; virtual
    public virtual void Clear()
    {
        // First trigger all delete events so that pointers can be deleted if needed
        if ((FCount > 0) && (FList != null))
        {
            // Events fire from the last item to the first, so each handler sees the list with all
            // lower-indexed items still present.
            for (int I = Count - 1; I >= 0; I--)
            {
                try 
                {
                    TriggerDeleteEvent(FList[I], I);
                }
                catch (Exception E)
                {
                    Borland.Delphi.System.Unit.E = E;
                    // Only exceptions that escape TriggerDeleteEvent's own handling stop the
                    // clear. They are rethrown after being recorded, and FCount stays unchanged.
                    throw;
                }
                
            }

            // then clear objects
            if (AutoClearObjects)
            {
                // Freeing happens in a second pass after all events, so a handler that nulled its
                // slot keeps that object from being freed here.
                for (int I = FCount - 1; I >= 0; I--)
                {
                    if (FList[I] != null)
                    {
                        try 
                        {
                            Borland.Delphi.System.TObjectHelper.Free(FList[I]);
                        }
                        catch (Exception E)
                        {
                            Borland.Delphi.System.Unit.E = E;
                            // A failing free only nulls that slot; the loop continues with the
                            // remaining items.
                            FList[I] = null;
                            Borland.Delphi.System.Unit.E = null;
                        }
                    }
                }
            }
        }

        FCount = 0;
        // Clearing also releases storage: both count and capacity return to zero.
        FCapacity = 0;

        // FList becomes a zero-length array rather than null once it has been allocated.
        if (FList != null)
            SetPointerArrItem(ref FList, 0);
    }
    
    /// Method: Delete
    /// Delphi:
    ///   procedure Delete(Index: Integer); virtual
    public virtual void Delete(int Index)
    {
        CheckRange(Index);
        // Null entries are removed silently, with no event and no free.
        if (FList[Index] != null)
        {
            TriggerDeleteEvent(FList[Index], Index);
            if (AutoClearObjects)
            {
                try 
                {
                    Borland.Delphi.System.TObjectHelper.Free(FList[Index]);
                }
                catch (Exception E)
                {
                    Borland.Delphi.System.Unit.E = E;
                    FList[Index] = null;
                    Borland.Delphi.System.Unit.E = null;
                }
            }
        }

        // The count is decremented before the shift, so FCount - Index is the number of items that
        // followed the deleted one.
        FCount = (FCount + (-1));

        if (FCount > Index)
            ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, Index + 1, Index, FCount - Index);
        // Shrinks by halving when fewer than half the slots are used. Example: capacity 13 and
        // count 5 after the delete gives 5 < 6, so capacity becomes 6, which still holds all live
        // items.
        if (FCount < (FCapacity >> 1))
        {
            FCapacity = (FCapacity >> 1);
            SetPointerArrItem(ref FList, FCapacity);
        }
    }
    
    /// Method: DeleteRange (MethodKind.Virtual)
    /// Delphi:
    ///   procedure DeleteRange(StartIndex, EndIndex: Integer); virtual
    public virtual void DeleteRange(int StartIndex, int EndIndex)
    {
        // Both ends must be live indexes, and the range is inclusive. EndIndex below StartIndex is
        // reported as out of bounds.
        CheckRange(StartIndex);
        CheckRange(EndIndex);
        if (EndIndex < StartIndex)
            ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(EndIndex);

        // Events fire from the end of the range back to the start. Items here are not freed even
        // when AutoClearObjects is set.
        for (int I = EndIndex; I >= StartIndex; I--)
            TriggerDeleteEvent(FList[I], I);

        // Moves the tail down over the gap. Example: count 10 and range 2..4 moves the 5 items at
        // 5..9 to 2..6, and the count becomes 7.
        if (FCount > (EndIndex + 1))
            ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, EndIndex + 1, StartIndex, FCount - (EndIndex + 1));
        FCount = (FCount - (EndIndex - StartIndex + 1));
        // Applies the same half-usage shrink rule as Delete.
        if (FCount < (FCapacity >> 1))
        {
            FCapacity = (FCapacity >> 1);
            SetPointerArrItem(ref FList, FCapacity);
        }
    }
    
    /// Method: Exchange
    /// Delphi:
    ///   procedure Exchange(Index1, Index2: Integer);
    public void Exchange(int Index1, int Index2)
    {
        CheckRange(Index1);
        CheckRange(Index2);

        // Swaps through a temporary. Equal indexes leave the list unchanged.
        object Item = FList[Index1];
        FList[Index1] = FList[Index2];
        FList[Index2] = Item;
    }
    
    /// Method: Expand
    /// Delphi:
    ///   function Expand: TLMDObjectList;
    public TLMDObjectList Expand()
    {
        TLMDObjectList __result;
        // Makes room for at least one more item without adding anything, and returns the same
        // instance so calls can be chained.
        if (FCount == FCapacity)
        {
            FCapacity = (FCapacity + Math.Min((Count << 1) + 1, 1280));
            SetPointerArrItem(ref FList, FCapacity);
        }
        __result = this;
        return __result;
    }
    
    /// Method: First
    /// Delphi:
    ///   function First: Pointer;
    public object First()
    {
        // Raises through CheckRange on an empty list, whereas Last returns null.
        CheckRange(0);
        object __result = FList[0];
        return __result;
    }
    
    /// Method: IndexOf
    /// Delphi:
    ///   function IndexOf(const Item: Pointer): Integer;
    public int IndexOf([In] object Item)
    {
        int Result = 0;
        // Compares with object.Equals, so an overridden Equals can match a different instance, and
        // null matches the first null slot.
        for (; (Result < FCount) && !object.Equals(FList[Result], Item); Result++)
        {
        }

        // Falling off the end means no match, which is reported as -1.
        if (Result == FCount)
            Result = -1;
        return Result;
    }
    
    /// Method: IndexOfBack
    /// Delphi:
    ///   function IndexOfBack(StartIndex: Integer; const Item: Pointer): Integer;
    public int IndexOfBack(int StartIndex, [In] object Item)
    {
        CheckRange(StartIndex);

        int Result = StartIndex;
        // Scans downward from StartIndex. If nothing matches, the loop exits with Result at -1,
        // which doubles as the not-found value.
        for (; (Result >= 0) && !object.Equals(FList[Result], Item); Result--)
        {
        }
        return Result;
    }
    
    /// Method: IndexOfFrom
    /// Delphi:
    ///   function IndexOfFrom(StartIndex: Integer; const Item: Pointer): Integer;
    public int IndexOfFrom(int StartIndex, [In] object Item)
    {
        CheckRange(StartIndex);

        int Result = StartIndex;
        // Same as IndexOf, but starts at an already validated index. Earlier items are never
        // examined.
        for (; (Result < FCount) && !object.Equals(FList[Result], Item); Result++)
        {
        }

        if (Result == FCount)
            Result = -1;
        return Result;
    }
    
    /// Method: Insert
    /// Delphi:
    ///   procedure Insert(Index: Integer; const Item: Pointer);
    public void Insert(int Index, [In] object Item)
    {
        // Index may equal FCount, which appends. Anything beyond that is out of bounds.
        if ((Index < 0) || (Index > FCount))
            ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(Index);
        // Capacity is ensured before shifting, so slot FCount exists to receive the last shifted
        // item.
        if (FCount == FCapacity)
        {
            FCapacity = (FCapacity + Math.Min((Count << 1) + 1, 1280));
            SetPointerArrItem(ref FList, FCapacity);
        }
        // Shifts Index..FCount-1 up by one. When appending, the move count is zero.
        ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, Index, Index + 1, FCount - Index);

        FList[Index] = Item;
        FCount = (FCount + 1);
    }
    
    /// Method: Last
    /// Delphi:
    ///   function Last: Pointer;
    public object Last()
    {
        object __result;
        // An empty list yields null instead of an out-of-bounds error.
        if (FCount == 0)
            __result = null;
        else
            __result = FList[FCount - 1];
        
        return __result;
    }
    
    /// Method: Move
    /// Delphi:
    ///   procedure Move(CurIndex, NewIndex: Integer);
    public void Move(int CurIndex, int NewIndex)
    {
        // Moving to the same place is a no-op, and no index is validated in that case.
        if (CurIndex != NewIndex)
        {
            CheckRange(CurIndex);
            CheckRange(NewIndex);
            
            object Item = FList[CurIndex];
            // Moving left shifts the items between the two positions right by one, and moving
            // right shifts them left. Example: in [a,b,c,d], Move(1,3) shifts c,d down and stores
            // b last, giving [a,c,d,b].
            if (NewIndex < CurIndex)
                ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, NewIndex, NewIndex + 1, CurIndex - NewIndex);
            else
                ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, CurIndex + 1, CurIndex, NewIndex - CurIndex);
            FList[NewIndex] = Item;
        }
    }
    
    /// Method: MoveRange
    /// Delphi:
    ///   procedure MoveRange(CurStart, CurEnd, NewStart: Integer);
    public void MoveRange(int CurStart, int CurEnd, int NewStart)
    {                       
        if (CurStart != NewStart)
        {
            int I;
            object[] Items = null;

            CheckRange(CurStart);
            CheckRange(CurEnd);
            CheckRange(NewStart);
            // The target start may not fall inside the block being moved.
            if ((NewStart >= CurStart) && (NewStart <= CurEnd))
                ZALNETOR.Vcl.Units.ZALNETORObjectList.RaiseOutOfBoundsError(NewStart);

            // Moving a block left: save the block, shift NewStart..CurStart-1 right by the block
            // length, then write the block at NewStart. Array.Copy copes with the overlapping
            // source and destination.
            if (CurStart > NewStart)
            {
                I = CurEnd - CurStart + 1;
                SetPointerArrItem(ref Items, I);
                System.Array.Copy( FList, CurStart, Items, 0, I );
                System.Array.Copy( FList, NewStart, FList, NewStart + I, CurStart - NewStart );
                System.Array.Copy( Items, 0, FList, NewStart, I );
            }
            else
            {
                // Moving a block right: the block ends up just before the item that was at
                // NewStart.
                I = CurEnd - CurStart + 1;
                SetPointerArrItem(ref Items, I);
                System.Array.Copy( FList, CurStart, Items, 0, I );
                System.Array.Copy( FList, CurEnd + 1, FList, CurStart, NewStart - CurEnd );
                // Example: in [a,b,c,d,e], moving 0..1 to 3 shifts c,d down, recomputes NewStart
                // as -1+3-1 = 1 and writes a,b there, giving [c,a,b,d,e].
                NewStart = (CurStart + (-1)) + NewStart - CurEnd;
                System.Array.Copy( Items, 0, FList, NewStart, I );
            }
        }
    }
    
    /// Method: Pack
    /// Delphi:
    ///   procedure Pack;
    public void Pack()
    {
        // Walks backwards so that deleting an entry does not shift the indexes still to be
        // visited. Each Delete may also shrink capacity.
        for (int I = FCount - 1; I >= 0; I--)
        {
            if (this[I] == null)
                Delete(I);
        }
    }
    
    /// Method: Remove
    /// Delphi:
    ///   function Remove(const Item: Pointer): Integer;
    public int Remove([In] object Item)
    {
        // Only the first matching entry by object.Equals is removed, and its index is returned, or
        // -1 if there is none.
        int Result = IndexOf(Item);
        if (Result >= 0)
        {
            // Only the delete event fires here; AutoClearObjects is not consulted, so the item is
            // not freed.
            TriggerDeleteEvent(FList[Result], Result);
            FCount = (FCount + (-1));
            ZALNETOR.Vcl.Units.ZALNETORProcs.SysArrayMove(FList, Result + 1, Result, FCount - Result);
            // Applies the same half-usage shrink rule as Delete.
            if (FCount < (FCapacity >> 1))
            {
                FCapacity = (FCapacity >> 1);
                SetPointerArrItem(ref FList, FCapacity);
            }
        }
        return Result;
    }
    
    /// Method: Sort
    /// Delphi:
    ///   procedure Sort(Compare: TLMDListSortCompare; Cargo: Pointer);
    public void Sort(TLMDListSortCompare Compare, [In] object Cargo)
    {
        // Sorts only the live range 0..Count-1, and Cargo is passed through to the sorter with the
        // compare callback. An empty list is left alone.
        if (Count > 0)
            ZALNETOR.Vcl.Units.ZALNETORObjectList.QuickSort(FList, 0, Count - 1, Compare, Cargo);
    }
    
    /// Method: SortC
    /// Delphi:
    ///   procedure SortC(Compare: TLMDListSortCompareEx; Cargo: Pointer);
    public void SortC(TLMDListSortCompareEx Compare, [In] object Cargo)
    {
        // Same as Sort, but with the other comparison delegate type.
        if (Count > 0)
            ZALNETOR.Vcl.Units.ZALNETORObjectList.QuickSortC(FList, 0, Count - 1, Compare, Cargo);
    }
    
    /// Property read/write accessor: AutoClearObjects
    /// Delphi:
    ///   property AutoClearObjects: Boolean read FAutoClearObjects write FAutoClearObjects;
    [Browsable(false)]
    public bool AutoClearObjects
    {
        get { bool __result = FAutoClearObjects; return __result; }
        // Changing this flag only affects removals made afterwards; items are never freed
        // retroactively.
        set { FAutoClearObjects = value; }
    }

    
    /// Property read/write accessor: Capacity
    /// Delphi:
    ///   property Capacity: Integer read FCapacity write SetCapacity;
    [Browsable(false)]
    public int Capacity
    {
        get { int __result = FCapacity; return __result; }
        // Routed through SetCapacity, so values below Count are rejected.
        set { SetCapacity(value); }
    }

    
    /// Property read/write accessor: Count
    /// Delphi:
    ///   property Count: Integer read FCount write SetCount;
    [Browsable(false)]
    public int Count
    {
        get { int __result = FCount; return __result; }
        // Routed through SetCount, which nulls newly exposed slots and grows the array when
        // needed.
        set { SetCount(value); }
    }
    
    /// Property read/write accessor: Items
    /// Delphi:
    ///   property Items[Index: Integer]: Pointer read Get write Put; default;
    [System.Runtime.CompilerServices.IndexerName("Items")]
    [Browsable(false)]
    public object this[int Index]
    {
        // Reads go through the bounds-checked Get, and writes go through Put, which fires OnDelete
        // and may free the replaced item.
        get { object __result = Get(Index); return __result; }
        [param: In]
        set { Put(Index, value); }
    }
    
    /// Property read accessor: List
    /// Delphi:
    ///   property List: PLMDPointerArr read FList;
    [Browsable(false)]
    public object[] List
    {
        // Exposes the backing array itself, which includes the unused slots past Count.
        get { object[] __result = FList; return __result; }
    }

    
    /// Property read/write accessor: OnDelete
    /// Delphi:
    ///   property OnDelete: TLMDListDeleteEvent read FOnDelete write FOnDelete;
    [Browsable(false)]
    public event TLMDListDeleteEvent OnDelete
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { set_OnDelete(value); }
        // Removing clears the handler whatever delegate is passed.
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { set_OnDelete(null); }
    }
    /// <summary>
    /// The synchronized accessors lock on the list instance, so reads and writes of the handler are
    /// serialized with each other.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDListDeleteEvent get_OnDelete()
    {
        TLMDListDeleteEvent __result = FOnDelete;
        return __result;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDelete(TLMDListDeleteEvent Value)
    {
        FOnDelete = Value;
    }

    
    /// <summary>
    /// Overridable forwarders to TPersistentHelper. The explicit IPersistent implementations below
    /// call these virtual methods, so an override also applies when the list is used through the
    /// interface.
    /// </summary>
    protected internal virtual void AssignTo(MarshalByRefObject Dest)
    {
        Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
    }
    
    void Borland.Vcl.Classes.IPersistent.AssignTo(MarshalByRefObject Dest)
    {
        this.AssignTo(Dest);
    }
    
    protected internal virtual void DefineProperties(TFiler Filer)
    {
        Borland.Vcl.Classes.TPersistentHelper.DefineProperties(this, Filer);
    }
    
    void Borland.Vcl.Classes.IPersistent.DefineProperties(Borland.Vcl.Classes.TFiler Filer)
    {
        this.DefineProperties(Filer);
    }
    
    protected internal virtual MarshalByRefObject GetOwner()
    {
        return Borland.Vcl.Classes.TPersistentHelper.GetOwner(this);
    }
    
    MarshalByRefObject Borland.Vcl.Classes.IPersistent.GetOwner()
    {
        return this.GetOwner();
    }
    
    public virtual string GetNamePath()
    {
        return Borland.Vcl.Classes.TPersistentHelper.GetNamePath(this);
    }

    /// <summary>
    /// Delegates directly to TPersistentHelper.
    /// </summary>
    public virtual IDesignerNotify GetRootDesigner()
    {
        return Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner(this);
    }
    
    [CLSCompliant(false)]
    [ComVisible(false)]
    public partial class ClassReference : Borland.Delphi.System.ClassReference
    {
        public ClassReference()
        {
            // Binds this class reference to the TLMDObjectList type.
            FInstanceTypeHandle = typeof(TLMDObjectList).TypeHandle;
        }
        
        static ClassReference()
        {
            // Assigns a new ClassReference to np and then forces TLMDObjectList's static
            // constructor to run.
            np = new TLMDObjectList.ClassReference();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDObjectList).TypeHandle);
        }
        
        public virtual System.Object CreateInstance()
        {
            // Creating through the class reference uses the parameterless constructor, so the
            // result is an empty list.
            System.Object __result = new TLMDObjectList();
            return __result;
        }
    }
    /// <summary>
    /// Delphi-style release through TObjectHelper.
    /// </summary>
    public void Free()
    {
        Borland.Delphi.System.TObjectHelper.Free(this);
    }
    
    [return: TAliasType(typeof(Borland.Delphi.System.ClassReference))]
    public Borland.Delphi.System.ClassReference ClassType() {
        return Borland.Delphi.System.TObjectHelper.ClassType(this);
    }
    
    /// <summary>
    /// The static helpers below take the class reference as Self and forward to the matching
    /// TObjectHelper members.
    /// </summary>
    [TMethod(4)]
    public static System.String ClassName(TLMDObjectList.ClassReference Self)
    {
        return Borland.Delphi.System.TObjectHelper.ClassName(Self);
    }
    
    [TMethod(4)]
    public static System.Boolean ClassNameIs(TLMDObjectList.ClassReference Self, [In] System.String Name)
    {
        return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
    }
    
    [TMethod(4)]
    [return: TAliasType(typeof(Borland.Delphi.System.ClassReference))]
    public static Borland.Delphi.System.ClassReference ClassParent(TLMDObjectList.ClassReference Self) {
        return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
    }
    
    [TMethod(4)]
    public static System.Type ClassInfo(TLMDObjectList.ClassReference Self) {
        return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
    }
    
    [TMethod(4)]
    public static System.Boolean InheritsFrom(TLMDObjectList.ClassReference Self, Borland.Delphi.System.ClassReference AClass)
    {
        return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
    }
    
    [TMethod(4)]
    public static System.Reflection.MemberInfo MethodAddress(TLMDObjectList.ClassReference Self, [In] System.String AName)
    {
        return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
    }
    
    [TMethod(4)]
    public static System.String MethodName(TLMDObjectList.ClassReference Self, System.Reflection.MemberInfo ACode)
    {
        return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
    }
    
    /// <summary>
    /// Instance-level helpers forward to TObjectHelper, passing this list.
    /// </summary>
    public System.Object FieldAddress([In] System.String AName)
    {
        return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref System.Object Message)
    {
        Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
    }
    
    private static void SetPointerArrItem(ref object[] Arr, int NewLength)
    {
        // Always allocates a fresh array, and a negative length is treated as zero.
        object[] NewArr = new object[NewLength < 0 ? 0 : NewLength];
        // Copies as many leading references as fit, so shrinking keeps items 0..NewLength-1 and
        // growing leaves the new tail null.
        if ((NewLength > 0) && (Arr != null))
            System.Array.Copy(Arr, NewArr, Math.Min(Arr.Length, NewLength));
        // Replaces the caller's variable through the ref parameter. Anyone holding the old array,
        // for example from List, still sees the old copy.
        Arr = NewArr;
    }
    
    static TLMDObjectList() {
        // Makes sure the static constructor of the companion ZALNETORObjectList unit class has run
        // before the list type is used.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORObjectList).TypeHandle);
    }
}
}
