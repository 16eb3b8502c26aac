/*
 * TLMDExtListBox exposes a list box whose behaviour lives entirely in TLMDCustomListBox. Every
 * property getter and setter here reads or writes the base member of the same name and adds
 * nothing except designer attributes. Browsable decides which members the property browser shows,
 * and DefaultValue tells it which values count as defaults; neither changes what the control does
 * at run time. The edit events go through accessors marked Synchronized. The three data callbacks
 * have get_/set_ methods only. A static constructor makes the unit type's initializer run before
 * this class is used.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
  /// <summary>
  /// Each member hides the inherited member of the same name and forwards to it, so reading or
  /// writing through a TLMDCustomListBox reference yields the same values; only the attributes
  /// differ.
  /// </summary>
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtListBox")]
  public class TLMDExtListBox : TLMDCustomListBox
  {
    /// <summary>
    /// Count is hidden from the property browser but remains settable in code; the setter hands the
    /// value straight to the base, so any range handling belongs to TLMDCustomListBox.
    /// </summary>
    [Browsable(false)]
    public int Count
    {
      get    {
        int Result = base.Count;
        return Result;
      }
      [param: In]
      set    {
        base.Count = value;
      }
    }
    //
    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool AutoComplete
    {
      get    {
        bool Result = base.AutoComplete;
        return Result;
      }
      set    {
        base.AutoComplete = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool VirtualMode
    {
      // VirtualMode only forwards the flag; whatever the base does with Items or the data
      // callbacks when it changes happens there.
      get    {
        bool Result = base.VirtualMode;
        return Result;
      }
      [param: In]
      set    {
        base.VirtualMode = value;
      }
    }
    //
    [DefaultValue(0)]
    [Browsable(true)]
    public int Columns
    {
      // Columns is passed through unchanged; no bounds are applied in this class, so negative or
      // large values reach the base as given.
      get    {
        int Result = base.Columns;
        return Result;
      }
      set    {
        base.Columns = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)-1)]
    public bool CtlXP
    {
      get    {
        bool Result = base.CtlXP;
        return Result;
      }
      set    {
        base.CtlXP = value;
      }
    }
    //
    [Browsable(true)]
    public TStrings Items
    {
      // The getter returns the object the base hands back, so changes made through that reference
      // reach the list; whether the setter copies or keeps the given TStrings is up to the base.
      get    {
        TStrings Result = base.Items;
        return Result;
      }
      set    {
        base.Items = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool ItemAutoHeight
    {
      get    {
        bool Result = base.ItemAutoHeight;
        return Result;
      }
      set    {
        base.ItemAutoHeight = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDListBoxEditOptions EditOptions
    {
      get    {
        TLMDListBoxEditOptions Result = base.EditOptions;
        return Result;
      }
      [param: In]
      set    {
        base.EditOptions = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public TLMDListBoxLargeTextOptions LargeTextOptions
    {
      get    {
        TLMDListBoxLargeTextOptions Result = base.LargeTextOptions;
        return Result;
      }
      [param: In]
      set    {
        base.LargeTextOptions = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)-1)]
    public bool VerticalScrollBar
    {
      get    {
        bool Result = base.VerticalScrollBar;
        return Result;
      }
      [param: In]
      set    {
        base.VerticalScrollBar = value;
      }
    }
    //
    [DefaultValue((short)1)]
    [Browsable(true)]
    public byte Margin
    {
      // Margin is a byte, so only 0 to 255 can be assigned; a caller holding an int must cast it,
      // and a value such as 300 would not compile without an explicit conversion.
      get    {
        byte Result = base.Margin;
        return Result;
      }
      [param: In]
      set    {
        base.Margin = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool MultiLine
    {
      get    {
        bool Result = base.MultiLine;
        return Result;
      }
      set    {
        base.MultiLine = value;
      }
    }
    //
    [DefaultValue(12632256)]
    [Browsable(true)]
    public TColor HorzGridColor
    {
      // Grid colour, pen style and the on/off flag are three separate base properties, and each
      // setter here forwards only its own value.
      get    {
        TColor Result = base.HorzGridColor;
        return Result;
      }
      [param: In]
      set    {
        base.HorzGridColor = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TPenStyle HorzGridStyle
    {
      get    {
        TPenStyle Result = base.HorzGridStyle;
        return Result;
      }
      [param: In]
      set    {
        base.HorzGridStyle = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool HorzGridLine
    {
      get    {
        bool Result = base.HorzGridLine;
        return Result;
      }
      [param: In]
      set    {
        base.HorzGridLine = value;
      }
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDListBoxEditShowEvent get_OnEditShow()
    {
      // These accessors reach the same base handler as the event below; as Synchronized instance
      // methods they take the lock on this object, so they cannot run at the same time as the
      // other Synchronized accessors on the same control.
      TLMDListBoxEditShowEvent Result = base.get_OnEditShow();
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEditShow(TLMDListBoxEditShowEvent Value)
    {
      base.set_OnEditShow(Value);
    }
    /// <summary>
    /// add and remove pass the handler to the base event under the same instance lock as the
    /// get_/set_ pair.
    /// </summary>
    public event TLMDListBoxEditShowEvent OnEditShow
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {
        base.OnEditShow += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove      {
        base.OnEditShow -= value;
      }
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDListBoxEditMeasureEvent get_OnEditMeasure()
    {
      TLMDListBoxEditMeasureEvent Result = base.get_OnEditMeasure();
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEditMeasure(TLMDListBoxEditMeasureEvent Value)
    {
      base.set_OnEditMeasure(Value);
    }
    public event TLMDListBoxEditMeasureEvent OnEditMeasure
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {
        base.OnEditMeasure += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove      {
        base.OnEditMeasure -= value;
      }
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDListBoxEditChangeEvent get_OnEditChange()
    {
      TLMDListBoxEditChangeEvent Result = base.get_OnEditChange();
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEditChange(TLMDListBoxEditChangeEvent Value)
    {
      base.set_OnEditChange(Value);
    }
    public event TLMDListBoxEditChangeEvent OnEditChange
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {
        base.OnEditChange += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove      {
        base.OnEditChange -= value;
      }
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnEditHide()
    {
      // OnEditHide uses the general TNotifyEvent type, unlike the edit-specific delegate types of
      // the other edit events.
      TNotifyEvent Result = base.get_OnEditHide();
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEditHide(TNotifyEvent Value)
    {
      base.set_OnEditHide(Value);
    }
    public event TNotifyEvent OnEditHide
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {
        base.OnEditHide += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove      {
        base.OnEditHide -= value;
      }
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLBGetDataEvent get_OnData()
    {
      // OnData, OnDataObject and OnDataFind have no event declaration here, so a handler is
      // attached by calling set_ and not with +=; each set_ assigns the base property directly.
      TLBGetDataEvent Result = base.OnData;
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnData(TLBGetDataEvent Value)
    {
      base.OnData = Value;
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLBGetDataObjectEvent get_OnDataObject()
    {
      TLBGetDataObjectEvent Result = base.OnDataObject;
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDataObject(TLBGetDataObjectEvent Value)
    {
      base.OnDataObject = Value;
    }
    //
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLBFindDataEvent get_OnDataFind()
    {
      TLBFindDataEvent Result = base.OnDataFind;
      return Result;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDataFind(TLBFindDataEvent Value)
    {
      base.OnDataFind = Value;
    }
    //
    public TLMDExtListBox(Component AOwner) : base(AOwner)    {
      
    }
    //
    static TLMDExtListBox () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtListBox).TypeHandle); }
  }
}
