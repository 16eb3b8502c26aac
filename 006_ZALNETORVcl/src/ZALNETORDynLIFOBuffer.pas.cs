/*
 * Implements a last-in, first-out stack as a singly linked list whose head, FTop, is the newest
 * item and whose next links lead to older items. Put pushes at FTop and Get pops from it. When
 * FMaxEntries (-1 for unlimited) is reached, circle mode, which is on by default, discards the
 * oldest item to make room; otherwise the new item is dropped. FirstNode and NextNode walk the
 * items from oldest to newest, rescanning the list from FTop on each step.
 */
#nullable enable
namespace ZALNETOR.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ZALNETOR.Vcl.Units;
  using Borland.Delphi;
  using Borland.Delphi.System;

  public class TLMDDynLIFOBuffer : TLMDBuffer
  {
    /// <summary>
    /// Walks to the tail, which is the oldest node; an empty stack yields null.
    /// </summary>
    protected internal override void FirstNode(ref object node)
    {
      TLMDDynNode CurrentNode = FTop;
      while (CurrentNode != null && CurrentNode.next != null)
      {
        CurrentNode = CurrentNode.next;
      }

      node = CurrentNode;
    }

    /// <summary>
    /// Finds the node whose next is the given node, which is the next newer item. Starting from
    /// FTop there is no such node, so null ends the walk. Each step rescans from FTop, so a full
    /// pass over n items costs about n²/2 link visits.
    /// </summary>
    protected internal override void NextNode(ref object node)
    {
      TLMDDynNode CurrentNode = FTop;
      while (CurrentNode != null && ! Object.Equals(CurrentNode.next, node as TLMDDynNode))
      {
        CurrentNode = CurrentNode.next;
      }

      node = CurrentNode;
    }

    protected internal override object GetItem(object node)
    {
      object RESULT = (node as TLMDDynNode)!.item;
      return RESULT;
    }

    protected internal override bool EOFBuffer(object node)
    {
      bool RESULT = node == null;
      return RESULT;
    }

    protected internal void clearItem(object item)
    {
      if (FOnDestroyItem is { })
      {
        FOnDestroyItem(this, item);
      }
      else if (item is { })
      {
        TObjectHelper.Free(item);
      }
    }

    public override bool IsEmpty()
    {
      bool RESULT = FTop == null;
      return RESULT;
    }

    public override bool IsFull()
    {
      bool RESULT = false;
      if (FMaxEntries != -1 && FCount >= FMaxEntries)
      {
        RESULT = true;
      }

      return RESULT;
    }

    public override void Put(object item)
    {
      TLMDDynNode Node;
      if (FMaxEntries != -1 && FCount >= FMaxEntries)
      {
        if (FCircleMode)
        {
          // With a cap of 1 the only node has no predecessor to put in tmpNode, so the whole stack
          // is cleared instead.
          if (MaxEntries == 1)
          {
            Clear();
          }
          else
          {
            // Walks to the oldest node while tmpNode tracks its predecessor, unlinks that node,
            // and disposes its item through OnDestroyItem or Free. For example, with a cap of 3
            // holding C, B, A from the top, Put D leaves D, C, B and destroys A.
            TLMDDynNode tmpNode = null;
            Node = FTop;
            while (Node.next is { })
            {
              tmpNode = Node;
              Node = Node.next;
            }

            tmpNode.next = null;
            if (OnDestroyItem is { })
            {
              OnDestroyItem(this, Node.item);
            }
            else if (Node.item is { })
            {
              TObjectHelper.Free(Node.item);
            }

            Node.Free();
            FCount--;
          }
        }
        else
        {
          return;
        }
      }

      Node = new TLMDDynNode();
      Node.next = FTop;
      Node.item = item;
      FTop = Node;
      FCount++;
    }

    public override object Get()
    {
      TLMDDynNode Node;
      object RESULT;
      if (IsEmpty())
      {
        RESULT = null;
      }
      else
      {
        // The popped item goes back to the caller without the destroy callback or Free.
        RESULT = FTop.item;
        Node = FTop.next;
        FTop.Free();
        FTop = Node;
        FCount--;
      }

      return RESULT;
    }

    /// <summary>
    /// Disposes every item, through the callback when one is set and otherwise by freeing non-null
    /// items, then resets FCount and FCurrent.
    /// </summary>
    public override void Clear()
    {
      while (FTop is { })
      {
        TLMDDynNode current = FTop.next;
        if (FOnDestroyItem is { })
        {
          FOnDestroyItem(this, FTop.item);
        }
        else if (FTop.item is { })
        {
          TObjectHelper.Free(FTop.item);
        }

        FTop.Free();
        FTop = current;
      }

      FCount = 0;
      FCurrent = null;
    }

    public TLMDDynLIFOBuffer(MarshalByRefObject? AOwner = null) : base(null)
    {
      FTop = null;
      FCurrent = null;
      FCircleMode = true;
    }

    public override void Dispose()
    {
      if (! Disposed_)
      {
        Clear();
        FCurrent = null;
        FTop = null;
        base.Dispose();
        Disposed_ = true;
      }
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class LifoBufferClass : TLMDBuffer.BufferClass
    {
      public LifoBufferClass()
      {
        FInstanceTypeHandle = typeof(TLMDDynLIFOBuffer).TypeHandle;
        FClassParent = TLMDBuffer.BufferClass.nk;
      }

      static LifoBufferClass()
      {
        no = new TLMDDynLIFOBuffer.LifoBufferClass();
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDynLIFOBuffer).TypeHandle);
      }

      public override object CreateInstance(MarshalByRefObject? AOwner = null)
      {
        object RESULT = new TLMDDynLIFOBuffer(AOwner);
        return RESULT;
      }
    }
  }
}
