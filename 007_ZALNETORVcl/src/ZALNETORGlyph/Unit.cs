/*
 * Holds the single glyph cache field that components share, after forcing the class constructors
 * of the graphics, control, button, caption, layout and image-list units it depends on.
 * Initialization then sets that field to null, so it holds no cache until code assigns one.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORImageList;

namespace ZALNETOR.Vcl.ZALNETORGlyph {
/// <summary>
/// Контейнер для одного экземпляра кэша глифов.
/// </summary>
public class Unit {
    /// <summary>
    /// Кэш ZALNETOR глифов как объект, который совместно используют все компоненты.
    /// </summary>
    public static TLMDXGlyphCache ZALNETORGlyphCache;
    /// <summary>
    /// Dependencies start first, so their static state exists before Initialization runs. A type
    /// whose static constructor has already run is not run again.
    /// </summary>
    static Unit() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORButtonBase.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyphTextLayout.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageList.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
        Initialization();
    }
    public static void Initialization() {
            // Setting null explicitly matches the field's default, so at start-up any reader of
            // ZALNETORGlyphCache sees null until some code assigns an instance. Nothing in this
            // class creates or frees one.
            ZALNETORGlyphCache = null;
    }
}
}
