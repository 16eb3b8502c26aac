/*
 * Supplies the design-time context menu for TLMDCustomListBox components. GetVerbCount sets how
 * many entries appear, GetVerb gives each entry's caption, and ExecuteVerb runs the entry picked
 * by the same index, so the three switches must keep the same numbering. Each entry edits one
 * property through a helper dialog or by toggling it, then tells the designer the form changed. A
 * helper that returns false ends the call before that notice.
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
    public class TLMDCustomListBoxComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        /// <summary>
        /// Index follows GetVerb: 0 Font, 1 Font3D, 2 Transparent, 3 Items. An index with no case
        /// falls through the switch and still reaches the Modified call at the end.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    // The Font object is edited in place by the helper, and a false result returns
                    // before Modified.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDCustomListBox)(Component)).Font))
                    {
                        return;
                    }
                    break;
                
                
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDCustomListBox)(Component)).Font3D))
                    {
                        return;
                    }
                    break;
                
                
                case 2:
                    ((TLMDCustomListBox)(Component)).Transparent = !((TLMDCustomListBox)(Component)).Transparent;
                    break;
                case 3:
                    // The module name joins the root's name, a dot, the component's name and
                    // ".Items"; for example, Form1 and ListBox1 give "Form1.ListBox1.Items".
                    System.String fn = Borland.Vcl.Classes.TComponentHelper.get_Name(((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).GetRoot()) + "." + Borland.Vcl.Classes.TComponentHelper.get_Name(Component) + ".Items";
                    Borland.Studio.ToolsAPI.IOTAModule M = ((Borland.Studio.ToolsAPI.IOTAModuleServices)(Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAModuleServices)))).FindModule(fn);
                    // If the IDE already has a module by that name with at least one file, its
                    // first file editor is shown instead of running the strings helper.
                    if (((object)(M)) != null && M.ModuleFileCount > 0)
                    {
                        M.ModuleFileEditors(0).Show();
                    }
                    else if (!ZALNETOR.Vcl.Units.pZALNETORPeCore.LMDCPGetStrings(((Borland.Vcl.StdCtrls.TCustomListBox)(((TLMDCustomListBox)(Component)))).Items, fn))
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
                    // BoolStr is read at index 1 when Transparent is true and 0 when false, so the
                    // caption shows the current state each time the menu is built.
                    result = "Transparent" + Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDCustomListBox)(Component)).Transparent ? 1 : 0]);
                    break;
                case 3:
                    result = "Items";
                    break;
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            result = 4;
            // Derived image list boxes get 3 instead of 4, which drops the last index, Items, from
            // their menu.
            if (((object)(Component)) is TLMDCustomDerivedImageListBox)
            {
                --result;
            }
            
            return result;
        }
        
        public TLMDCustomListBoxComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDCustomListBoxComponentEditor()
        {
            // Forces pLMDCECore's static initialisation before this editor is used, so members
            // such as BoolStr that GetVerb reads are ready.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
