using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORProcs;
using Borland.Vcl.Math;
namespace ZALNETOR.Vcl.ZALNETORObjectList
{
	public partial class TLMDObjectList : System.MarshalByRefObject, IDisposable, __n25f2fd84ce619450d147d096
	{
		/// <summary>
		/// Slots below FCount hold the items; FCapacity is the length of FList.
		/// </summary>
		protected internal object[] FList;
		protected internal int FCount;
		protected internal int FCapacity;
		protected internal bool FAutoClearObjects;
		protected internal TLMDListDeleteEvent FOnDelete;
		protected internal bool Disposed_;

		protected  internal virtual Object Get(int Index)
		{
			if ((Index < 0)  ||  (Index >= FCount)) Unit.RaiseOutOfBoundsError(Index);
			// Result := FList[Index];
			return FList[Index];
		}
		/// <summary>
		/// Adds up to 2*Count+1 slots, capped at 1280 per call. From empty, capacity runs 1, 4, 13,
		/// 40, 121, 364, 1093, then grows by 1280 each time, so large lists grow linearly and every
		/// step copies the whole array.
		/// </summary>
		protected  internal virtual void Grow()
		{
			// FCapacity := FCapacity + Borland.Vcl.Math.Unit.Min(Count shl 1 + 1, 1280);
			FCapacity += Borland.Vcl.Math.Unit.Min((Count << 1) + 1, 1280);
			// SetLength(FList, FCapacity);
			SetLength(ref FList, FCapacity);
		}
		/// <summary>
		/// Replacing a non-null slot raises OnDelete for the old item first and, with
		/// AutoClearObjects on, frees it. A null slot is simply overwritten with no event.
		/// </summary>
		protected  internal virtual void Put(int Index, [In] Object Item)
		{
			CheckRange(Index);
			// if not (FList[Index] = nil) then
			if ((FList[Index] != null))
			{
				// TriggerDeleteEvent(FList[Index], Index);
				TriggerDeleteEvent(FList[Index], Index);
				// if FAutoClearObjects then
				if (FAutoClearObjects)
				{
					// try
					try
					{
						// FList[Index].Free;
						TObjectHelper.Free(FList[Index]);
					}
					// except
					catch (Exception E)
					{
						// Non-Exception throws come wrapped, so the inner object is unwrapped
						// before it is published as the current exception.
						object E_ = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
						Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E_;
						// If freeing fails, the slot is cleared and the error is swallowed, so the
						// new item is still stored.
						try
						{
							// FList[Index] := nil;
							FList[Index] = null;
						}
						finally
						{
							Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
						};
					}
				}
				;
			}
			;
			// FList[Index] := Item;
			FList[Index] = Item;
		}
		protected  internal void SetCapacity(int NewCapacity)
		{
			// Capacity may never drop below Count. That keeps every index below Count inside the
			// array.
			if ((NewCapacity < FCount)) Unit.RaiseOutOfBoundsError(NewCapacity);
			// if not (NewCapacity = FCapacity) then
			if ((NewCapacity != FCapacity))
			{
				// SetLength(FList, NewCapacity);
				SetLength(ref FList, NewCapacity);
				// FCapacity := NewCapacity;
				FCapacity = NewCapacity;
			}
			;
		}
		protected  internal void SetCount(int NewCount)
		{
			// Growing the count exposes slots that used to sit past the end, and they are cleared
			// so they hold null instead of stale references. No delete event fires when the count
			// shrinks.
			if ((NewCount < 0)) Unit.RaiseOutOfBoundsError(NewCount);
			// if NewCount > FCapacity then
			if ((NewCount > FCapacity))
			{
				// SetCapacity(NewCount);
				SetCapacity(NewCount);
			}
			;
			// if NewCount > FCount then
			if ((NewCount > FCount))
			{
				// ArrayClear(FList, FCount, NewCount - FCount, 0);
				System.Array.Clear(FList, FCount, NewCount - FCount);
			}
			;
			// FCount := NewCount;
			FCount = NewCount;
		}
		/// <summary>
		/// Removes a slot without raising OnDelete and without freeing, and never shrinks capacity.
		/// </summary>
		protected  internal void IntDelete(int Index) 
		{
			CheckRange(Index);
			// Dec (FCount);
			-- FCount;
			// if Index < FCount then
			if ((Index < FCount))
			{
				// SysArrayMove (FList, Index + 1, Index, FCount - Index);
				ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, Index + 1, Index, FCount - Index);
			}
			;
		}
		/// <summary>
		/// The handler gets the item by ref. If it sets the item to null, the slot at Index is
		/// nulled too, which stops Delete and Put from freeing it afterwards. Errors thrown by the
		/// handler are swallowed; the null-out check is still run for them.
		/// </summary>
		protected  internal  virtual void TriggerDeleteEvent(Object Item, int Index)  
		{
			// try
			try
			{
				// if Assigned (FOnDelete)  and  not (Item = nil) then
				if (((System.MulticastDelegate)FOnDelete != null)  &&  (Item != null))
				{
					// FOnDelete (Self, Item);
					FOnDelete(this, ref Item);
					// if (Item = nil) and (Index >= 0) and (Index < Count) and (Assigned (FList)) then
					if (((((Item == null)  &&  (Index >= 0))  &&  (Index < FCount))  &&  (FList != null)))
					{
						// FList[Index] := nil;
						FList[Index] = null;
					}
					;
				}
				;
			}
			// except
			catch (Exception E_)
			{
				// on E:Exception do
				Exception E = E_;
				// Here Item is still whatever the handler left in it before throwing, so the check
				// that follows sees that value.
				object E__ = E_;
				// begin
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E__;
				// try
				try
				{
					// if (Item = nil) and (Index >= 0) and (Index < Count) and (Assigned (FList)) then
					if (((((Item == null)  &&  (Index >= 0))  &&  (Index < FCount))  &&  (FList != null)))
					{
						// FList[Index] := nil;
						FList[Index] = null;
					}
					;
				}
				// except
				catch (Exception E_1)
				{
					object E_1_ = (E_1 is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E_1).WrappedException : E_1;
					Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E_1_;
					Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
				}
				// end;
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
			}
		}
		/// <summary>
		/// Always allocates a new array, even when the length is unchanged. It keeps as many
		/// leading items as fit, and a negative length yields an empty array.
		/// </summary>
		private static void SetLength(ref Object[] Arr, int NewLength)
		{
			Object[] NewArr = new Object[(NewLength < 0) ? 0 : NewLength];
			if ((NewLength > 0)  &&  (Arr != null))
			{
				System.Array.Copy(Arr, NewArr, System.Math.Min(Arr.Length, NewLength));
			}
			Arr = NewArr;
		}
		public TLMDObjectList()
		{
			TPersistentHelper.Create(this);
			FList = null;
			FCount = 0;
			FCapacity = 0;
			FAutoClearObjects = false;
			FOnDelete = null;
		}
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Clear();
				Disposed_ = true;
			}
		}
		/// <summary> {     Raises an error if Index is out of the list's bounds.     }
		/// 
		/// </summary>
		public void CheckRange(int Index) 
		{
			// The unsigned compare also rejects negative indexes: -1 becomes 4294967295, which is
			// at least any Count.
			if ((((uint)Index) >= ((uint)FCount))) Unit.RaiseOutOfBoundsError(Index);
		}
		/// <summary>
		/// No bounds check. An index from Count up to Capacity-1 reads a slot past the end that
		/// still holds stale data.
		/// </summary>
		public object FastGet(int Index) 
		{
			// Result := FList[Index];
			return FList[Index];
		}
		/// <summary>
		/// Returns the index of the new item. Capacity grows the same way as in Grow.
		/// </summary>
		public int Add([In] Object Item)  
		{
			int Result;
			// if FCount = FCapacity then
			if ((FCount == FCapacity))
			{
				// Grow;
				FCapacity += Borland.Vcl.Math.Unit.Min((Count << 1) + 1, 1280);
                SetLength(ref FList, FCapacity);
			}
			;
			// FList[FCount] := Item;
			FList[FCount] = Item;
			// Result := FCount;
			Result = FCount;
			// Inc (FCount);
			++ FCount;
			// end;
			return Result;
		}
		/// <summary>
		/// Copies references only, so with AutoClearObjects on both lists may later free the same
		/// objects. Clear runs first, so this list's own items raise OnDelete and may be freed.
		/// </summary>
		public virtual void Assign(System.MarshalByRefObject Source)  
		{
			// if (Source is TLMDObjectList) then
			if ((Source is TLMDObjectList))
			{
				// begin
				// Clear;
				Clear();
				// SetCapacity (TLMDObjectList(Source).Capacity);
				SetCapacity(((TLMDObjectList)Source).Capacity);
				// SetCount (TLMDObjectList(Source).Count);
				SetCount(((TLMDObjectList)Source).Count);
				// System.Move(TLMDObjectList (Source).FList[0], FList[0], 4 * FCount);
				if ((FCount > 0)) { System.Array.Copy(((TLMDObjectList)Source).FList, FList, FCount); }
			}
			// else Inherited;
			else TPersistentHelper.Assign(this, Source);
		}
		/// <summary>
		/// All delete events fire first, from last to first, and only then are items freed, so each
		/// handler still sees every item alive. An exception from a handler is passed on here,
		/// which leaves Count and the array untouched.
		/// </summary>
		public virtual void Clear() 
		{
			// if FCount > 0 then begin
			if ((FCount > 0)  &&  (FList != null))
			{
				// for idx := Count-1 downto 0 do
				for (int idx = Count - 1; idx >= 0; idx--)
				{
					// TriggerDeleteEvent (FList[idx], idx);
					try
					{
						TriggerDeleteEvent(FList[idx], idx);
					}
					catch (Exception E_4)
					{
						object E_4_ = (E_4 is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E_4).WrappedException : E_4;
						Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E_4_;
						throw;
					}
				}
				;
				// if FAutoClearObjects then begin
				if (FAutoClearObjects)
				{
					// for idx := FCount-1 downto 0 do begin
					for (int idx = FCount - 1; idx >= 0; idx--)
					{
						// if not (FList[idx] = nil) then begin
						if ((FList[idx] != null))
						{
							// try
							try
							{
								// FList[idx].Free;
								TObjectHelper.Free(FList[idx]);
							}
							// except
							catch (Exception E_4)
							{
								object E_4_ = (E_4 is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E_4).WrappedException : E_4;
								Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E_4_;
								try
								{
									// FList[idx] := nil;
									FList[idx] = null;
								}
								finally
								{
									Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
								};
							}
						}
					}
					;
				};
			}
			// Capacity drops to zero, so the next Add regrows from 1.
			;
			// FCount := 0;
			FCount = 0;
			// FCapacity := 0;
			FCapacity = 0;
			// if Assigned (FList) then
			if ((FList != null))
			{
				// SetLength (FList, 0);
				SetLength(ref FList, 0);
			}
			;
		}
		/// <summary> {     Delete an element by index. If Index is out of range,     an error is raised. If AutoClearObjects is true &     Items[Index] <> nil, it is freed.     }
		/// 
		/// </summary>
		public virtual void Delete(int Index) 
		{
			// A null slot is removed silently, with no event and no free.
			CheckRange(Index);
			// if not (FList[Index] = nil) then
			if ((FList[Index] != null))
			{
				// TriggerDeleteEvent(FList[Index], Index);
				TriggerDeleteEvent(FList[Index], Index);
				// if FAutoClearObjects then
				if (FAutoClearObjects)
				{
					// try
					try
					{
						// FList[Index].Free;
						TObjectHelper.Free(FList[Index]);
					}
					// except
					catch (Exception E_4)
					{
						object E_4_ = (E_4 is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E_4).WrappedException : E_4;
						Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E_4_;
						try
						{
							// FList[Index] := nil;
							FList[Index] = null;
						}
						finally
						{
							Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
						};
					}
				}
				;
			}
			;
			// Dec (FCount);
			-- FCount;
			// if FCount > Index then
			if ((FCount > Index))
			{
				// SysArrayMove (FList, Index + 1, Index, FCount - Index);
				ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, Index + 1, Index, FCount - Index);
			}
			;
			// if FCount < (FCapacity shr 1) then
			if ((FCount < (FCapacity >> 1)))
			{
				// FCapacity := FCapacity shr 1;
				FCapacity >>= 1;
				// SetLength(FList, FCapacity);
				SetLength(ref FList, FCapacity);
			}
			;
		}
		/// <summary>
		/// Both ends are inclusive and must lie inside the current range. Events fire from EndIndex
		/// down to StartIndex, but items are never freed here, even with AutoClearObjects on.
		/// </summary>
		public virtual void DeleteRange(int StartIndex, int EndIndex) 
		{
			CheckRange(StartIndex);
			CheckRange(EndIndex);
			if ((EndIndex < StartIndex)) Unit.RaiseOutOfBoundsError(EndIndex);
			// for Index := EndIndex downto StartIndex do
			for (int Index = EndIndex; Index >= StartIndex; Index--)
			{
				// TriggerDeleteEvent(FList[Index], Index);
				TriggerDeleteEvent(FList[Index], Index);
			}
			// if FCount > (EndIndex + 1) then
			if ((FCount > (EndIndex + 1)))
			{
				// SysArrayMove (FList, EndIndex + 1, StartIndex, FCount - (EndIndex + 1));
				ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, EndIndex + 1, StartIndex, FCount - (EndIndex + 1));
			}
			;
			// FCount := FCount - (EndIndex - StartIndex + 1);
			FCount = (FCount - (EndIndex - StartIndex + 1));
			// if FCount < (FCapacity shr 1) then
			if ((FCount < (FCapacity >> 1)))
			{
				// FCapacity := FCapacity shr 1;
				FCapacity >>= 1;
				// SetLength(FList, FCapacity);
				SetLength(ref FList, FCapacity);
			}
			;
		}
		/// <summary> {     Swap two elements by index. If any index is invalid, an     error is raised.     }
		/// 
		/// </summary>
		public void Exchange(int Index1, int Index2) 
		{
			Object Temp;
			CheckRange(Index1);
			CheckRange(Index2);
			// Temp := FList[Index1];
			Temp = FList[Index1];
			// FList[Index1] := FList[Index2];
			FList[Index1] = FList[Index2];
			// FList[Index2] := Temp;
			FList[Index2] = Temp;
		}
		/// <summary> {   * Expand this list such that it's capacity >= Count. Useful if you expect   * this list to grow big and don't want the little garbage-collection spurts   * associated with growing it in 1280-element increments.   * The Count isn't affected - only the capacity is.   }
		/// 
		/// </summary>
		public TLMDObjectList Expand() 
		{
			TLMDObjectList Result;
			// if FCount = FCapacity then
			if ((FCount == FCapacity))
			{
				// Grow;
				FCapacity += Borland.Vcl.Math.Unit.Min((Count << 1) + 1, 1280);
				SetLength(ref FList, FCapacity);
			}
			;
			// Result := Self;
			Result = this;
			// end;
			return Result;
		}
		/// <summary> {   * Return a reference to the first element in the list.   }
		/// 
		/// </summary>
		public Object First() 
		{
			Object Result;
			// CheckRange(0);
			CheckRange(0);
			// Result := FList[0];
			Result = FList[0];
			// end;
			return Result;
		}
		/// <summary> {   * brief Find index of object n the list
		/// 
		/// </summary>
		public int IndexOf([In] Object Item) 
		{
			int Result;
			// Result := 0;
			Result = 0;
			// while (Result < FCount) and not (FList[Result] = Item) do
			while (((Result < FCount)  &&   ! object.Equals(FList[Result], Item)))
			{
				// inc(Result);
				++Result;
			}
			;
			// if Result = FCount then
			if ((Result == FCount))
			{
				// Result := -1;
				Result = -1;
			}
			;
			// end;
			return Result;
		}
		/// <summary> {   * brief Find index of object in list, searching backwards
		/// 
		/// </summary>
		public int IndexOfBack(int StartIndex, [In] Object Item) 
		{
			int Result;
			// CheckRange(StartIndex);
			CheckRange(StartIndex);
			// Result := StartIndex;
			Result = StartIndex;
			// while (Result >= 0) and not (FList[Result] = Item) do
			while (((Result >= 0)  &&   ! object.Equals(FList[Result], Item)))
			{
				// dec(Result);
				--Result;
			}
			;
			// end;
			return Result;
		}
		/// <summary> {   * brief Find index of object int he list, but starting with a certain offset
		/// 
		/// </summary>
		public int IndexOfFrom(int StartIndex, [In] Object Item) 
		{
			int Result;
			// CheckRange(StartIndex);
			CheckRange(StartIndex);
			// Result := StartIndex;
			Result = StartIndex;
			// while (Result < FCount) and not (FList[Result] = Item) do
			while (((Result < FCount)  &&   ! object.Equals(FList[Result], Item)))
			{
				// inc (Result);
				++Result;
			}
			;
			// if Result = FCount then
			if ((Result == FCount))
			{
				// Result := -1;
				Result = -1;
			}
			;
			// end;
			return Result;
		}
		/// <summary> {     Insert an element at some position. Index must be in bounds, or an     exception will be raised.     }
		/// 
		/// </summary>
		public void Insert(int Index, [In] Object Item) 
		{
			if (((Index < 0)  ||  (Index > FCount))) Unit.RaiseOutOfBoundsError(Index);
			// if FCount = FCapacity then
			if ((FCount == FCapacity))
			{
				// Grow;
				FCapacity += Borland.Vcl.Math.Unit.Min((Count << 1) + 1, 1280);
				SetLength(ref FList, FCapacity);
			}
			;
			// SysArrayMove (FList, Index, Index + 1, FCount - Index);
			ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, Index, Index + 1, FCount - Index);
			// FList[Index] := Item;
			FList[Index] = Item;
			// Inc (FCount);
			++ FCount;
			// end;
		}
		/// <summary> {   * Return last object in the list. If Count = 0, nil is
		/// 
		/// </summary>
		public Object Last() 
		{
			Object Result;
			// if FCount = 0 then Result := nil;
			if ((FCount == 0)) return null;
			// Result := FList[FCount - 1];
			Result = FList[FCount - 1];
			// end;
			return Result;
		}
		/// <summary> Move to elements around, from one place in the list to another
		/// 
		/// </summary>
		public void Move(int CurIndex, int NewIndex) 
		{
			Object Dump;
			// if CurIndex = NewIndex then exit;
			if ((CurIndex != NewIndex))
			{
				CheckRange(CurIndex);
				CheckRange(NewIndex);
				// Dump := FList[CurIndex];
				Dump = FList[CurIndex];
				// if NewIndex < CurIndex then
				if ((NewIndex < CurIndex))
				{
					// SysArrayMove(FList, NewIndex, NewIndex + 1, CurIndex - NewIndex);
					ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, NewIndex, NewIndex + 1, CurIndex - NewIndex);
				}
				// else
				else
				{
					// SysArrayMove(FList, CurIndex + 1, CurIndex, NewIndex - CurIndex);
					ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, CurIndex + 1, CurIndex, NewIndex - CurIndex);
				};
				// FList[NewIndex] := Dump;
				FList[NewIndex] = Dump;
			}
			;
		}
		/// <summary>
		/// Moves the inclusive block CurStart..CurEnd so it starts near NewStart. NewStart may not
		/// fall inside the block. The block is copied to a temporary array first because the shift
		/// overwrites its old slots.
		/// </summary>
		public void MoveRange(int CurStart, int CurEnd, int NewStart) 
		{
			int Count;
			Object[] Temp = default(Object[]);
			// if CurStart = NewStart then  exit;
			if ((CurStart != NewStart))
			{
				CheckRange(CurStart);
				CheckRange(CurEnd);
				CheckRange(NewStart);
				if (((NewStart >= CurStart)  &&  (NewStart <= CurEnd))) Unit.RaiseOutOfBoundsError(NewStart);
				// if CurStart > NewStart then begin
				if ((CurStart > NewStart))
				{
					// Count := CurEnd - CurStart + 1;
					Count = CurEnd - CurStart + 1;
					// SetLength (Temp, Count);
		SetLength(ref Temp, Count);
					// System.Move (FList[CurStart], Temp[0], SizeOf (Pointer) * Count);
					System.Array.Copy(FList, CurStart, Temp, 0, Count);
					// System.Move (FList[NewStart], FList[NewStart + Count], SizeOf (Pointer) * (CurStart - NewStart));
					System.Array.Copy(FList, NewStart, FList, NewStart + Count, (CurStart - NewStart));
					// System.Move (Temp[0], FList[NewStart], SizeOf (Pointer) * Count);
					System.Array.Copy(Temp, 0, FList, NewStart, Count);
				}
				// end
				// else begin
				else
				{
					// Count := CurEnd - CurStart + 1;
					Count = CurEnd - CurStart + 1;
					// SetLength (Temp, Count);
		SetLength(ref Temp, Count);
					// System.Move (FList[CurStart], Temp[0], SizeOf (Pointer) * Count);
					System.Array.Copy(FList, CurStart, Temp, 0, Count);
					// System.Move (FList[CurEnd + 1], FList[CurStart], SizeOf (Pointer) * (NewStart - CurEnd));
					System.Array.Copy(FList, CurEnd + 1, FList, CurStart, (NewStart - CurEnd));
					// NewStart := CurStart - 1 + NewStart - CurEnd;
					NewStart = CurStart - 1 + NewStart - CurEnd;
					// System.Move (Temp[0], FList[NewStart], SizeOf (Pointer) * Count);
					System.Array.Copy(Temp, 0, FList, NewStart, Count);
				};
			}
			// end;
		}
		/// <summary> {     Remove all nil objects from the list     }
		/// 
		/// </summary>
		public void Pack() 
		{
			// Index := Count - 1;
		    int Index = Count - 1;
			// while Index >= 0 do
			if (Index >= 0)
			do
			{
				// if Items[Index] = nil then Delete(Index);
				if ((this[Index] == null)) Delete(Index);
				// dec(Index);
				--Index;
			}
		   while (!(Index == -1));
			// end;
		}
		/// <summary> {     Remove an element by value from this list. Enhanced pointer handling: returns index     of deleted element, or -1 if nothing is deleted.     }
		/// 
		/// </summary>
		public int Remove([In] Object Item) 
		{
			int Result;
			// Result := IndexOf(Item);
			Result = IndexOf(Item);
			// if Result >= 0 then
			if ((Result >= 0))
			{
				// TriggerDeleteEvent(FList[Result], Result);
				TriggerDeleteEvent(FList[Result], Result);
				// Dec (FCount);
				-- FCount;
				// SysArrayMove (FList, Result + 1, Result, FCount - Result);
				ZALNETOR.Vcl.ZALNETORProcs.Unit.SysArrayMove(FList, Result + 1, Result, FCount - Result);
				// if FCount < (FCapacity shr 1) then
				if ((FCount < (FCapacity >> 1)))
				{
					// FCapacity := FCapacity shr 1;
					FCapacity >>= 1;
					// SetLength(FList, FCapacity);
					SetLength(ref FList, FCapacity);
				}
				;
			}
			;
			// end;
			return Result;
		}
		/// <summary> {     sort this element list, using the Compare parameter as a decision     making function.     }
		/// 
		/// </summary>
		public void Sort(TLMDListSortCompare Compare, [In] Object Cargo) 
		{
			// Sorts in place over 0..Count-1 only, so the spare capacity is left alone.
			if ((Count > 0)) Unit.QuickSort(FList, 0, Count - 1, Compare, Cargo);
			// end;
		}
		public void SortC(TLMDListSortCompareEx Compare, [In] Object Cargo) 
		{
			if ((Count > 0)) Unit.QuickSortC(FList, 0, Count - 1, Compare, Cargo);
			// end;
		}
		[Browsable(false)]
		public bool AutoClearObjects
		{
			get
			// property AutoClearObjects: boolean read FAutoClearObjects write FAutoClearObjects default false;
			{
				return FAutoClearObjects;
			}
			set
			// property AutoClearObjects: boolean read FAutoClearObjects write FAutoClearObjects default false;
			{
				FAutoClearObjects = value;
			}
		}
		/// <summary> property Capacity: Integer read FCapacity write SetCapacity;
		/// 
		/// </summary>
		[Browsable(false)]
		public int Capacity
		{
			get
			// property Capacity: Integer read FCapacity write SetCapacity;
			{
				return FCapacity;
			}
			set
			// property Capacity: Integer read FCapacity write SetCapacity;
			{
				SetCapacity(value);
			}
		}
		/// <summary> property Count: Integer read FCount write SetCount;
		/// 
		/// </summary>
		[Browsable(false)]
		public int Count
		{
			get
			// property Count: Integer read FCount write SetCount;
			{
				return FCount;
			}
			set
			// property Count: Integer read FCount write SetCount;
			{
				SetCount(value);
			}
		}
		/// <summary> property Items[Index: Integer]: Pointer read Get write Put; default;
		/// 
		/// </summary>
		[IndexerName("Items")]
		[Browsable(false)]
		public Object this[int Index]
		{
			get
			// property Items[Index: Integer]: Pointer read Get write Put; default;
			{
				return Get(Index);
			}
			set
			// property Items[Index: Integer]: Pointer read Get write Put; default;
			{
				Put(Index, value);
			}
		}
		/// <summary> property List: PPointerList read FList;
		/// 
		/// </summary>
		[Browsable(false)]
		public Object[] List
		{
			// Exposes the backing array itself. Its length is Capacity, not Count, and any resize
			// replaces it.
			get
			// property List: PPointerList read FList;
			{
				return FList;
			}
		}
		/// <summary> property OnDelete: TLMDListDeleteEvent read FOnDelete write FOnDelete;
		/// 
		/// </summary>
		[Browsable(false)]
		public event TLMDListDeleteEvent OnDelete
		{
			// Adding a handler replaces the existing one instead of combining them. Removing only
			// works for the handler currently set.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnDelete(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            		remove
			{
				if ((get_OnDelete() == value)) set_OnDelete(null);
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDListDeleteEvent get_OnDelete()
		{
			return FOnDelete;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDelete(TLMDListDeleteEvent Value)
		{
			FOnDelete = Value;
		}
		protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}
		void __n25f2fd84ce619450d147d096.AssignTo(System.MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}
		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TPersistentHelper.DefineProperties(this, Filer);
		}
		void __n25f2fd84ce619450d147d096.DefineProperties(TFiler Filer)
		{
			this.DefineProperties(Filer);
		}
		protected internal virtual System.MarshalByRefObject GetOwner()
		{
			return TPersistentHelper.GetOwner(this);
		}
		System.MarshalByRefObject __n25f2fd84ce619450d147d096.GetOwner()
		{
			return this.GetOwner();
		}
		public virtual string GetNamePath()
		{
			return TPersistentHelper.GetNamePath(this);
		}
		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: TAliasType(typeof(TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(cl Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(cl Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[return: TAliasType(typeof(TClass))]
		public static Borland.Delphi.System.TClass ClassParent(cl Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(cl Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(cl Self, __na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static System.Reflection.MemberInfo MethodAddress(cl Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(cl Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public Object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TLMDObjectList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		
		[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
		public class cl : __na21253d601aa31a4612b438b
		{
			public cl()
			{
				FInstanceTypeHandle = typeof(TLMDObjectList).TypeHandle;
			}
			
			public static cl js;

			static cl()
			{
				js = new cl();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDObjectList).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307()
			{
				return new TLMDObjectList();
			}
		}
	}
}
