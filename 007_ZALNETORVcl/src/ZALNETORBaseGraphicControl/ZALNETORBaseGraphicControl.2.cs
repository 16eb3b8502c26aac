/*
 * Declares the handler type for bounds changes, which receives the sender object and a
 * TLMDBoundsChangeStates value.
 */
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicControl
{
    using Borland.Vcl.Controls;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
    using Borland.Vcl.ExtCtrls;
    using Borland.Vcl.Classes;

    public delegate void TLMDOnBoundsChangeEvent(object Sender, ZALNETOR.Vcl.ZALNETORClass.TLMDBoundsChangeStates State);

}
