/*
 * Declares one event handler type that receives a sender, a count, an x,y point and a TStrings
 * list.
 */
namespace ZALNETOR.Vcl.LMDFMDrop {
using Borland.Delphi.System;

using Borland.Vcl.Classes;
public delegate void TLMDFMDragDropEvent(object Sender, int fcount, int x, int y, TStrings FileList);

} // namespace ZALNETOR.Vcl.LMDFMDrop
