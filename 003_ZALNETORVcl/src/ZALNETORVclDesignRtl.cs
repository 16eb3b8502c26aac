/*
 * Design-time editors for the VCL form designer: four property editors for the Object Inspector
 * and one component editor for task dialogs. The help-file editor opens a file dialog, and the
 * wave editor edits a temporary copy and writes it back only on success. The two image-list
 * editors add the container's global lists as named pseudo-entries next to the form's components.
 * The task dialog editor keeps its designer form in the shared unit field
 * ZALNETORTaskDialogDesigner only while that form is shown, then frees it and sets the field to
 * null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORTaskDlg;
using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
namespace ZALNETOR.Vcl.pZALNETORPeX
{
    [TUnitName("ZALNETOR.Vcl.pZALNETORPeX")]
    public partial class TLMDHelpFileNameProperty : TStringProperty
    {
        /// <summary>
        /// paDialog makes the Object Inspector show an ellipsis button for this property, which
        /// calls Edit.
        /// </summary>
        public override TPropertyAttributes GetAttributes()
        {
            TPropertyAttributes result;

            result = TPropertyAttributes.paDialog;
            return result;
        }

        public override void Edit()
        {
            TOpenDialog d;

            // The dialog has no owner, so the finally block must free it even if Execute raises.
            d = new TOpenDialog((System.ComponentModel.Component) null);
            try
            {
                d.Filter = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORPeCst.Unit), "ZALNETOR.Vcl.pZALNETORPeCst:IDS_HELPFILTER");
                d.Title = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORPeCst.Unit), "ZALNETOR.Vcl.pZALNETORPeCst:IDS_HELPTITLE");
                d.Options = TOpenOptions.ofHideReadOnly | TOpenOptions.ofExtensionDifferent | TOpenOptions.ofPathMustExist | TOpenOptions.ofFileMustExist;
                d.DefaultExt = "hlp";
                // Seeding the dialog with the current string lets it open on the existing file;
                // the value is written back only when Execute returns true, so cancelling leaves
                // the property unchanged.
                d.FileName = this.GetStrValue();
                if (d.Execute())
                {
                    this.SetStrValue(d.FileName);
                }
            }
            finally
            {
                d.Free();
            }
        }

        /// <summary>
        /// Forces the class constructor of Unit to run before this editor is first used; each
        /// editor class in this file does the same.
        /// </summary>
        static TLMDHelpFileNameProperty()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDHelpFileNameProperty([In] IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }

    [TUnitName("ZALNETOR.Vcl.pZALNETORPeX")]
    public partial class TLMDCustomImageListProperty : TComponentProperty
    {
        public override string GetValue()
        {
            string result;

            // The global BitmapList is checked first; if the held component is that object, its
            // fixed global name is shown instead of the name the base editor would give.
            if (object.Equals(ZALNETORCont.Unit.ZALNETORContainer.BitmapList, this.GetObjValue() as TLMDCustomImageList))
            {
                result = ZALNETORCont.Unit.ZALNETOR_ICGLOBALBML;
            }
            else if (object.Equals(ZALNETORCont.Unit.ZALNETORContainer.ImageList, this.GetObjValue() as TLMDCustomImageList))
            {
                result = ZALNETORCont.Unit.ZALNETOR_ICGLOBALIML;
            }
            else
            {
                result = base.GetValue();
            }
            return result;
        }

        public override void GetValues(TGetStrProc Proc)
        {
            // The two global names are passed to Proc before the base editor lists the form's
            // components, so they come first in the drop-down.
            Proc(ZALNETORCont.Unit.ZALNETOR_ICGLOBALBML);
            Proc(ZALNETORCont.Unit.ZALNETOR_ICGLOBALIML);
            base.GetValues(Proc);
        }

        public override void SetValue([In] string Value)
        {
            // When this call returns 0 for Value and the global bitmap-list name, the container's
            // BitmapList object is stored directly; any other text goes to the base editor, which
            // resolves it as a component name.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Value, ZALNETORCont.Unit.ZALNETOR_ICGLOBALBML) == 0)
            {
                this.SetObjValue(ZALNETORCont.Unit.ZALNETORContainer.BitmapList);
            }
            else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Value, ZALNETORCont.Unit.ZALNETOR_ICGLOBALIML) == 0)
            {
                this.SetObjValue(ZALNETORCont.Unit.ZALNETORContainer.ImageList);
            }
            else
            {
                base.SetValue(Value);
            }
        }

        static TLMDCustomImageListProperty()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDCustomImageListProperty([In] IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }

    [TUnitName("ZALNETOR.Vcl.pZALNETORPeX")]
    public partial class TLMDImageListProperty : TComponentProperty
    {
        /// <summary>
        /// Same scheme as the custom image-list editor, but only the global ImageList is offered,
        /// so the global bitmap list can't be chosen here.
        /// </summary>
        public override string GetValue()
        {
            string result;

            if (object.Equals(ZALNETORCont.Unit.ZALNETORContainer.ImageList, this.GetObjValue() as TLMDCustomImageList))
            {
                result = ZALNETORCont.Unit.ZALNETOR_ICGLOBALIML;
            }
            else
            {
                result = base.GetValue();
            }
            return result;
        }

        public override void GetValues(TGetStrProc Proc)
        {
            Proc(ZALNETORCont.Unit.ZALNETOR_ICGLOBALIML);
            base.GetValues(Proc);
        }

        public override void SetValue([In] string Value)
        {
            // Only the global image-list name is intercepted; every other value falls through to
            // the base component lookup.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Value, ZALNETORCont.Unit.ZALNETOR_ICGLOBALIML) == 0)
            {
                this.SetObjValue(ZALNETORCont.Unit.ZALNETORContainer.ImageList);
            }
            else
            {
                base.SetValue(Value);
            }
        }

        static TLMDImageListProperty()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDImageListProperty([In] IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }

    [TUnitName("ZALNETOR.Vcl.pZALNETORPeX")]
    public partial class TLMDWaveProperty : TPropertyEditor
    {
        public override void Edit()
        {
            TLMDWave w;

            // The wave is edited as a copy: Assign copies the current value into this unowned
            // temporary, so a declined edit leaves the property as it was. The finally block frees
            // the copy.
            w = new TLMDWave((MarshalByRefObject) null);
            try
            {
                w.Assign(this.GetObjValue() as TLMDWave);
                // SetObjValue runs only when LMDCPGetWave returns true.
                if (pZALNETORDsgnCPGetX.Unit.LMDCPGetWave(w))
                {
                    this.SetObjValue(w);
                }
            }
            finally
            {
                w.Free();
            }
        }

        public override TPropertyAttributes GetAttributes()
        {
            TPropertyAttributes result;

            // paMultiSelect lets this editor stay available when several components are selected
            // at once.
            result = TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect;
            return result;
        }

        static TLMDWaveProperty()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDWaveProperty([In] IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }

}
namespace ZALNETOR.Vcl.pZALNETORTaskDialogEditor
{
    [TUnitName("ZALNETOR.Vcl.pZALNETORTaskDialogEditor")]
    public partial class TLMDTaskDialogEditor : TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            if (Index == 0)
            {
                // The designer form is owned by Application but held in the shared unit field, so
                // code reading that field sees it only while this block runs.
                ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
                try
                {
                    // The designer works on the edited component; on mrOk, Assign copies the
                    // designer's TaskDialog into the component and Designer.Modified marks the
                    // form as changed.
                    ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner.TaskDialog = this.Component as TLMDTaskDialog;
                    ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner.Caption = string.Concat("TaskDialog Designer: ", ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner.TaskDialog.Name);
                    ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner.ShowModal();
                    if (ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner.ModalResult == (int)TModalResult.mrOk)
                    {
                        (this.Component as TLMDTaskDialog).Assign(ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner.TaskDialog);
                        this.Designer.Modified();
                    }
                }
                finally
                {
                    // FreeAndNil takes an object by reference, so the field is copied into a
                    // local, freed, and the nil result is written back, leaving the field null
                    // after every exit path.
                    object designerObj = ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref designerObj);
                    ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner = designerObj as TLMDTaskDialogDesigner;
                }
            }

            // This is a separate if rather than an else, but the two indexes can't both match, so
            // only one verb runs per call.
            if (Index == 1)
            {
                ((TLMDTaskDialog) this.Component).Execute();
            }
        }

        /// <summary>
        /// Indexes other than 0 and 1 return null; this matches GetVerbCount, which reports 2
        /// verbs.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string result = null;
            switch (Index)
            {
                case 0:
                    result = "TaskDialog designer...";
                    break;
                case 1:
                    result = "Show dialog...";
                    break;
            }

            return result;
        }

        public override int GetVerbCount()
        {
            int result;

            result = 2;
            return result;
        }

        static TLMDTaskDialogEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDTaskDialogEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
    }
}
