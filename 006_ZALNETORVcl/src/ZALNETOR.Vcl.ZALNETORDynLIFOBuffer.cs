/*
 * Stacks items as a singly linked list of TLMDDynNode. FTop is the most recent node, and each next
 * link points to the node pushed before it. Put pushes and Get pops at FTop. Once a MaxEntries
 * other than -1 is reached, circle mode, which the constructor turns on, discards the oldest item
 * to make room; without circle mode the new item is refused. Items removed by Clear or by overflow
 * go to FOnDestroyItem if it is assigned, and are otherwise freed. The node-walking overrides
 * visit items from oldest to newest.
 */
namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using System;
    using System.Runtime.InteropServices;
    
    
    [TUnitName("ZALNETOR.Vcl.ZALNETORDynLIFOBuffer")]
    public partial class TLMDDynLIFOBuffer : ZALNETOR.Vcl.TLMDBuffer
    {
        
        /// <summary>
        /// Walks to the end of the chain, which is the oldest node; an empty stack gives null.
        /// </summary>
        protected internal override void FirstNode(ref object node)
        {
            ZALNETOR.Vcl.TLMDDynNode P = default(ZALNETOR.Vcl.TLMDDynNode);
            P = FTop;
            while ((P != null) && (P.next != null))
            {
                P = P.next;
            }
            node = P;
        }
        
        /// <summary>
        /// Finds the node whose next is the current one, meaning the node pushed just after it.
        /// When node is FTop, no node links to it, so the result is null and iteration ends. Each
        /// step scans from FTop, so walking n items takes about n squared over two link steps.
        /// </summary>
        protected internal override void NextNode(ref object node)
        {
            ZALNETOR.Vcl.TLMDDynNode P = default(ZALNETOR.Vcl.TLMDDynNode);
            P = FTop;
            while ((P != null) && (!Object.Equals(P.next, ((ZALNETOR.Vcl.TLMDDynNode)(node)))))
            {
                P = P.next;
            }
            node = P;
        }
        
        protected internal override object GetItem(object node)
        {
            object _GetItem_result_ = default(object);
            _GetItem_result_ = ((ZALNETOR.Vcl.TLMDDynNode)(node)).item;
            return _GetItem_result_;
        }
        
        protected internal override bool EOFBuffer(object node)
        {
            bool _EOFBuffer_result_ = default(bool);
            _EOFBuffer_result_ = node == null;
            return _EOFBuffer_result_;
        }
        
        /// <summary>
        /// Hands an item to FOnDestroyItem when it is assigned; otherwise frees a non-null item
        /// directly.
        /// </summary>
        protected internal void clearItem(object item)
        {
            if (FOnDestroyItem != null)
                FOnDestroyItem(this, item);
            else if (item != null)
                Borland.Delphi.System.TObjectHelper.Free(item);
        }
        
        public override bool IsEmpty()
        {
            bool _IsEmpty_result_ = default(bool);
            _IsEmpty_result_ = FTop == null;
            return _IsEmpty_result_;
        }
        
        public override bool IsFull()
        {
            bool _IsFull_result_ = default(bool);
            _IsFull_result_ = false;
            // -1 means no limit; with MaxEntries 3 and 3 items the stack reports full.
            if ((FMaxEntries != -1) && (FCount >= FMaxEntries))
                _IsFull_result_ = true;
            return _IsFull_result_;
        }
        
        public override void Put(object item)
        {
            ZALNETOR.Vcl.TLMDDynNode P = default(ZALNETOR.Vcl.TLMDDynNode);
            ZALNETOR.Vcl.TLMDDynNode P2 = default(ZALNETOR.Vcl.TLMDDynNode);
            // At the limit, circle mode makes room by discarding the oldest entry. Without circle
            // mode, Put returns and the item is not stored.
            if ((FMaxEntries != -1) && (FCount >= FMaxEntries))
            {
                // deletion mode
                if (FCircleMode)
                {
                    // With a limit of one, the sole entry is cleared, and its item is disposed of
                    // as well.
                    if (MaxEntries == 1)
                    {
                        this.Clear();
                    }
                    else
                    {
                        // P ends at the oldest node and P2 at the node before it, which becomes
                        // the new end of the chain. Example: pushing A, B and C with limit 3 gives
                        // C, B, A; pushing D drops A and leaves D, C, B.
                        P2 = null;
                        P = FTop;
                        while (P.next != null)
                        {
                            P2 = P;
                            P = P.next;
                        }
                        P2.next = null;
                        if (OnDestroyItem != null)
                            OnDestroyItem(this, P.item);
                        else if (P.item != null)
                            Borland.Delphi.System.TObjectHelper.Free(P.item);
                        P.Free();
                        // One node is removed here and one is added below, so the count stays at
                        // the limit.
                        FCount = FCount - 1;
                    }
                }
                else
                {
                    return;
                }
            }
            // The new node is placed in front of FTop and becomes the top.
            P = new ZALNETOR.Vcl.TLMDDynNode();
            P.next = FTop;
            P.item = item;
            FTop = P;
            FCount = FCount + 1;
        }
        
        public override object Get()
        {
            object _Get_result_ = default(object);
            ZALNETOR.Vcl.TLMDDynNode P = default(ZALNETOR.Vcl.TLMDDynNode);
            if (IsEmpty())
            {
                _Get_result_ = null;
            }
            else
            {
                // Pops the newest item. Its node is freed, but the item is returned to the caller
                // rather than destroyed.
                _Get_result_ = FTop.item;
                P = FTop.next;
                FTop.Free();
                FTop = P;
                FCount = FCount - 1;
            }
            return _Get_result_;
        }
        
        public override void Clear()
        {
            ZALNETOR.Vcl.TLMDDynNode P = default(ZALNETOR.Vcl.TLMDDynNode);
            while (FTop != null)
            {
                P = FTop.next;
                if (FOnDestroyItem != null)
                    FOnDestroyItem(this, FTop.item);
                else if (FTop.item != null)
                    Borland.Delphi.System.TObjectHelper.Free(FTop.item);
                // The successor was read before this, because the node is freed here.
                FTop.Free();
                FTop = P;
            }
            FCount = 0;
            FCurrent = null;
        }
        
        public TLMDDynLIFOBuffer([DefaultParameterValue(null)] System.MarshalByRefObject AOwner) : 
                base(null)
        {
            FTop = null;
            FCurrent = null;
            // Circle mode is on by default, so a full stack discards its oldest item rather than
            // refusing new ones.
            FCircleMode = true;
        }
        
        public override void Dispose()
        {
            if (!Disposed_)
            {
                // Clear disposes of every remaining item before the base is disposed. Disposed_
                // stops a second call from doing it again.
                this.Clear();
                FCurrent = null;
                FTop = null;
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public partial class DynLifoBufferFactory : TLMDBuffer.dn
        {
            
            public DynLifoBufferFactory()
            {
                FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDDynLIFOBuffer).TypeHandle;
                FClassParent = ZALNETOR.Vcl.TLMDBuffer.dn.nl;
            }
            
            static DynLifoBufferFactory()
            {
                Prototype = new ZALNETOR.Vcl.TLMDDynLIFOBuffer.DynLifoBufferFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDDynLIFOBuffer).TypeHandle);
            }

            public override object CreateInstance([DefaultParameterValue(null)] System.MarshalByRefObject AOwner)
            {
                object _rc_result_ = default(object);
                // The factory passes an owner, but the constructor hands null to the base.
                _rc_result_ = new ZALNETOR.Vcl.TLMDDynLIFOBuffer(AOwner);
                return _rc_result_;
            }
        }
    }
}
