/*
 * Provides a design-time editor window for two kinds of image list: graphic lists that hold
 * picture items, and PNG image lists. Assigning ImageList picks the list type through SetType,
 * which sets up the dialogs and the per-type registry path, and then BuildItemTreeView rebuilds a
 * tree. In that tree the root node stands for the list and its children stand for the images. The
 * add, delete, move and cut actions change the tree node and the list entry together and set
 * Modified, which updates the status bar. UpdateView ties the tree selection to the preview image,
 * the status bar and the designer's selection, and with the root selected the preview shows a
 * thumbnail grid of every image.
 */
using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignWindows;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Registry;
using Borland.Vcl.Types;
using System.ComponentModel;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.LMDFMDrop;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using ZALNETOR.Vcl.ZALNETORGraphicList;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.LMDPNGImage;
using ZALNETOR.Vcl.LMDPNGImageList;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using System.Runtime.InteropServices;

public partial class TLMDExtImageListEditorDlg : TDesignWindow
{
    public TMainMenu MainMenu;
    public TActionList ActionList;
    public TAction actLoad;
    public TAction actSave;
    public TAction actOK;
    public TAction actPaste;
    public TMenuItem File1;
    public TMenuItem Edit1;
    public TMenuItem ools1;
    public TToolBar ToolBar1;
    public TToolButton ToolButton1;
    public TToolButton ToolButton2;
    public TToolButton ToolButton3;
    public TToolButton ToolButton4;
    public TToolButton ToolButton5;
    public TToolButton ToolButton6;
    public TToolButton ToolButton7;
    public TToolButton ToolButton8;
    public TToolButton ToolButton9;
    public TToolButton ToolButton10;
    public TToolButton ToolButton11;
    public TToolButton ToolButton12;
    public TToolButton ToolButton13;
    public TToolButton ToolButton14;
    public TToolButton ToolButton15;
    public TToolButton ToolButton16;
    public TToolButton ToolButton18;
    public TPanel DetailsPanel;
    public TSplitter Splitter1;
    public TAction actCut;
    public TAction actCopy;
    public TAction actDelete;
    public TAction actUp;
    public TAction actDown;
    public TAction actSelectAll;
    public TAction actClearAll;
    public TAction actSaveSelection;
    public TStatusBar StatusBar;
    public TPanel ItemViewPanel;
    public TAction actMultiline;
    public TAction actAddItem;
    public TAction actAddMultipleItems;
    public TMenuItem Load1;
    public TMenuItem Save1;
    public TMenuItem OK1;
    public TMenuItem Cut1;
    public TMenuItem Copy1;
    public TMenuItem Paste1;
    public TMenuItem Delete1;
    public TMenuItem N1;
    public TMenuItem Up1;
    public TMenuItem Down1;
    public TMenuItem N2;
    public TMenuItem Selectall1;
    public TMenuItem Clearall1;
    public TMenuItem N3;
    public TMenuItem Saveas1;
    public TMenuItem Addmultipleitems1;
    public TOpenDialog OpenDialog;
    public TSaveDialog SaveDialog;
    public TOpenPictureDialog OpenPictureDialog;
    public TSavePictureDialog SavePictureDialog;
    public TScrollBox ScrollBox;
    public TImage ImageView;
    public TTreeView ItemTreeView;
    public TToolButton ToolButton17;
    public TToolButton ToolButton19;
    public TToolButton ToolButton20;
    public TAction actZoomIN;
    public TAction actZoomOut;
    public TAction actActualSize;
    public TToolButton ToolButton21;
    public TMenuItem View1;
    public TMenuItem Zoomin1;
    public TMenuItem Zoomout1;
    public TMenuItem N4;
    public TMenuItem Actualsize1;
    public TPopupMenu PopupMenu;
    public TMenuItem Additem1;
    public TMenuItem Delete2;
    public TMenuItem Clearall2;
    public TMenuItem N5;
    public TMenuItem Up2;
    public TMenuItem Down2;
    public TMenuItem N6;
    /// <summary>
    /// Its RegPath is replaced by SetType with a subkey named after the current list type.
    /// </summary>
    public TLMDIniCtrl Ini;
    public TLMDFMDrop FMDrop;
    /// <summary>
    /// Read in FormShow and written in FormClose; an entry is added whenever a list file is saved
    /// or loaded.
    /// </summary>
    public TLMDBaseMRUList MRUList;
    /// <summary>
    /// Uses the "Position" key set in FormCreate and is written out in FormClose.
    /// </summary>
    public TLMDFormPersistent FormPersistent;
    public TLMDFMDrop FMDrop1;
    public TMenuItem Additem2;
    public TMenuItem N7;
    /// <summary>
    /// Its Width and Height give the slot size that ItemTreeViewCustomDrawItem fits each item
    /// thumbnail into.
    /// </summary>
    public TImageList Images;
    public TMenuItem Cut2;
    public TMenuItem Copy2;
    public TMenuItem Paste2;
    public TMenuItem N8;

    /// <summary>
    /// Starts with no grid bitmap and no list, at 100 percent zoom (natural size), with status
    /// panel 0 showing the same unmodified text that SetModified(false) would show.
    /// </summary>
    public void FormCreate(object Sender)
    {
        this.FormPersistent.IniKey = "Position";
        this.FBmp = null;
        this.FImageList = null;
        this.FZoom = 100;
        this.StatusBar.Panels[0].Text = Unit.Status[0];
        // With AutoCheck, executing the action toggles Checked before actMultilineExecute reads
        // it.
        this.actMultiline.AutoCheck = true;
    }

    /// <summary>
    /// Adds the chosen picture file as one new item at the end of both the list and the tree, then
    /// refreshes the preview and marks the list modified.
    /// </summary>
    public void actAddItemExecute(object Sender)
    {
        TOpenPictureDialog dlg;
        if (this.OpenPictureDialog.Execute())
        {
            dlg = this.OpenPictureDialog;
            dlg.InitialDir = this.RestoreListPath();
            this.AddItemFromFile(dlg.FileName);
            this.UpdateView();
            this.Modified = true;
        }
    }

    /// <summary>
    /// Any change of selection by mouse or keyboard refreshes the preview, the status bar and the
    /// designer selection together.
    /// </summary>
    public void ItemTreeViewClick(object Sender)
    {
        this.UpdateView();
    }

    /// <summary>
    /// MultiSelect follows the check state; the style limits multiple selection to visible sibling
    /// nodes picked with Ctrl or Shift, so only image nodes under the root can be selected
    /// together.
    /// </summary>
    public void actMultilineExecute(object Sender)
    {
        this.ItemTreeView.MultiSelect = this.actMultiline.Checked;
        this.ItemTreeView.MultiSelectStyle = TMultiSelectStyle.msControlSelect |
                                             TMultiSelectStyle.msShiftSelect |
                                             TMultiSelectStyle.msVisibleOnly |
                                             TMultiSelectStyle.msSiblingOnly;
    }

    /// <summary>
    /// Both the centring of a single image and the column count of the thumbnail grid depend on the
    /// panel size, so a resize recomputes the layout.
    /// </summary>
    public void ItemViewPanelResize(object Sender)
    {
        this.UpdateImageView();
    }

    /// <summary>
    /// FBmp is only created by UpdateImageView when a grid is drawn, so it may still be null here.
    /// </summary>
    public void FormDestroy(object Sender)
    {
        if (this.FBmp != null)
            this.FBmp.Free();
    }

    public void actUpExecute(object Sender)
    {
        TTreeNode node, prevnode;
        node = this.ItemTreeView.Selected;
        // Level 0 is the root node, which stands for the list itself and cannot move.
        if ((node != null) && (node.Level > 0))
        {
            prevnode = node.getPrevSibling();
            if (prevnode != null)
            {
                switch (this.FListType)
                {
                    // The node moves in front of its previous sibling, and the item's Index drops
                    // by one so list order keeps matching tree order; for example an item at index
                    // 3 goes to 2.
                    case TLMDExtImageListClassType.icGraphicList:
                        TLMDGraphicListItem item;
                        item = ((TLMDGraphicListItem)node.Data);
                        node.MoveTo(prevnode, TNodeAttachMode.naInsert);
                        item.Index = item.Index - 1;
                        break;
                    case TLMDExtImageListClassType.icPNGImageList:
                        // node.Index is read before the node moves, so the image goes from the
                        // node's old position to the one before it.
                        this.PNGImageList.Move(node.Index, node.Index - 1);
                        node.MoveTo(prevnode, TNodeAttachMode.naInsert);
                        node.Selected = true;
                        break;
                }

                node.Selected = true;
            }

            this.Modified = true;
        }
    }

    /// <summary>
    /// Mirrors actUpExecute, swapping the selected child node with the sibling after it.
    /// </summary>
    public void actDownExecute(object Sender)
    {
        TTreeNode node, nextnode;
        node = this.ItemTreeView.Selected;
        if ((node != null) && (node.Level > 0))
        {
            nextnode = node.getNextSibling();
            if (nextnode != null)
            {
                switch (this.FListType)
                {
                    case TLMDExtImageListClassType.icGraphicList:
                        TLMDGraphicListItem item;
                        item = ((TLMDGraphicListItem)node.Data);
                        // naInsert puts a node before its target, so the next sibling is moved in
                        // front of the selected node; for nodes A,B with A selected this gives B,A
                        // and A's item index goes from 0 to 1.
                        nextnode.MoveTo(node, TNodeAttachMode.naInsert);
                        item.Index = item.Index + 1;
                        break;
                    case TLMDExtImageListClassType.icPNGImageList:
                        this.PNGImageList.Move(node.Index, node.Index + 1);
                        nextnode.MoveTo(node, TNodeAttachMode.naInsert);
                        break;
                }

                node.Selected = true;
            }

            this.Modified = true;
        }
    }

    /// <summary>
    /// Opens the same picture dialog as actAddItemExecute, but lets it return several files and
    /// adds each one.
    /// </summary>
    public void actAddMultipleItemsExecute(object Sender)
    {
        TOpenPictureDialog dlg;
        dlg = this.OpenPictureDialog;
        dlg.Options = dlg.Options | TOpenOptions.ofAllowMultiSelect;

        try
        {
            if (dlg.Execute())
                this.AddItems(dlg.Files);
        }
        finally
        {
            // Multi-select is switched off again in finally, so the single-item add keeps a
            // single-file dialog even if Execute raises.
            dlg.Options = dlg.Options & ~TOpenOptions.ofAllowMultiSelect;
        }
    }

    /// <summary>
    /// Streams the whole edited list component to the chosen file, records the file in the MRU list
    /// and stores its folder for this list type.
    /// </summary>
    public void actSaveExecute(object Sender)
    {
        TSaveDialog dlg;
        TStream fStream;
        dlg = this.SaveDialog;
        dlg.InitialDir = this.RestoreListPath();
        // The name is preset to a wildcard with the list type's extension, so the dialog shows
        // only matching files.
        dlg.FileName = "*." + Unit.ListFileExt[(int)this.FListType];
        if (dlg.Execute())
        {
            fStream = new TFileStream(dlg.FileName, Borland.Vcl.Classes.Unit.fmCreate);
            fStream.WriteComponent(this.ImageList);
            fStream.Free();
            this.MRUList.Add(dlg.FileName);
            this.SaveListPath(Borland.Vcl.SysUtils.Unit.ExtractFilePath(dlg.FileName));
        }
    }

    /// <summary>
    /// Loads a list file of the current type chosen by the user, starting in the folder last stored
    /// for that type.
    /// </summary>
    public void actLoadExecute(object Sender)
    {
        TOpenDialog dlg;
        dlg = this.OpenDialog;
        dlg.InitialDir = this.RestoreListPath();
        dlg.FileName = "*." + Unit.ListFileExt[(int)this.FListType];
        if (dlg.Execute())
            this.LoadFromFile(dlg.FileName);
    }

    /// <summary>
    /// Runs only after the user answers Yes to a confirmation box whose texts are loaded from
    /// resources.
    /// </summary>
    public void actClearAllExecute(object Sender)
    {
        if (Borland.Vcl.Forms.Unit.Application.MessageBox(
                ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit), ZALNETOR.Vcl.pZALNETORPeCst.Unit.IDS_CONFIRMDELETE)),
                ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit), ZALNETOR.Vcl.pZALNETORPeCst.Unit.IDS_CONFIRM)),
                Borland.Vcl.Windows.Unit.MB_YESNO) == Borland.Vcl.Windows.Unit.IDYES)
        {
            // Only the root's children are removed, so the root node and its link to the list
            // survive; BeginUpdate and EndUpdate batch the repaint.
            this.ItemTreeView.Items.BeginUpdate();
            this.FRoot.DeleteChildren();
            switch (this.FListType)
            {
                case TLMDExtImageListClassType.icGraphicList:
                    this.GraphicList.Graphics.Clear();
                    break;
                case TLMDExtImageListClassType.icPNGImageList:
                    this.PNGImageList.Clear();
                    break;
            }

            this.ItemTreeView.Items.EndUpdate();
            this.Modified = true;
            this.UpdateView();
        }
    }

    /// <summary>
    /// One update handler shared by the Up and Down actions, told apart by Tag: 21 needs a previous
    /// sibling, 22 needs a next sibling, and any other tag only needs a selected child node.
    /// </summary>
    public void actUpDownUpdate(object Sender)
    {
        bool enabled;
        enabled = (this.ItemTreeView.Selected != null) && (this.ItemTreeView.Selected.Level > 0);
        if (enabled)
            switch (System.Convert.ToInt32(((TAction)Sender).Tag))
            {
                case 21:
                    enabled = this.ItemTreeView.Selected.getPrevSibling() != null;
                    break;
                case 22:
                    enabled = this.ItemTreeView.Selected.getNextSibling() != null;
                    break;
            }

        ((TAction)Sender).Enabled = enabled;
    }

    public void actDeleteUpdate(object Sender)
    {
        TAction action;
        action = ((TAction)Sender);
        action.Enabled = (this.ItemTreeView.Selected != null) && (this.ItemTreeView.Selected.Level > 0);
    }

    /// <summary>
    /// Deletes every selected child node together with its image, then refreshes once and marks the
    /// list modified.
    /// </summary>
    public void actDeleteExecute(object Sender)
    {
        int i;
        object itemData;
        int itemIdx;
        // The loop runs from the last node down to index 1, skipping node 0 (the root, added first
        // by BuildItemTreeView). Going backwards means deleting a node never shifts the nodes
        // still to be visited.
        for (i = this.ItemTreeView.Items.Count - 1; i >= 1; i += -1)
            if (this.ItemTreeView.Items[i].Selected)
            {
                // Data and Index are read before Delete because the node is gone afterwards.
                itemData = this.ItemTreeView.Items[i].Data;
                this.ItemTreeView.Items.BeginUpdate();
                itemIdx = this.ItemTreeView.Items[i].Index;
                this.ItemTreeView.Items[i].Delete();
                switch (this.FListType)
                {
                    case TLMDExtImageListClassType.icGraphicList:
                        this.GraphicList.Graphics.Delete(((TLMDGraphicListItem)itemData).Index);
                        break;
                    case TLMDExtImageListClassType.icPNGImageList:
                        // For PNG lists the node's position under the root is the image's
                        // position, so itemIdx addresses the matching image.
                        this.PNGImageList.Delete(itemIdx);
                        break;
                }

                this.ItemTreeView.Items.EndUpdate();
            }

        this.UpdateView();
        this.Modified = true;
    }

    /// <summary>
    /// Paste is offered only while the clipboard holds a streamed component.
    /// </summary>
    public void actPasteUpdate(object Sender)
    {
        ((TAction)Sender).Enabled =
            Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(Borland.Vcl.Clipbrd.Unit.CF_COMPONENT);
    }

    /// <summary>
    /// Copies the selected images into a temporary list of the same kind and places that list on
    /// the clipboard as a component; the cut action also removes the selection from the edited
    /// list.
    /// </summary>
    public void actCutCopyExecute(object Sender)
    {
        TTreeNode node;
        int i;
        TCustomImageList el = null;
        TLMDGraphicListItem selItem;
        TLMDGraphicListItem newItem;
        int itemIdx;
        TBitmap bmp;
        switch (this.FListType)
        {
            case TLMDExtImageListClassType.icGraphicList:
                // The temporary graphic list has no owner and is freed in the finally block once
                // the clipboard holds it.
                el = new TLMDGraphicList(null);
                break;
            case TLMDExtImageListClassType.icPNGImageList:
                // Sized as the edited list, so each copied image is added as one image.
                el = new TLMDPNGImageList(this.PNGImageList.Width, this.PNGImageList.Height);
                break;
        }

        try
        {
            for (i = 0; i < this.ItemTreeView.SelectionCount; i++)
            {
                node = this.ItemTreeView.get_Selections(i);
                if ((node != null) && (node.Level > 0))
                {
                    if (this.FListType == TLMDExtImageListClassType.icGraphicList)
                    {
                        selItem = (TLMDGraphicListItem)node.Data;
                        newItem = ((TLMDGraphicList)el).Graphics.Add();
                        newItem.Assign(selItem);
                    }
                    else if (this.FListType == TLMDExtImageListClassType.icPNGImageList)
                    {
                        // PNG nodes stand at their image's index, as in the delete below.
                        bmp = new TBitmap();
                        this.PNGImageList.GetBitmap(node.Index, bmp);
                        el.Add(bmp, null);
                        bmp.Free();
                    }
                }
            }

            // Tag 11 marks a cut, so the selection is deleted after it has been copied; any other
            // tag only copies.
            if (System.Convert.ToInt32(((TAction)Sender).Tag) == 11)
            {
                this.ItemTreeView.Items.BeginUpdate();
                // The selection is walked backwards so deleting one node does not disturb the
                // positions of those still to be handled.
                for (i = (int)(this.ItemTreeView.SelectionCount - 1); i >= 0; i += -1)
                {
                    node = this.ItemTreeView.get_Selections(i);
                    if ((node != null) && (node.Level > 0))
                        switch (this.FListType)
                        {
                            case TLMDExtImageListClassType.icGraphicList:
                                selItem = (TLMDGraphicListItem)node.Data;
                                node.Delete();
                                this.GraphicList.Graphics.Delete(selItem.Index);
                                break;
                            case TLMDExtImageListClassType.icPNGImageList:
                                itemIdx = node.Index;
                                node.Delete();
                                this.PNGImageList.Delete(itemIdx);
                                break;
                        }
                }

                this.ItemTreeView.Items.EndUpdate();
            }

            Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(el);
        }
        finally
        {
            el.Free();
        }
    }

    /// <summary>
    /// Only graphic lists are taken from the clipboard; each of their items goes through AddItem,
    /// which places it after the current selection.
    /// </summary>
    public void actPasteExecute(object Sender)
    {
        int i;
        TLMDGraphicList gl;
        object el;
        if (Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(Borland.Vcl.Clipbrd.Unit.CF_COMPONENT))
        {
            // The clipboard component is read with this form as owner.
            el = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
            if (el is TLMDGraphicList)
            {
                gl = ((TLMDGraphicList)el);
                for (i = 0; i <= gl.Graphics.Count - 1; i++)
                    this.AddItem(gl.Graphics[i]);
            }
        }

        this.Modified = true;
    }

    /// <summary>
    /// Counts every selected node, the root included, while the execute handler itself skips the
    /// root.
    /// </summary>
    public void actCutCopyUpdate(object Sender)
    {
        ((TAction)Sender).Enabled = this.SelectionCount() > 0;
    }

    /// <summary>
    /// Saves pictures of the selected graphic items to files chosen through the save picture
    /// dialog.
    /// </summary>
    public void actSaveSelectionExecute(object Sender)
    {
        int i;
        TLMDGraphicListItem item;
        string directory;
        if (this.SavePictureDialog.Execute())
        {
            // With one selected node its picture goes to the exact file name chosen; with several,
            // only the folder of that name is used and each item is saved under its own Name.
            if (this.SelectionCount() == 1)
            {
                switch (this.FListType)
                {
                    case TLMDExtImageListClassType.icGraphicList:
                        ((TLMDGraphicListItem)this.ItemTreeView.Selected.Data).Picture.SaveToFile(this
                            .SavePictureDialog.FileName);
                        break;
                }
            }
            else
            {
                directory = Borland.Vcl.SysUtils.Unit.ExtractFilePath(this.SavePictureDialog.FileName);
                for (i = 0; i <= this.ItemTreeView.Items.Count - 1; i++)
                    if (this.ItemTreeView.Items[i].Selected)
                        switch (this.FListType)
                        {
                            case TLMDExtImageListClassType.icGraphicList:
                                item = ((TLMDGraphicListItem)this.ItemTreeView.Items[i].Data);
                                item.Picture.SaveToFile(directory + item.Name);
                                break;
                        }
            }
        }
    }

    public void actSaveSelectionUpdate(object Sender)
    {
        ((TAction)Sender).Enabled = this.SelectionCount() > 0;
    }

    public void actOKExecute(object Sender)
    {
        this.Close();
    }

    /// <summary>
    /// Steps zoom up by 25 percentage points, capped at 3000; for example 100 becomes 125.
    /// </summary>
    public void actZoomINExecute(object Sender)
    {
        this.FZoom = this.FZoom + 25;
        if (this.FZoom > 3000)
            this.FZoom = 3000;
        this.UpdateImageView();
    }

    /// <summary>
    /// Steps zoom down by 25; a result below 10 is set to 25, so from 25 it goes to 0 and back to
    /// 25, keeping zoom between 25 and 3000 in steps of 25.
    /// </summary>
    public void actZoomOutExecute(object Sender)
    {
        this.FZoom = this.FZoom - 25;
        if (this.FZoom < 10)
            this.FZoom = 25;
        this.UpdateImageView();
    }

    /// <summary>
    /// Zoom only applies when a single child is previewed; the root grid resets zoom to 100.
    /// </summary>
    public void actZoomInOutUpdate(object Sender)
    {
        TAction action;
        action = ((TAction)Sender);
        action.Enabled = (this.ItemTreeView.Selected != null) && (this.ItemTreeView.Selected.Level > 0);
    }

    public void actActualSizeExecute(object Sender)
    {
        this.FZoom = 100;
        this.UpdateImageView();
    }

    /// <summary>
    /// Hands the designer selection back to the edited list and drops the designer reference, so
    /// later UpdateOI calls do nothing; then form position and MRU list are saved.
    /// </summary>
    public void FormClose(object Sender, ref TCloseAction Action)
    {
        if (this.Designer != null)
        {
            this.Designer.SelectComponent(this.ImageList);
            this.Designer = null;
        }

        this.FormPersistent.WriteData();
        this.MRUList.WriteData();
    }

    public void ItemTreeViewKeyUp(object Sender, ref ushort Key, TShiftState Shift)
    {
        this.UpdateView();
    }

    public void ItemTreeViewKeyDown(object Sender, ref ushort Key, TShiftState Shift)
    {
        this.UpdateView();
    }

    public void actMultilineUpdate(object Sender)
    {
    }

    public void FormShow(object Sender)
    {
        this.MRUList.ReadData();
    }

    /// <summary>
    /// Entries whose file no longer exists are removed from the MRU list through the Remove flag
    /// instead of being loaded.
    /// </summary>
    public void MRUListClick(object Sender, [In] string aValue, ref bool Remove)
    {
        if (!Borland.Vcl.SysUtils.Unit.FileExists(aValue))
            Remove = true;
        else
            this.LoadFromFile(aValue);
    }

    /// <summary>
    /// Each dropped file is added as a new image, exactly as with multiple add.
    /// </summary>
    public void FMDropFMDragDrop(object Sender, int fcount, int x, int y, TStrings FileList)
    {
        this.AddItems(FileList);
    }

    /// <summary>
    /// Draws a thumbnail of each graphic item in an Images-sized slot to the left of its text,
    /// leaving the default text drawing on.
    /// </summary>
    public void ItemTreeViewCustomDrawItem(TCustomTreeView Sender, TTreeNode Node, TCustomDrawState State,
        ref bool DefaultDraw)
    {
        TCanvas c;
        TRect r;
        TPicture Pict;
        int w, h, gw, gh;
        c = this.ItemTreeView.Canvas;
        Pict = null;
        if ((Node.Level > 0) && (Node.Data != null))
        {
            w = 0;
            h = 0;
            switch (this.FListType)
            {
                case TLMDExtImageListClassType.icGraphicList:
                    Pict = ((TLMDGraphicListItem)Node.Data).Picture;
                    w = Pict.Width;
                    h = Pict.Height;
                    break;
            }

            gw = this.Images.Width;
            gh = this.Images.Height;
            // A selected node's text area is filled first with the canvas's current brush.
            if ((((int)State) & (int)TCustomDrawState.cdsSelected) != 0)
            {
                r = Node.DisplayRect(true);
                c.FillRect(r);
            }

            r = Node.DisplayRect(true);
            // The text rectangle shifts left by one slot width; Scale then fits the picture into
            // that slot. For a 16x16 slot and a 32x16 picture the height becomes 16*16/32 = 8,
            // drawn 16x8 and centred vertically.
            r.Left = r.Left + -(gw);
            r.Right = r.Right + -(gw);
            this.Scale(w, h, gw, gh, r.Left, r.Top, 0, 0, ref r);
            if (this.FListType == TLMDExtImageListClassType.icGraphicList)
                ((TTreeView)Sender).Canvas.StretchDraw(r, Pict.Graphic);
        }

        DefaultDraw = true;
    }

    /// <summary>
    /// Turns multi-select on, then selects every child node from index 1, so the root stays out.
    /// </summary>
    public void actSelectAllExecute(object Sender)
    {
        int I;
        TTreeNodes nodes;
        this.actMultiline.Checked = true;
        this.actMultilineExecute(this.actMultiline);
        nodes = this.ItemTreeView.Items;
        for (I = 1; I <= nodes.Count - 1; I++)
        {
            // Each node is first deselected and then selected with the Shift state.
            this.ItemTreeView.Deselect(nodes[I]);
            this.ItemTreeView.Select(nodes[I], TShiftState.ssShift);
        }
    }

    /// <summary>
    /// Appends an image loaded from FileName and a matching child node whose text is the file name
    /// without its folder.
    /// </summary>
    internal void AddItemFromFile(string FileName)
    {
        object newitem;
        TTreeNode node;
        string filename;
        TLMDPNGObject png;
        newitem = null;
        filename = Borland.Vcl.SysUtils.Unit.ExtractFileName(FileName);
        switch (this.FListType)
        {
            case TLMDExtImageListClassType.icGraphicList:
                // The graphic item also gets the bare file name as Name, which
                // actSaveSelectionExecute later uses as its file name.
                newitem = this.GraphicList.Graphics.Add();
                ((TLMDGraphicListItem)newitem).Picture.LoadFromFile(FileName);
                ((TLMDGraphicListItem)newitem).Name = filename;
                break;
            case TLMDExtImageListClassType.icPNGImageList:
                // Appended to the list, as its node is to the tree below.
                png = new TLMDPNGObject();
                png.LoadFromFile(FileName);
                this.PNGImageList.Add(png, null);
                png.Free();
                break;
        }

        // For PNG lists newitem stays null, so the node carries no Data and drawing and preview
        // code that looks at Data skips it.
        node = this.ItemTreeView.Items.AddChildObject(this.FRoot, filename, newitem);
        // An image index of -1 shows no icon from the tree's image list for item nodes.
        node.ImageIndex = -1;
        node.SelectedIndex = -1;
        this.Modified = true;
    }

    /// <summary>
    /// Adds all files first and refreshes the view once at the end instead of once per file.
    /// </summary>
    internal void AddItems([In] TStrings Files)
    {
        int i;
        for (i = 0; i <= Files.Count - 1; i++)
            this.AddItemFromFile(Files[i]);
        this.UpdateView();
        this.Modified = true;
    }

    /// <summary>
    /// Copies AItem into a new item of the edited graphic list, placed right after the selected
    /// child node, or at the end when there is none or it is the last.
    /// </summary>
    internal void AddItem([In] TLMDGraphicListItem AItem)
    {
        TTreeNode node, nextnode;
        TLMDGraphicListItem item;
        item = this.GraphicList.Graphics.Add();
        item.Assign(AItem);
        node = this.ItemTreeView.Items.AddChildObject(this.FRoot, AItem.Name, item);
        node.ImageIndex = -1;
        node.SelectedIndex = -1;
        if ((this.ItemTreeView.Selected != null) && (this.ItemTreeView.Selected.Level > 0) &&
            (this.ItemTreeView.Selected.getNextSibling() != null))
        {
            nextnode = this.ItemTreeView.Selected.getNextSibling();
            node.MoveTo(nextnode, TNodeAttachMode.naInsert);
            // The new node goes before the selection's next sibling and takes that sibling's
            // index; with the selection at index 1 of 4, the new item takes index 2.
            item.Index = ((TLMDGraphicListItem)nextnode.Data).Index;
        }

        // Selecting the new node makes the next pasted item land after it, so a paste keeps the
        // clipboard's order.
        node.Selected = true;
        this.Modified = true;
    }

    /// <summary>
    /// Rebuilds the tree from the edited list: the root holds the list as Data, which
    /// UpdateImageView reads back, and for graphic lists each item gets a child node in list order.
    /// </summary>
    internal void BuildItemTreeView()
    {
        int i;
        TTreeNode node;
        object Ip;
        int ImageCount;
        this.ItemTreeView.Items.Clear();
        // FRoot is reset here, and other methods use it as the parent for new child nodes.
        this.FRoot = this.ItemTreeView.Items.AddObject(null, this.ImageList.Name, this.ImageList);
        ImageCount = 0;
        switch (this.FListType)
        {
            case TLMDExtImageListClassType.icGraphicList:
                this.FRoot.ImageIndex = 0;
                ImageCount = this.GraphicList.Graphics.Count;
                break;
        }

        this.FRoot.SelectedIndex = this.FRoot.ImageIndex;
        for (i = 0; i <= ImageCount - 1; i++)
        {
            node = null;
            switch (this.FListType)
            {
                case TLMDExtImageListClassType.icGraphicList:
                    Ip = this.GraphicList.Graphics[i];
                    node = this.ItemTreeView.Items.AddChildObject(this.FRoot, ((TLMDGraphicListItem)Ip).Name, Ip);
                    break;
            }

            node.ImageIndex = -1;
            node.SelectedIndex = -1;
        }

        // The whole tree is expanded so every item node is visible.
        this.FRoot.Expand(true);
    }

    /// <summary>
    /// Reads the file into the existing list object, so the component being designed stays the same
    /// instance; the stream is freed in finally even if reading fails.
    /// </summary>
    internal void LoadFromFile([In] string FileName)
    {
        TStream fStream;
        fStream = new TFileStream(FileName, Borland.Vcl.SysUtils.Unit.fmOpenRead);
        try
        {
            fStream.ReadComponent(this.ImageList);
            this.SaveListPath(Borland.Vcl.SysUtils.Unit.ExtractFilePath(FileName));
            this.MRUList.Add(FileName);
            // The tree is rebuilt after reading because the list's items were replaced.
            this.BuildItemTreeView();
            this.UpdateView();
            this.Modified = true;
        }
        finally
        {
            fStream.Free();
        }
    }

    /// <summary>
    /// Refreshes everything that depends on the selection, in a fixed order: preview, then status
    /// bar, then designer selection.
    /// </summary>
    internal void UpdateView()
    {
        this.UpdateImageView();
        this.UpdateStatusBar();
        this.UpdateOI();
    }

    /// <summary>
    /// Panel 1 shows the selected graphic item's index and is blank when nothing or only the root
    /// is selected.
    /// </summary>
    internal void UpdateStatusBar()
    {
        if (this.ItemTreeView.Selected == null)
            this.StatusBar.Panels[1].Text = "";
        else if (this.ItemTreeView.Selected.Level == 0)
            this.StatusBar.Panels[1].Text = "";
        else
        {
            switch (this.FListType)
            {
                case TLMDExtImageListClassType.icGraphicList:
                    this.StatusBar.Panels[1].Text =
                        Borland.Vcl.SysUtils.Unit.Format("ImageIndex: %d",
                            new object[] { ((TLMDGraphicListItem)this.ItemTreeView.Selected.Data).Index });
                    break;
            }
        }
    }

    /// <summary>
    /// Shows either the selected child's picture at the current zoom or, for the root or no
    /// selection, a grid of thumbnails of every image.
    /// </summary>
    internal void UpdateImageView()
    {
        int ImCol, Tx, ImX, ImY;
        TLMDGraphicList GL;
        TLMDPNGImageList PL;
        TPicture PT = null;
        // At 100 percent the image control sizes itself to the picture; at any other zoom it
        // stretches the picture to the size set below.
        if (this.FZoom == 100)
        {
            this.ImageView.AutoSize = true;
            this.ImageView.Stretch = false;
        }
        else
        {
            this.ImageView.AutoSize = false;
            this.ImageView.Stretch = true;
        }

        int Tw, Th, PicWidth, PicHeight, ImCount;
        TRect TR = default;
        TTreeNode node;
        int i;
        if ((this.ItemTreeView.Selected != null) && (this.ItemTreeView.Selected.Level > 0))
        {
            node = this.ItemTreeView.Selected;
            if (node.Data != null)
            {
                this.ScrollBox.HorzScrollBar.Position = 0;
                this.ScrollBox.VertScrollBar.Position = 0;
                Tw = 0;
                Th = 0;
                switch (this.FListType)
                {
                    case TLMDExtImageListClassType.icGraphicList:
                        PT = ((TLMDGraphicListItem)node.Data).Picture;
                        Tw = PT.Width;
                        Th = PT.Height;
                        break;
                }

                // MulDiv scales by zoom percent; a 48x32 picture at 150 gives 72x48.
                this.ImageView.Width = Borland.Vcl.Windows.Unit.MulDiv(Tw, this.FZoom, 100);
                this.ImageView.Height = Borland.Vcl.Windows.Unit.MulDiv(Th, this.FZoom, 100);
                switch (this.FListType)
                {
                    case TLMDExtImageListClassType.icGraphicList:
                        this.ImageView.Picture.Assign(PT);
                        break;
                }

                if ((this.ImageView.Width <= this.ItemViewPanel.Width) &&
                    (this.ImageView.Height <= this.ItemViewPanel.Height))
                {
                    // An image that fits the panel is centred: in a 200 wide panel a 72 wide image
                    // gets Left = 100 - 36 = 64. A larger one sits at the top-left corner for
                    // scrolling.
                    this.ImageView.Left = (this.ItemViewPanel.Width / 2) - (this.ImageView.Width / 2);
                    this.ImageView.Top = (this.ItemViewPanel.Height / 2) - (this.ImageView.Height / 2);
                }
                else
                {
                    this.ImageView.Left = 0;
                    this.ImageView.Top = 0;
                }
            }
        }
        else
        {
            // The grid is always drawn at natural size, so zoom goes back to 100.
            this.FZoom = 100;
            this.ImageView.AutoSize = true;
            this.ImageView.Stretch = false;
            this.ImageView.Left = 0;
            this.ImageView.Top = 0;
            if (this.ItemTreeView.Selected != null)
                node = this.ItemTreeView.Selected;
            else
                node = this.FRoot;
            ImCount = 0;
            switch (this.FListType)
            {
                case TLMDExtImageListClassType.icGraphicList:
                    // The root node's Data is the list itself, as set by BuildItemTreeView.
                    GL = ((TLMDGraphicList)node.Data);
                    ImCount = GL.Count;
                    break;
                case TLMDExtImageListClassType.icPNGImageList:
                    PL = ((TLMDPNGImageList)node.Data);
                    ImCount = PL.Count;
                    break;
            }

            if (ImCount <= 0)
            {
                // With no images the shared bitmap is shrunk to 0x0 and shown, which blanks the
                // preview; if it was never created the preview is left as it is.
                if (this.FBmp != null)
                {
                    this.FBmp.Width = 0;
                    this.FBmp.Height = 0;
                    this.ImageView.Picture.Bitmap.Assign(this.FBmp);
                }
            }
            else
            {
                // ImCol becomes the smallest number of at least 2 whose square reaches
                // width*count/height. A 300x200 panel with 10 images gives 15, so 4 columns (16 >=
                // 15).
                Tx = Borland.Vcl.Windows.Unit.MulDiv(this.ItemViewPanel.Width, ImCount, this.ItemViewPanel.Height);
                ImCol = 2;
                for (; ImCol * ImCol < Tx; ImCol++)
                {
                }

                // Cells are square: (300 - 2) / 4 = 74 pixels in that example.
                PicWidth = (this.ItemViewPanel.Width - 2) / ImCol;
                PicHeight = PicWidth;
                if (this.FBmp == null)
                {
                    this.FBmp = new TBitmap();
                    this.FBmp.PixelFormat = TPixelFormat.pf24bit;
                }

                this.ScrollBox.HorzScrollBar.Position = 0;
                this.ScrollBox.VertScrollBar.Position = 0;
                this.FBmp.Width = this.ItemViewPanel.Width - 2;
                // Rows are count / columns + 1; 10 / 4 + 1 = 3 rows, so the bitmap is 222 high.
                Tx = 1 + (ImCount / ImCol);
                this.FBmp.Height = PicHeight * Tx;
                this.FBmp.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clBtnFace;
                this.FBmp.Canvas.Brush.Style = TBrushStyle.bsSolid;
                this.FBmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, this.FBmp.Width, this.FBmp.Height));
                for (i = 0; i <= ImCount - 1; i++)
                {
                    Tw = 0;
                    Th = 0;
                    switch (this.FListType)
                    {
                        case TLMDExtImageListClassType.icGraphicList:
                            PT = this.GraphicList.Graphics[i].Picture;
                            Tw = PT.Width;
                            Th = PT.Height;
                            break;
                    }

                    // Image i goes to column i mod ImCol and row i div ImCol; with 4 columns image
                    // 5 sits at (74, 74).
                    ImX = i % ImCol * PicWidth;
                    ImY = i / ImCol * PicHeight;
                    // Scale fits the picture into the cell with a 4 pixel margin, and the cell's
                    // gray background is inset by one pixel to leave a border.
                    this.Scale(Tw, Th, PicWidth, PicHeight, ImX, ImY, 4, 4, ref TR);
                    this.FBmp.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clGray;
                    this.FBmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(ImX + 1, ImY + 1, (ImX + PicWidth) - 1, (ImY + PicHeight) - 1));
                    switch (this.FListType)
                    {
                        case TLMDExtImageListClassType.icGraphicList:
                            this.FBmp.Canvas.StretchDraw(TR, PT.Graphic);
                            break;
                    }
                }

                // FBmp stays owned by the form and is reused on the next refresh.
                ImageView.Picture.Bitmap.Assign(FBmp);
            }
        }
    }

    /// <summary>
    /// Points the designer at the selected graphic item, or clears the designer selection for the
    /// root or for a child without Data. It does nothing for PNG lists, while the form is being
    /// destroyed, or when no node is selected.
    /// </summary>
    internal void UpdateOI()
    {
        if
        (
            this.FListType != TLMDExtImageListClassType.icPNGImageList
            && !((((int)TComponentHelper.get_ComponentState(this)) & ((int)TComponentState.csDestroying)) != 0)
            && this.ItemTreeView.Selected != null
        )
            if (this.ItemTreeView.Selected.Level > 0)

            {
                if (this.ItemTreeView.Selected.Data != null)
                {
                    if (this.Designer != null)
                        this.Designer.SelectComponent((TLMDGraphicListItem)this.ItemTreeView.Selected.Data);
                }
                else if (this.Designer != null)
                    this.Designer.SelectComponent(null);
            }
            else if (this.Designer != null)
                this.Designer.SelectComponent(null);
    }

    /// <summary>
    /// Stores the folder under a fixed registry key, in a section named after the list type, so
    /// each list type remembers its own folder.
    /// </summary>
    internal void SaveListPath(string AValue)
    {
        TRegIniFile R;
        R = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Editors");
        try
        {
            R.WriteString(Unit.ListTypeName[(int)this.FListType], "Path", AValue);
        }
        finally
        {
            R.Free();
        }
    }

    /// <summary>
    /// Returns the folder saved by SaveListPath for the current list type, or the empty default
    /// when none was stored.
    /// </summary>
    internal string RestoreListPath()
    {
        TRegIniFile R;
        string result;
        result = "";
        R = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Editors");
        try
        {
            result = R.ReadString(Unit.ListTypeName[(int)this.FListType], "Path", "");
        }
        finally
        {
            R.Free();
        }

        return result;
    }

    /// <summary>
    /// The count includes the root node when it is selected.
    /// </summary>
    internal int SelectionCount()
    {
        return (int)this.ItemTreeView.SelectionCount;
    }

    /// <summary>
    /// Panel 0 shows Unit.Status[1] when modified and Unit.Status[0] otherwise.
    /// </summary>
    internal void SetModified([In] bool Value)
    {
        this.FModified = Value;
        this.StatusBar.Panels[0].Text = Unit.Status[Value ? 1 : 0];
    }

    /// <summary>
    /// Must run before the dialogs and registry paths are used, because they all depend on
    /// FListType; it is called from SetImageList.
    /// </summary>
    internal void SetType(TLMDExtImageListClassType AValue)
    {
        this.FListType = AValue;
        Ini.RegPath = "SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Editors\\" + Unit.ListTypeName[(int)this.FListType];
        // PNG lists take only .png pictures, while other lists accept every format the graphics
        // library has registered.
        if (this.FListType == TLMDExtImageListClassType.icPNGImageList)
        {
            this.SavePictureDialog.Filter = "Portable Network Graphics (*.png)|*.png";
            this.OpenPictureDialog.DefaultExt = "*.png";
        }
        else
        {
            this.SavePictureDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(typeof(TGraphic));
            this.OpenPictureDialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(typeof(TGraphic));
        }

        this.OpenPictureDialog.Filter = this.SavePictureDialog.Filter;
        // List files of each type use that type's own extension in both the open and save dialogs.
        this.SaveDialog.DefaultExt = Unit.ListFileExt[(int)this.FListType];
        this.SaveDialog.Filter = "*." + Unit.ListFileExt[(int)this.FListType];
        this.OpenDialog.DefaultExt = this.SaveDialog.DefaultExt;
        this.OpenDialog.Filter = this.SaveDialog.Filter;
    }

    /// <summary>
    /// Computes in DRect where to draw an ASrcW x ASrcH picture centred in an ACntW x ACntH
    /// container at DestL,DestT; pictures are shrunk to fit but never enlarged.
    /// </summary>
    internal void Scale(int ASrcW, int ASrcH, int ACntW, int ACntH, int DestL, int DestT, int dx, int dy, ref TRect DRect)
    {
        int h, w;
        // dx and dy only shrink the box used for square pictures and for the side kept full; the
        // other side is scaled against the full container.
        h = ACntH - dy;
        w = ACntW - dx;
        if ((ASrcW > ACntW) || (ASrcH > ACntH))
            if (ASrcW == ASrcH)
                w = h;
            else if (ASrcW < ASrcH)
                w = Borland.Vcl.Windows.Unit.MulDiv(ASrcW, ACntH, ASrcH);
            else
                h = Borland.Vcl.Windows.Unit.MulDiv(ASrcH, ACntW, ASrcW);
        else
        {
            // A picture that fits keeps its natural size and is only centred.
            h = ASrcH;
            w = ASrcW;
        }

        // Centring halves container and picture separately, so for the 70x37 case Left = DestL +
        // 37 - 35 and Top = DestT + 37 - 18.
        DRect.Left = DestL + (ACntW / 2) - (w / 2);
        DRect.Top = DestT + (ACntH / 2) - (h / 2);
        DRect.Bottom = DRect.Top + h;
        DRect.Right = DRect.Left + w;
    }

    /// <summary>
    /// A null value is ignored. A new list replaces the old one's free notification with its own,
    /// so Notification learns when it is freed.
    /// </summary>
    internal void SetImageList([In] TCustomImageList aValue)
    {
        if (aValue != null)
        {
            if ((this.FImageList != null) && !((((int)TComponentHelper.get_ComponentState(this.FImageList)) & ((int)TComponentState.csDestroying)) != 0))
                this.FImageList.RemoveFreeNotification(this);
            this.FImageList = aValue;
            // A list of neither class leaves FListType unchanged.
            if (aValue is TLMDGraphicList)
                this.SetType(TLMDExtImageListClassType.icGraphicList);
            else if (aValue is TLMDPNGImageList)
                this.SetType(TLMDExtImageListClassType.icPNGImageList);
            if (this.FImageList != null)
                this.FImageList.FreeNotification(this);
            // The tree is not rebuilt while the editor itself is being destroyed.
            if (!((((int)TComponentHelper.get_ComponentState(this)) & ((int)TComponentState.csDestroying)) != 0))
                this.BuildItemTreeView();
        }
    }

    /// <summary>
    /// Returns null for a PNG list, so GraphicList is used only in the icGraphicList branches.
    /// </summary>
    internal TLMDGraphicList GetGraphicList()
    {
        if (this.FImageList is TLMDGraphicList)
            return (TLMDGraphicList)this.FImageList;
        else
            return null;
    }

    /// <summary>
    /// Returns null for a graphic list, so PNGImageList is used only in the icPNGImageList
    /// branches.
    /// </summary>
    internal TLMDPNGImageList GetPNGImageList()
    {
        if (this.FImageList is TLMDPNGImageList)
            return (TLMDPNGImageList)this.FImageList;
        else
            return null;
    }

    /// <summary>
    /// Closes the editor when the edited list is freed elsewhere, unless the editor is already
    /// going away.
    /// </summary>
    protected internal override void Notification(Component AComponent, TOperation Operation)
    {
        base.Notification(AComponent, Operation);
        if ((Operation == TOperation.opRemove) && object.Equals(AComponent, this.ImageList) &&
            !((((int)TComponentHelper.get_ComponentState(this)) & ((int)TComponentState.csDestroying)) != 0))
            this.Close();
    }

    /// <summary>
    /// Called when the designer reports changed items; the tree is rebuilt from scratch, which
    /// drops the current selection, and the preview is redrawn.
    /// </summary>
    public override void ItemsModified([In] IDesigner ADesigner)
    {
        base.ItemsModified(ADesigner);
        this.BuildItemTreeView();
        this.UpdateImageView();
    }

    [Browsable(false)]
    public TLMDGraphicList GraphicList => this.GetGraphicList();

    [Browsable(false)]
    public TLMDPNGImageList PNGImageList => this.GetPNGImageList();

    [Browsable(false)]
    public TCustomImageList ImageList { get => this.FImageList; set => this.SetImageList(value); }

    [Browsable(false)]
    public bool Modified { get => this.FModified; [param: In] set => this.SetModified(value); }

    /// <summary>
    /// Forces the static constructor of Unit to run so its Status, ListFileExt and ListTypeName
    /// tables are ready before any instance uses them.
    /// </summary>
    static TLMDExtImageListEditorDlg()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDExtImageListEditorDlg(Component AOwner) : base(AOwner)
    {
        CreateFormControls();
    }

    public TLMDExtImageListEditorDlg(Component AOwner, int Dummy, Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d CreateOption) : base(AOwner, Dummy, CreateOption)
    {
    }

    public Component Comp;
    /// <summary>
    /// May be null; every use checks it first, and FormClose clears it.
    /// </summary>
    public IDesigner Designer;
    /// <summary>
    /// Zoom in percent of natural size: 100 at start and when the grid is shown, otherwise kept
    /// between 25 and 3000 by the zoom actions.
    /// </summary>
    internal int FZoom;
    internal bool FModified;
    /// <summary>
    /// Grid bitmap, created on first use by UpdateImageView, reused after that and freed in
    /// FormDestroy.
    /// </summary>
    internal TBitmap FBmp;
    internal TCustomImageList FImageList;
    /// <summary>
    /// The root node made by BuildItemTreeView; every item node is its child.
    /// </summary>
    internal TTreeNode FRoot;
    /// <summary>
    /// Chosen by SetImageList and used as the index into the Unit tables of extensions and type
    /// names.
    /// </summary>
    internal TLMDExtImageListClassType FListType;
}
