/*
 * Declares an empty unit class that carries no members or behaviour.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn
{
  public class Unit
  {
  }
}
