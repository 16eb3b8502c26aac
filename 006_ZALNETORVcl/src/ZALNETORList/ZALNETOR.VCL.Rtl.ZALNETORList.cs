/*
 * Keeps items in a doubly linked chain of TLMDBiDynNode objects with a cursor, on top of the
 * TLMDBuffer base. Most operations use the cursor: Seek places it by 1-based number, Get removes
 * the node under it, and Insert adds after it, while Put and Prepend add at the tail and head.
 * FCount is changed with each link and unlink. MaxEntries caps growth, with -1 meaning no limit,
 * and adds past the cap are dropped without error. The base buffer walks the chain through the
 * FirstNode, NextNode, GetItem and EOFBuffer overrides.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORList
{
    public partial class TLMDList : ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer
    {
        /// <summary>
        /// Doubly linked: FRoot is the first node, FLast the last, FCurrent the cursor.
        /// </summary>
        internal TLMDBiDynNode FRoot;
        internal TLMDBiDynNode FLast;
        internal TLMDBiDynNode FCurrent;
        internal TLMDCompareItemEvent FOnCompareItem;

        internal TLMDBiDynNode AllocNode()
        {
            return new TLMDBiDynNode();
        }

        internal void FreeNode(TLMDBiDynNode Node)
        {
            if (Node != null) Node.Free();
        }

        /// <summary>
        /// Walking hooks for the base buffer: the untyped node is a TLMDBiDynNode here, and null
        /// marks the position past the tail.
        /// </summary>
        protected internal override void FirstNode(ref object node)
        {
            node = FRoot;
        }

        protected internal override void NextNode(ref object node)
        {
            if (node != null) node = (node as TLMDBiDynNode).next;
        }

        protected internal override object GetItem(object node)
        {
            return (node as TLMDBiDynNode).item;
        }

        protected internal override bool EOFBuffer(object node)
        {
            return node == null;
        }

        /// <summary>
        /// index is 1-based, as in Seek.
        /// </summary>
        protected internal void SetItem(int index, object item)
        {
            Seek(index);
            if (FCurrent != null) FCurrent.item = item;
        }

        public TLMDList([global::System.Runtime.InteropServices.DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(null)
        {
            FRoot = null;
            FLast = null;
            FCurrent = null;
        }

        /// <summary>
        /// Clear runs before the base dispose so every node is freed first; the Disposed_ flag
        /// turns later calls into no-ops.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                Clear();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns null both when the cursor is null and when the stored item itself is null.
        /// </summary>
        public object Item()
        {
            object result = null;
            if (FCurrent != null) result = FCurrent.item;
            return result;
        }

        /// <summary>
        /// Goes through FirstNode, so the cursor lands on FRoot, or null on an empty list.
        /// </summary>
        public void First()
        {
            object pd = null;
            FirstNode(ref pd);
            FCurrent = (pd is TLMDBiDynNode ? (pd as TLMDBiDynNode) : null);
        }

        /// <summary>
        /// A null cursor restarts at the first node. On the last node the cursor stays put rather
        /// than becoming null, so a loop must stop with IsLast, as IndexOf does.
        /// </summary>
        public void Next()
        {
            object pd;
            if (FCurrent == null) First();
            else
            {
                if (FCurrent.next != null)
                {
                    pd = FCurrent;
                    NextNode(ref pd);
                    FCurrent = (pd is TLMDBiDynNode ? (pd as TLMDBiDynNode) : null);
                }
            }
        }

        public void Last()
        {
            FCurrent = FLast;
        }

        /// <summary>
        /// On the first node the cursor stays where it is.
        /// </summary>
        public void Prev()
        {
            if (FCurrent != null && FCurrent.prev != null) FCurrent = FCurrent.prev;
        }

        /// <summary>
        /// Also true on an empty list, where both the cursor and FLast are null.
        /// </summary>
        public bool IsLast()
        {
            return object.Equals(FCurrent, FLast);
        }

        /// <summary>
        /// Positions run from 1 to FCount, and any other index leaves the cursor unchanged. The
        /// walk starts from whichever end the split picks. With FCount 10 and index 3, 10 / 2 = 5
        /// &gt; 3, so it starts at the first node and calls Next twice. With index 5, 5 &gt; 5
        /// fails, so it starts at the last node (i = 10) and calls Prev five times.
        /// </summary>
        public void Seek(int index)
        {
            int i;
            if ((index <= FCount) && (index >= 1))
            {
                if (FCount / 2 > index)
                {
                    First();
                    i = 1;
                    if (i < index)
                    {
                        do
                        {
                            i++;
                            Next();
                        } while (i != index);
                    }
                }
                else
                {
                    Last();
                    i = FCount;
                    if (i > index)
                    {
                        do
                        {
                            i--;
                            Prev();
                        } while (i != index);
                    }
                }
            }
        }

        /// <summary>
        /// Emptiness is read from FRoot, not from FCount.
        /// </summary>
        public override bool IsEmpty()
        {
            return FRoot == null;
        }

        /// <summary>
        /// MaxEntries of -1 means no limit, so the list is never full.
        /// </summary>
        public override bool IsFull()
        {
            var result = false;
            if (MaxEntries != -1) result = Count >= FMaxEntries;
            return result;
        }

        /// <summary>
        /// Appends at the tail. The cursor moves only when the list was empty, where the new node
        /// becomes root, last and cursor at once. A full list drops the item.
        /// </summary>
        public override void Put(object item)
        {
            TLMDBiDynNode newn;
            if (MaxEntries == -1 || Count < MaxEntries)
            {
                newn = AllocNode();
                newn.item = item;
                newn.prev = null;
                newn.next = null;
                FCount++;
                if (FRoot == null)
                {
                    FRoot = newn;
                    FLast = newn;
                    FCurrent = newn;
                }
                else
                {
                    FLast.next = newn;
                    newn.prev = FLast;
                    FLast = newn;
                }
            }
        }

        /// <summary>
        /// Unlinks the node under the cursor, joins its neighbours and moves FRoot or FLast when
        /// the node was at an end. It then frees the node and moves the cursor to the following
        /// node. With A, B, C and the cursor on B, it returns B, links A to C and leaves the cursor
        /// on C. Removing C afterwards makes B the last node and leaves the cursor null. A null
        /// cursor returns null and changes nothing.
        /// </summary>
        public override object Get()
        {
            TLMDBiDynNode tn;
            object result = null;
            if (FCurrent != null)
            {
                result = FCurrent.item;
                tn = FCurrent.prev;
                if (tn != null) tn.next = FCurrent.next;
                else FRoot = FCurrent.next;
                tn = FCurrent.next;
                if (tn != null) tn.prev = FCurrent.prev;
                else FLast = FCurrent.prev;
                FCount--;
                FreeNode(FCurrent);
                FCurrent = tn;
            }
            return result;
        }

        /// <summary>
        /// Returns a 0-based position, compared with object.Equals, or -1. The cursor is left on
        /// the match, or on the last node when nothing matched.
        /// </summary>
        public int IndexOf(object aItem)
        {
            int i;
            var result = -1;
            if (!IsEmpty())
            {
                First();
                i = 0;
                while (FCurrent != null)
                {
                    if (object.Equals(Item(), aItem))
                    {
                        result = i;
                        break;
                    }
                    if (IsLast()) break;
                    i++;
                    Next();
                }
            }
            return result;
        }

        /// <summary>
        /// The +1 converts IndexOf's 0-based result to Seek's 1-based number: an item found at 0 is
        /// reached with Seek(1). Only the first equal item is removed.
        /// </summary>
        public void Remove(object aItem)
        {
            int index = IndexOf(aItem);
            if (index != -1)
            {
                Seek(index + 1);
                Get();
            }
        }

        public object LastItem()
        {
            object result = null;
            if (FLast != null) result = FLast.item;
            return result;
        }

        public object Extract()
        {
            return Get();
        }

        /// <summary>
        /// index is 1-based; the node removed is the one under the cursor after Seek.
        /// </summary>
        public object ExtractByNr(int index)
        {
            Seek(index);
            return Get();
        }

        /// <summary>
        /// The range check repeats Seek's own, so an out-of-range index returns null instead of the
        /// item the cursor was already on.
        /// </summary>
        public object GetItemByNr(int index)
        {
            Seek(index);
            if ((FCurrent != null) && (index <= FCount) && (index >= 1)) return GetItem(FCurrent);
            else return null;
        }

        /// <summary>
        /// The removed item goes to OnDestroyItem when a handler is set; otherwise it is dropped.
        /// </summary>
        public void Delete()
        {
            if (get_OnDestroyItem() != null) get_OnDestroyItem()(this, Get());
            else Get();
        }

        /// <summary>
        /// Puts the cursor on the last node and inserts after it. On an empty list the cursor
        /// becomes null, so Insert falls back to Put.
        /// </summary>
        public void Add(object item)
        {
            Last();
            Insert(item);
        }

        /// <summary>
        /// An empty list goes through Put, which also sets the cursor. Otherwise the new node
        /// becomes the head and the cursor is not moved.
        /// </summary>
        public void Prepend(object item)
        {
            TLMDBiDynNode n;
            if (Count <= 0) Put(item);
            else
            {
                if (MaxEntries == -1 || Count < MaxEntries)
                {
                    n = AllocNode();
                    n.item = item;
                    n.prev = null;
                    n.next = FRoot;
                    FRoot.prev = n;
                    FRoot = n;
                    FCount++;
                }
            }
        }

        /// <summary>
        /// Links the new node right after the cursor and moves FLast to it when the cursor was on
        /// the last node. The cursor itself does not move. A null cursor appends through Put.
        /// </summary>
        public void Insert(object item)
        {
            TLMDBiDynNode n;
            if (MaxEntries == -1 || Count < MaxEntries)
            {
                if (FCurrent == null) Put(item);
                else
                {
                    n = AllocNode();
                    n.item = item;
                    n.prev = FCurrent;
                    n.next = FCurrent.next;
                    if (n.next != null) n.next.prev = n;
                    FCurrent.next = n;
                    if (object.Equals(FCurrent, FLast)) FLast = n;
                    FCount++;
                }
            }
        }

        /// <summary>
        /// The new item goes after position index. With A, B, C, InsertAt(x, 2) gives A, B, x, C.
        /// An index below 1 prepends instead.
        /// </summary>
        public void InsertAt(object item, int index)
        {
            if (index >= 1)
            {
                Seek(index);
                Insert(item);
            }
            else Prepend(item);
        }

        /// <summary>
        /// Frees nodes from the head, clearing each new head's prev link, then resets every pointer
        /// and the count.
        /// </summary>
        public override void Clear()
        {
            while (FRoot != null)
            {
                FCurrent = FRoot.next;
                FreeNode(FRoot);
                if (FCurrent != null) FCurrent.prev = null;
                FRoot = FCurrent;
            }
            FRoot = null;
            FCurrent = null;
            FLast = null;
            FCount = 0;
        }

        /// <summary>
        /// The base load runs between BeginUpdate and EndUpdate, and the cursor ends on the first
        /// node.
        /// </summary>
        public override void LoadFromStream(TStream Stream)
        {
            BeginUpdate();
            base.LoadFromStream(Stream);
            EndUpdate();
            First();
        }

        /// <summary>
        /// Both the getter and the setter take 1-based positions.
        /// </summary>
        [Browsable(false), IndexerName("Items")]
        public object this[int index] { get { return GetItemByNr(index); } set { SetItem(index, value); } }

        /// <summary>
        /// The accessors and the event hold a single handler. The handler is stored here and not
        /// called by this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDCompareItemEvent get_OnCompareItem()
        {
            return FOnCompareItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCompareItem(TLMDCompareItemEvent Value)
        {
            FOnCompareItem = Value;
        }

        [Browsable(false)]
        public event TLMDCompareItemEvent OnCompareItem {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add {
            set_OnCompareItem(value);
          }
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove {
            if (object.Equals(get_OnCompareItem(), value)) set_OnCompareItem(null);
          }
        }
    }
}
