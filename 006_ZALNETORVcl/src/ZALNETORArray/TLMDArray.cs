/*
 * A growable list of object references backed by a plain array whose length is the capacity, with
 * FCount marking how many leading slots are items. Size changes go through SetCapacity, which
 * reallocates and copies, and SetCount, which extends and nulls new slots. Add, Insert and Expand
 * call Grow when every slot is used, and Delete halves capacity once fewer than half the slots are
 * used. Put, Delete and Clear fire the single OnDelete handler for a non-null item leaving the
 * array, then free it through TObjectHelper when AutoClearObjects is set. Dispose runs Clear once.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Vcl.ZALNETORArray
{
	public partial class TLMDArray : System.IDisposable
	{
		/// <summary>
		/// Backing store, null until the first SetCapacity and afterwards an array of FCapacity
		/// slots. Entries at FCount and beyond are not items.
		/// </summary>
		protected internal global::System.Object[] FList; // array
		/// <summary>
		/// Number of leading FList slots that hold items; Add, Insert and SetCount keep it no
		/// larger than FCapacity.
		/// </summary>
		protected internal int FCount;
		protected internal int FCapacity;
		/// <summary>
		/// When true, items leaving through Put, Delete or Clear are freed through TObjectHelper
		/// after the delete event fires.
		/// </summary>
		protected internal global::System.Boolean FAutoClearObjects;
		protected internal TLMDArrayDeleteEvent FOnDelete;
		protected internal global::System.Boolean Disposed_;
		/// <summary>
		/// Reading at or past FCount yields null rather than an error; only a negative index is
		/// reported.
		/// </summary>
		protected internal virtual global::System.Object Get(int Index)
		{
			if (Index < 0)
				Unit.RaiseOutOfBoundsError(Index);
			if (Index >= FCount)
				return null;
			else
				return FList[Index];
		}

		/// <summary>
		/// The step depends on capacity: up to 8 adds 4, up to 64 adds 16, and beyond that adds a
		/// quarter. Example: 0→4→8→12→28→44→60→76→95.
		/// </summary>
		protected internal virtual void Grow()
		{
			int Delta = 0;
			if (FCapacity > 64)
				Delta = FCapacity / 4;
			else if (FCapacity > 8)
				Delta = 16;
			else
				Delta = 4;
			this.SetCapacity(FCapacity + Delta);
		}

		/// <summary>
		/// Writing past the end first extends Count to Index + 1, which nulls the gap, so writing
		/// slot 10 of a 3-item array leaves slots 3..9 null. Storing an item equal to the current
		/// one changes nothing and fires no event.
		/// </summary>
		protected internal virtual void Put(int Index, [In] global::System.Object Item)
		{
			if (Index < 0)
				Unit.RaiseOutOfBoundsError(Index);
			if (Index >= FCount)
				this.Count = Index + 1;
			if (!object.Equals(FList[Index], Item))
			{
				if (FList[Index] != null)
				{
					this.TriggerDeleteEvent(FList[Index]);
					if (AutoClearObjects)
					{
						try
						{
							Borland.Delphi.System.TObjectHelper.Free(FList[Index]);
						}
						catch
						{
							FList[Index] = null;
						}
					}
				}
				FList[Index] = Item;
			}
		}

		/// <summary>
		/// A new array of NewCapacity slots is allocated and receives the first min(old length,
		/// NewCapacity) references. A capacity below FCount is reported as out of bounds, and
		/// capacity 0 leaves an empty array rather than null.
		/// </summary>
		protected internal void SetCapacity(int NewCapacity)
		{
			if (NewCapacity < FCount)
				Unit.RaiseOutOfBoundsError(NewCapacity);
			if (NewCapacity != FCapacity)
			{
				object[] NewList = new object[NewCapacity < 0 ? 0 : NewCapacity];
				if (NewCapacity > 0 && FList != null)
				{
					int Count = Math.Min(FList.Length, NewCapacity);
					if (Count > 0)
						Array.Copy(FList, NewList, Count);
				}
				this.FList = NewList;
				FCapacity = NewCapacity;
			}
		}

		/// <summary>
		/// A count above capacity grows capacity to exactly NewCount, bypassing Grow's steps.
		/// Shrinking only lowers FCount and fires no events.
		/// </summary>
		protected internal void SetCount(int NewCount)
		{
			if (NewCount < 0)
				Unit.RaiseOutOfBoundsError(NewCount);
			if (NewCount > FCapacity)
				this.SetCapacity(NewCount);
			// Slots past the old count may still hold earlier references, so they are nulled
			// before they become items.
			if (NewCount > FCount)
				Array.Clear(FList, FCount, NewCount - FCount);
			FCount = NewCount;
		}

		/// <summary>
		/// This method is virtual so descendants can hook each removal; it does nothing when no
		/// handler is set.
		/// </summary>
		protected internal virtual void TriggerDeleteEvent([In] global::System.Object Item)
		{
			if (FOnDelete != null)
				FOnDelete(this, Item);
		}

		public TLMDArray()
		{
			this.FList = null;
			this.FCount = 0;
			this.FCapacity = 0;
			this.FAutoClearObjects = false;
			this.FOnDelete = null;
		}

		/// <summary>
		/// Disposed_ makes a second Dispose do nothing, so delete events and freeing happen once.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				this.Clear();
				this.Disposed_ = true;
			}
		}

		public void CheckRange(int Index)
		{
			if (Index < 0 || Index >= FCount)
				Unit.RaiseOutOfBoundsError(Index);
		}

		/// <summary>
		/// The item is appended at index FCount and that index is returned. Grow runs only when
		/// every slot is used, so the first Add allocates 4 slots.
		/// </summary>
		public int Add([In] global::System.Object Item)
		{
			int Result = FCount;
			if (Result == FCapacity)
				this.Grow();
			FList[Result] = Item;
			FCount++;
			return Result;
		}

		/// <summary>
		/// Every delete event fires before any item is freed, so handlers see intact objects.
		/// SetCount(0) must come before SetCapacity(0), because SetCapacity reports a capacity
		/// below the count.
		/// </summary>
		public void Clear()
		{
			if (FOnDelete != null)
				for (int I = 0; I <= this.Count - 1; I++)
				{
					if (FList[I] != null)
						this.TriggerDeleteEvent(FList[I]);
				}
			if (AutoClearObjects)
			{
				for (int I = 0; I <= this.Count - 1; I++)
				{
					if (FList[I] != null)
					{
						try
						{
							Borland.Delphi.System.TObjectHelper.Free(FList[I]);
						}
						catch
						{
							FList[I] = null;
						}
					}
				}
			}
			this.SetCount(0);
			this.SetCapacity(0);
		}

		/// <summary>
		/// Clearing first fires this array's own delete events. Items are then shared with AList,
		/// not cloned, and AutoClearObjects and OnDelete are not copied.
		/// </summary>
		public void Assign(ZALNETOR.Vcl.ZALNETORArray.TLMDArray AList)
		{
			this.Clear();
			this.SetCapacity(AList.Capacity);
			this.SetCount(AList.Count);
			Array.Copy(AList.FList, FList, FCount);
		}

		/// <summary>
		/// The removed item's event and optional free happen first. Then the trailing items close
		/// the gap, or the slot is nulled when the item was last.
		/// </summary>
		public virtual void Delete(int Index)
		{
			this.CheckRange(Index);
			if (FList[Index] != null)
			{
				this.TriggerDeleteEvent(FList[Index]);
				if (AutoClearObjects)
				{
					try
					{
						Borland.Delphi.System.TObjectHelper.Free(FList[Index]);
					}
					catch
					{
						FList[Index] = null;
					}
				}
			}
			FCount--;
			if (Index < FCount)
				ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, Index + 1, Index, FCount - Index);
			else
				FList[Index] = null;
			// With capacity 16, deleting down to 7 items shrinks capacity to 8.
			if (FCount < FCapacity / 2)
				this.SetCapacity(FCapacity / 2);
		}

		public void Exchange(int Index1, int Index2)
		{
			this.CheckRange(Index1);
			this.CheckRange(Index2);
			if (Index1 >= FCount)
				this.Count = Index1 + 1;
			if (Index2 >= FCount)
				this.Count = Index2 + 1;
			object Aux = FList[Index1];
			FList[Index1] = FList[Index2];
			FList[Index2] = Aux;
		}

		/// <summary>
		/// This makes room for at least one more item without adding one, and returns this so calls
		/// can be chained.
		/// </summary>
		public ZALNETOR.Vcl.ZALNETORArray.TLMDArray Expand()
		{
			ZALNETOR.Vcl.ZALNETORArray.TLMDArray Result = this;
			if (FCount == FCapacity)
				this.Grow();
			return Result;
		}

		/// <summary>
		/// Unlike Get, an empty array is reported through CheckRange instead of yielding null.
		/// </summary>
		public global::System.Object First()
		{
			this.CheckRange(0);
			return this.Get(0);
		}

		/// <summary>
		/// The scan uses object.Equals, so an overridden Equals decides matches; it returns the
		/// first match or -1.
		/// </summary>
		public int IndexOf([In] global::System.Object Item)
		{
			int Result = 0;
			while (Result < FCount && !object.Equals(FList[Result], Item))
			{
				Result++;
			}
			if (Result == FCount)
				Result = -1;
			return Result;
		}

		public int IndexOfFrom(int StartIndex, [In] global::System.Object Item)
		{
			int Result = 0;
			if (StartIndex < 0)
				Unit.RaiseOutOfBoundsError(StartIndex);
			if (StartIndex >= FCount)
				Result = -1;
			else
			{
				Result = StartIndex;
				while (Result < FCount && !object.Equals(FList[Result], Item))
				{
					Result++;
				}
				if (Result == FCount)
					Result = -1;
			}
			return Result;
		}

		/// <summary>
		/// A start at or past FCount begins at the last item. With no match the loop ends at -1;
		/// for example, items a,b,c with StartIndex 5 checks 2,1,0 and returns -1.
		/// </summary>
		public int IndexOfBack(int StartIndex, [In] global::System.Object Item)
		{
			int Result = 0;
			if (StartIndex < 0)
				Unit.RaiseOutOfBoundsError(StartIndex);
			if (StartIndex >= FCount)
				Result = FCount - 1;
			else
				Result = StartIndex;
			while (Result >= 0 && !object.Equals(FList[Result], Item))
			{
				Result--;
			}
			return Result;
		}

		/// <summary>
		/// Index may equal FCount, which appends. Capacity is ensured before the shift so the item
		/// pushed into slot FCount has room.
		/// </summary>
		public void Insert(int Index, [In] global::System.Object Item)
		{
			if (Index < 0 || Index > FCount)
				Unit.RaiseOutOfBoundsError(Index);
			if (FCount == FCapacity)
				this.Grow();
			if (Index < FCount)
				ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, Index, Index + 1, FCount - Index);
			FList[Index] = Item;
			FCount++;
		}

		public global::System.Object Last()
		{
			return this.Get(FCount - 1);
		}

		/// <summary>
		/// The item at CurIndex is saved, the items between the two positions shift one step toward
		/// CurIndex, and the saved item goes to NewIndex. Example: a,b,c,d with Move(3,1) gives
		/// a,d,b,c. A NewIndex past the end extends Count first.
		/// </summary>
		public void Move(int CurIndex, int NewIndex)
		{
			if (CurIndex != NewIndex)
			{
				if (NewIndex < 0)
					Unit.RaiseOutOfBoundsError(NewIndex);
				if (NewIndex >= FCount)
					this.Count = NewIndex + 1;
				object Item = this.Get(CurIndex);
				if (NewIndex < CurIndex)
					ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, NewIndex, NewIndex + 1, CurIndex - NewIndex);
				else
					ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, CurIndex + 1, CurIndex, NewIndex - CurIndex);
				FList[NewIndex] = Item;
			}
		}

		/// <summary>
		/// NewStart must lie outside the block. The block is copied to P first because shifted
		/// neighbours overwrite its slots. Example: a,b,c,d,e with CurStart 3, CurEnd 4, NewStart 1
		/// saves d,e, moves b,c to slots 3..4, and gives a,d,e,b,c.
		/// </summary>
		public void MoveRange(int CurStart, int CurEnd, int NewStart)
		{
			int I = 0;
			object[] P;
			if (CurStart != NewStart)
			{
				this.CheckRange(CurStart);
				this.CheckRange(CurEnd);
				this.CheckRange(NewStart);
				if (NewStart >= CurStart && NewStart <= CurEnd)
					Unit.RaiseOutOfBoundsError(NewStart);
				if (CurStart > NewStart)
				{
					I = CurEnd - CurStart + 1;
					P = new object[I < 0 ? 0 : I];
					Array.Copy(FList, CurStart, P, 0, I);
					Array.Copy(FList, NewStart, FList, NewStart + I, CurStart - NewStart);
					Array.Copy(P, 0, FList, NewStart, I);
				}
				else
				{
					I = CurEnd - CurStart + 1;
					P = new object[I < 0 ? 0 : I];
					Array.Copy(FList, CurStart, P, 0, I);
					Array.Copy(FList, CurEnd + 1, FList, CurStart, NewStart - CurEnd);
					NewStart = CurStart - 1 + NewStart - CurEnd;
					Array.Copy(P, 0, FList, NewStart, I);
				}
			}
		}

		/// <summary>
		/// Only the first equal item is removed; the result is its former index, or -1.
		/// </summary>
		public int Remove([In] global::System.Object Item)
		{
			int Result = this.IndexOf(Item);
			if (Result != -1)
				this.Delete(Result);
			return Result;
		}

		/// <summary>
		/// Walking from the end means each Delete shifts only slots already visited, so no null is
		/// skipped.
		/// </summary>
		public void Pack()
		{
			for (int I = this.Count - 1; I >= 0; I--)
			{
				if (this[I] == null)
					this.Delete(I);
			}
		}

		/// <summary>
		/// QuickSort gets the inclusive range 0..Count-1, so the guard keeps an empty array from
		/// producing a range ending at -1.
		/// </summary>
		public void Sort(TLMDArraySortCompare Compare, [In] global::System.Object Cargo)
		{
			if (FList != null && Count > 0)
				Unit.QuickSort(FList, 0, Count - 1, Compare, Cargo);
		}
	}

	public partial class TLMDArray
	{
		/// <summary>
		/// The setter goes through SetCapacity, so it cannot drop below Count.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int Capacity
		{
			get
			{
				return FCapacity;
			}

			set
			{
				this.SetCapacity(value);
			}

		}
		/// <summary>
		/// Setting Count truncates or pads with nulls and fires no delete events.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int Count
		{
			get
			{
				return FCount;
			}

			set
			{
				this.SetCount(value);
			}

		}
		/// <summary>
		/// For the Items indexer, reads past the end return null and writes past the end extend
		/// Count.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public object this [int Index]
		{
			get
			{
				return this.Get(Index);
			}

			set
			{
				this.Put(Index, value);
			}

		}
		/// <summary>
		/// This exposes the backing array itself, whose Length is Capacity; writes through it
		/// bypass delete events and freeing.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object[] List
		{
			get
			{
				return FList;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public bool AutoClearObjects
		{
			get
			{
				return FAutoClearObjects;
			}

			set
			{
				FAutoClearObjects = value;
			}

		}
	}

	public partial class TLMDArray
	{
		/// <summary>
		/// Only one handler is held. Adding replaces the current one, and removing clears it only
		/// when it matches.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public event TLMDArrayDeleteEvent OnDelete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnDelete(value);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (object.Equals(this.get_OnDelete(), value))
					this.set_OnDelete(null);
			}

		}

		/// <summary>
		/// Synchronized instance methods lock on this object, the same lock the event accessors
		/// use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDArrayDeleteEvent get_OnDelete()
		{
			return FOnDelete;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnDelete(TLMDArrayDeleteEvent Value)
		{
			FOnDelete = Value;
		}
	}

	public partial class TLMDArray
	{
		/// <summary>
		/// Runs Unit's class constructor before this type is first used, so Unit's static state is
		/// ready for the calls made into it.
		/// </summary>
		static TLMDArray()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}

	public partial class TLMDArray
	{
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}

		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
	}

	public partial class TLMDArray
	{
		/// <summary>
		/// Each class-query static converts Self to TObjectHelper's class-reference type and
		/// returns the result unchanged.
		/// </summary>
		public static string ClassName(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
		}

		public static bool ClassNameIs(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self, [In] string Name)
		{
			return Borland.Delphi.System.TObjectHelper.ClassNameIs((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Name);
		}

		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassParent((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
		}

		public static global::System.Type ClassInfo(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassInfo((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
		}

		public static bool InheritsFrom(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return Borland.Delphi.System.TObjectHelper.InheritsFrom((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AClass);
		}

		public static global::System.Reflection.MemberInfo MethodAddress(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self, [In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.MethodAddress((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AName);
		}

		public static string MethodName(ZALNETOR.Vcl.ZALNETORArray.TLMDArray.bx Self, global::System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.System.TObjectHelper.MethodName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
	}
}
