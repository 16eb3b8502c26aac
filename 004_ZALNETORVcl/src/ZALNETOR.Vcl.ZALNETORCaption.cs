/*
 * Holds a caption's text, alignment, multi-line flag, font and font-effects object, and draws that
 * text onto a canvas. The setters store a new value and call Change only when it differs from the
 * current one. The owned font and effects objects send their change events through FontChanged,
 * which keeps rotation and font type consistent before passing the notification on via GetChange.
 * InitAttributes must run first because it creates both owned objects, and Dispose unhooks and
 * frees them. DrawCaption builds draw flags from the alignment, the rotation and the multi-line
 * state, then hands them to ZALNETORDrawTextExt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
  public class TLMDCaption : TLMDObject, IDisposable
  {
    internal TLMDAlignment FAlignment;
    internal string FCaption;
    internal TFont FFont;
    internal TLMDFxCaption FFontFx;
    internal bool FMultiLine;
    internal bool FDefault;
    protected internal bool Disposed_;
    internal void SetAlignment(TLMDAlignment aValue)
    {
      if (!object.Equals(FAlignment, aValue))
      {
        FAlignment = aValue;
        Change();
      }
    }
    /// <summary>
    /// The comparison treats null as empty, so replacing null with "" (or the reverse) does not
    /// raise Change.
    /// </summary>
    internal void SetCaption([TCaption]string aValue)
    {
      if ((FCaption ?? "") != (aValue ?? ""))
      {
        FCaption = aValue;
        Change();
      }
    }
    /// <summary>
    /// The value is copied into the existing owned object rather than replacing it, so the OnChange
    /// handler stays attached and notification comes through FontChanged.
    /// </summary>
    internal void SetFont(TFont aValue)
    {
      FFont.Assign(aValue);
    }
    internal void SetFontFx(TLMDFxCaption aValue)
    {
      FFontFx.Assign(aValue);
    }
    internal void SetMultiLine(bool aValue)
    {
      if (!object.Equals(aValue, FMultiLine))
      {
        FMultiLine = aValue;
        Change();
      }
    }
    protected internal void InitAttributes()
    {
      FFont = new TFont();
      FFont.OnChange = new TNotifyEvent(FontChanged);
      FFontFx = new TLMDFxCaption(null);
      FFontFx.OnChange = new TNotifyEvent(FontChanged);
      FAlignment = TLMDAlignment.agCenter;
      FMultiLine = false;
    }
    /// <summary>
    /// A nonzero angle requires a TrueType font. If the font itself changed to a non-TrueType face,
    /// the angle is reset to 0. If the effects changed instead, the font is switched to Arial. In
    /// both cases the change is forwarded afterwards.
    /// </summary>
    protected internal void FontChanged(object Sender)
    {
      if (!object.Equals(FontFX.Angle, (TLMDAngle)0) && !ZALNETORUtils.ZALNETORIsTrueTypeFont(Font))
      {
        if (object.Equals(Sender, FFont))
        {
          FontFX.Angle = (TLMDAngle)0;
        }
        else
        {
          FFont.Name = "Arial";
        }
      }
      GetChange(Sender);
    }
    protected internal override void GetChange(object Sender)
    {
      base.GetChange(Sender);
    }
    /// <summary>
    /// The Owner argument is ignored and the base always receives null.
    /// </summary>
    public TLMDCaption([DefaultParameterValue(null)]MarshalByRefObject Owner) : base(null)
    {
      InitAttributes();
    }
    /// <summary>
    /// A null or empty font name and a size of 0 or less leave the TFont defaults in place, while
    /// the colour is always applied. FDefault is set so that DrawCaption falls back to this caption
    /// when it is given empty text.
    /// </summary>
    [TIdentifier("CreateParams")]
    public TLMDCaption(string aValue, string aFontName, int aFontSize, TColor aFontColor, TNotifyEvent aNotify, [In, DefaultParameterValue(it.zm)] it _default) : base(null)
    {
      InitAttributes();
      FCaption = aValue;
      if (!string.IsNullOrEmpty(aFontName))
      {
        FFont.Name = aFontName;
      }
      if (aFontSize>0)
      {
        FFont.Size = aFontSize;
      }
      FFont.Color = aFontColor;
      FDefault = true;
      OnChange = aNotify;
    }
    public enum it : byte
    {
      zm
    }
    /// <summary>
    /// Disposed_ makes repeated calls do nothing. Handlers are cleared before Free so the freed
    /// objects no longer call back into this caption.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        FFontFx.OnChange = null;
        FFont.OnChange = null;
        FFont.Free();
        FFontFx.Free();
        Disposed_ = true;
      }
    }
    /// <summary>
    /// Assigning to itself does nothing. Fields are written directly, bypassing the setters'
    /// individual Change calls, and the whole batch is closed with one EndUpdate(true). Any source
    /// that is not a TLMDCaption goes to the base Assign.
    /// </summary>
    public override void Assign(MarshalByRefObject Source)
    {
      if (!object.Equals(Source, this))
      {
        if (Source is TLMDCaption)
        {
          TLMDCaption source = (TLMDCaption)Source;
          BeginUpdate();
          FFont.Assign(source.Font);
          FFontFx.Assign(source.FontFX);
          FAlignment = source.Alignment;
          FCaption = source.Caption;
          FMultiLine = source.MultiLine;
          EndUpdate(true);
        }
        else
        {
          base.Assign(Source);
        }
      }
    }
    /// <summary>
    /// For example, the caption "Hi" yields "{Hi}".
    /// </summary>
    public override string GetSetStr()
    {
      string Result = "{" + FCaption + "}";
      return Result;
    }
    public void DrawCaption(TCanvas aCanvas, string aCaption, TRect aRect, TLMDDrawTextStyles extflags, TColor BackColor, int pos)
    {
      ushort DrawFlags;
      TRect RC = new TRect();
      if (string.IsNullOrEmpty(aCaption) && Default)
      {
        aCaption = FCaption;
      }
      // RC is only filled when bit 8 of extflags is set, and otherwise stays an empty TRect. pos
      // packs an x offset in its low 16 bits and a y offset in its high 16 bits. For example, pos
      // 0x00050003 places RC at Left+3, Top+5 with the same size as aRect.
      if (!object.Equals(0, (int)extflags&8))
      {
        if (object.Equals(pos, 0))
        {
          RC = aRect;
        }
        else
        {
          RC = TRect.Bounds((ushort)pos+aRect.Left, Borland.Vcl.Units.Windows.HiWord((uint)pos) + aRect.Top, aRect.Right-aRect.Left, aRect.Bottom-aRect.Top);
        }
      }
      // The base flags come from a table indexed by the alignment value, combined with 0x50.
      DrawFlags = (ushort)(ZALNETORGraph.TLMDALIGNFLAGS[(int)FAlignment]|0x50);
      // When bit 16 of extflags is clear, 0x800 is added. The same bit is passed to
      // ZALNETORAlignTextRect below, so both calls see the same choice.
      if (object.Equals(0, (int)extflags&16))
      {
        DrawFlags = (ushort)(DrawFlags|0x800);
      }
      // Rotated text always gets 0x20 and is realigned unless it is top-left. Unrotated
      // single-line text gets 0x20 without realignment. Multi-line text is realigned only for
      // alignments at or after agCenterLeft in enum order.
      if (!object.Equals((int)FFontFx.Angle, 0))
      {
        DrawFlags = (ushort)(DrawFlags|0x20);
        if (!object.Equals(FAlignment, TLMDAlignment.agTopLeft))
        {
          aRect = ZALNETORGraphUtils.ZALNETORAlignTextRect(FAlignment, aCaption, FFontFx, aRect, FFont, FMultiLine, !object.Equals(0, (int)extflags&16), DrawFlags);
        }
      }
      else
      {
        if (!FMultiLine)
        {
          DrawFlags = (ushort)(DrawFlags|0x20);
        }
        else
        if (FAlignment >= TLMDAlignment.agCenterLeft)
        {
          aRect = ZALNETORGraphUtils.ZALNETORAlignTextRect(FAlignment, aCaption, FFontFx, aRect, FFont, FMultiLine, !object.Equals(0, (int)extflags&16), DrawFlags);
        }
      }
      aCanvas.Brush.Style = TBrushStyle.bsClear;
      aCanvas.Brush.Color = BackColor;
      // RC is passed by reference, so ZALNETORDrawTextExt may write back into it.
      aCanvas.Font = FFont;
      ZALNETORGraphUtils.ZALNETORDrawTextExt(aCanvas, aCaption, FFontFx, aRect, DrawFlags, extflags, ref RC);
    }
    [Browsable(false)]
    public bool Default
    {
      set
      {
        FDefault = value;
      }
      get
      {
        bool Result = FDefault;
        return Result;
      }
    }
    [DefaultValue((short)TLMDAlignment.agCenter)]
    [Browsable(true)]
    public TLMDAlignment Alignment
    {
      set
      {
        SetAlignment(value);
      }
      get
      {
        TLMDAlignment Result = FAlignment;
        return Result;
      }
    }
    [TCaption]
    [Browsable(true)]
    public string Caption
    {
      [param: TCaption]
      set
      {
        SetCaption(value);
      }
      [return: TCaption]
      get
      {
        string Result = FCaption;
        return Result;
      }
    }
    [Browsable(true)]
    public TFont Font
    {
      set
      {
        SetFont(value);
      }
      get
      {
        TFont Result = FFont;
        return Result;
      }
    }
    [Browsable(true)]
    public TLMDFxCaption FontFX
    {
      set
      {
        SetFontFx(value);
      }
      get
      {
        TLMDFxCaption Result = FFontFx;
        return Result;
      }
    }
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool MultiLine
    {
      set
      {
        SetMultiLine(value);
      }
      get
      {
        bool Result = FMultiLine;
        return Result;
      }
    }
  }
}
