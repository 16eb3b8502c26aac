/*
 * Wraps a scroll box as a pane that belongs to a TLMDSplitterPanel, and adds a collection of bar
 * items that the same panel owns. A pane joins or leaves its panel through the ParentControl
 * setter, which keeps the panel's pane list and the control's Parent in step. ReadState uses that
 * path when a pane is loaded, and Destroy uses it when a pane is freed. The pane's XP look follows
 * the panel's CtlXP through a message the pane sends to itself, and a visibility change makes the
 * panel rebuild its bars. Edits to bar items reach the panel through Update, which refreshes one
 * bar or all of them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl
{
  #region Unit ZALNETOR.Vcl.ZALNETORSplt
  [TUnitName("ZALNETOR.Vcl.ZALNETORSplt")]
  #region TLMDSplitterPane
  public class TLMDSplitterPane: TLMDScrollBox
  {
    
    /// <summary>
    /// The constructor sets this to -1, and PaneIndex writes it with no range check.
    /// </summary>
    internal int FPaneIndex;
    internal TLMDSplitterPanel FParentControl;
    internal bool FParentCtlXP;

    /// <summary>
    /// Nothing happens when the new panel equals the current one. Otherwise the pane is removed
    /// from the old panel's list before Parent changes, and it is added to the new panel only after
    /// that panel has become its Parent. Passing null detaches the pane and leaves it with no
    /// Parent. FParentControl is not assigned in this method.
    /// </summary>
    internal void SetParentControl(TLMDSplitterPanel aValue)
    {
      if (!(Equals(FParentControl, aValue)))
      {
        if ((FParentControl != null))
          FParentControl.RemovePane(this);
        this.Parent = aValue;
        if ((aValue != null))
          aValue.AddPane(this);
      }
    }
    
    /// <summary>
    /// Only a real change has any effect. When the pane has a panel, it sends itself message 45272,
    /// which CMLMDParentCtlXPChanged handles by copying the panel's CtlXP.
    /// </summary>
    internal void SetParentCtlXP(bool aValue)
    {
      if ((FParentCtlXP != aValue))
        
      {
        FParentCtlXP = aValue;
        if ((FParentControl != null))
          this.Perform(45272u, IntPtr.Zero, IntPtr.Zero);
      }
    }
    
    /// <summary>
    /// Always returns alNone, so the read-only Align property reports no alignment whatever the
    /// base control holds.
    /// </summary>
    internal Borland.Vcl.Controls.TAlign GetAlign()
    {
      Borland.Vcl.Controls.TAlign result=TAlign.alNone;
      
      return result;
    }
    
    [MessageMethod(45067)]
    public virtual void CMVisibleChanged(ref Borland.Vcl.Messages.TMessage Message)
    {
      base.CMVisibleChanged(ref Message);
      // The splitter work runs only while the lowest ComponentState bit is clear.
      if ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1) == 0))
      {
        if ((ParentControl != null))
        {
          // A cross layout is switched to spVertRight before UpdateBars rebuilds the bars.
          if ((ParentControl.FOrientation == TLMDSplitterOrientation.spCross))
            ParentControl.FOrientation = TLMDSplitterOrientation.spVertRight;
          ParentControl.UpdateBars();
        }
      }
    }
    
    [MessageMethod(45272)]
    public virtual void CMLMDParentCtlXPChanged(ref Borland.Vcl.Messages.TMessage Message)
    {
      // The panel's CtlXP is copied only when the lowest ComponentState bit is clear, a panel is
      // set and ParentCtlXP is true. In every other case the pane keeps its own CtlXP.
      if (((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1) == 0) & ParentControl != null) & FParentCtlXP)
        CtlXP = ParentControl.CtlXP;
    }
    
    #region ReadState
    protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader)
    {
      base.ReadState(Reader);
      // Once the streamed properties are read, a pane whose reader parent is a splitter panel is
      // attached through the ParentControl setter, which also puts it in that panel's pane list.
      if ((Reader.Parent is TLMDSplitterPanel))
        ParentControl = ((TLMDSplitterPanel)(Reader.Parent));
    }
    #endregion
    
    #region Create&Destroy
    /// <summary>
    /// A new pane starts with CtlXP off, ParentCtlXP on and a pane index of -1.
    /// </summary>
    public TLMDSplitterPane(Component AOwner): base(AOwner)
    {
      this.CtlXP = false;
      this.FParentCtlXP = true;
      this.FPaneIndex = -1;
    }
    #endregion
    
    public override void Destroy()
    {
      // The Disposed_ flag turns a second call into a no-op. The pane leaves its panel's list
      // before base.Destroy runs.
      if (! Disposed_)
      {
        if ((ParentControl != null))
          ParentControl.RemovePane(this);
        base.Destroy();
        Disposed_ = true;
      }
    }
    
    [Browsable(false)]
    public TLMDSplitterPanel ParentControl
    {
      get { return FParentControl;  }
      set { SetParentControl(value);  }
    }

    [Browsable(false)]
    public int PaneIndex
    {
      get { return FPaneIndex;  }
      set { FPaneIndex = value;  }
    }

    [DefaultValue((short)0), Browsable(true)]
    public new bool CtlXP
    {
      get { return base.CtlXP;  }
      set { base.CtlXP = value;  }
    }

    [DefaultValue((short)(-1)), Browsable(true)]
    public bool ParentCtlXP
    {
      get { return FParentCtlXP;  }
      set { SetParentCtlXP(value);  }
    }
    
    [Browsable(true)]
    public new Borland.Vcl.Controls.TAlign Align
    {
      get { return GetAlign();  }
    }
    
    public new int Height
    {
      get { return base.Height;  }
      set { base.Height = value;  }
    }
    
    /// <summary>
    /// Always false, as are stored_Left, stored_Top, stored_Width and stored_TabOrder, so none of
    /// these position, size or tab-order values is ever reported as needing storage.
    /// </summary>
    public bool stored_Height() { return false;   }
    
    public new int Left
    {
      get { return base.Left;  }
      set { base.Left = value;  }
    }
    
    public bool stored_Left() { return false;   }
    
    [DefaultValue((short)(-1)), Browsable(true)]
    public bool ParentColor
    {
      get { return base.ParentColor;  }
      set { base.ParentColor = value;  }
    }
    
    public new Borland.Vcl.Controls.TTabOrder TabOrder
    {
      get { return base.TabOrder;  }
      set { base.TabOrder = value;  }
    }
    
    public bool stored_TabOrder() { return false;   }
    
    public new int Top
    {
      get { return base.Top;  }
      set { base.Top = value;  }
    }
    
    public bool stored_Top() { return false;   }
    
    public new int Width
    {
      get { return base.Width;  }
      set { base.Width = value;  }
    }
    
    public bool stored_Width() { return false;   }

    static TLMDSplitterPane()
    {
      // Forces the static constructor of ZALNETOR.Vcl.Units.ZALNETORSplt to run before this type
      // is first used.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSplt).TypeHandle);
    }
    
  }
  #endregion

  #region TLMDSplitterBarItems
  [TUnitName("ZALNETOR.Vcl.ZALNETORSplt")]
  public class TLMDSplitterBarItems: TCollection
  {
    /// <summary>
    /// The panel passed to the constructor. It is returned as the collection's owner and receives
    /// every bar refresh.
    /// </summary>
    internal TLMDSplitterPanel FSplitControl;

    #region GetItem
    internal TLMDSplitterBarItem GetItem(int Index)
    {
      // Because of the as cast, an item that is not a TLMDSplitterBarItem comes back as null
      // rather than throwing.
      TLMDSplitterBarItem result = base.GetItem(Index) as TLMDSplitterBarItem;
      return result;
    }
    #endregion

    #region SetItem
    internal void SetItem(int Index, TLMDSplitterBarItem Value)
    {
      base.SetItem(Index, Value);
    }
    #endregion

    #region GetOwner
    protected internal override MarshalByRefObject GetOwner()
    {
      MarshalByRefObject result = FSplitControl;
      return result;
    }
    #endregion

    #region Update
    /// <summary>
    /// A non-null item refreshes only the bar at that item's Index, and null refreshes all bars.
    /// </summary>
    protected internal override void Update(Borland.Vcl.Classes.TCollectionItem Item)
    {
      if ((Item != null))
        FSplitControl.UpdateBar(Item.Index);
      else
        FSplitControl.UpdateBars();
    }
    #endregion

    #region Create&Destroy
    /// <summary>
    /// The metaclass makes base.Add create TLMDSplitterBarItem instances.
    /// </summary>
    public TLMDSplitterBarItems(TLMDSplitterPanel SplitControl): base(TLMDSplitterBarItem.MetaClass.Instance)
    {
      FSplitControl = SplitControl;
    }
    #endregion

    public TLMDSplitterBarItem Add()
    {
      // Uses the same as cast as GetItem, so the new item is returned typed for the splitter.
      TLMDSplitterBarItem result = base.Add() as TLMDSplitterBarItem;
      return result;
    }
    
    [IndexerName("Items")]
    [Browsable(false)]
    public TLMDSplitterBarItem this[int Index]
    {
      get { return GetItem(Index);  }
      set { SetItem(Index, value);  }
    }

    static TLMDSplitterBarItems()
    {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSplt).TypeHandle);
    }
    
  }
  #endregion

  #endregion

}
