using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORObject;

namespace ZALNETOR.Vcl.ZALNETORWave
{
  /// <summary>
  /// What the RIFF header of a wave tells: total size, format, channels, sample rate and bits
  /// per sample.
  /// </summary>
  public struct TLMDWaveInfo
  {
    public int Size;
    public TLMDWaveFormat Format;
    public TLMDChannelMode Channels;
    public int SampleRate;
    public short BitsCount;
  }

  /// <summary>
  /// Raised when a wave header cannot be read.
  /// </summary>
  public class ELMDErrorCheckingWave : Exception
  {
    public ELMDErrorCheckingWave(string Msg) : base(Msg)
    {
    }
  }

  /// <summary>
  /// Holds the bytes of one wave file in memory, with the header values read from them, and
  /// plays them through the wave output.
  /// </summary>
  public class TLMDWave : TLMDObject, IDisposable
  {
    internal byte[] FData;
    internal TLMDWaveInfo FInfo;

    public TLMDWave([DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(AOwner)
    {
    }

    public bool Empty
    {
      get { return (FData == null) || (FData.Length == 0); }
    }

    public int Size { get { return FInfo.Size; } }

    public int Bits { get { return FInfo.BitsCount; } }

    public int SampleRate { get { return FInfo.SampleRate; } }

    public TLMDChannelMode ChannelMode { get { return FInfo.Channels; } }

    public TLMDWaveFormat Format { get { return FInfo.Format; } }

    /// <summary>
    /// The wave bytes as they stand in a wave file; null when empty.
    /// </summary>
    public byte[] Data { get { return FData; } }

    public void FreeWave()
    {
      if (!Empty)
      {
        FData = null;
        FInfo = new TLMDWaveInfo();
        Change();
      }
    }

    /// <summary>
    /// Copies the bytes of another wave; nil empties this one.
    /// </summary>
    public override void Assign(MarshalByRefObject Source)
    {
      if (Source == null)
        FreeWave();
      else if (Source is TLMDWave)
      {
        TLMDWave S = (TLMDWave)Source;
        FData = (S.FData == null) ? null : (byte[])S.FData.Clone();
        FInfo = S.FInfo;
        Change();
      }
      else
        base.Assign(Source);
    }

    /// <summary>
    /// Reads the rest of Stream as a wave file. The bytes must carry a RIFF/WAVE header.
    /// </summary>
    public void LoadFromStream(TStream Stream)
    {
      LoadData(Stream, (int)(Stream.Size - Stream.Position));
    }

    public void SaveToStream(TStream Stream)
    {
      if (!Empty)
        Stream.WriteBuffer(FData, FData.Length);
    }

    /// <summary>
    /// Reads a 4-byte length and then that many wave bytes, as SaveToStreamEx writes them.
    /// </summary>
    public void LoadFromStreamEx(TStream Stream)
    {
      int lSize = 0;
      Stream.ReadBuffer(ref lSize, 4);
      if (lSize > 0)
        LoadData(Stream, lSize);
      else
        FreeWave();
    }

    public void SaveToStreamEx(TStream Stream)
    {
      int lSize = Empty ? 0 : FData.Length;
      Stream.WriteBuffer(lSize, 4);
      SaveToStream(Stream);
    }

    public void LoadCompressedFromStream(TStream Stream)
    {
      TMemoryStream lMem = new TMemoryStream();
      try
      {
        ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORLoadCompressedStream(Stream, lMem);
        lMem.Position = 0L;
        LoadFromStream(lMem);
      }
      finally
      {
        lMem.Free();
      }
    }

    public void SaveCompressedToStream(TStream Stream)
    {
      TMemoryStream lMem = new TMemoryStream();
      try
      {
        SaveToStream(lMem);
        lMem.Position = 0L;
        ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSaveCompressedStream(lMem, Stream, (int)lMem.Size);
      }
      finally
      {
        lMem.Free();
      }
    }

    public void LoadFromFile(string FileName)
    {
      TFileStream fs = new TFileStream(FileName, (ushort)Borland.Vcl.SysUtils.Unit.fmOpenRead);
      try
      {
        LoadFromStream(fs);
      }
      finally
      {
        fs.Free();
      }
    }

    public void SaveToFile(string FileName)
    {
      TFileStream fs = new TFileStream(FileName, (ushort)Borland.Vcl.Classes.Unit.fmCreate);
      try
      {
        SaveToStream(fs);
      }
      finally
      {
        fs.Free();
      }
    }

    /// <summary>
    /// Plays the wave and waits for its end.
    /// </summary>
    public bool Play()
    {
      return PlaySoundExt(TLMDSndPlayMode.sdSync);
    }

    /// <summary>
    /// Plays the wave in the given mode. False when it is empty or the machine has no wave output.
    /// </summary>
    public bool PlaySoundExt(TLMDSndPlayMode aValue)
    {
      uint lFlags = Borland.Vcl.MMSystem.Unit.SND_MEMORY | Borland.Vcl.MMSystem.Unit.SND_NODEFAULT;
      if (Empty || !ZALNETOR.Vcl.ZALNETORWave.Unit.LMDMMWavePossible())
        return false;
      switch (aValue)
      {
        case TLMDSndPlayMode.sdAsync: lFlags = lFlags | Borland.Vcl.MMSystem.Unit.SND_ASYNC; break;
        case TLMDSndPlayMode.sdLoop: lFlags = lFlags | Borland.Vcl.MMSystem.Unit.SND_ASYNC | Borland.Vcl.MMSystem.Unit.SND_LOOP; break;
        default: lFlags = lFlags | Borland.Vcl.MMSystem.Unit.SND_SYNC; break;
      }
      return Borland.Vcl.MMSystem.Unit.PlaySound(FData, 0, lFlags);
    }

    public void Stop()
    {
      Borland.Vcl.MMSystem.Unit.PlaySound((byte[])null, 0, 0);
    }

    public void Dispose()
    {
      FData = null;
    }

    /// <summary>
    /// Takes Count bytes of Stream as the wave and reads its header; bytes without a RIFF/WAVE
    /// header leave the wave empty and raise ELMDErrorCheckingWave.
    /// </summary>
    internal void LoadData(TStream Stream, int Count)
    {
      byte[] lData = new byte[Count];
      TLMDWaveInfo lInfo = new TLMDWaveInfo();
      Stream.ReadBuffer(lData, Count);
      TMemoryStream lMem = new TMemoryStream();
      try
      {
        lMem.WriteBuffer(lData, Count);
        lMem.Position = 0L;
        if (!ZALNETOR.Vcl.ZALNETORWave.Unit.ZALNETORGetWaveStreamInfo(lMem, ref lInfo))
          throw new ELMDErrorCheckingWave("GetWaveData: " + Borland.Vcl.RTLConsts.Unit.SFOpenError);
      }
      finally
      {
        lMem.Free();
      }
      FData = lData;
      FInfo = lInfo;
      Change();
    }
  }
}
