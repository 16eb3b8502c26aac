/*
 * Stores objects in a hash table that chains colliding entries, with hashing, key matching, an add
 * veto and per-item update decisions all supplied by a traits object. Each bucket holds null, a
 * bare item, or a TLMDHashTableColl node whose Next leads to the rest of the chain, so a chain
 * ends in a bare item or null. Add grows the bucket array and rehashes before inserting. Find,
 * Remove, Update, Clear and GetAll walk chains through DecodeEntry. Clear, Remove and Update free
 * chain nodes they drop, and also the items when the table owns them.
 */
using System;

namespace ZALNETOR.Vcl.ZALNETORHashTable
{
	public partial class TLMDHashTable : IDisposable
	{
		/// <summary>
		/// Supplies MakeHashI for stored items, MakeHashK for lookup keys, Compare(key, item), the
		/// BeforeAdd veto and OnUpdate. An item must hash the same through both hash functions, or
		/// Find cannot reach it.
		/// </summary>
		internal TLMDHashTableTraits.cu FTraits;

		/// <summary>
		/// When true, every item dropped by Remove, Clear or an Update delete is freed as well as
		/// unlinked.
		/// </summary>
		internal bool FOwnItems;
      
			/// <summary>
			/// Null before the first Add and empty after Clear. Otherwise its length is 4 doubled
			/// some number of times, so masking a hash picks a valid bucket.
			/// </summary>
			internal object[] FItems;
      
			/// <summary>
			/// Always the bucket length minus one. Zero means no buckets, and Find and Remove
			/// return at once in that case.
			/// </summary>
			internal int FIndexMask;
      
			internal int FCount;

			protected internal bool FDisposed;

			/// <summary>
			/// Takes the length from 0 to 4, or doubles it. The existing buckets keep their
			/// indexes, so Rehash finds them in the first AOldLength slots.
			/// </summary>
			internal void Grow(int AOldLength)
			{
				int newLength;
				if (AOldLength == 0)
					newLength = 4;
				else
					newLength = Math.Max(AOldLength << 1, 0);
				object[] newItems = new object[newLength];
				if (FItems != null)
					Array.Copy(FItems, newItems, Math.Min(FItems.Length, newLength));
				FItems = newItems;
				FIndexMask = FItems.Length - 1;
			}

			/// <summary>
			/// Must run right after Grow. Since the new mask only adds one higher bit, an entry
			/// from bucket i lands in i or i + AOldLength. For example, with AOldLength 4, a hash
			/// of 13 moves from bucket 1 to bucket 5. Because of this, walking downward never
			/// re-inserts into a slot that is still waiting to be visited.
			/// </summary>
			internal void Rehash(int AOldLength)
			{
				object cur, item, next;
				bool isColl;
				for (int i = AOldLength - 1; i >= 0; i--)
				{
					cur = FItems[i];
					// Cleared before re-inserting, because items from this chain may hash back
					// into bucket i.
					FItems[i] = null;
					for (; DecodeEntry(cur, out item, out next, out isColl); cur = next)
					{
						InsertItem(item);
						// The old node is freed because InsertItem builds new nodes as needed.
						if (isColl)
							Borland.Delphi.System.TObjectHelper.Free(cur);
					}
				}
			}

			/// <summary>
			/// A new item goes straight into an empty bucket. Otherwise it is pushed onto the front
			/// of that bucket's chain inside a new node.
			/// </summary>
			internal void InsertItem(object AItem)
			{
				int index = FTraits.MakeHashI(AItem) & FIndexMask;
				if (FItems[index] == null)
					FItems[index] = AItem;
				else
					FItems[index] = CreateColl(AItem, FItems[index]);
			}

			internal TLMDHashTableColl CreateColl(object AItem, object ANext)
			{
				TLMDHashTableColl coll = new TLMDHashTableColl();
				coll.Item = AItem;
				coll.Next = ANext;
				return coll;
			}

			/// <summary>
			/// Splits one chain entry into its item and the rest of the chain. It returns false on
			/// null, which ends every chain walk.
			/// </summary>
			internal bool DecodeEntry(object ACur, out object AItem, out object ANext, out bool AIsCol)
			{
				bool result;
				result = ACur != null;
				if (result)
					AIsCol = object.Equals(Borland.Delphi.System.TObjectHelper.ClassType(ACur), TLMDHashTableColl.cw.kc);
				else
					AIsCol = false;
				if (result)
				{
					if (AIsCol)
					{
						AItem = (ACur as TLMDHashTableColl).Item;
						ANext = (ACur as TLMDHashTableColl).Next;
					}
					else
					{
						AItem = ACur;
						ANext = null;
					}
				}
				else
				{
					AItem = null;
					ANext = null;
				}
				return result;
			}
      
			/// <summary>
			/// Creates no buckets, so FItems stays null until the first Add.
			/// </summary>
			public TLMDHashTable(TLMDHashTableTraits.cu ATraits, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool AOwnItems)
			{
				FTraits = ATraits;
				FOwnItems = AOwnItems;
			}
      
			public virtual void Dispose()
			{
				// Clear runs at most once, however often Dispose is called.
				if (!FDisposed)
				{
					Clear();
					FDisposed = true;
				}
			}
      
			/// <summary>
			/// Mixes the bits of an integer key with shifts, adds and xors. Self is not read.
			/// </summary>
			public static int IntHash(TLMDHashTable.cv Self, int AKey)
			{
				int hash = AKey;
				hash += ~(hash << 9);
				hash ^= (int)((uint)hash >> 14);
				hash += hash << 4;
				hash ^= (int)((uint)hash >> 10);
				return hash;
			}
      
			/// <summary>
			/// Shifts left two bits per character and adds the character code. For example, "ab"
			/// gives 97, then 97*4 + 98 = 486. Null and empty strings give 0.
			/// </summary>
			public static int StrHash(TLMDHashTable.cv Self, string AKey)
			{
				int hash = 0;
				int length = AKey != null ? AKey.Length : 0;
				for (int i = 0; i < length; i++)
					hash = (hash << 2) + AKey[i];
				return hash;
			}
      
			public void Clear()
			{
				object cur, item, next;
				bool isColl;
				int length = FItems != null ? FItems.Length : 0;
				for (int i = 0; i < length; i++)
				{
					cur = FItems[i];
					FItems[i] = null;
					for (; DecodeEntry(cur, out item, out next, out isColl); cur = next)
					{
						if (isColl)
							Borland.Delphi.System.TObjectHelper.Free(cur);
						if (FOwnItems)
							Borland.Delphi.System.TObjectHelper.Free(item);
					}
				}
				// Leaves the mask at zero, so the next Add sees length 0 and grows to 4.
				FItems = new object[0];
				FIndexMask = 0;
				FCount = 0;
			}
      
			/// <summary>
			/// Returns false and changes nothing when BeforeAdd refuses the item. Duplicates are
			/// not checked here.
			/// </summary>
			public bool Add(object AItem)
			{
				bool result = FTraits.BeforeAdd(AItem, this);
				if (result)
				{
					int length = FItems != null ? FItems.Length : 0;
					// Growth happens only when every bucket's worth of items is used. For example,
					// the fifth Add into 4 buckets grows the array to 8, rehashes, and then
					// inserts.
					if (FCount == length)
					{
						Grow(length);
						Rehash(length);
					}
					InsertItem(AItem);
					FCount++;
				}
				return result;
			}
      
			/// <summary>
			/// Removes only the first item in the key's chain that Compare matches, and returns
			/// whether one was found.
			/// </summary>
			public bool Remove(object AKey)
			{
				if (FIndexMask == 0)
					return false;
				int index = FTraits.MakeHashK(AKey) & FIndexMask;
				object cur = FItems[index];
				object prev = null;
				object item, next;
				bool isColl;
				for (; DecodeEntry(cur, out item, out next, out isColl); cur = next)
				{
					if (FTraits.Compare(AKey, item))
					{
						// A non-null prev is always a node, because the walk only goes on past
						// entries that have a Next.
						if (prev == null)
							FItems[index] = next;
						else
							(prev as TLMDHashTableColl).Next = next;
						if (isColl)
							Borland.Delphi.System.TObjectHelper.Free(cur);
						if (FOwnItems)
							Borland.Delphi.System.TObjectHelper.Free(item);
						FCount--;
						return true;
					}
					prev = cur;
				}
				return false;
			}
      
			/// <summary>
			/// Returns the first matching item in chain order, or null when nothing matches.
			/// </summary>
			public object Find(object AKey)
			{
				if (FIndexMask == 0)
					return null;
				int index = FTraits.MakeHashK(AKey) & FIndexMask;
				object cur = FItems[index];
				object item, next;
				bool isColl;
				for (; DecodeEntry(cur, out item, out next, out isColl); cur = next)
				{
					if (FTraits.Compare(AKey, item))
						return item;
				}
				return null;
			}
      
			/// <summary>
			/// Appends every item in bucket order and front to back within each chain. AResult is
			/// not cleared first.
			/// </summary>
			public void GetAll(Borland.Vcl.Classes.TList AResult)
			{
				object cur, item, next;
				bool isColl;
				int length = FItems != null ? FItems.Length : 0;
				for (int i = 0; i < length; i++)
				{
					for (cur = FItems[i]; DecodeEntry(cur, out item, out next, out isColl); cur = next)
						AResult.Add(item);
				}
			}
      
			/// <summary>
			/// Asks OnUpdate about each item, which may keep it, delete it, or move it to the
			/// bucket chosen by the hash it returns.
			/// </summary>
			public void Update()
			{
				object cur, prev, item, next;
				TLMDHashUpdateAction action;
				int newIndex, hash;
				bool isColl;
				int length = FItems != null ? FItems.Length : 0;
				for (int i = 0; i < length; i++)
				{
					cur = FItems[i];
					prev = null;
					// The walk goes on through the next value decoded before any relinking, so
					// moving cur does not change the path. An item moved into a later bucket is
					// passed to OnUpdate again when that bucket is visited.
					for (; DecodeEntry(cur, out item, out next, out isColl); cur = next)
					{
						action = FTraits.OnUpdate(item, out hash);
						switch (action)
						{
							case TLMDHashUpdateAction.uaDelete:
								if (prev == null)
									FItems[i] = next;
								else
									(prev as TLMDHashTableColl).Next = next;
								if (isColl)
									Borland.Delphi.System.TObjectHelper.Free(cur);
								if (FOwnItems)
									Borland.Delphi.System.TObjectHelper.Free(item);
								FCount--;
								break;
							// The item is unlinked just as in a delete, and FCount stays the same.
							case TLMDHashUpdateAction.uaRehash:
								if (prev == null)
									FItems[i] = next;
								else
									(prev as TLMDHashTableColl).Next = next;
								newIndex = hash & FIndexMask;
								if (FItems[newIndex] == null)
								{
									FItems[newIndex] = item;
									if (isColl)
										Borland.Delphi.System.TObjectHelper.Free(cur);
								}
								else if (isColl)
								{
									(cur as TLMDHashTableColl).Next = FItems[newIndex];
									FItems[newIndex] = cur;
								}
								else
									FItems[newIndex] = CreateColl(item, FItems[newIndex]);
								break;
							// Only a kept entry becomes prev, so unlinking later entries patches
							// the right link.
							case TLMDHashUpdateAction.uaNothing:
								prev = cur;
								break;
							// Any action value outside the three handled ones reaches this
							// assertion call.
							default:
								Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\DEVUSER\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 475);
								break;
						}
					}
				}
			}
      
			[System.ComponentModel.Browsable(false)]
			public int Count
			{
				get {int g; g = FCount; return g;}
			}
      
			/// <summary>
			/// This and the following members hand the call to TObjectHelper with this instance or
			/// Self.
			/// </summary>
			public void Free()
			{
				Borland.Delphi.System.TObjectHelper.Free(this);
			}

			public Borland.Delphi.System.TClass ClassType()
			{
				return Borland.Delphi.System.TObjectHelper.ClassType(this);
			}

			public static string ClassName(TLMDHashTable.cv Self)
			{
				return Borland.Delphi.System.TObjectHelper.ClassName(Self);
			}

			public static bool ClassNameIs(TLMDHashTable.cv Self, string Name)
			{
				return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
			}

			public static Borland.Delphi.System.TClass ClassParent(TLMDHashTable.cv Self)
			{
				return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
			}

			public static Type ClassInfo(TLMDHashTable.cv Self)
			{
				return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
			}

			public static bool InheritsFrom(TLMDHashTable.cv Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
			{
				return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
			}

			public static System.Reflection.MemberInfo MethodAddress(TLMDHashTable.cv Self, string AName)
			{
				return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
			}

			public static string MethodName(TLMDHashTable.cv Self, System.Reflection.MemberInfo ACode)
			{
				return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
			}

			public object FieldAddress(string AName)
			{
				return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
			}

			public void Dispatch(ref object Message)
			{
				Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
			}
	}
   
		public partial class TLMDHashTableColl
		{
			/// <summary>
			/// The stored item held by this chain node.
			/// </summary>
			public object Item;
      
			/// <summary>
			/// Holds either another node or a bare item that ends the chain. Remove and Update may
			/// set it to null.
			/// </summary>
			public object Next;
      
			public void Free()
			{
				Borland.Delphi.System.TObjectHelper.Free(this);
			}

			public Borland.Delphi.System.TClass ClassType()
			{
				return Borland.Delphi.System.TObjectHelper.ClassType(this);
			}

			public static string ClassName(TLMDHashTableColl.cw Self)
			{
				return Borland.Delphi.System.TObjectHelper.ClassName(Self);
			}

			public static bool ClassNameIs(TLMDHashTableColl.cw Self, string Name)
			{
				return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
			}

			public static Borland.Delphi.System.TClass ClassParent(TLMDHashTableColl.cw Self)
			{
				return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
			}

			public static Type ClassInfo(TLMDHashTableColl.cw Self)
			{
				return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
			}

			public static bool InheritsFrom(TLMDHashTableColl.cw Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
			{
				return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
			}

			public static System.Reflection.MemberInfo MethodAddress(TLMDHashTableColl.cw Self, string AName)
			{
				return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
			}

			public static string MethodName(TLMDHashTableColl.cw Self, System.Reflection.MemberInfo ACode)
			{
				return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
			}

			public object FieldAddress(string AName)
			{
				return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
			}

			public void Dispatch(ref object Message)
			{
				Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
			}

			/// <summary>
			/// Item and Next start as null, and CreateColl fills them in.
			/// </summary>
			public TLMDHashTableColl()
			{
			}
	}
}
