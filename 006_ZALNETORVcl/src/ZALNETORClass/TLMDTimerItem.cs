using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORClass
{
  /// <summary>
  /// One timer of a TLMDTimerPool, written from the pool's calls: it fires every HitValue ticks
  /// of the pool (Interval divided by the pool's MinInterval), CallCount times, or without end
  /// when CallCount is negative. Freeing it takes it out of the pool's list.
  /// </summary>
  public partial class TLMDTimerItem : System.IDisposable
  {
    internal TLMDTimerPool FOwner;
    internal TList FList;
    internal ushort FIdent;
    internal ushort FInterval;
    internal int FHitValue;
    internal int FCallCount;
    internal int FCounter;
    internal bool FEnabled;
    internal TNotifyEvent FOnTimer;
    protected internal bool Disposed_;

    static TLMDTimerItem()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDTimerItem(TLMDTimerPool aOwner, TList aList, ushort aIndex)
    {
      FOwner = aOwner;
      FList = aList;
      FIdent = aIndex;
      FCallCount = -1;
      FHitValue = 1;
      FEnabled = true;
    }

    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        if (FList != null) FList.Remove(this);
        Disposed_ = true;
      }
    }

    public void Free()
    {
      Borland.Delphi.System.TObjectHelper.Free(this);
    }

    /// <summary>
    /// Called by the pool on the ticks that match HitValue.
    /// </summary>
    protected internal void Timer()
    {
      FCounter++;
      if (FOnTimer != null) FOnTimer(this);
      if (FOwner != null && FOwner.get_OnTimer() != null) FOwner.get_OnTimer()(FOwner, FIdent, FCounter);
      if (FCallCount > 0)
      {
        FCallCount--;
        if (FCallCount == 0) Enabled = false;
      }
    }

    public ushort Ident
    {
      get { return FIdent; }
    }

    public ushort Interval
    {
      get { return FInterval; }
      [param: In]
      set
      {
        FInterval = value;
        int minInterval = FOwner != null ? (int)FOwner.MinInterval : 0;
        FHitValue = minInterval > 0 && value >= minInterval ? value / minInterval : 1;
      }
    }

    public int HitValue
    {
      get { return FHitValue; }
    }

    public int CallCount
    {
      get { return FCallCount; }
      set { FCallCount = value; }
    }

    public bool Enabled
    {
      get { return FEnabled; }
      set
      {
        if (FEnabled != value)
        {
          FEnabled = value;
          if (FOwner != null && FEnabled) FOwner.UpdateMainTimer(true);
        }
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnTimer()
    {
      return FOnTimer;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTimer(TNotifyEvent Value)
    {
      FOnTimer = Value;
    }
  }
}
