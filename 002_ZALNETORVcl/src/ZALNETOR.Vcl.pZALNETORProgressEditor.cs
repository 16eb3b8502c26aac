/*
 * Gives TLMDBaseMeter progress components a six-entry design-time menu: SmallBar, Bevel, Caption,
 * Font, Font3D and UseFontColor. ExecuteVerb works on the component as a TLMDBaseMeter, except for
 * SmallBar, which casts it to TLMDCustomProgress. TLMDProgressFillComponentEditor derives from
 * this class and reuses these GetVerb captions by shifting its index, so reordering entries here
 * also changes that menu.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDProgressComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // The cast happens before the switch, so the component must be a TLMDBaseMeter for any
            // index.
            TLMDBaseMeter meter = ((TLMDBaseMeter)(Component));
            switch (Index)
            {
                case 0:
                    // SmallBar is the only entry that casts to TLMDCustomProgress, so it needs the
                    // component to be that type as well.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetSmallBar(((TLMDCustomProgress)(Component)).SmallBar))
                    {
                        return;
                    }
                    break;
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(meter.Bevel))
                    {
                        return;
                    }
                    break;
                case 2:
                    // There is no success check: the returned caption is always assigned, and
                    // Modified always follows.
                    meter.Caption = ZALNETOR.Vcl.Units.pLMDCPGetBase.LMDCPGetCaption(meter.Caption, -1);
                    break;
                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(meter.Font))
                    {
                        return;
                    }
                    break;
                case 4:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(meter.Font3D))
                    {
                        return;
                    }
                    break;
                case 5:
                    // UseFontColor is toggled in place, and GetVerb's caption for index 5 reads
                    // the new value.
                    meter.UseFontColor = !meter.UseFontColor;
                    break;
            }
            ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).Modified();
        }
        
        public override string GetVerb(int Index)
        {
            string result = default(string);
            switch (Index)
            {
                case 0:
                    result = "SmallBar";
                    break;
                case 1:
                    result = "Bevel";
                    break;
                case 2:
                    result = "Caption";
                    break;
                case 3:
                    result = "Font";
                    break;
                case 4:
                    result = "Font3D";
                    break;
                
                case 5:
                    // BoolStr is indexed 1 when UseFontColor is true and 0 when false.
                    result = "UseFontColor" + Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDBaseMeter)(Component)).UseFontColor ? 1 : 0]);
                    break;
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            // Six entries, indexes 0 to 5. The fill editor subclass reads indexes 1 to 5 of this
            // list.
            result = 6;
            return result;
        }
        
        public TLMDProgressComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDProgressComponentEditor()
        {
            // Runs pLMDCECore's static constructor so BoolStr is ready before GetVerb uses it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
