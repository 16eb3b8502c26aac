/*
 * Wraps a sound object in a component. The abstract base only routes PlaySound to PlaySoundExt,
 * which subclasses supply. TLMDWaveComp creates one TLMDWave in its constructor, frees it in
 * Dispose, and passes loading, saving, playing and stopping straight to it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Vcl;
using ZALNETOR.Vcl;

using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORWave;


namespace ZALNETOR.Vcl.ZALNETORWaveComp
{
  /// <summary>
  /// Subclasses decide how a play mode is carried out, and PlaySound gives callers a fixed entry
  /// point to it.
  /// </summary>
  public abstract class TLMDCustomWaveComp : TLMDCustomComponent
  {
    public abstract bool PlaySoundExt(TLMDSndPlayMode aValue);

    public bool PlaySound(TLMDSndPlayMode aValue)
    {
      return PlaySoundExt(aValue);
    }

    public TLMDCustomWaveComp(Component AOwner)
      : base(AOwner)
    {
    }
  }

  public partial class TLMDWaveComp : TLMDCustomWaveComp, IDisposable
  {
    internal TLMDWave FWave;
    protected internal bool Disposed_;

    internal void SetWave(TLMDWave aValue)
    {
      // Assigning Wave calls Assign on the owned object instead of swapping the reference, so
      // FWave stays the instance this component created and later frees.
      FWave.Assign((MarshalByRefObject) aValue);
    }

    public TLMDWaveComp(Component AOwner)
      : base(AOwner)
    {
      FWave = new TLMDWave((MarshalByRefObject) null);
    }

    public virtual void Dispose()
    {
      // The flag stops a second Dispose call from freeing FWave again.
      if (Disposed_)
        return;
      FWave.Free();
      base.Dispose();
      Disposed_ = true;
    }

    public virtual void LoadFromFile([In] string Filename)
    {
      FWave.LoadFromFile(Filename);
    }

    public virtual void SaveToFile([In] string FileName)
    {
      FWave.SaveToFile(FileName);
    }

    public bool Play()
    {
      return FWave.Play();
    }

    public override bool PlaySoundExt(TLMDSndPlayMode aValue)
    {
      return FWave.PlaySoundExt(aValue);
    }

    public void Stop()
    {
      FWave.Stop();
    }

    public string About
    {
      [return: TLMDAboutVar]
      get
      {
        return base.About;
      }
      [param: TLMDAboutVar]
      set
      {
        base.About = value;
      }
    }

    public bool stored_About()
    {
      return base.stored_About();
    }

    [Browsable(true)]
    public TLMDWave Wave
    {
      get
      {
        return FWave;
      }
      set
      {
        SetWave(value);
      }
    }
  }
}
