/*
 * Object Inspector property editors that give a few object and string properties custom display or
 * dialog editing. The bitmap-effect and alpha editors draw a summary from GetSetStr in the value
 * cell. The bitmap-effect, string-list and HTML editors run a dialog on a copy of the current
 * value and write it back through SetObjValue or SetStrValue only when the dialog returns true.
 * GetAttributes on each class decides whether the inspector shows a dialog button, allows
 * multi-select and expands sub-properties.
 */
namespace ZALNETOR.Vcl.pZALNETORPeCore {
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Studio.ToolsAPI;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORAlphaObject;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using static Borland.Vcl.Design.VCLEditors.Unit;
using static ZALNETOR.Vcl.pLMDCPGetCore.Unit;

public class TLMDBitmapFXObjectProperty : TClassProperty, ICustomPropertyDrawing
{

    static TLMDBitmapFXObjectProperty() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDBitmapFXObjectProperty([In] IDesigner ADesigner, int APropCount)
    : base(ADesigner, APropCount) { }
    public override TPropertyAttributes GetAttributes() {
        // paDialog adds the button that calls Edit, paSubProperties lets the object expand, and
        // paMultiSelect keeps the editor available when several components are selected.
        return TPropertyAttributes.paMultiSelect | TPropertyAttributes.paDialog | TPropertyAttributes.paSubProperties;
    }

    public override void Edit() {
        // The dialog works on a temporary object with a null owner, filled by Assign from the
        // current value. SetObjValue runs only on a true result, and the finally block frees the
        // copy even if the dialog throws.
        TLMDBitmapEffectObject vObj = new TLMDBitmapEffectObject(null);
        try {
            vObj.Assign(GetObjValue() as TLMDBitmapEffectObject);
            if (LMDCPGetBitmapEffectObject(vObj))
                SetObjValue(vObj);
        }
        finally {
            vObj.Free();
        }
    }

    public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected) {
        // The cell is cleared first; when the value is not a TLMDBitmapEffectObject it stays
        // blank, otherwise GetSetStr is drawn one pixel in from the top-left corner.
        ACanvas.FillRect(ARect);
        {
            if ((GetObjValue() is TLMDBitmapEffectObject)) {
                TLMDBitmapEffectObject vobj = (GetObjValue() as TLMDBitmapEffectObject);
                ACanvas.TextOut((ARect.Left + 1), (ARect.Top + 1), vobj.GetSetStr());
            }

        }
    }

    public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected) => DefaultPropertyDrawName(this, ACanvas, ARect);
}


public class TLMDAlphaObjectProperty : TClassProperty, ICustomPropertyDrawing
{

    static TLMDAlphaObjectProperty() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDAlphaObjectProperty([In] IDesigner ADesigner, int APropCount)
    : base(ADesigner, APropCount) { }
    public override TPropertyAttributes GetAttributes() {
        // Without paDialog there is no edit button; the object is changed through its expanded
        // sub-properties, while PropDrawValue shows the summary.
        return TPropertyAttributes.paMultiSelect | TPropertyAttributes.paSubProperties;
    }


    public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected) {
        ACanvas.FillRect(ARect);
        {
            if ((GetObjValue() is TLMDAlphaObject)) {
                TLMDAlphaObject vobj = (GetObjValue() as TLMDAlphaObject);
                ACanvas.TextOut((ARect.Left + 1), (ARect.Top + 1), vobj.GetSetStr());
            }

        }
    }

    public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected) => DefaultPropertyDrawName(this, ACanvas, ARect);
}


public class TLMDStringListProperty : TClassProperty
{

    static TLMDStringListProperty() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDStringListProperty([In] IDesigner ADesigner, int APropCount)
    : base(ADesigner, APropCount) { }
    public override void Edit() {
        {
            // Builds a dotted path from the root, the first selected component and the property
            // name, for example Form1.Memo1.Lines. It is used both to look up an open module and
            // as the dialog's second argument.
            string __st = TComponentHelper.get_Name(((IDesigner60)Designer).GetRoot()) + "." + TComponentHelper.get_Name(GetComponent(0) as Component) + "." + GetName();
            IOTAModule _m = (BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(__st);
            // If the IDE already has a module under that name with at least one file, its first
            // editor is shown instead of the dialog.
            if ((_m != null) && (_m.ModuleFileCount > 0))
                _m.ModuleFileEditors(0).Show();
            else {
                TStringList _vobj = new TStringList();
                try {
                    _vobj.Assign(GetObjValue() as TStrings);
                    if (Unit.LMDCPGetStrings(_vobj, __st))
                        SetObjValue(_vobj);
                }
                finally {
                    _vobj.Free();
                }
            }
        }
    }

    public override TPropertyAttributes GetAttributes() {
        // Only paDialog is set, so this editor is not offered when several components are
        // selected.
        return TPropertyAttributes.paDialog;
    }
}


public class TLMDHTMLStringProperty : TStringProperty
{

    static TLMDHTMLStringProperty() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDHTMLStringProperty([In] IDesigner ADesigner, int APropCount)
    : base(ADesigner, APropCount) { }
    public override void Edit() {
        // The string is passed by ref to the dialog and stored back only when it returns true;
        // paRevertable lets the inspector restore the inherited value.
        string _st = GetStrValue();
        if (LMDCPGetHTMLString(ref _st))
            SetStrValue(_st);
    }

    public override TPropertyAttributes GetAttributes() {
        return TPropertyAttributes.paMultiSelect | TPropertyAttributes.paDialog | TPropertyAttributes.paRevertable;
    }
}
}
