/*
 * Ensures the runtime and image-list units have run their class constructors, then calls an
 * Initialization that does nothing; the class holds no state or other members.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.ImgList;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.LMDPNGImage;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

namespace ZALNETOR.Vcl.LMDPNGImageList {
public class Unit {
    static Unit() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
        Initialization();
    }
    public static void Initialization() {
    }
}
}
