/*
 * A collection editor that adds an "Items Editor" action, reachable from a toolbar button, a popup
 * menu item and a double-click on the list. All three call OpenEditor. OpenEditor requires exactly
 * one selected row and opens a nested collection editor on the collection that the subclass's
 * GetWorkCollection returns for that row's index.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl.Design.ToolWnds;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.pLMDCPGetBase;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
    public abstract partial class TLMDCollectionItemsEditor : TCollectionEditor
    {
        protected internal TMenuItem FItemMenu;
        protected internal TToolButton FItemButton;

        /// <summary>
        /// Receives ListView1.Selected.Index and must return the collection that the nested editor
        /// edits under the name "Items".
        /// </summary>
        protected internal abstract TCollection GetWorkCollection(int index);

        protected internal override void Loaded()
        {
            base.Loaded();
            Borland.Vcl.Graphics.TBitmap bitmap = Unit.LMDCLGetBitmap();
            // An empty bitmap is not added to the image list.
            if (!bitmap.Empty)
                this.ImageList1.AddMasked(bitmap, bitmap.TransparentColor);
            this.FItemButton = new TToolButton((Component) this);
            this.FItemButton.Parent = this.ToolBar1;
            this.FItemButton.ImageIndex = 4;
            this.FItemButton.Hint = "Items Editor";
            this.FItemButton.OnClick = new TNotifyEvent(this.OpenEditor);
            // Places the new button to the right of ToolButton5, offset by the button's own width
            // plus 10 pixels.
            this.FItemButton.Left = this.ToolButton5.Left + this.FItemButton.Width + 10;
            this.FItemMenu = new TMenuItem((Component) this.PopupMenu1);
            this.FItemMenu.Caption = "Items Editor";
            this.FItemMenu.OnClick = new TNotifyEvent(this.OpenEditor);
            this.PopupMenu1.Items.Add(this.FItemMenu);
            this.ListView1.OnDblClick = new TNotifyEvent(this.OpenEditor);
            // Keeps the editor at least 200 wide: a width of 150 becomes 200, while 250 is left as
            // it is.
            if (this.Width >= 200)
                return;
            this.Width = 200;
        }

        protected internal void OpenEditor(object Sender)
        {
            // Zero selected rows or several selected rows both show the warning instead of opening
            // an editor.
            if (this.ListView1.SelCount == 0 || this.ListView1.SelCount > 1)
                Borland.Vcl.Dialogs.Unit.MessageDlg("No ore more than one Section selected.", TMsgDlgType.mtWarning, TMsgDlgButtons.mbOK, 0);
            else
                Borland.Vcl.Design.ColnEdit.Unit.ShowCollectionEditor(this.Designer, this.Component, this.GetWorkCollection(this.ListView1.Selected.Index), "Items");
        }

        public TLMDCollectionItemsEditor(Component AOwner)
            : base(AOwner)
        {
        }

        public TLMDCollectionItemsEditor(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d Multiselect)
            : base(AOwner, Dummy, Multiselect)
        {
        }
    }
}
