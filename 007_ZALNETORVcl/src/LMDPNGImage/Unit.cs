/*
 * Forces the class constructors of the runtime, Windows, classes, graphics and SysUtils units, and
 * of the zlib, compression, decompression and constant units. It then runs Initialization, which
 * is empty, so loading this class only readies those dependencies.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.LMDZLib;
using ZALNETOR.Vcl.LMDZCommonUnit;
using ZALNETOR.Vcl.LMDZCompressUnit;
using ZALNETOR.Vcl.LMDZUncompressUnit;
using ZALNETOR.Vcl.LMDRTLXConst;

namespace ZALNETOR.Vcl.LMDPNGImage {
public class Unit {
    /// <summary>
    /// RunClassConstructor runs each listed type's static constructor at most once, so this order
    /// decides which dependencies start first only when none has started yet.
    /// </summary>
    static Unit() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZLib.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZCommonUnit.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZCompressUnit.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZUncompressUnit.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit).TypeHandle);
        Initialization();
    }
    /// <summary>
    /// Has no body; it is called from the static constructor, and this class defines no state of
    /// its own.
    /// </summary>
    public static void Initialization() {
    }
}
}
