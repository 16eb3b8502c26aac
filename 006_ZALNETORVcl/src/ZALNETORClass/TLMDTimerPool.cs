using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDRTLConst;
using Borland.Vcl.Consts;
using Borland.Vcl.RTLConsts;
using Borland.Vcl.Classes;
using SystemUnit = Borland.Delphi.System.Unit;
using WinUtils = Borland.Vcl.WinUtils.Unit;
using Windows = Borland.Vcl.Windows.Unit;
using Forms = Borland.Vcl.Forms.Unit;
using Messages = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Vcl.ZALNETORClass
{
  /// <summary>
  /// Tells the TLMDTimerPool constructor that takes a minimum interval apart from the inherited
  /// one; it carries no data, and callers pass 0.
  /// </summary>
  public enum fu
  {
  }

  /// <summary>
  /// TTimerPool
  /// </summary>
  public partial class TLMDTimerPool : TLMDCustomComponent, System.IDisposable
  {
    internal bool FActive;
    /// <summary>
    /// Set while HandleTimers runs, so a WM_TIMER that arrives during an item handler is dropped
    /// instead of nesting.
    /// </summary>
    internal bool FFLag;
    internal int FHWND;
    internal TLMDTimerInterval FInterval;
    internal TList FList;
    internal TLMDTimerPoolEvent FOnTimerEvent;
    /// <summary>
    /// Tick count compared against each item's HitValue. It restarts at 1 whenever the main timer
    /// starts.
    /// </summary>
    internal int FPCounter;
    /// <summary>
    /// While this is above zero, HandleTimers neither fires items nor advances the tick count.
    /// </summary>
    internal int FUpdate;


    /// <summary>
    /// Outside loading (state bit 1) and design time (bit 16), a new value is silently ignored.
    /// </summary>
    internal void SetInterval(TLMDTimerInterval aValue)
    {
      // only while loading or designing
      if ((((int)TComponentHelper.get_ComponentState(this) & 1) != 0) ||
         (((int)TComponentHelper.get_ComponentState(this) & 16) != 0))
       if (aValue != FInterval) FInterval = aValue;
    }

    internal int GetActiveTimers()
    {
      int Result = 0;
      for (int x = FList.Count - 1; x >= 0; x--)
      {
        if ((FList[x] as TLMDTimerItem).Enabled) Result += 1;
      }
      return Result;
    }

    internal int GetCount()
    {
      return FList.Count;
    }

    /// <summary>
    /// Looks up by Ident, not by list position. Returns null if the pool is empty or no item has
    /// that Ident.
    /// </summary>
    internal TLMDTimerItem GetTimer(ushort Ident)
    {
      int I;
      TLMDTimerItem Result = null;

      if (FList.Count != 0)
      {
        I = IndexOf(Ident);
        if (I != -1) Result = FList[I] as TLMDTimerItem;
      }
      return Result;
    }

    internal void HandleTimers()
    {
      int x; TLMDTimerItem ti;
      if (FUpdate <= 0)
      {
        for (x = 0; x < FList.Count; x++)
        {
          ti = FList[x] as TLMDTimerItem;
          // An item fires when the tick count is a multiple of its HitValue. With HitValue 5 it
          // fires on ticks 5, 10 and 15, counting from the restart at 1.
          if ((ti.Enabled) && (FPCounter % ti.HitValue == 0))
            ti.Timer();
        }
        FPCounter += 1;
        // Past int.MaxValue the increment wraps negative and the count restarts at 0. On that tick
        // every enabled item fires, since 0 is a multiple of any HitValue.
        if (FPCounter < 0) FPCounter = 0;
      }
	}

    internal void UpdateMainTimer(bool aValue)
    {
      // not while designing
      if (((int)TComponentHelper.get_ComponentState(this) & 16) == 0)
      {
        // The window handle is created lazily, only when a timer is to run, and kept until
        // Dispose.
        if ((FHWND == 0) && aValue) FHWND = WinUtils.AllocateHWnd(WndProc);
        FActive = false;
        // Windows timer 1 is always stopped first, so any restart also resets the tick phase of
        // every item.
        if (FHWND != 0) Windows.KillTimer(FHWND, 1);
        // The Windows timer runs only while at least one item is enabled.
        if ((aValue) && (GetActiveTimers() > 0))
        {
          // SetTimer returns 0 on failure, which is reported as EOutOfResources.
          if (Windows.SetTimer(FHWND, 1, Convert.ToUInt32(Convert.ToInt32(FInterval)), null) == 0)
            throw new EOutOfResources(SystemUnit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SNoTimers"));
          FPCounter = 1;
          FActive = true;
        }
      }
    }

    internal void WndProc(ref TMessage Msg)
    {
   switch (Msg.Msg)
   {
       case Messages.WM_TIMER:
       try
       {
         if (FFLag) return;
         FFLag = true;
         HandleTimers();
         FFLag = false;
       }
       catch (System.Exception E)
       {
         // Objects thrown that are not Exceptions arrive wrapped; the wrapped object is the one
         // reported.
         object ExceptObj = E is RuntimeWrappedException ? ((RuntimeWrappedException)E).WrappedException : E;
         SystemUnit.__n27183e02080b4dd4d85181a9 = ExceptObj;
         Forms.Application.HandleException(this);
         SystemUnit.__n27183e02080b4dd4d85181a9 = null;
         // The flag is cleared after reporting, so later ticks still run after a handler fails.
         FFLag = false;
       }
     break;
       default:
        // Every other message sent to the helper window gets default handling.
        Msg.Result = Windows.DefWindowProc(FHWND, (uint)Msg.Msg, Msg.WParam, Msg.LParam);
       break;
   }
    }

    internal void InitAttributes()
    {
      FActive = false;
      // 1000 ms default, matching the DefaultValue on MinInterval.
      FInterval = (TLMDTimerInterval)1000;
      FList = new TList();
      FFLag = false;
      FUpdate = 0;

    }


    public TLMDTimerPool(Component AOwner): base(AOwner)
    {
      InitAttributes();
    }

    public TLMDTimerPool(Component aOwner, TLMDTimerInterval MinInterval, fu Abstracted = default(fu)): base(aOwner)
    {
      InitAttributes();
      // Set directly, bypassing the loading and design-time check in SetInterval.
      FInterval = MinInterval;
    }

    public virtual void Dispose()
    {
      if (!Disposed_)
      {

        // Items are freed and the Windows timer stopped before the list and window handle are
        // released.
        ClearTimers();
        FList.Free();
        WinUtils.DeallocateHWnd(FHWND);
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Adds a new timer to the pool.
    ///  
    /// Ident:  Timer Identification number. Must be unique.
    /// wInterval: Timer interval in ms (must be a multiple of MinInterval
    /// CallProc:  Procedure that handles the timer events
    /// @Result: Index of new timer.
    /// </summary>
    public int AddTimer(ushort Ident, ushort wInterval, TNotifyEvent CallProc)
    {
      int Result = -1;

      // Idents must be unique; a duplicate throws with the list-index error message.
      if (FList.Count > 0)
        if (IndexOf(Ident) != -1) 
          throw new System.Exception(SystemUnit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SListIndexError")); 

      // Example with MinInterval 100: 300 is accepted, 250 fails the multiple test, and 0 passes
      // the modulo test but fails the lower bound.
      if (((wInterval % Convert.ToUInt32(Convert.ToInt32(FInterval)) != 0) || (wInterval < Convert.ToUInt32(Convert.ToInt32(FInterval)))
        ))
          throw new System.Exception(SystemUnit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_INTERVALNOTFIT"));

      Result = FList.Add(new TLMDTimerItem(this, FList, Ident));
      if (Result != -1)
      {
        TLMDTimerItem ati = FList[Result] as TLMDTimerItem;
        ati.Interval = wInterval;
        ati.set_OnTimer(CallProc);
      }
      // Restarting the main timer resets the tick count, so adding a timer shifts the phase of all
      // existing ones.
      UpdateMainTimer(true);
      return Result;
    }

    /// <summary>
    /// Adds a new timer to the pool.
    ///  
    /// Ident:  Timer Identification number. Must be unique.
    /// wInterval: Timer interval in ms (must be a multiple of FInterval
    /// iCallCount: New timer's CallCount
    /// bEnabled: New timer's Enabled property
    /// CallProc:  Procedure that handles the timer events
    /// @Return Value: Index of new timer.
    /// </summary>
    /// 
    public int AddTimerExt(ushort Ident, ushort wInterval, int iCallCount, bool bEnabled, TNotifyEvent CallProc)
    {
      int Result = AddTimer(Ident, wInterval, CallProc);
      if (Result != -1)
      {
        TLMDTimerItem ati = FList[Result] as TLMDTimerItem;
        ati.CallCount = iCallCount;
        ati.Enabled = bEnabled;
      }
      return Result; 
    }

    /// <summary>
    /// Removes all timers from the pool
    /// </summary>
    /// 
    public void ClearTimers()
    {
      // Stops the Windows timer before the items go away.
      UpdateMainTimer(false);
      // The loop ends only because freeing an item takes it out of FList. Items are freed from
      // last to first.
      while (FList.Count > 0)
      (FList.Last() as TLMDTimerItem).Free();
    }

    /// <summary>
    /// Returns True value if TLMDTimerPool has TLMDTimerPoolEvent defined
    /// </summary>
    public bool HasTimerProc()
    {
      return FOnTimerEvent != null;
    }

    /// <summary>
    /// Returns the index of the timer identified by Ident
    /// <br /><br />
    /// </summary>
    /// 
    public int IndexOf(ushort Ident)
    {
      // Linear search that returns the first match, or -1 when there is none.
      int Result = 0;
			while((Result < FList.Count) && ((FList[Result] as TLMDTimerItem).Ident != Ident))
      Result++;
			if (Result == FList.Count) Result = -1;
      return Result;
    }

    /// <summary>
    /// Removes a timer from the pool
    /// Ident: Identification number of the timer
    /// </summary>
    public void RemoveTimer(ushort Ident)
    {
      int Idx; 
      // Holds off HandleTimers while the item is torn down. The value is set to 1 and back to 0,
      // not counted, so it does not nest.
      FUpdate = 1;
      try
      {
      Idx = IndexOf(Ident);
      // An unknown Ident is ignored; the finally block still clears FUpdate.
      if (Idx < 0) return;
      (FList[Idx] as TLMDTimerItem).Enabled = false;
      (FList[Idx] as TLMDTimerItem).set_OnTimer(null);
      (FList[Idx] as TLMDTimerItem).Free();
      // The Windows timer stops only when the last item is gone; otherwise it keeps running for
      // the remaining items.
      if (FList.Count == 0) UpdateMainTimer(false);
      }
      finally
      {
        FUpdate = 0;
      }
    }

    /// <summary>
    /// Tells how many timers are active (Enabled)
    /// <br /><br />
    /// </summary>
    /// 
    [Browsable(false)]
    public int ActiveTimers {
      get{return GetActiveTimers();}
    }

    /// <summary>
    /// Tells how many timers are in the pool
    /// <br /><br />
    /// </summary>
    /// 
    [Browsable(false)]
    public int Count {
      get{return GetCount();}
    }

    /// <summary>
    /// The indexed timers in the pool. Ident must be valid
    /// <br /><br />
    /// </summary>
    /// 
    [IndexerName("Timer")]
    [Browsable(false)]
    public TLMDTimerItem this[ushort Ident] {
      // Indexed by Ident, not position; an unknown Ident yields null.
      get{return GetTimer(Ident);}
    }

    /// <summary>
    /// Stores final (read only) component information  
    /// <br /><br />
    /// </summary>
    /// 
    public new string About {
      [return: TLMDAboutVar]
      get{return base.About;}
      [param: TLMDAboutVar]
      set{base.About = value;}
    }

    public new bool stored_About()
    {
      return base.stored_About();
    }

    /// <summary>
    /// The smallest interval allowed
    /// <br /><br />
    /// 
    /// </summary>
    /// 
    [DefaultValue((short)1000)]
    [Browsable(true)]
    public TLMDTimerInterval MinInterval {
      get{return FInterval;}
      // At run time this assignment has no effect; see SetInterval.
      set{SetInterval(value);}
    }

    /// <summary>
    /// The event handler for all timers
    /// </summary>
    /// 
    public event TLMDTimerPoolEvent OnTimer {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
      // One handler only: adding replaces the current one, and removal clears it only if it
      // matches.
      set_OnTimer(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
      if (object.Equals(get_OnTimer(), value))
        set_OnTimer(null);
      }
    }

    /// <summary>
    /// The event handler for all timers
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDTimerPoolEvent get_OnTimer()
    {
      return FOnTimerEvent;
    }

    /// <summary>
    /// The event handler for all timers
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTimer(TLMDTimerPoolEvent Value)
    {
      FOnTimerEvent = Value;
    }

    static TLMDTimerPool()
    {
      // Runs the unit's static initialization before this class is used.
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public new partial class bg : ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25
    {
      public static bg io;

      public bg()
      {
        FInstanceTypeHandle = typeof(TLMDTimerPool).TypeHandle;
        FClassParent = ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
      }

      public override object __n44d8890f883820620ec58307(Component AOwner)
      {
        return new TLMDTimerPool(AOwner);
      }

      /// <summary>
      /// Creates a pool with its minimum interval set from the start, which SetInterval would
      /// refuse at run time.
      /// </summary>
      public virtual object __n8434c805ff3f96da4690bde0(Component aOwner, TLMDTimerInterval MinInterval, fu Abstracted = default(fu))
      {
        return new TLMDTimerPool(aOwner, MinInterval, Abstracted);
      }

    static bg()
     {
        io = new bg();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDTimerPool).TypeHandle);
      }
    } // End of class bg



		}
}
