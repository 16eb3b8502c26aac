namespace ZALNETOR.Vcl.ZALNETORBitmapEffectObject
{
    using Borland.Vcl.Classes;
    using ZALNETOR.Vcl.ZALNETORBmp;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Windows;
}
