using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.LMDFMDrop;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using ZALNETOR.Vcl.ZALNETORIniCtrl;

namespace ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg
{
    // The sources hold no form file for this editor window: its components are created here, where
    // the form would be loaded, under the names and types its code uses. Each action runs the
    // handler named after it (OnExecute, and OnUpdate where the unit has one: the up/down, delete,
    // cut/copy, paste, save-selection, multi-line and zoom updates); the menu items and tool buttons
    // are created without their action links (the user's commands are the actions). The status bar
    // has the two panels the code writes (status, item index). OnCreate (FormCreate) runs as after a
    // load; OnShow, OnClose and OnDestroy are FormShow, FormClose and FormDestroy.
    public partial class TLMDExtImageListEditorDlg
    {
        private T Named<T>(T Component, string Name) where T : System.ComponentModel.Component
        {
            TComponentHelper.SetName(Component, Name);
            return Component;
        }

        private TAction Action(string Name, TNotifyEvent OnExecute, TNotifyEvent OnUpdate = null)
        {
            TAction action = Named(new TAction(this), Name);
            action.OnExecute = OnExecute;
            action.OnUpdate = OnUpdate;
            return action;
        }

        private TMenuItem Item(string Name) { return Named(new TMenuItem(this), Name); }

        private TToolButton Button(string Name) { TToolButton b = Named(new TToolButton(this), Name); b.Parent = ToolBar1; return b; }

        private void CreateFormControls()
        {
            ActionList = Named(new TActionList(this), "ActionList");
            actLoad = Action("actLoad", actLoadExecute); actSave = Action("actSave", actSaveExecute); actOK = Action("actOK", actOKExecute);
            actPaste = Action("actPaste", actPasteExecute, actPasteUpdate);
            // The shared handlers tell the actions apart by Tag: 11 is Cut, 21 Up and 22 Down.
            actCut = Action("actCut", actCutCopyExecute, actCutCopyUpdate); actCut.Tag = 11; actCopy = Action("actCopy", actCutCopyExecute, actCutCopyUpdate);
            actDelete = Action("actDelete", actDeleteExecute, actDeleteUpdate);
            actUp = Action("actUp", actUpExecute, actUpDownUpdate); actUp.Tag = 21; actDown = Action("actDown", actDownExecute, actUpDownUpdate); actDown.Tag = 22;
            actSelectAll = Action("actSelectAll", actSelectAllExecute); actClearAll = Action("actClearAll", actClearAllExecute);
            actSaveSelection = Action("actSaveSelection", actSaveSelectionExecute, actSaveSelectionUpdate);
            actMultiline = Action("actMultiline", actMultilineExecute, actMultilineUpdate);
            actAddItem = Action("actAddItem", actAddItemExecute); actAddMultipleItems = Action("actAddMultipleItems", actAddMultipleItemsExecute);
            actZoomIN = Action("actZoomIN", actZoomINExecute, actZoomInOutUpdate); actZoomOut = Action("actZoomOut", actZoomOutExecute, actZoomInOutUpdate);
            actActualSize = Action("actActualSize", actActualSizeExecute);
            MainMenu = Named(new TMainMenu(this), "MainMenu");
            PopupMenu = Named(new TPopupMenu(this), "PopupMenu");
            File1 = Item("File1"); Edit1 = Item("Edit1"); ools1 = Item("ools1"); View1 = Item("View1");
            Load1 = Item("Load1"); Save1 = Item("Save1"); OK1 = Item("OK1"); Cut1 = Item("Cut1"); Copy1 = Item("Copy1"); Paste1 = Item("Paste1");
            Delete1 = Item("Delete1"); N1 = Item("N1"); Up1 = Item("Up1"); Down1 = Item("Down1"); N2 = Item("N2"); Selectall1 = Item("Selectall1");
            Clearall1 = Item("Clearall1"); N3 = Item("N3"); Saveas1 = Item("Saveas1"); Addmultipleitems1 = Item("Addmultipleitems1");
            Zoomin1 = Item("Zoomin1"); Zoomout1 = Item("Zoomout1"); N4 = Item("N4"); Actualsize1 = Item("Actualsize1");
            Additem1 = Item("Additem1"); Delete2 = Item("Delete2"); Clearall2 = Item("Clearall2"); N5 = Item("N5"); Up2 = Item("Up2"); Down2 = Item("Down2");
            N6 = Item("N6"); Additem2 = Item("Additem2"); N7 = Item("N7"); Cut2 = Item("Cut2"); Copy2 = Item("Copy2"); Paste2 = Item("Paste2"); N8 = Item("N8");
            ToolBar1 = Named(new TToolBar(this), "ToolBar1"); ToolBar1.Parent = this;
            ToolButton1 = Button("ToolButton1"); ToolButton2 = Button("ToolButton2"); ToolButton3 = Button("ToolButton3"); ToolButton4 = Button("ToolButton4");
            ToolButton5 = Button("ToolButton5"); ToolButton6 = Button("ToolButton6"); ToolButton7 = Button("ToolButton7"); ToolButton8 = Button("ToolButton8");
            ToolButton9 = Button("ToolButton9"); ToolButton10 = Button("ToolButton10"); ToolButton11 = Button("ToolButton11"); ToolButton12 = Button("ToolButton12");
            ToolButton13 = Button("ToolButton13"); ToolButton14 = Button("ToolButton14"); ToolButton15 = Button("ToolButton15"); ToolButton16 = Button("ToolButton16");
            ToolButton17 = Button("ToolButton17"); ToolButton18 = Button("ToolButton18"); ToolButton19 = Button("ToolButton19"); ToolButton20 = Button("ToolButton20");
            ToolButton21 = Button("ToolButton21");
            StatusBar = Named(new TStatusBar(this), "StatusBar"); StatusBar.Parent = this;
            StatusBar.Panels.Add(); StatusBar.Panels.Add();
            ItemTreeView = Named(new TTreeView(this), "ItemTreeView"); ItemTreeView.Parent = this;
            ItemTreeView.OnClick = ItemTreeViewClick; ItemTreeView.OnKeyUp = ItemTreeViewKeyUp; ItemTreeView.OnKeyDown = ItemTreeViewKeyDown;
            Splitter1 = Named(new TSplitter(this), "Splitter1"); Splitter1.Parent = this;
            DetailsPanel = Named(new TPanel(this), "DetailsPanel"); DetailsPanel.Parent = this;
            ItemViewPanel = Named(new TPanel(this), "ItemViewPanel"); ItemViewPanel.Parent = DetailsPanel; ItemViewPanel.OnResize = ItemViewPanelResize;
            ScrollBox = Named(new TScrollBox(this), "ScrollBox"); ScrollBox.Parent = ItemViewPanel;
            ImageView = Named(new TImage(this), "ImageView"); ImageView.Parent = ScrollBox;
            OpenDialog = Named(new TOpenDialog(this), "OpenDialog"); SaveDialog = Named(new TSaveDialog(this), "SaveDialog");
            OpenPictureDialog = Named(new TOpenPictureDialog(this), "OpenPictureDialog"); SavePictureDialog = Named(new TSavePictureDialog(this), "SavePictureDialog");
            Images = Named(new TImageList(this), "Images");
            Ini = Named(new TLMDIniCtrl(this), "Ini");
            FormPersistent = Named(new TLMDFormPersistent(this), "FormPersistent"); FormPersistent.IniLink = Ini;
            MRUList = Named(new TLMDBaseMRUList(this), "MRUList"); MRUList.IniLink = Ini; MRUList.OnClick += MRUListClick;
            FMDrop = Named(new TLMDFMDrop(this), "FMDrop"); FMDrop.OnFMDragDrop += FMDropFMDragDrop;
            FMDrop1 = Named(new TLMDFMDrop(this), "FMDrop1");
            OnCreate = FormCreate;
            OnShow = FormShow;
            OnClose = FormClose;
            OnDestroy = FormDestroy;
            OnCreate(this);
        }
    }
}
