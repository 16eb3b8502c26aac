/*
 * Maps string keys to a string value plus an optional object, using a chained hash table whose
 * bucket array length is a power of two. Add grows the array once the entry count equals its
 * length, either starting at four or doubling, and Rehash then moves every node into the bucket
 * chosen by the new mask. Lookup, removal and SetOrAdd hash the key with TLMDHashTable.StrHash,
 * mask the hash with FIndexMask and walk the chain, comparing keys with CompareStrings. When the
 * table owns its items, a node's Data object is freed whenever that node is removed, replaced or
 * cleared. Assign, Merge and Clone reject source tables that own their items.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORHashTable
{
	public partial class TLMDStringHashTable : IDisposable
	{
		/// <summary>
		/// Bucket heads. Each bucket is a singly linked list through FNext, and the array length is
		/// 0 or 4 doubled some number of times.
		/// </summary>
		internal TLMDStringHashNode[] FItems;
		/// <summary>
		/// FItems length minus one, used to mask a hash into a bucket index. It is 0 when the array
		/// is empty, which FindNode and Remove read as "no entries".
		/// </summary>
		internal int FIndexMask;
		/// <summary>
		/// Total nodes across all chains. Add grows the array when this reaches the array length.
		/// </summary>
		internal int FCount;
		/// <summary>
		/// When true, a node's Data object is freed on Remove, on replacement in SetOrAdd and
		/// Assign, and in Clear.
		/// </summary>
		internal bool FOwnItems;
		/// <summary>
		/// Set by Dispose so that Clear runs only once.
		/// </summary>
		protected internal bool Disposed_;
		/// <summary>
		/// Swaps FItems for 4 slots when AOldLength is 0, or for twice AOldLength otherwise,
		/// copying the old bucket heads into the low slots. The chains sit in the wrong buckets for
		/// the new mask until Rehash(AOldLength) runs, so the two calls must stay paired.
		/// </summary>
		internal void Grow(int AOldLength)
		{
			TLMDStringHashNode[] LItems, LNewItems;
			int LCopyLen, LLen;
			TLMDStringHashNode[] LItemsI, LItemsJ;
			int vI;
			if (AOldLength == 0)
			{
				{
					LItems = FItems;
					LNewItems = new TLMDStringHashNode[4];
					if (LItems != null)
					{
						if ((LCopyLen = LItems.Length) > 4) LCopyLen = 4;
						if (LCopyLen > 0) System.Array.Copy(LItems, LNewItems, LCopyLen);
					}
					FItems = LNewItems;
				}
			}
			else
			{
				LItemsI = FItems;
				LLen = AOldLength << 1;
				LItemsJ = LItemsI;
				vI = LLen;
				// A doubling that overflows to a negative length gives an empty array rather than
				// an exception.
				if (LLen < 0) vI = 0;
				TLMDStringHashNode[] LResized = new TLMDStringHashNode[vI];
				LNewItems = LResized;
				if (LLen > 0 && LItemsJ != null)
				{
					if ((LCopyLen = LItemsJ.Length) > LLen) LCopyLen = LLen;
					if (LCopyLen > 0) System.Array.Copy(LItemsJ, LNewItems, LCopyLen);
				}
				FItems = LNewItems;
			}
			{
				TLMDStringHashNode[] items;
				items = FItems;
				// Recomputed from the new length; for example, 8 slots give mask 7.
				FIndexMask = ((items != null) ? items.Length : 0) - 1;
			}
		}

		/// <summary>
		/// Only the first AOldLength slots can hold chains after Grow. Each slot is emptied before
		/// its chain is reinserted because a node may land back in the same slot. For example, hash
		/// 13 is slot 1 of 4 (13 &amp; 3) but slot 5 of 8 (13 &amp; 7). Nodes land only in slot i
		/// or slot i + AOldLength, so the downward loop never meets a node twice.
		/// </summary>
		internal void Rehash(int AOldLength)
		{
			TLMDStringHashNode LCur, LNext;
			int i;
			for (i = AOldLength - 1; i >= 0; i--)
			{
				LCur = FItems[i];
				FItems[i] = null;
				if (LCur != null)
				{
					do
					{
						LNext = LCur.FNext;
						// Drops the old chain link so the node enters InsertItem carrying no
						// successor.
						LCur.FNext = null;
						InsertItem(LCur);
						LCur = LNext;
					} while (LCur != null);
				}
			}
		}

		/// <summary>
		/// Prepends AItem to its bucket's chain and does not check for an equal key. FItems must be
		/// non-empty when this is called.
		/// </summary>
		internal void InsertItem(TLMDStringHashNode AItem)
		{
			int LIndex;
			TLMDStringHashNode LPrev;
			LIndex = ZALNETORHashTable.TLMDHashTable.StrHash(ZALNETORHashTable.TLMDHashTable.cv.kb, AItem.FKey) & FIndexMask;
			// An empty bucket leaves AItem.FNext untouched, so callers pass nodes whose FNext is
			// already null.
			if (FItems[LIndex] == null) FItems[LIndex] = AItem;
			else
			{
				LPrev = FItems[LIndex];
				FItems[LIndex] = AItem;
				AItem.FNext = LPrev;
			}
		}

		/// <summary>
		/// Guards Clone, whose copy shares the same Data objects with this table.
		/// </summary>
		internal void CheckNotOwnItems()
		{
			if (FOwnItems) throw new System.Exception(Borland.Delphi.System.Unit.LoadResourceString(typeof(LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlHashTableShouldNotOwnData"));
		}
		public TLMDStringHashTable([DefaultParameterValue(false)] bool AOwnItems)
		{
			{
				FOwnItems = AOwnItems;
			}
		}
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Clear();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Frees every node, and its Data when owning, then leaves an empty array with mask 0 and
		/// count 0. The next Add therefore starts again at 4 buckets.
		/// </summary>
		public void Clear()
		{
			int i;
			TLMDStringHashNode LCur, LNext;
			TLMDStringHashNode[] items;
			items = FItems;
			for (i = ((items != null) ? items.Length : 0) - 1; i >= 0; i--)
			{
				LCur = FItems[i];
				FItems[i] = null;
				if (LCur != null)
				{
					do
					{
						if (FOwnItems) TObjectHelper.Free(LCur.Data);
						// The loop moves past the node before freeing it, because the next link is
						// read from it.
						LNext = LCur;
						LCur = LCur.FNext;
						LNext.Free();
					} while (LCur != null);
				}
			}
			TLMDStringHashNode[] LItems;
			TLMDStringHashNode[] LEmpty = new TLMDStringHashNode[0];
			LItems = LEmpty;
			if (FItems != null)
			{
				int LityLen;
				if ((LityLen = FItems.Length) > 0) LityLen = 0;
				if (LityLen > 0) System.Array.Copy(FItems, LItems, LityLen);
			}
			FItems = LItems;
			FIndexMask = 0;
			FCount = 0;
		}

		public void Add([In] [TLMDString] string AKey, [In] [TLMDString] string AValue, System.Object AObj)
		{
			TLMDStringHashNode LItem;
			int LOldLen;
			TLMDStringHashNode[] items;
			items = FItems;
			LOldLen = items != null ? items.Length : 0;
			// The load factor is one. With 4 buckets, the fifth Add sees FCount 4 equal to length
			// 4 and grows to 8. On an empty table, 0 equals 0, so the first Add allocates 4
			// buckets and Rehash(0) does nothing.
			if (FCount == LOldLen)
			{
				Grow(LOldLen);
				Rehash(LOldLen);
			}
			LItem = new TLMDStringHashNode();
			{
				LItem.FValue = AValue;
				LItem.FKey = AKey;
				LItem.FData = AObj;
				LItem.FNext = null;
			}
			// Adding a key that is already present leaves two nodes. FindNode then returns the
			// newer one, since it heads the chain.
			InsertItem(LItem);
			FCount++;
		}

		public void Add([In] [TLMDString] string AKey, [In] [TLMDString] string AValue)
		{
			Add(AKey, AValue, null);
		}

		/// <summary>
		/// Updates the first node found for AKey in place, freeing its previous Data when owning,
		/// and otherwise falls through to Add.
		/// </summary>
		public void SetOrAdd([In] [TLMDString] string AKey, [In] [TLMDString] string AValue, System.Object AObj)
		{
			TLMDStringHashNode LItem;
			LItem = FindNode(AKey);
			if (LItem != null)
			{
				LItem.FValue = AValue;
				if (FOwnItems) TObjectHelper.Free(LItem.FData);
				LItem.FData = AObj;
			}
			else Add(AKey, AValue, AObj);
		}

		public void SetOrAdd([In] [TLMDString] string AKey, [In] [TLMDString] string AValue)
		{
			SetOrAdd(AKey, AValue, null);
		}

		/// <summary>
		/// Unlinks and frees only the first matching node. LPrev tracks the predecessor, so a head
		/// node is unlinked by rewriting the bucket slot instead. Returns false on an empty table
		/// (mask 0) or an absent key.
		/// </summary>
		public bool Remove([In] [TLMDString] string AKey)
		{
			bool Remove;
			int LIndex;
			TLMDStringHashNode LItem, LNext, LPrev;
			Remove = false;
			if (FIndexMask == 0) return Remove;
			LIndex = ZALNETORHashTable.TLMDHashTable.StrHash(ZALNETORHashTable.TLMDHashTable.cv.kb, AKey) & FIndexMask;
			LItem = FItems[LIndex];
			LPrev = null;
			if (LItem != null)
			{
				do
				{
					LNext = LItem.FNext;
					if (Borland.Delphi.System.Unit.CompareStrings(LItem.FKey, AKey) == 0)
					{
						if (LPrev == null) FItems[LIndex] = LNext;
						else LPrev.FNext = LNext;
						if (FOwnItems) TObjectHelper.Free(LItem.Data);
						LItem.Free();
						FCount--;
						Remove = true;
						break;
					}
					LPrev = LItem;
					LItem = LNext;
				} while (LItem != null);
			}
			return Remove;
		} //ZALNETOR.Vcl.ZALNETORHashTable.TLMDStringHashTable.Remove
		[return: TLMDString]
		public string Find([In] [TLMDString] string AKey)
		{
			object _ = default(object);
			return Find(AKey, ref _);
		}//ZALNETOR.Vcl.ZALNETORHashTable.TLMDStringHashTable.Find
		/// <summary>
		/// For a missing key, the result is an empty string and Obj is null. Only HasKey or
		/// FindNode can tell a missing key apart from a stored empty value.
		/// </summary>
		[return: TLMDString]
		public string Find([In] [TLMDString] string AKey, ref object Obj)
		{
			string result;
			TLMDStringHashNode LItem;
			LItem = FindNode(AKey);
			if (LItem != null)
			{
				result = LItem.FValue;
				Obj = LItem.FData;
			}
			else
			{
				result = "";
				Obj = null;
			}
			return result;
		}

		/// <summary>
		/// Returns the first node in AKey's chain whose key compares equal, or null. The search is
		/// skipped when the mask is 0, because FItems then has no usable slot.
		/// </summary>
		public TLMDStringHashNode FindNode([In] [TLMDString] string AKey)
		{
			TLMDStringHashNode FindNode;
			TLMDStringHashNode LItem;
			FindNode = null;
			if (FIndexMask != 0)
			{
				int LIndex;
				LIndex = ZALNETORHashTable.TLMDHashTable.StrHash(ZALNETORHashTable.TLMDHashTable.cv.kb, AKey) & FIndexMask;
				LItem = FItems[LIndex];
				if (LItem != null)
				{
					do
					{
						if (Borland.Delphi.System.Unit.CompareStrings(LItem.FKey, AKey) == 0)
						{
							FindNode = LItem;
							break;
						}
						LItem = LItem.FNext;
					} while (LItem != null);
				}
			}
			return FindNode;
		}

		public bool HasKey([In] [TLMDString] string AKey)
		{
			return FindNode(AKey) != null;
		}

		/// <summary>
		/// Places Iter before bucket 0 and then moves to the first node, returning false on an
		/// empty table.
		/// </summary>
		public bool IteratorMoveFirst(ref TLMDStringHashIterator Iter)
		{
			Iter.InternalIndex = -1;
			Iter.CurrentNode = null;
			return IteratorMoveNext(ref Iter);
		}

		/// <summary>
		/// Follows the chain while the current node has a successor, and otherwise scans forward to
		/// the next non-empty bucket. When the scan is exhausted, InternalIndex equals the array
		/// length and later calls keep returning false. Because CurrentNode.FNext is read here,
		/// callers advance before rewriting or freeing the current node.
		/// </summary>
		public bool IteratorMoveNext(ref TLMDStringHashIterator Iter)
		{
			int LLen;
			bool IteratorMoveNext;
			TLMDStringHashNode[] items;
			items = FItems;
			if (Iter.CurrentNode == null || Iter.CurrentNode.FNext == null)
			{
				LLen = items != null ? items.Length : 0;
				if (Iter.InternalIndex < LLen)
				{
					do
					{
						Iter.InternalIndex = Iter.InternalIndex + 1;
					} while (!(Iter.InternalIndex == LLen || FItems[Iter.InternalIndex] != null));
				}
				IteratorMoveNext = Iter.InternalIndex < LLen;
				if (IteratorMoveNext) Iter.CurrentNode = FItems[Iter.InternalIndex];
				else Iter.CurrentNode = null;
			}
			else
			{
				Iter.CurrentNode = Iter.CurrentNode.FNext;
				IteratorMoveNext = true;
			}
			return IteratorMoveNext;
		}

		/// <summary>
		/// Rebuilds this table as a copy of AValue in a new array of AValue's length. This table's
		/// existing nodes are reused in iteration order, new nodes are created once those run out,
		/// and leftover nodes are freed. Each copy goes into its source's bucket index, which is
		/// correct because the lengths and masks match. Chains come out in reversed order.
		/// </summary>
		public void Assign(TLMDStringHashTable AValue)
		{
			int cnt;
			TLMDStringHashNode[] LItems;
			TLMDStringHashNode LItemNew, LItemCur, LItemSrc;
			TLMDStringHashIterator srcIter = default(TLMDStringHashIterator), dstIter = default(TLMDStringHashIterator);
			bool hasDst;
			if (AValue.FOwnItems) throw new Borland.Vcl.Math.EInvalidArgument(Borland.Delphi.System.Unit.LoadResourceString(typeof(LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlHashTableArgShouldNotOwnData"));
			TLMDStringHashNode[] LSrcItems;
			LSrcItems = AValue.FItems;
			cnt = LSrcItems != null ? LSrcItems.Length : 0;
			LItems = new TLMDStringHashNode[cnt];
			hasDst = IteratorMoveFirst(ref dstIter);
			if (AValue.IteratorMoveFirst(ref srcIter))
			{
				do
				{
					if (hasDst)
					{
						LItemNew = dstIter.CurrentNode;
						if (FOwnItems) TObjectHelper.Free(LItemNew.Data);
						// Advances before FNext is overwritten below, since moving on reads that
						// link.
						hasDst = IteratorMoveNext(ref dstIter);
					}
					else LItemNew = new TLMDStringHashNode();
					LItemCur = srcIter.CurrentNode;
					{
						LItemNew.FKey = LItemCur.FKey;
						LItemNew.FValue = LItemCur.FValue;
						LItemNew.FData = LItemCur.FData;
						LItemNew.FNext = null;
						if (LItems[srcIter.InternalIndex] != null) LItemNew.FNext = LItems[srcIter.InternalIndex];
						LItems[srcIter.InternalIndex] = LItemNew;
					}
				} while (AValue.IteratorMoveNext(ref srcIter));
			}
			while (hasDst)
			{
				LItemSrc = dstIter.CurrentNode;
				// Same order: the iterator advances first, then the node is freed.
				hasDst = IteratorMoveNext(ref dstIter);
				if (FOwnItems) TObjectHelper.Free(LItemSrc.Data);
				LItemSrc.Free();
			}
			FItems = LItems;
			// Count and mask are taken from AValue because the new array has AValue's length.
			FCount = AValue.FCount;
			FIndexMask = AValue.FIndexMask;
		}

		/// <summary>
		/// Feeds every entry of AValue through SetOrAdd, so existing keys take AValue's value and
		/// Data object, and both tables then reference those objects.
		/// </summary>
		public void Merge(TLMDStringHashTable AValue)
		{
			TLMDStringHashNode LItem;
			TLMDStringHashIterator iterator = default(TLMDStringHashIterator);
			if (AValue.FOwnItems) throw new Borland.Vcl.Math.EInvalidArgument(Borland.Delphi.System.Unit.LoadResourceString(typeof(LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlHashTableArgShouldNotOwnData"));
			if (AValue.IteratorMoveFirst(ref iterator))
			{
				do
				{
					LItem = iterator.CurrentNode;
					SetOrAdd(LItem.Key, LItem.Value, LItem.Data);
				} while (AValue.IteratorMoveNext(ref iterator));
			}
		}

		/// <summary>
		/// Throws when this table owns its items. The clone never owns its items and shares Data
		/// objects with this table.
		/// </summary>
		public TLMDStringHashTable Clone()
		{
			TLMDStringHashTable result;
			CheckNotOwnItems();
			result = new TLMDStringHashTable(false);
			result.Assign(this);
			return result;
		}
		[Browsable(false)]
		public int Count
		{
			get {return FCount;}
		}

		[Browsable(false)]
		public bool OwnItems
		{
			get {return FOwnItems;}
		}

		/// <summary>
		/// This member and those below forward to TObjectHelper, passing this instance or Self.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: TAliasType(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static string ClassName(da Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		public static bool ClassNameIs(da Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[return: TAliasType(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(da Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		public static Type ClassInfo(da Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		public static bool InheritsFrom(da Self, __na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		public static System.Reflection.MemberInfo MethodAddress(da Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		public static string MethodName(da Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public System.Object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
	} // TLMDStringHashTable
}
