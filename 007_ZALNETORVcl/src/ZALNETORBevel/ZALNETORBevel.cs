namespace ZALNETOR.Vcl.ZALNETORBevel
{
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
}
