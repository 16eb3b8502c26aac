/*
 * Holds two structs of working values, one for moving and one for resizing a rectangle. Both carry
 * Steps, Delay, the doubles vx, vy, vw and vh, and a uint DC. The first adds the ints X and Y, and
 * the second adds smWidth and smHeight.
 */
namespace ZALNETOR.Vcl.ZALNETORUtils {
using System.Runtime.InteropServices;

using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;

[StructLayout(LayoutKind.Auto)]
internal struct MoveRectLocals {
  public int Steps;
  public int Delay;
  public double vx;
  public int X;
  public double vy;
  public int Y;
  public double vw;
  public double vh;
  public uint DC;
}
[StructLayout(LayoutKind.Auto)]
internal struct ResizeRectLocals {
  public int Steps;
  public int Delay;
  public double vx;
  public double vy;
  public double vw;
  public int smWidth;
  public double vh;
  public int smHeight;
  public uint DC;
}
} // namespace ZALNETOR.Vcl.ZALNETORUtils
