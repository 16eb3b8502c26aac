/*
 * Holds hint appearance settings (font, 3D caption, background color, alignment, maximum width)
 * and an Enabled switch that changes the application-wide hint window class. SetEnabled installs
 * FHintClass when enabled, or the stock THintWindow when disabled. It then toggles and restores
 * Application.ShowHint so the change is applied. Loaded repeats this after streaming. The
 * constructor sets info-tip defaults, and Dispose frees the owned font objects once.
 */
using System.ComponentModel;
namespace ZALNETOR.Vcl{

using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.Units;

[TUnitName("ZALNETOR.Vcl.ZALNETORCustomHint")]
public class TLMDCustomHint : TLMDCustomComponent, IDisposable
{
  internal TAlignment FAlignment;
  internal TColor FColor;
  internal bool FEnabled;
  internal TFont FFont;
  internal TLMD3DCaption FFont3D;
  internal int FMaxWidth;
  protected internal bool Disposed_;
#region Setters
// -----------------------------------------------------------------------------
//   SetFont3d (Setter)
//
  internal void SetFont3d (TLMD3DCaption aValue)
{
  // Assign copies the settings into the owned caption, so the reference passed in is never stored.
  this.FFont3D.Assign(aValue);
}
// -----------------------------------------------------------------------------
//   SetFont (Setter)
//
  internal void SetFont (TFont aValue)
{
  this.FFont.Assign(aValue);
}
#endregion Setters
#region Protected methods
// -----------------------------------------------------------------------------
//  Protected Virtual
//   SetEnabled (Method)
//
protected internal virtual void SetEnabled (bool aValue)
{
  bool OldShowHint;
  this.FEnabled = aValue;
  // At design time only the flag is stored and the global hint class is left untouched.
  if ((this.ComponentState & TComponentState.csDesigning) == 0)
  {
    OldShowHint = Borland.Vcl.Forms.Unit.Application.ShowHint;
    if (this.FEnabled)
    {
      Borland.Vcl.Forms.Unit.HintWindowClass = this.FHintClass;
    }
    else
    {
      Borland.Vcl.Forms.Unit.HintWindowClass = THintWindow.Meta.Instance;
    };
    // Flipping ShowHint and then restoring it makes the application drop and recreate its hint
    // window, so the newly set HintWindowClass takes effect. The original ShowHint value ends up
    // unchanged.
    Borland.Vcl.Forms.Unit.Application.ShowHint = (!Borland.Vcl.Forms.Unit.Application.ShowHint);
    Borland.Vcl.Forms.Unit.Application.ShowHint = OldShowHint;
  };
}
// -----------------------------------------------------------------------------
//  Protected
//   Loaded (Method)
//
protected internal override void Loaded ()
{
  base.Loaded();
  // Once all properties have been read, the hint class is installed again when Enabled is true.
  if (this.FEnabled)
  {
    this.SetEnabled(true);
  };
}
#endregion Protected methods
#region Public methods
// -----------------------------------------------------------------------------
//  Public
//   Create (Constructor)
//
public TLMDCustomHint (Component AOwner)
                : base(AOwner)
{
  this.FFont = new TFont();
  this.FFont.Name = "MS Sans Serif";
  this.FFont.Size = 8;
  // The 3D caption gets no owner and is freed explicitly in Dispose.
  this.FFont3D = new TLMD3DCaption(null);
  this.FFont.Color = TColor.clInfoText;
  this.FColor = TColor.clInfoBk;
  this.FAlignment = TAlignment.taLeftJustify;
  this.FMaxWidth = -4;
  this.FEnabled = true;
}
// -----------------------------------------------------------------------------
//  Public Virtual
//   Dispose (Method)
//
public virtual void Dispose ()
{
  // The guard lets Dispose run its cleanup only once.
  if (! this.Disposed_)
  {
    this.FFont.Free();
    this.FFont3D.Free();
    // The owned font and caption are freed before the base class is disposed.
    base.Dispose();
    this.Disposed_ = true;
  };
}
#endregion Public methods
#region Properties definition
// -----------------------------------------------------------------------------
//  Public
//   Alignment (property)
//
[Browsable(false)]
public TAlignment Alignment
{
  get
  {
    TAlignment result;
    result = this.FAlignment;
    return result;
  }
  set
  {
    // Stored directly, with no validation and no effect on any hint already shown.
    this.FAlignment = value;
  }
}
// -----------------------------------------------------------------------------
//  Public
//   Color (property)
//
[Browsable(false)]
public TColor Color
{
  get
  {
    TColor result;
    result = this.FColor;
    return result;
  }
  set
  {
    this.FColor = value;
  }
}
// -----------------------------------------------------------------------------
//  Public
//   Enabled (property)
//
[Browsable(false)]
public bool Enabled
{
  get
  {
    bool result;
    result = this.FEnabled;
    return result;
  }
  set
  {
    // Setting Enabled goes through SetEnabled, so outside design time it immediately swaps the
    // global hint window class.
    this.SetEnabled(value);
  }
}
// -----------------------------------------------------------------------------
//  Public
//   Font (property)
//
[Browsable(false)]
public TFont Font
{
  get
  {
    TFont result;
    result = this.FFont;
    return result;
  }
  set
  {
    // The font is copied with Assign, keeping the instance created in the constructor.
    this.SetFont(value);
  }
}
// -----------------------------------------------------------------------------
//  Public
//   Font3D (property)
//
[Browsable(false)]
public TLMD3DCaption Font3D
{
  get
  {
    TLMD3DCaption result;
    result = this.FFont3D;
    return result;
  }
  set
  {
    this.SetFont3d(value);
  }
}
// -----------------------------------------------------------------------------
//  Public
//   MaxWidth (property)
//
[Browsable(false)]
public int MaxWidth
{
  get
  {
    int result;
    result = this.FMaxWidth;
    return result;
  }
  set
  {
    // Stored as given, with no range check.
    this.FMaxWidth = value;
  }
}
#endregion
}
}
