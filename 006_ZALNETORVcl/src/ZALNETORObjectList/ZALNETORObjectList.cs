/*
 * The delete callback receives the item by ref, so a handler may assign to it; both sort comparers
 * also receive a cargo value.
 */
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORObjectList
{
  public delegate void TLMDListDeleteEvent(object Sender,ref object Item);

  public delegate int TLMDListSortCompare(object Item1,object Item2,object Cargo);

  public delegate int TLMDListSortCompareEx(object Item1,object Item2,object Cargo);
}
