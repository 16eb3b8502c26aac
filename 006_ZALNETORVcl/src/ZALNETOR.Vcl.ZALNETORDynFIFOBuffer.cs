/*
 * Keeps items in arrival order as a singly linked list of TLMDDynNode. FRoot is the oldest node,
 * which Get removes, and FTop is the newest, after which Put appends. FCount tracks the number of
 * nodes and MaxEntries caps it, with -1 meaning no limit. FirstNode, NextNode, EOFBuffer and
 * GetItem let the base class walk the list from oldest to newest.
 */
namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using System;
    using System.Runtime.InteropServices;
    
    
    [TUnitName("ZALNETOR.Vcl.ZALNETORDynFIFOBuffer")]
    public partial class TLMDDynFIFOBuffer : ZALNETOR.Vcl.TLMDBuffer
    {
        
        /// <summary>
        /// Frees only the node; the item it holds is left to whoever owns it.
        /// </summary>
        internal void FreeNode(ZALNETOR.Vcl.TLMDDynNode Node)
        {
            if (Node != null)
                Node.Free();
        }
        
        internal ZALNETOR.Vcl.TLMDDynNode CreateNode()
        {
            ZALNETOR.Vcl.TLMDDynNode _CreateNode_result_ = default(ZALNETOR.Vcl.TLMDDynNode);
            _CreateNode_result_ = new ZALNETOR.Vcl.TLMDDynNode();
            return _CreateNode_result_;
        }
        
        /// <summary>
        /// Iteration starts at the oldest item and follows next links until it reaches null.
        /// </summary>
        protected internal override void FirstNode(ref object node)
        {
            node = FRoot;
        }
        
        protected internal override void NextNode(ref object node)
        {
            node = ((ZALNETOR.Vcl.TLMDDynNode)(node)).next;
        }
        
        protected internal override bool EOFBuffer(object node)
        {
            bool _EOFBuffer_result_ = default(bool);
            _EOFBuffer_result_ = node == null;
            return _EOFBuffer_result_;
        }
        
        protected internal override object GetItem(object node)
        {
            object _GetItem_result_ = default(object);
            _GetItem_result_ = null;
            if (node != null)
                _GetItem_result_ = ((ZALNETOR.Vcl.TLMDDynNode)(node)).item;
            return _GetItem_result_;
        }
        
        public override bool IsEmpty()
        {
            bool _IsEmpty_result_ = default(bool);
            _IsEmpty_result_ = FRoot == null;
            return _IsEmpty_result_;
        }
        
        /// <summary>
        /// With MaxEntries 3 and Count 3 the buffer reports full; -1 turns the limit off.
        /// </summary>
        public override bool IsFull()
        {
            bool _IsFull_result_ = default(bool);
            if (MaxEntries == -1)
            {
                _IsFull_result_ = false;
            }
            else
            {
                _IsFull_result_ = MaxEntries <= Count;
            }
            return _IsFull_result_;
        }
        
        public override void Put(object item)
        {
            ZALNETOR.Vcl.TLMDDynNode aNode = default(ZALNETOR.Vcl.TLMDDynNode);
            // When full, the item is silently dropped: no node is made and the count does not
            // change.
            if ((MaxEntries == -1) || (FCount < MaxEntries))
            {
                aNode = CreateNode();
                FCount = FCount + 1;
                aNode.item = item;
                aNode.next = null;
                // An empty list gets a single node that is both oldest and newest; otherwise the
                // new node is linked after FTop.
                if (FRoot == null)
                {
                    FTop = aNode;
                    FRoot = aNode;
                }
                else
                {
                    FTop.next = aNode;
                    FTop = aNode;
                }
            }
        }
        
        public override object Get()
        {
            object _Get_result_ = default(object);
            ZALNETOR.Vcl.TLMDDynNode aNode = default(ZALNETOR.Vcl.TLMDDynNode);
            // An empty buffer returns null, which looks the same as a stored null item.
            if (IsEmpty())
            {
                _Get_result_ = null;
            }
            else
            {
                _Get_result_ = FRoot.item;
                aNode = FRoot.next;
                // Removing the last node also clears FTop, so the next Put sees FRoot null and
                // starts a fresh list.
                if (Object.Equals(FRoot, FTop))
                {
                    FTop = null;
                }
                // The successor was read before this, because the node is freed here.
                FreeNode(FRoot);
                FRoot = aNode;
                FCount = FCount - 1;
            }
            return _Get_result_;
        }
        
        /// <summary>
        /// Returns the oldest item without removing it, or null when the buffer is empty.
        /// </summary>
        public object Front()
        {
            object _Front_result_ = default(object);
            if (FRoot != null)
            {
                _Front_result_ = FRoot.item;
            }
            else
            {
                _Front_result_ = null;
            }
            return _Front_result_;
        }
        
        public override void Clear()
        {
            ZALNETOR.Vcl.TLMDDynNode aNode = default(ZALNETOR.Vcl.TLMDDynNode);
            while (FRoot != null)
            {
                aNode = FRoot.next;
                // Each item is offered to FOnDestroyItem when it is assigned; otherwise the item
                // itself is not freed here.
                if (FOnDestroyItem != null)
                {
                    FOnDestroyItem(this, FRoot.item);
                }
                FreeNode(FRoot);
                FRoot = aNode;
            }
            FCount = 0;
        }
        
        /// <summary>
        /// The owner argument is not forwarded, so the base is always constructed with null.
        /// </summary>
        public TLMDDynFIFOBuffer([DefaultParameterValue(null)] System.MarshalByRefObject AOwner) : 
                base(null)
        {
            FTop = null;
            FRoot = null;
        }
        
        public override void Dispose()
        {
            // Clear runs first, so items reach FOnDestroyItem before the base is disposed.
            // Disposed_ keeps a second call from clearing again.
            if (!Disposed_)
            {
                Clear();
                FRoot = null;
                FTop = null;
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public partial class DynFifoBufferFactory : TLMDBuffer.dn
        {
            
            public DynFifoBufferFactory()
            {
                FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDDynFIFOBuffer).TypeHandle;
                FClassParent = ZALNETOR.Vcl.TLMDBuffer.dn.nl;
            }
            
            static DynFifoBufferFactory()
            {
                // Builds the shared Prototype, then forces TLMDDynFIFOBuffer's static constructor
                // to run.
                Prototype = new ZALNETOR.Vcl.TLMDDynFIFOBuffer.DynFifoBufferFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDDynFIFOBuffer).TypeHandle);
            }

            public override object CreateInstance([DefaultParameterValue(null)] System.MarshalByRefObject AOwner)
            {
                object _rc_result_ = default(object);
                _rc_result_ = new ZALNETOR.Vcl.TLMDDynFIFOBuffer(AOwner);
                return _rc_result_;
            }
        }
    }
}
