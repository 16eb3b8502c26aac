using Borland.Vcl.CheckLst;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pLMDURLLabel;
using ZALNETOR.Vcl.pZALNETORCommon;

namespace ZALNETOR.Vcl.pZALNETORComAboutDlg
{
    // The sources hold no form file for this dialog: its controls are created here, where the form
    // would be loaded, under the names and types its code uses, with the events it handles; the form's
    // OnCreate (FormCreate) then runs as after a load. The option boxes hold one item per option, in
    // the options' order (item index = bit number, as FormCreate and FormClose read them). OK closes it with mrOk.
    public partial class TLMDAboutDlg
    {
        private void CreateFormControls()
        {
            // Every control gets the form as owner, so the form frees it. Each parent is created
            // before any control placed on it.
            lmdvar = new TPageControl(this); lmdvar.Name = "lmdvar"; lmdvar.Parent = this;
            TabSheet1 = new TTabSheet(this); TabSheet1.Name = "TabSheet1"; TabSheet1.Parent = lmdvar;
            TabSheet2 = new TTabSheet(this); TabSheet2.Name = "TabSheet2"; TabSheet2.Parent = lmdvar;
            TabSheet3 = new TTabSheet(this); TabSheet3.Name = "TabSheet3"; TabSheet3.Parent = lmdvar;
            Panel1 = new TPanel(this); Panel1.Name = "Panel1"; Panel1.Parent = TabSheet1;
            Image1 = new TImage(this); Image1.Name = "Image1"; Image1.Parent = Panel1;
            lblversion = new TLabel(this); lblversion.Name = "lblversion"; lblversion.Parent = Panel1;
            lblversionExt = new TLabel(this); lblversionExt.Name = "lblversionExt"; lblversionExt.Parent = Panel1;
            lbldesc = new TLabel(this); lbldesc.Name = "lbldesc"; lbldesc.Parent = Panel1;
            lblcopyright = new TLabel(this); lblcopyright.Name = "lblcopyright"; lblcopyright.Parent = Panel1;
            bv = new TBevel(this); bv.Name = "bv"; bv.Parent = Panel1;
            ZALNETORSysURLLabel1 = new TLMDURLLabel(this); ZALNETORSysURLLabel1.Name = "ZALNETORSysURLLabel1"; ZALNETORSysURLLabel1.Parent = Panel1;
            lblquestion = new TLabel(this); lblquestion.Name = "lblquestion"; lblquestion.Parent = TabSheet2;
            lblsupport = new TLMDURLLabel(this); lblsupport.Name = "lblsupport"; lblsupport.Parent = TabSheet2;
            lblsite = new TLabel(this); lblsite.Name = "lblsite"; lblsite.Parent = TabSheet2;
            lblnews = new TLabel(this); lblnews.Name = "lblnews"; lblnews.Parent = TabSheet2;
            lmdurl1 = new TLMDURLLabel(this); lmdurl1.Name = "lmdurl1"; lmdurl1.Parent = TabSheet2;
            lmdurl2 = new TLMDURLLabel(this); lmdurl2.Name = "lmdurl2"; lmdurl2.Parent = TabSheet2;
            Label1 = new TLabel(this); Label1.Name = "Label1"; Label1.Parent = TabSheet2;
            LMDURLLabel1 = new TLMDURLLabel(this); LMDURLLabel1.Name = "LMDURLLabel1"; LMDURLLabel1.Parent = TabSheet2;
            lblComponent = new TLabel(this); lblComponent.Name = "lblComponent"; lblComponent.Parent = TabSheet3;
            Label5 = new TLabel(this); Label5.Name = "Label5"; Label5.Parent = TabSheet3;
            globalbox = new TCheckListBox(this); globalbox.Name = "globalbox"; globalbox.Parent = TabSheet3;
            // The loop bounds are the first and last options. Items are added in ordinal order, so
            // an option outside these bounds gets no check box.
            for (TLMDDsgnGlobalEditorOption I = TLMDDsgnGlobalEditorOption.geoBrushEditor; I <= TLMDDsgnGlobalEditorOption.geoSetOI; I++)
                globalbox.Items.Add(Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TLMDDsgnGlobalEditorOption), (int) I));
            lblZALNETORSettings = new TLabel(this); lblZALNETORSettings.Name = "lblZALNETORSettings"; lblZALNETORSettings.Parent = TabSheet3;
            Label4 = new TLabel(this); Label4.Name = "Label4"; Label4.Parent = TabSheet3;
            ZALNETORBox = new TCheckListBox(this); ZALNETORBox.Name = "ZALNETORBox"; ZALNETORBox.Parent = TabSheet3;
            // Same rule as for globalbox: item index equals the option's ordinal, and the text is
            // the member's declared name.
            for (TLMDToolsEditorOption I = TLMDToolsEditorOption.leoInstallLabeledControls; I <= TLMDToolsEditorOption.leoInstallDesignEditorControls; I++)
                ZALNETORBox.Items.Add(Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TLMDToolsEditorOption), (int) I));
            btnReg = new TButton(this); btnReg.Name = "btnReg"; btnReg.Parent = this; btnReg.OnClick = btnRegClick;
            Button1 = new TButton(this); Button1.Name = "Button1"; Button1.Parent = this; Button1.OnClick = Button1Click;
            // Setting ModalResult is enough to close the modal form with mrOk; no click handler is
            // needed.
            ok = new TButton(this); ok.Name = "ok"; ok.Parent = this; ok.ModalResult = (int) TModalResult.mrOk;
            // Handlers are attached only after every control exists, so FormCreate can use any of
            // them.
            OnCreate = FormCreate;
            OnShow = FormShow;
            OnClose = FormClose;
            // This runs after the option boxes have their items, because FormCreate reads their
            // checks by item index.
            OnCreate(this);
        }
    }
}
