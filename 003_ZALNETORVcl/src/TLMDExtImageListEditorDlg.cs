/*
 * Implements a design-time editor window for an image list of one of two kinds: a graphic list,
 * whose items carry a picture and a name, or a PNG image list. Assigning ImageList picks the kind
 * through SetType, asks for free notification and builds a tree whose root holds the list and
 * whose children stand for its items. Each editing action changes the list and the tree together,
 * then calls UpdateView and sets Modified. UpdateView refreshes the preview, the status bar and
 * the designer selection. The preview shows one zoomed item, or a thumbnail grid when the root is
 * selected, and each list kind keeps its last used folder in the registry.
 */
namespace ZALNETOR.Vcl
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl.Design;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using Borland.Delphi.System;
	using Borland.Vcl.ActnList;
	using Borland.Vcl.Classes;
	using Borland.Vcl.ComCtrls;
	using Borland.Vcl.Controls;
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
	using ZALNETOR.Vcl.Units;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	[TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg")]
	public class TLMDExtImageListEditorDlg: TDesignWindow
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
		public TLMDIniCtrl Ini;
		public TLMDFMDrop FMDrop;
		public TLMDBaseMRUList MRUList;
		public TLMDFormPersistent FormPersistent;
		public TLMDFMDrop FMDrop1;
		public TMenuItem Additem2;
		public TMenuItem N7;
		public TImageList Images;
		public TMenuItem Cut2;
		public TMenuItem Copy2;
		public TMenuItem Paste2;
		public TMenuItem N8;
		/// <summary>
		/// Zoom in percent, where 100 means actual size; the zoom actions keep it between 25 and
		/// 3000, and showing the thumbnail grid resets it to 100.
		/// </summary>
		internal int FZoom;
		/// <summary>
		/// Backing value for Modified; it is written only through SetModified, so the status bar
		/// text follows it.
		/// </summary>
		internal bool FModified;
		/// <summary>
		/// Thumbnail grid bitmap, created on first use in UpdateImageView, reused on later calls
		/// and freed in FormDestroy.
		/// </summary>
		internal TBitmap FBmp;
		/// <summary>
		/// The edited list, which this form does not free; it watches it through FreeNotification
		/// so that it can close when the list goes away.
		/// </summary>
		internal TCustomImageList FImageList;
		/// <summary>
		/// Root node made by BuildItemTreeView, whose Data is the list itself; item nodes are its
		/// children at level 1.
		/// </summary>
		internal TTreeNode FRoot;
		/// <summary>
		/// Chooses the branch in every switch on the list kind; it is set only by SetType.
		/// </summary>
		internal TLMDExtImageListClassType FListType;
		public Component Comp;
		/// <summary>
		/// Receives the item selections made in UpdateOI; FormClose sets it to null so later
		/// updates stop selecting.
		/// </summary>
		public Borland.Vcl.Design.DesignIntf.IDesigner Designer;
		public void FormCreate(object Sender)
		{
			this.FormPersistent.IniKey = "Position";
			this.FBmp = null;
			this.FImageList = null;
			this.FZoom = 100;
			// Status[0] is the same text that SetModified(false) shows, so the form starts out as
			// unmodified.
			this.StatusBar.Panels[0].Text = pZALNETORExtImageListEditorDlg.Status[0];
			this.actMultiline.AutoCheck = true;
		}
		public void actAddItemExecute(object Sender)
		{
			TOpenPictureDialog Dialog = this.OpenPictureDialog;
			// The dialog opens in the folder last stored for this list kind.
			Dialog.InitialDir = this.RestoreListPath();
			if (Dialog.Execute())
			{
				this.AddItemFromFile(Dialog.FileName);
				this.UpdateView();
				this.Modified = true;
			}
		}
        public void ItemTreeViewClick(object Sender)
        {
            UpdateView();
        }
		public void actMultilineExecute(object Sender)
		{
			// The sibling-only style keeps a multiple selection among the item nodes, so the root
			// is not selected along with them.
			this.ItemTreeView.MultiSelect = this.actMultiline.Checked;
			this.ItemTreeView.MultiSelectStyle = TMultiSelectStyle.msControlSelect | TMultiSelectStyle.msShiftSelect | TMultiSelectStyle.msVisibleOnly | TMultiSelectStyle.msSiblingOnly;
		}
		public void ItemViewPanelResize(object Sender)
		{
			this.UpdateImageView();
		}
		public void FormDestroy(object Sender)
		{
			// Only the thumbnail bitmap is owned here; the edited list belongs to its own owner.
			if (this.FBmp != null)
			{
				this.FBmp.Free();
			}
		}
		public void actUpExecute(object Sender)
		{
			TTreeNode Node = this.ItemTreeView.Selected;
			// Level 0 is the root, which is never moved.
			if (Node?.Level > 0)
			{
				TTreeNode PrevNode = Node.getPrevSibling();
				if (PrevNode != null)
				{
					switch(this.FListType)
					{
						// The node is moved before its previous sibling and the item's Index goes
						// down by one, so the collection order keeps matching the tree order.
						case TLMDExtImageListClassType.icGraphicList:
							TLMDGraphicListItem Item = ((Node.Data as TLMDGraphicListItem));
							Node.MoveTo(PrevNode,TNodeAttachMode.naInsert);
							Item.Index = (Item.Index - 1);
							break;
						case TLMDExtImageListClassType.icPNGImageList:
							// The image is moved while Node.Index still holds the old position;
							// for example, a node at 2 moves its image from 2 to 1 and is then
							// inserted before the sibling at 1.
							this.PNGImageList.Move(Node.Index,Node.Index - 1);
							Node.MoveTo(PrevNode,TNodeAttachMode.naInsert);
							Node.Selected = true;
							break;
					}
					Node.Selected = true;
				}
				// Modified is set even when there is no previous sibling.
				this.Modified = true;
			}
		}
		public void actDownExecute(object Sender)
		{
			TTreeNode Node = this.ItemTreeView.Selected;
			if (Node?.Level > 0)
			{
				TTreeNode NextNode = Node.getNextSibling();
				if (NextNode != null)
				{
					switch(this.FListType)
					{
						// The next sibling is inserted before the node, which leaves the node one
						// place later; the item's Index goes up by one to match.
						case TLMDExtImageListClassType.icGraphicList:
							TLMDGraphicListItem Item = ((Node.Data as TLMDGraphicListItem));
							NextNode.MoveTo(Node,TNodeAttachMode.naInsert);
							Item.Index = (Item.Index + 1);
							break;
						case TLMDExtImageListClassType.icPNGImageList:
							// For example, a node at 1 moves its image from 1 to 2, and then the
							// sibling at 2 is placed before it.
							this.PNGImageList.Move(Node.Index,Node.Index + 1);
							NextNode.MoveTo(Node,TNodeAttachMode.naInsert);
							break;
					}
                    Node.Selected = true;
                }
                this.Modified = true;
			}
		}
		public void actAddMultipleItemsExecute(object Sender)
		{
			TOpenPictureDialog Dialog = this.OpenPictureDialog;
			// Multiple selection is turned on for this call only, so that the single-item add
			// keeps its single-file dialog.
			Dialog.Options = Dialog.Options | TOpenOptions.ofAllowMultiSelect;
			try
			{
				if (Dialog.Execute())
				{
					this.AddItems(Dialog.Files);
				}
			}
			finally
			{
				// The finally block clears the flag even when Execute or AddItems throws.
				Dialog.Options = Dialog.Options & ~TOpenOptions.ofAllowMultiSelect;
			}
		}
		public void actSaveExecute(object Sender)
		{
			TSaveDialog Dialog = this.SaveDialog;
			Dialog.InitialDir = this.RestoreListPath();
			// The file mask uses the extension that ListFileExt stores for the current list kind.
			Dialog.FileName = ("*." + pZALNETORExtImageListEditorDlg.ListFileExt[((int)this.FListType)]);
			if (Dialog.Execute())
			{
				TStream S = new TFileStream(Dialog.FileName,(ushort)65535);
				// The whole list component, with all its items, is streamed to the file.
				S.WriteComponent(this.ImageList);
				S.Free();
				// The saved file goes into the recent-file list, and its folder becomes the
				// default folder for this list kind.
				this.MRUList.Add(Dialog.FileName);
				this.SaveListPath(Borland.Vcl.SysUtils.Unit.ExtractFilePath(Dialog.FileName));
			}
		}
		public void actLoadExecute(object Sender)
		{
			TOpenDialog Dialog = this.OpenDialog;
			Dialog.InitialDir = this.RestoreListPath();
			Dialog.FileName = ("*." + pZALNETORExtImageListEditorDlg.ListFileExt[((int)this.FListType)]);
			if (Dialog.Execute())
			{
				this.LoadFromFile(Dialog.FileName);
			}
		}
		public void actClearAllExecute(object Sender)
		{
			// The list is cleared only when the message box returns the value this code checks
			// for.
			if (Borland.Vcl.Forms.Unit.Application.MessageBox(pZALNETORPeCst.IDS_CONFIRMDELETE,pZALNETORPeCst.IDS_CONFIRM,4) == 6)
			{
				this.ItemTreeView.Items.BeginUpdate();
				// Only the item nodes are deleted and the root stays, so later adds can still
				// attach to FRoot.
				this.FRoot.DeleteChildren();
				switch(this.FListType)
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
                UpdateView();
			}
		}
		public void actUpDownUpdate(object Sender)
		{
			// Shared by the up and down actions, and by the zoom actions in actZoomInOutUpdate:
			// nothing can move unless an item node is selected.
			bool En = (this.ItemTreeView.Selected != null && this.ItemTreeView.Selected.Level > 0);
			if (En)
			{
				int Tag = Convert.ToInt32(((TAction)Sender).Tag);
				switch(Tag)
				{
					// Tag 21 is the up action, which needs a previous sibling; tag 22 is the down
					// action, which needs a next one; any other tag keeps the level check alone.
					case 21:
						En = this.ItemTreeView.Selected.getPrevSibling() != null;
						break;
					case 22:
						En = this.ItemTreeView.Selected.getNextSibling() != null;
						break;
				}
			}
			((TAction)Sender).Enabled = En;
		}
		public void actDeleteUpdate(object Sender)
		{
			TAction Action = (TAction)Sender;
			Action.Enabled = (this.ItemTreeView.Selected != null && this.ItemTreeView.Selected.Level > 0);
		}
		public void actDeleteExecute(object Sender)
		{
			int I = this.ItemTreeView.Items.Count - 1;
            if (I >= 1)
            {
                do
                {
                    if (this.ItemTreeView.Items[I].Selected)
                    {
                        // The item object and the node's index are both read before the node is
                        // deleted, because the list entry is removed after the node.
                        object AObject = ItemTreeView.Items[I].Data;
                        this.ItemTreeView.Items.BeginUpdate();
                        int AIndex = this.ItemTreeView.Items[I].Index;
                        this.ItemTreeView.Items[I].Delete();
                        switch (this.FListType)
                        {
                            case TLMDExtImageListClassType.icGraphicList:
                                this.GraphicList.Graphics.Delete((AObject as TLMDGraphicListItem).Index);
                                break;
                            case TLMDExtImageListClassType.icPNGImageList:
                                this.PNGImageList.Delete(AIndex);
                                break;
                        }
                        this.ItemTreeView.Items.EndUpdate();
                    }
                    I--;
                } while (I != 0);
            }
            this.UpdateView();
			this.Modified = true;
		}
		public void actPasteUpdate(object Sender)
		{
			((TAction)Sender).Enabled = Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(Borland.Vcl.Clipbrd.Unit.CF_COMPONENT);
		}
		public void actCutCopyExecute(object Sender)
		{
			TTreeNode Node;
			int i,iCount;
			Object SrcItem, DstItem;
			int AIndex;
			TBitmap Bmp;
			
			TCustomImageList Dummy = null;
			switch(FListType)
			{
				case TLMDExtImageListClassType.icGraphicList :
					Dummy = new TLMDGraphicList(null);
					break;
				case TLMDExtImageListClassType.icPNGImageList :
					Dummy = new TLMDPNGImageList(null);
					// Sized as the edited list, so each copied image is added as one image.
					Dummy.Width = PNGImageList.Width;
					Dummy.Height = PNGImageList.Height;
					break;
			}
			try
			{
				// SelectionCount includes the root if it is selected; the level check below skips
				// it.
				iCount = (int)(ItemTreeView.SelectionCount - 1);
				for(i = 0; i <= iCount; i++)
				{
					Node = ItemTreeView.get_Selections(i);
					if((Node != null) && (Node.Level > 0))
					{
						switch(FListType)
						{
							case TLMDExtImageListClassType.icGraphicList :
								SrcItem = Node.Data as TLMDGraphicListItem;
								DstItem = (Dummy as TLMDGraphicList).Graphics.Add();
								(DstItem as TLMDGraphicListItem).Assign((SrcItem as TLMDGraphicListItem));
								break;
							case TLMDExtImageListClassType.icPNGImageList :
								// PNG nodes stand at their image's index, as in the delete below.
								Bmp = new TBitmap();
								PNGImageList.GetBitmap(Node.Index, Bmp);
								Dummy.Add(Bmp, null);
								Bmp.Free();
								break;
						}
					}
				}
				if(Convert.ToInt32(((TAction)Sender).Tag) == 11)
				{
					ItemTreeView.Items.BeginUpdate();
					iCount = (int)(ItemTreeView.SelectionCount - 1);
					// Deletion walks the selections from the last to the first, so that removing
					// one node does not shift the PNG indexes of the selections still to be
					// handled.
					for(i = iCount; i >= 0; i--)
					{
						Node = ItemTreeView.get_Selections(i);
						if((Node != null) && (Node.Level > 0))
						{
							switch(FListType)
							{
								case TLMDExtImageListClassType.icGraphicList :
									DstItem = Node.Data as TLMDGraphicListItem;
									// The item reference is kept in DstItem, so its Index is still
									// available after its node has been deleted.
									Node.Delete();
									((this.GraphicList).Graphics).Delete((DstItem as TLMDGraphicListItem).Index);
									break;
								case TLMDExtImageListClassType.icPNGImageList :
									AIndex = Node.Index;
									Node.Delete();
									((this.PNGImageList).Delete(AIndex));
									break;
							}
						}
					}
					ItemTreeView.Items.EndUpdate();
				}
				Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(Dummy);
			}
			finally
			{
				Dummy.Free();
			}
		}
		public void actPasteExecute(object Sender)
		{
			if(Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(Borland.Vcl.Clipbrd.Unit.CF_COMPONENT))
			{
				Object SrcObject = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this,null);
				// Items are added only when the clipboard component is a graphic list, and each
				// one goes through AddItem, which copies it into the edited list.
				if(SrcObject is TLMDGraphicList)
				{
					TLMDGraphicList SrcList = SrcObject as TLMDGraphicList;
					for(int i = 0; i <= (SrcList.Graphics.Count - 1); i++)
					{
						AddItem(SrcList.Graphics[i]);
					}
				}
			}
			this.Modified = true;
		}
		public void actCutCopyUpdate(object Sender)
		{
			((TAction)Sender).Enabled = (this.SelectionCount() > 0);
		}
		public void actSaveSelectionExecute(object Sender)
		{
			string Dir;
			TLMDGraphicListItem Item;
			if(SavePictureDialog.Execute())
			{
				// With one selection the chosen file name is used as given; with several, only its
				// folder is used and each file is named after the item's Name.
				if(SelectionCount() == 1)
				{
					switch(FListType)
					{
						// Only graphic list items have a Picture to save, so other list kinds
						// write nothing.
						case TLMDExtImageListClassType.icGraphicList :
							(ItemTreeView.Selected.Data as TLMDGraphicListItem).Picture.SaveToFile(SavePictureDialog.FileName);
							break;
						default:
							break;
					}
				}
				else
				{
					Dir = Borland.Vcl.SysUtils.Unit.ExtractFilePath(SavePictureDialog.FileName);
					for(int i = 0; i <= (ItemTreeView.Items.Count - 1); i++)
					{
						if(ItemTreeView.Items[i].Selected)
						{
							switch(FListType)
							{
								case TLMDExtImageListClassType.icGraphicList :
									Item = ItemTreeView.Items[i].Data as TLMDGraphicListItem;
									Item.Picture.SaveToFile(Dir + Item.Name);
									break;
								default:
									break;
							}
						}
					}
				}
			}
		}
		public void actSaveSelectionUpdate(object Sender)
		{
			((TAction)Sender).Enabled = (this.SelectionCount() > 0);
		}
		public void actOKExecute(object Sender)
		{
			this.Close();
		}
		public void actZoomINExecute(object Sender)
		{
			// Each step adds 25 percentage points, capped at 3000, that is 30 times.
			this.FZoom += 25;
			if(this.FZoom > 3000)
				this.FZoom = 3000;
			this.UpdateImageView();
		}
		public void actZoomOutExecute(object Sender)
		{
			// Going below 10 resets the zoom to 25, so 25 is the smallest zoom that can be
			// reached; for example, 25 − 25 = 0, which becomes 25 again.
			this.FZoom -= 25;
			if(this.FZoom < 10)
				this.FZoom = 25;
			this.UpdateImageView();
		}
		public void actZoomInOutUpdate(object Sender)
		{
			TAction Action = (TAction)Sender;
			// Zoom applies only to the single-item view, so it needs a selected item node.
			Action.Enabled = (this.ItemTreeView.Selected != null && this.ItemTreeView.Selected.Level > 0);
		}
		public void actActualSizeExecute(object Sender)
		{
			this.FZoom = 100;
			this.UpdateImageView();
		}
		public void FormClose(object Sender,ref TCloseAction Action)
		{
			// The list itself is selected again so that the inspector no longer shows one of its
			// items, and then the designer reference is dropped.
			if((object)this.Designer != null)
			{
				this.Designer.SelectComponent(this.ImageList);
				this.Designer = null;
			}
			// The window position and the recent-file entries are written out when the window
			// closes; FormShow reads the entries back.
			this.FormPersistent.WriteData();
			this.MRUList.WriteData();
		}
		/// <summary>
		/// Both key handlers refresh the view, so moving the selection with the keyboard updates
		/// the preview the same way a click does.
		/// </summary>
		public void ItemTreeViewKeyUp(object Sender,ref ushort Key,TShiftState Shift)
		{
			this.UpdateView();
		}
		public void ItemTreeViewKeyDown(object Sender,ref ushort Key,TShiftState Shift)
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
		public void MRUListClick(object Sender,[In]string aValue,ref bool Remove)
		{
			// A recent-file entry whose file no longer exists is flagged for removal instead of
			// being loaded.
			if(!Borland.Vcl.SysUtils.Unit.FileExists(aValue))
			{
				Remove = true;
				return;
			}
			this.LoadFromFile(aValue);
		}
		public void FMDropFMDragDrop(object Sender,int fcount,int x,int y,TStrings FileList)
		{
			this.AddItems(FileList);
		}
		public void ItemTreeViewCustomDrawItem(TCustomTreeView Sender,TTreeNode Node,TCustomDrawState State,ref bool DefaultDraw)
		{
			int w;
			int h;
			TPicture pic = null;
			int iw = 0;
			int ih = 0;
			TRect r;
			
			if((Node.Level > 0) && (Node.Data != null))
			{
				TCanvas Canvas = this.ItemTreeView.Canvas;
				
				// Get Size info...
				switch(FListType)
				{
					case TLMDExtImageListClassType.icGraphicList:
						pic = (Node.Data as TLMDGraphicListItem).Picture;
						iw = pic.Width;
						ih = pic.Height;
						break;
				}
				w = Images.Width;
				h = Images.Height;
				
				if(((int)State & (int)TCustomDrawState.cdsSelected) != 0)
				{
					r = Node.DisplayRect(true);
					Canvas.FillRect(r);
				}
				
				// Adjust paintingarea...
				r = Node.DisplayRect(true);
				// Moving the text rectangle left by one image width places the thumbnail where the
				// tree would draw a node image.
				r.Left = r.Left - w;
				r.Right = r.Right - w;

				// Scale...
				Scale(iw,ih,w,h,r.Left,r.Top,0,0, ref r);
				
				// Render the Image...
				switch(FListType)
				{
					case TLMDExtImageListClassType.icGraphicList:
						(Sender as TTreeView).Canvas.StretchDraw(r,pic.Graphic);
						break;
				}
				
			}
			// Default drawing stays on, so the node text is still drawn after the thumbnail.
			DefaultDraw = true;
		}
		public void actSelectAllExecute(object Sender)
		{
			// Multiple selection must be on before several nodes can be added to the selection.
			this.actMultiline.Checked = true;
			this.actMultilineExecute(this.actMultiline);
			TTreeView ATTEditor = this.ItemTreeView;
			// The loop starts at 1 so that the root stays unselected; each item is cleared and
			// then selected with the Shift state.
			for(int i = 1; i <= (ATTEditor.Items.Count - 1); i++)
			{
				this.ItemTreeView.Deselect(ATTEditor.Items[i]);
				this.ItemTreeView.Select(ATTEditor.Items[i], TShiftState.ssShift);
			}
		}
		/// <summary>
		/// Appends one item loaded from a file, together with a child node at the end of the root.
		/// For a graphic list the new collection item is the node's Data, and it is named after the
		/// file name with its folder removed. For a PNG list the picture goes through a temporary
		/// PNG object, and the node's Data stays null.
		/// </summary>
		internal void AddItemFromFile(string FileName)
		{
			Object Obj = null;
			TTreeNode Node;
			TLMDPNGObject Png;
			string Name = Borland.Vcl.SysUtils.Unit.ExtractFileName(FileName);
			switch(FListType)
			{
				case TLMDExtImageListClassType.icGraphicList:
					Obj = this.GraphicList.Graphics.Add();
					(Obj as TLMDGraphicListItem).Picture.LoadFromFile(FileName);
					(Obj as TLMDGraphicListItem).Name = Name;
					break;
				case TLMDExtImageListClassType.icPNGImageList:
					// Appended to the list, as its node is to the tree below.
					Png = new TLMDPNGObject();
					Png.LoadFromFile(FileName);
					this.PNGImageList.Add(Png, null);
					Png.Free();
					break;
			}
			Node = this.ItemTreeView.Items.AddChildObject(this.FRoot,Name,Obj);
			// Index −1 keeps the tree from drawing an image from its own list;
			// ItemTreeViewCustomDrawItem draws the thumbnail instead.
			Node.ImageIndex = -1;
			Node.SelectedIndex = -1;
			this.Modified = true;
		}
		internal void AddItems(TStrings Files)
		{
			int I;
			int stop = Files.Count - 1;
            for (I = 0; I <= stop; I++)
            {
                this.AddItemFromFile(Files[I]);
            }
            // The view is refreshed once after all the files, not once per file.
            this.UpdateView();
			this.Modified = true;
		}
		/// <summary>
		/// Adds a copy of a graphic list item, since Assign copies it into a new collection entry.
		/// When the selected item has a next sibling, the copy is moved before that sibling and
		/// given its Index, so it lands right after the selection. For example, with items 0..2 and
		/// item 0 selected, the copy starts at 3, takes Index 1, and the old items 1 and 2 become 2
		/// and 3. The new node is then selected, so several pastes in a row follow one another.
		/// </summary>
		internal void AddItem(TLMDGraphicListItem AItem)
		{
			TTreeNode Node;
			TLMDGraphicListItem DItem;
			DItem = this.GraphicList.Graphics.Add();
			DItem.Assign(AItem);
			Node = this.ItemTreeView.Items.AddChildObject(this.FRoot,AItem.Name,DItem);
			Node.ImageIndex = -1;
			Node.SelectedIndex = -1;
			if(ItemTreeView.Selected != null)
			{
				if((ItemTreeView.Selected.Level > 0) && 
					(ItemTreeView.Selected.getNextSibling() != null))
				{
					TTreeNode NextNode = ItemTreeView.Selected.getNextSibling();
					Node.MoveTo(NextNode,TNodeAttachMode.naInsert);
					(DItem as TLMDGraphicListItem).Index = (NextNode.Data as TLMDGraphicListItem).Index;
				}
			}
			Node.Selected = true;
			this.Modified = true;
		}
		internal void BuildItemTreeView()
		{
			int ItemCount;
			
			ItemTreeView.Items.Clear();
			this.FRoot = this.ItemTreeView.Items.AddObject(null,this.ImageList.Name,this.ImageList);
			TTreeNode Node;
			ItemCount = 0;
			switch(this.FListType)
			{
				case TLMDExtImageListClassType.icGraphicList:
					this.FRoot.ImageIndex = 0;
					ItemCount = this.GraphicList.Graphics.Count;
					break;
			}
			this.FRoot.SelectedIndex = this.FRoot.ImageIndex;
			object Data;
			for(int I = 0; I <= (ItemCount - 1); I++)
			{
				Node = null;
				switch(this.FListType)
				{
					case TLMDExtImageListClassType.icGraphicList:
						Data = this.GraphicList.Graphics[I];
						Node = this.ItemTreeView.Items.AddChildObject(this.FRoot,(Data as TLMDGraphicListItem).Name,Data);
						break;
				}
				Node.ImageIndex = -1;
				Node.SelectedIndex = -1;
			}
			// The root is expanded so that all the items are visible.
			FRoot.Expand(true);
		}
		internal void LoadFromFile([In]string FileName)
		{
			TStream S = new TFileStream(FileName,(ushort)0);
			try
			{
				// The file is read into the existing list component, so ImageList keeps the same
				// object.
				S.ReadComponent(this.ImageList);
				// The folder and the recent-file entry are recorded only after the read succeeds.
				SaveListPath(Borland.Vcl.SysUtils.Unit.ExtractFilePath(FileName));
				MRUList.Add(FileName);
				BuildItemTreeView();
				this.UpdateView();
				this.Modified = true;
			}
			finally
			{
				S.Free();
			}
		}
		/// <summary>
		/// The order is preview, then status bar, then designer selection; all three read the
		/// current tree selection.
		/// </summary>
		internal void UpdateView()
		{
			this.UpdateImageView();
			this.UpdateStatusBar();
			this.UpdateOI();
		}
		internal void UpdateStatusBar()
		{
			// Panel 1 is cleared when nothing is selected or when the root is selected.
			if(ItemTreeView.Selected == null)
			{
				StatusBar.Panels[1].Text = "";
				return;
			}
			if(ItemTreeView.Selected.Level == 0)
			{
				StatusBar.Panels[1].Text = "";
				return;
			}
			switch(this.FListType)
			{
				case TLMDExtImageListClassType.icGraphicList:
					StatusBar.Panels[1].Text = Borland.Vcl.SysUtils.Unit.Format("ImageIndex: %d",new object[] {(ItemTreeView.Selected.Data as TLMDGraphicListItem).Index});
					break;
			}
		}
		internal void UpdateImageView()
		{
			TPicture pic = null;
			if(this.FZoom == 100)
			{
				ImageView.AutoSize = true;
				ImageView.Stretch = false;
			}
			else
			{
				ImageView.AutoSize = false;
				ImageView.Stretch = true;
			}
			if((ItemTreeView.Selected != null) && (ItemTreeView.Selected.Level > 0))
			{
				TTreeNode Node = ItemTreeView.Selected;
				if(Node.Data != null)
				{
					ScrollBox.HorzScrollBar.Position = 0;
					ScrollBox.VertScrollBar.Position = 0;
					
					int w = 0,  h = 0;

					switch(FListType)
					{
						case TLMDExtImageListClassType.icGraphicList:
							pic = (Node.Data as TLMDGraphicListItem).Picture;
							w = pic.Width;
							h = pic.Height;
							break;
					}
					
					// The zoomed size is the picture size times FZoom divided by 100; for example,
					// a 32×48 picture at 150 percent becomes 48×72.
					ImageView.Width = Windows.MulDiv(w, FZoom, 100);
					ImageView.Height = Windows.MulDiv(h,FZoom,100);
					switch(FListType)
					{
						case TLMDExtImageListClassType.icGraphicList:
							ImageView.Picture.Assign(pic);
							break;
					}

					// Center the image in the view...
					if((ImageView.Width <= ItemViewPanel.Width) && 
                        (ImageView.Height <= ItemViewPanel.Height))
					{
						ImageView.Left = (ItemViewPanel.Width / 2) - (ImageView.Width / 2);
						ImageView.Top = (ItemViewPanel.Height / 2) - (ImageView.Height / 2);
					}
					else
					{
						// An image larger than the panel is placed at the top left so that the
						// scroll box can reach all of it.
						ImageView.Left = 0;
						ImageView.Top = 0;
					}
				}
			}
			else
			{
				// The grid is always drawn at actual size, so the zoom is reset.
				this.FZoom = 100;
				ImageView.AutoSize = true;
				ImageView.Stretch = false;
				ImageView.Left = 0;
				ImageView.Top = 0;
				TTreeNode Node;
				if(ItemTreeView.Selected != null)
				{
					Node = ItemTreeView.Selected;
				}
				else
				{
					Node = FRoot;
				}
				int ItemCount = 0;
				switch(FListType)
				{
					case TLMDExtImageListClassType.icGraphicList :
						// The root node's Data is the list itself, so its Count gives the number
						// of cells.
						TLMDGraphicList AGraphicList = Node.Data as TLMDGraphicList;
						ItemCount = AGraphicList.Count;
						break;
					case TLMDExtImageListClassType.icPNGImageList :
						TLMDPNGImageList APNGImageList = Node.Data as TLMDPNGImageList;
						ItemCount = APNGImageList.Count;
						break;
				}
				if(ItemCount <= 0)
				{
					// An empty list shrinks the cached bitmap to nothing, so no old grid stays
					// visible.
					if(FBmp != null)
					{
						FBmp.Width = 0;
						FBmp.Height = 0;
						ImageView.Picture.Bitmap.Assign(FBmp);
					}
					return;
				}
				// Picks the column count so that the grid roughly follows the panel's shape. pCntW
				// is the smallest value from 2 up whose square reaches width × items ÷ height. For
				// example, a 400×200 panel with 10 items gives 20, so there are 5 columns, and
				// each square cell is (400 − 2) ÷ 5 = 79 pixels.
				int Count = Windows.MulDiv(ItemViewPanel.Width,ItemCount,ItemViewPanel.Height);
				int pCntW = 2;
				while((pCntW * pCntW) < Count)
				{
					pCntW++;
				}
				int CntW = (ItemViewPanel.Width - 2) / pCntW;
				int CntH = CntW;
				if(FBmp == null)
				{
					FBmp = new TBitmap();
					FBmp.PixelFormat = TPixelFormat.pf24bit;
				}
				ScrollBox.HorzScrollBar.Position = 0;
				ScrollBox.VertScrollBar.Position = 0;
				FBmp.Width = ItemViewPanel.Width - 2;
				// The row count is 1 + items ÷ columns; in the example, 1 + 10 ÷ 5 = 3 rows, so
				// the bitmap is 237 pixels tall.
				Count = 1 + (ItemCount / pCntW);
				FBmp.Height = CntH * Count;
				FBmp.Canvas.Brush.Color = ((TColor)(-16777201));
				FBmp.Canvas.Brush.Style = TBrushStyle.bsSolid;
				FBmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, FBmp.Width, FBmp.Height));
				
				int Left, Top, w = 0, h = 0;
				TRect r = default(TRect);
				
				for(int i = 0; i <= (ItemCount - 1); i++)
				{
					w = 0;
					h = 0;
					switch(FListType)
					{
						case TLMDExtImageListClassType.icGraphicList:
							pic =this.GraphicList.Graphics[i].Picture;
							w = pic.Width;
							h = pic.Height;
							break;
					}

					// Cells are filled row by row; for example, item 7 with 5 columns of 79 pixels
					// sits at Left 158 and Top 79.
					Left = i % pCntW * CntW;
					Top = i / pCntW * CntH;
					// A padding of 4 keeps the picture clear of the cell background, which is
					// drawn inset by 1 pixel.
					this.Scale(w,h,CntW,CntH,Left,Top,4,4,ref r);
					FBmp.Canvas.Brush.Color = ((TColor)8421504);
					FBmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(Left + 1, Top + 1, Left + CntW - 1, Top + CntH - 1));

					switch(FListType)
					{
						case TLMDExtImageListClassType.icGraphicList:
							FBmp.Canvas.StretchDraw(r,pic.Graphic);
							break;
					}
				}
				ImageView.Picture.Bitmap.Assign(FBmp);
			}
		}
		internal void UpdateOI()
		{
			if((FListType != TLMDExtImageListClassType.icPNGImageList))
			{
				if(((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.csDestroying) == 0)
				{
					if(ItemTreeView.Selected != null)
					{
						if(ItemTreeView.Selected.Level > 0)
						{
							if(ItemTreeView.Selected.Data != null)
							{
								if(this.Designer != null)
								{
									this.Designer.SelectComponent(ItemTreeView.Selected.Data as MarshalByRefObject);
								}
							}
							else if(this.Designer != null)
							{
								this.Designer.SelectComponent(null);
							}
						}
						else if(this.Designer != null)
						{
							this.Designer.SelectComponent(null);
						}
					}
				}
			}
		}
		internal void SaveListPath(string AValue)
		{
			Borland.Vcl.Registry.TRegIniFile Ini = new TRegIniFile(@"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Editors");
			try
			{
				Ini.WriteString(pZALNETORExtImageListEditorDlg.ListTypeName[((int)this.FListType)],"Path",AValue);
			}
			finally
			{
				Ini.Free();
			}
		}
		internal string RestoreListPath()
		{
			TRegIniFile Ini;
			string Result = "";
			Ini = new TRegIniFile(@"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Editors");
			try
			{
				Result = Ini.ReadString(pZALNETORExtImageListEditorDlg.ListTypeName[((int)this.FListType)],"Path","");
			}
			finally
			{
				Ini.Free();
			}
			return Result;
		}
		internal int SelectionCount()
		{
			int Result = (int)(this.ItemTreeView.SelectionCount);
			return Result;
		}
		internal void SetModified([In]bool Value)
		{
			this.FModified = Value;
			// The Boolean becomes 0 or 1 and picks the unmodified or modified text from Status.
			this.StatusBar.Panels[0].Text = pZALNETORExtImageListEditorDlg.Status[Convert.ToInt32(this.FModified)];
		}
		internal void SetType(TLMDExtImageListClassType AValue)
		{
			this.FListType = AValue;
			this.Ini.RegPath = @"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Editors\" + pZALNETORExtImageListEditorDlg.ListTypeName[((int)this.FListType)];
			if(this.FListType == TLMDExtImageListClassType.icPNGImageList)
			{
				SavePictureDialog.Filter = "Portable Network Graphics (*.png)|*.png";
				OpenPictureDialog.DefaultExt = "*.png";
			}
			else
			{
				SavePictureDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(TGraphic.__n74807abc91a3f6f35d8a4ebf.__nb235c1e93c71e7796b98d39c);
				OpenPictureDialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(TGraphic.__n74807abc91a3f6f35d8a4ebf.__nb235c1e93c71e7796b98d39c);
			}
			this.OpenPictureDialog.Filter = this.SavePictureDialog.Filter;
			this.SaveDialog.DefaultExt = pZALNETORExtImageListEditorDlg.ListFileExt[((int)this.FListType)];
			this.SaveDialog.Filter = "*." + pZALNETORExtImageListEditorDlg.ListFileExt[((int)this.FListType)];
			this.OpenDialog.DefaultExt = this.SaveDialog.DefaultExt;
			this.OpenDialog.Filter = this.SaveDialog.Filter;
		}
		internal void Scale(int ASrcW,int ASrcH,int ACntW,int ACntH,int DestL,int DestT,int dx,int dy,ref TRect DRect)
		{
			int H = ACntH - dy;
			int W = ACntW - dx;
			if((ASrcW > ACntW) || (ASrcH > ACntH))
			{
				if(ASrcW == ASrcH)
				{
					// A square picture takes the padded height for both sides.
					W = H;
				}
				else if(ASrcW < ASrcH)
				{
					W = Windows.MulDiv(ASrcW,ACntH,ASrcH);
				}
				else
				{
					H = Windows.MulDiv(ASrcH,ACntW,ASrcW);
				}
			}
			else
			{
				H = ASrcH;
				W = ASrcW;
			}
			DRect.Left = DestL + (ACntW / 2) - (W / 2);
			DRect.Top = DestT + (ACntH / 2) - (H / 2);
			DRect.Bottom = DRect.Top + H;
			DRect.Right = DRect.Left + W;
		}
		internal void SetImageList(TCustomImageList aValue)
		{
			if(aValue != null)
			{
				// Free notification is removed from the old list unless that list is already being
				// destroyed.
				if((FImageList != null) && (((int)TComponentHelper.get_ComponentState(FImageList) & 
					(int)TComponentState.csDestroying) == 0))
				{
					FImageList.RemoveFreeNotification(this);
				}
				this.FImageList = aValue;
				// A list of neither known class leaves FListType as it was.
				if(aValue is TLMDGraphicList)
				{
					this.SetType(TLMDExtImageListClassType.icGraphicList);
				}
				else if(aValue is TLMDPNGImageList)
				{
					this.SetType(TLMDExtImageListClassType.icPNGImageList);
				}
				if(FImageList != null)
				{
					FImageList.FreeNotification(this);
				}
				// No tree is built while this form is being destroyed.
				if(((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.csDestroying) == 0)
				{
					this.BuildItemTreeView();
				}
			}
		}
		internal TLMDGraphicList GetGraphicList()
		{
			TLMDGraphicList Result;
			if(this.FImageList is TLMDGraphicList)
			{
				Result = this.FImageList as TLMDGraphicList;
			}
			else
			{
				Result = null;
			}
			return Result;
		}
		internal TLMDPNGImageList GetPNGImageList()
		{
			TLMDPNGImageList Result;
			if(this.FImageList is TLMDPNGImageList)
			{
				Result = this.FImageList as TLMDPNGImageList;
			}
			else
			{
				Result = null;
			}
			return Result;
		}
		protected internal override void Notification(Component AComponent,TOperation Operation)
		{
			base.Notification(AComponent,Operation);
			if((Operation == TOperation.opRemove) && object.Equals(AComponent,this.ImageList) && (((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.csDestroying) == 0))
			{
				this.Close();
			}
		}
		public override void ItemsModified([In]Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
		{
			base.ItemsModified(ADesigner);
			this.BuildItemTreeView();
			this.UpdateImageView();
		}
		[Browsable(false)]
		public TLMDGraphicList GraphicList
		{
			get
			{
				TLMDGraphicList Result = this.GetGraphicList();
				return Result;
			}
		}
		[Browsable(false)]
		public TLMDPNGImageList PNGImageList
		{
			get
			{
				TLMDPNGImageList Result = this.GetPNGImageList();
				return Result;
			}
		}
		[Browsable(false)]
		public TCustomImageList ImageList
		{
			get
			{
				TCustomImageList Result = this.FImageList;
				return Result;
			}
			set
			{
				this.SetImageList(value);
			}
		}
		[Browsable(false)]
		public bool Modified
		{
			get
			{
				bool Result = this.FModified;
				return Result;
			}
			set
			{
				this.SetModified(value);
			}
		}
		static TLMDExtImageListEditorDlg()
		{
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORExtImageListEditorDlg).TypeHandle);
		}

		public TLMDExtImageListEditorDlg(Component AOwner): base(AOwner)
		{
		}
		[TIdentifierAttribute("CreateNew")]
		public TLMDExtImageListEditorDlg(Component AOwner,[DefaultParameterValue(0)]int Dummy,[In, DefaultParameterValue((TCustomForm.__n0be0df517a220723ab663310)(0))]TCustomForm.__n0be0df517a220723ab663310 l): base(AOwner,Dummy,l)
		{
		}
	}
}
