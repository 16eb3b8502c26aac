/*
 * Keeps objects on a singly linked stack: Put pushes a node in front of FTop and Get pops FTop, so
 * the newest item leaves first. When the stack is full and FCircleMode is set, Put first discards
 * the oldest item at the tail of the chain. The iteration overrides walk from oldest to newest,
 * and each step searches again from FTop. Items removed by Clear or by a circular drop are
 * destroyed, while Get hands its item back to the caller.
 */
namespace ZALNETOR.Vcl.ZALNETORDynLIFOBuffer {
    public partial class TLMDDynLIFOBuffer : ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer {
        /// <summary>
        /// FTop is the newest node; each node's next is the one put before it.
        /// </summary>
        internal ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode FTop;
        internal ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode FCurrent;
        /// <summary>
        /// True from the constructor; when false, a Put to a full stack is ignored.
        /// </summary>
        internal bool FCircleMode;

        /// <summary>
        /// The first node for iteration is the oldest one, found by walking to the end of the
        /// chain.
        /// </summary>
        protected internal override void FirstNode(ref object node) {
            ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a = FTop;
            for (; a != null && a.next != null; a = a.next) { }
            node = a;
        }

        /// <summary>
        /// Finds the node whose next is the given one, which is the next newer item. Example: after
        /// putting A, B and C the chain is C, B, A. FirstNode gives A and NextNode(A) gives B,
        /// while NextNode(C) finds no match and returns null, ending the walk.
        /// </summary>
        protected internal override void NextNode(ref object node) {
            ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a = FTop;
            for (; a != null && !object.Equals(a.next, node as ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode); a = a.next) { }
            node = a;
        }

        protected internal override object GetItem(object node) => (node as ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode).item;
        protected internal override bool EOFBuffer(object node) => node == null;
        /// <summary>
        /// Destroys an item the same way Put and Clear do: FOnDestroyItem takes the item if set,
        /// otherwise a non-null item is freed.
        /// </summary>
        protected internal void clearItem(object item) {
            if ((object) FOnDestroyItem != null)
                FOnDestroyItem(this, item);
            else if (item != null)
                Borland.Delphi.System.TObjectHelper.Free(item);
        }

        public override bool IsEmpty() => FTop == null;
        /// <summary>
        /// An FMaxEntries of -1 means no limit.
        /// </summary>
        public override bool IsFull() {
            bool a = false;
            if (FMaxEntries != -1 && FCount >= FMaxEntries)
                a = true;
            return a;
        }

        public override void Put(object item) {
            ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a;
            if (FMaxEntries != -1 && FCount >= FMaxEntries) {
                if (!FCircleMode)
                    return;
                // With a limit of 1 the single node has no predecessor for the tail search below,
                // so Clear is used instead.
                if (MaxEntries == 1)
                    Clear();
                else
                {
                    ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode b = null;
                    a = FTop;
                    // Walks to the oldest node while b trails one node behind. Example: with limit
                    // 3 and C, B, A held, putting D cuts off and destroys A and drops the count to
                    // 2; the push below then gives D, C, B.
                    for (; a.next != null; a = a.next)
                        b = a;
                    b.next = null;
                    if ((object) FOnDestroyItem != null)
                        FOnDestroyItem(this, a.item);
                    else if (a.item != null)
                        Borland.Delphi.System.TObjectHelper.Free(a.item);
                    a.Free();
                    FCount--;
                }
            }
            // The push also runs after a circular drop, so the count returns to the limit rather
            // than going above it.
            a = new ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode();
            a.next = FTop;
            a.item = item;
            FTop = a;
            FCount++;
        }

        /// <summary>
        /// The pop hands the item to the caller without calling FOnDestroyItem or freeing it;
        /// returns null when the stack is empty.
        /// </summary>
        public override object Get() {
            ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a;
            object b;
            if (IsEmpty())
                b = null;
            else
            {
                b = FTop.item;
                a = FTop.next;
                FTop.Free();
                FTop = a;
                FCount--;
            }
            return b;
        }

        /// <summary>
        /// Unlike Get, Clear disposes of every item, through FOnDestroyItem or by freeing it, then
        /// resets the count and FCurrent.
        /// </summary>
        public override void Clear() {
            while (FTop != null) {
                ZALNETOR.Vcl.ZALNETORBuffer.TLMDDynNode a = FTop.next;
                if ((object) FOnDestroyItem != null)
                    FOnDestroyItem(this, FTop.item);
                else if (FTop.item != null)
                    Borland.Delphi.System.TObjectHelper.Free(FTop.item);
                FTop.Free();
                FTop = a;
            }
            FCount = 0;
            FCurrent = null;
        }

        public TLMDDynLIFOBuffer([System.Runtime.InteropServices.DefaultParameterValue(null)]
        System.MarshalByRefObject AOwner)
        : base(null) {
            FTop = null;
            FCurrent = null;
            FCircleMode = true;
        }

        public override void Dispose() {
            if (!Disposed_) {
                Clear();
                FCurrent = null;
                FTop = null;
                base.Dispose();
                Disposed_ = true;
            }
        }

        static TLMDDynLIFOBuffer() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public partial class TLMDDynLIFOBufferClass : ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer.cd {
            public TLMDDynLIFOBufferClass() {
                FInstanceTypeHandle = typeof(TLMDDynLIFOBuffer).TypeHandle;
                FClassParent = ZALNETOR.Vcl.ZALNETORBuffer.TLMDBuffer.cd.jl;
            }
            public static TLMDDynLIFOBufferClass DynLIFOBufferClassInstance;

            static TLMDDynLIFOBufferClass() {
                DynLIFOBufferClassInstance = new TLMDDynLIFOBuffer.TLMDDynLIFOBufferClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDynLIFOBuffer).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(
                [System.Runtime.InteropServices.DefaultParameterValue(null)]
                System.MarshalByRefObject AOwner) => new TLMDDynLIFOBuffer(AOwner);
        }
    }
}
