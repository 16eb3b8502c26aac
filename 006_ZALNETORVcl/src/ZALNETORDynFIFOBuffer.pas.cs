/*
 * Implements a first-in, first-out queue as a singly linked list of TLMDDynNode: FRoot is the
 * oldest node and FTop the newest. Put appends after FTop and Get removes from FRoot. FCount
 * tracks the number of nodes and MaxEntries caps it, with -1 meaning unlimited. The FirstNode,
 * NextNode, EOFBuffer and GetItem overrides let base-class code walk the items from oldest to
 * newest, stopping at a null node.
 */
#nullable enable
namespace ZALNETOR.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ZALNETOR.Vcl.Units;
  using Borland.Delphi;

  public class TLMDDynFIFOBuffer : TLMDBuffer
  {
    internal void FreeNode(TLMDDynNode Node)
    {
      Node?.Free();
    }

    internal TLMDDynNode CreateNode()
    {
      TLMDDynNode RESULT = new TLMDDynNode();
      return RESULT;
    }

    protected internal override void FirstNode(ref object node)
    {
      node = FRoot;
    }

    protected internal override void NextNode(ref object node)
    {
      node = (node as TLMDDynNode)!.next;
    }

    protected internal override bool EOFBuffer(object node)
    {
      bool RESULT = node == null;
      return RESULT;
    }

    protected internal override object GetItem(object node)
    {
      object RESULT = null;
      if (node != null)
      {
        RESULT = (node as TLMDDynNode)!.item;
      }

      return RESULT;
    }

    public override bool IsEmpty()
    {
      bool RESULT = FRoot == null;
      return RESULT;
    }

    public override bool IsFull()
    {
      bool RESULT;
      if (MaxEntries == -1)
      {
        RESULT = false;
      }
      else
      {
        RESULT = MaxEntries <= Count;
      }

      return RESULT;
    }

    public override void Put(object item)
    {
      // When the cap is reached the item is discarded without notice; for example, with MaxEntries
      // 2 and two items queued, a third Put leaves the queue unchanged.
      if (MaxEntries == -1 || FCount < MaxEntries)
      {
        TLMDDynNode Node = CreateNode();
        FCount++;
        Node.item = item;
        Node.next = null;
        // On an empty list the new node becomes both head and tail.
        if (FRoot == null)
        {
          FTop = Node;
          FRoot = Node;
        }
        else
        {
          FTop.next = Node;
          FTop = Node;
        }
      }
    }

    public override object Get()
    {
      TLMDDynNode Node;
      object RESULT;
      // Returns null when the queue is empty, so a stored null item cannot be told apart from an
      // empty queue. The removed item is handed back without calling the destroy callback.
      if (IsEmpty())
      {
        RESULT = null;
      }
      else
      {
        RESULT = FRoot.item;
        Node = FRoot.next;
        // With one node left, head and tail are the same node, so the tail is cleared too.
        if (Object.Equals(FRoot, FTop))
        {
          FTop = null;
        }

        FreeNode(FRoot);
        FRoot = Node;
        FCount--;
      }

      return RESULT;
    }

    public object Front()
    {
      object RESULT;
      if (FRoot is { })
      {
        RESULT = FRoot.item;
      }
      else
      {
        RESULT = null;
      }

      return RESULT;
    }

    /// <summary>
    /// Passes each item to FOnDestroyItem, if set, before freeing its node. FTop is left as is, but
    /// Put tests FRoot rather than FTop, so the next Put reassigns it.
    /// </summary>
    public override void Clear()
    {
      while (FRoot is { })
      {
        TLMDDynNode tmpNode = FRoot.next;
        if (FOnDestroyItem is { })
        {
          FOnDestroyItem(this, FRoot.item);
        }

        FreeNode(FRoot);
        FRoot = tmpNode;
      }

      FCount = 0;
    }

    public TLMDDynFIFOBuffer(MarshalByRefObject? AOwner = null) : base(null)
    {
      FTop = null;
      FRoot = null;
    }

    public override void Dispose()
    {
      if (! Disposed_)
      {
        Clear();
        FRoot = null;
        FTop = null;
        base.Dispose();
        Disposed_ = true;
      }
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class FifoBufferClass : TLMDBuffer.BufferClass
    {
      public FifoBufferClass()
      {
        FInstanceTypeHandle = typeof(TLMDDynFIFOBuffer).TypeHandle;
        FClassParent = TLMDBuffer.BufferClass.nk;
      }

      static FifoBufferClass()
      {
        nn = new TLMDDynFIFOBuffer.FifoBufferClass();
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDynFIFOBuffer).TypeHandle);
      }

      public override object CreateInstance(MarshalByRefObject? AOwner = null)
      {
        object RESULT = new TLMDDynFIFOBuffer(AOwner);
        return RESULT;
      }
    }
  }
}
