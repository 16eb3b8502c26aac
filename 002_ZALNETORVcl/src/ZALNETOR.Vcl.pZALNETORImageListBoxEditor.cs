/*
 * Builds the design-time menu for TLMDCustomImageListBox components with five entries: Font,
 * Font3D, Transparent, Layout and Items. GetVerb and ExecuteVerb share that index order, and
 * GetVerbCount fixes the count at five. Font, Font3D and Transparent act on the list box part,
 * reached by casting the component to TLMDCustomListBox. Layout and Items use the image list box
 * type itself. After an entry runs, the designer is told the form was modified, unless a dialog
 * helper returned false.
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
    public class TLMDImageListBoxComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // Indexes outside 0 to 4 match no case and go straight to the Modified call.
            switch (Index)
            {
                
                
                case 0:
                    // The double cast reaches the Font declared on TLMDCustomListBox, which the
                    // helper edits in place.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDCustomListBox)(((TLMDCustomImageListBox)(Component)))).Font))
                    {
                        return;
                    }
                    break;
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDCustomListBox)(((TLMDCustomImageListBox)(Component)))).Font3D))
                    {
                        return;
                    }
                    break;
                
                
                case 2:
                    ((TLMDCustomListBox)(((TLMDCustomImageListBox)(Component)))).Transparent = !((TLMDCustomListBox)(((TLMDCustomImageListBox)(Component)))).Transparent;
                    break;
                
                
                case 3:
                    // The Layout object is handed to the helper, and a false result returns before
                    // Modified.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetGlyphTextLayout(((TLMDCustomImageListBox)(Component)).Layout))
                    {
                        return;
                    }
                    break;
                case 4:
                    // The name is the root's name, a dot, the component's name and ".Items", for
                    // example "Form1.ImageListBox1.Items". It is used both for the module lookup
                    // and as the second argument to LMDCPGetStrings.
                    System.String fn = Borland.Vcl.Classes.TComponentHelper.get_Name(((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).GetRoot()) + "." + Borland.Vcl.Classes.TComponentHelper.get_Name(Component) + ".Items";
                    Borland.Studio.ToolsAPI.IOTAModule M = ((Borland.Studio.ToolsAPI.IOTAModuleServices)(Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAModuleServices)))).FindModule(fn);
                    M = ((Borland.Studio.ToolsAPI.IOTAModuleServices)(Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAModuleServices)))).FindModule(fn);
                    // An existing module with at least one file has its first file editor shown.
                    // Otherwise the Items strings go to LMDCPGetStrings, and a false result skips
                    // Modified.
                    if (((object)(M)) != null && M.ModuleFileCount > 0)
                    {
                        M.ModuleFileEditors(0).Show();
                    }
                    else if (!ZALNETOR.Vcl.Units.pZALNETORPeCore.LMDCPGetStrings(((TLMDCustomImageListBox)(Component)).Items, fn))
                    {
                        return;
                    }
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
                    result = "Font";
                    break;
                case 1:
                    result = "Font3D";
                    break;
                case 2:
                    // BoolStr is indexed 1 for a true Transparent and 0 for false, so the caption
                    // follows the current value.
                    result = "Transparent" + Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDCustomListBox)(((TLMDCustomImageListBox)(Component)))).Transparent ? 1 : 0]);
                    break;
                
                
                case 3:
                    result = "Layout";
                    break;
                case 4:
                    result = "Items";
                    break;
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            // Five entries, indexes 0 to 4, matching the cases in GetVerb and ExecuteVerb.
            result = 5;
            return result;
        }
        
        public TLMDImageListBoxComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDImageListBoxComponentEditor()
        {
            // Runs pLMDCECore's static constructor first, so the BoolStr table used by GetVerb is
            // initialised.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
