/*
 * Offers one design-time entry that opens a section width editor for a TLMDListBox. ExecuteVerb
 * copies the list box's header sections and their widths into a TSectionEditor instance and shows
 * it modally. On a result of 1 it copies the widths back and marks the designer modified. The list
 * box is refreshed whatever the result, and the instance is freed in a finally block.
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
    public class TLMDSectionEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            int i;
            e TSectionEditor;
            TLMDListBox pList = ((TLMDListBox)(Component));
            // Fewer than two header sections raise an exception before anything is created, so
            // nothing needs freeing on that path.
            if (((Borland.Vcl.Classes.TCollection)(((Borland.Vcl.ComCtrls.THeaderControl)(pList.Header)).Sections)).Count < 2)
            {
                throw new System.Exception("One or more Sections required to start Section-Editor dialog!");
            }
            
            
            // The instance is created with a null owner, and the finally block below is what
            // releases it, even if copying or ShowModal throws.
            TSectionEditor = new e((System.ComponentModel.Component)(null));
            try
            {
                ((Borland.Vcl.Controls.TControl)(TSectionEditor.lb)).Width = ((Borland.Vcl.Controls.TControl)(pList)).Width;
                ((Borland.Vcl.Classes.TCollection)(((Borland.Vcl.ComCtrls.THeaderControl)(TSectionEditor.lb.Header)).Sections)).Assign(((Borland.Vcl.ComCtrls.THeaderControl)(pList.Header)).Sections);
                // Assign has just made both section collections the same length, so index i, taken
                // from the list box's count, is valid in both. The widths are then copied item by
                // item.
                int count = ((Borland.Vcl.Classes.TCollection)(((Borland.Vcl.ComCtrls.THeaderControl)(pList.Header)).Sections)).Count;
                for (i = 0; i < count; i++)
                {
                    ((Borland.Vcl.ComCtrls.THeaderControl)(TSectionEditor.lb.Header)).Sections[i].Width = ((Borland.Vcl.ComCtrls.THeaderControl)(pList.Header)).Sections[i].Width;
                }
                TSectionEditor.sized(TSectionEditor.lb, 0, 0);
                // Only a modal result of 1 writes widths back. Any other result leaves the list
                // box unchanged apart from the Refresh below.
                if (((Borland.Vcl.Forms.TCustomForm)(TSectionEditor)).ShowModal() == 1)
                {
                    count = ((Borland.Vcl.Classes.TCollection)(((Borland.Vcl.ComCtrls.THeaderControl)(pList.Header)).Sections)).Count;
                    // The count is read again from the list box, and widths flow in the opposite
                    // direction from the first loop.
                    for (i = 0; i < count; i++)
                    {
                        ((Borland.Vcl.ComCtrls.THeaderControl)(pList.Header)).Sections[i].Width = ((Borland.Vcl.ComCtrls.THeaderControl)(TSectionEditor.lb.Header)).Sections[i].Width;
                    }
                    Designer.Modified();
                }
                
                ((Borland.Vcl.Controls.TControl)(pList)).Refresh();
            }
            finally
            {
                ((Borland.Vcl.Controls.TControl)(TSectionEditor)).Free();
            }
        }
        
        public override global::System.String GetVerb(global::System.Int32 Index)
        {
            global::System.String result;
            // Every index gets the same caption, since GetVerbCount reports a single entry.
            result = "Section-Editor";
            return result;
        }
        
        public override global::System.Int32 GetVerbCount()
        {
            global::System.Int32 result;
            result = 1;
            return result;
        }
        
        
        public TLMDSectionEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDSectionEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
