/*
 * Keeps objects in a singly linked queue: Put appends a node after FTop and Get removes the node
 * at FRoot, so items leave in the order they arrived. FCount tracks the number of nodes for the
 * size limit. The node iteration overrides walk the same chain from oldest to newest. Clear passes
 * every remaining item to FOnDestroyItem, while Get hands its item back to the caller.
 */
namespace ZALNETOR.Vcl.ZALNETORDynFIFOBuffer {
    public partial class TLMDDynFIFOBuffer : ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer {
        /// <summary>
        /// FRoot is the oldest node (taken by Get), FTop the newest (Put appends after it).
        /// </summary>
        internal ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode FRoot;
        internal ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode FTop;

        internal void FreeNode(ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode Node) {
            Node?.Free();
        }

        internal ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode CreateNode() => new ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode();
        /// <summary>
        /// Iteration starts at the oldest node. NextNode follows the next links, and EOFBuffer ends
        /// the walk at the null after the newest node.
        /// </summary>
        protected internal override void FirstNode(ref object node) {
            node = FRoot;
        }

        protected internal override void NextNode(ref object node) {
            node = (node as ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode).next;
        }

        protected internal override bool EOFBuffer(object node) => node == null;
        protected internal override object GetItem(object node) {
            object a = null;
            if (node != null)
                a = (node as ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode).item;
            return a;
        }

        public override bool IsEmpty() => FRoot == null;
        /// <summary>
        /// A MaxEntries of -1 means no limit; otherwise the buffer is full once Count reaches it.
        /// </summary>
        public override bool IsFull() {
            if (MaxEntries == -1)
                return false;
            else
                return MaxEntries <= Count;
        }

        public override void Put(object item) {
            // A Put to a full buffer is dropped without notice: with MaxEntries 2 and two items
            // held, a third Put leaves the queue unchanged.
            if (MaxEntries == -1 || FCount < MaxEntries) {
                ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a = CreateNode();
                FCount++;
                a.item = item;
                a.next = null;
                // In an empty queue the new node becomes both ends; otherwise it is linked after
                // the old newest node.
                if (FRoot == null)
                {
                    FTop = a;
                    FRoot = a;
                }
                else
                {
                    FTop.next = a;
                    FTop = a;
                }
            }
        }

        /// <summary>
        /// Returns null when the buffer is empty, so a stored null item cannot be told apart from
        /// an empty buffer by the result alone.
        /// </summary>
        public override object Get() {
            ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a;
            object b;
            if (IsEmpty())
                b = null;
            else
            {
                b = FRoot.item;
                a = FRoot.next;
                // When the last node leaves, FTop is cleared too, so no end pointer refers to the
                // freed node.
                if (object.Equals(FRoot, FTop))
                    FTop = null;
                FreeNode(FRoot);
                FRoot = a;
                FCount--;
            }
            return b;
        }

        /// <summary>
        /// Reads the oldest item without removing it; returns null when the buffer is empty.
        /// </summary>
        public object Front() {
            if (FRoot != null)
                return FRoot.item;
            else
                return null;
        }

        /// <summary>
        /// Each item is reported to FOnDestroyItem before its node is freed. FTop is not reset
        /// here, but Put sets it again whenever FRoot is null.
        /// </summary>
        public override void Clear() {
            while (FRoot != null) {
                ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a = FRoot.next;
                if ((object) FOnDestroyItem != null)
                    FOnDestroyItem(this, FRoot.item);
                FreeNode(FRoot);
                FRoot = a;
            }
            FCount = 0;
        }

        public TLMDDynFIFOBuffer([System.Runtime.InteropServices.DefaultParameterValue(null)]
        System.MarshalByRefObject AOwner)
        : base(null) {
            FTop = null;
            FRoot = null;
        }

        /// <summary>
        /// Clear runs first, so every remaining item reaches FOnDestroyItem before the base is
        /// disposed. Disposed_ makes a second call do nothing.
        /// </summary>
        public override void Dispose() {
            if (!Disposed_) {
                Clear();
                FRoot = null;
                FTop = null;
                base.Dispose();
                Disposed_ = true;
            }
        }

        static TLMDDynFIFOBuffer() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public partial class TLMDDynFIFOBufferClass : ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer.cd {
            public TLMDDynFIFOBufferClass() {
                FInstanceTypeHandle = typeof(TLMDDynFIFOBuffer).TypeHandle;
                FClassParent = ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer.cd.jl;
            }
            public static TLMDDynFIFOBufferClass DynFIFOBufferClassInstance;

            static TLMDDynFIFOBufferClass() {
                DynFIFOBufferClassInstance = new TLMDDynFIFOBuffer.TLMDDynFIFOBufferClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDynFIFOBuffer).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(
                [System.Runtime.InteropServices.DefaultParameterValue(null)]
                System.MarshalByRefObject AOwner) => new TLMDDynFIFOBuffer(AOwner);
        }
    }
}
