/*
 * Implements a modal editor form that shows one typed item list (bitmaps, waves, string lists,
 * generic data, image lists, or the images of a single image-list item) as owner-drawn rows, and
 * lets the user add, edit, reorder, delete, cut, copy, paste, load and save them. SetType must run
 * first: it stores the kind in FType, creates the one matching list, builds the header columns and
 * sets the dialog defaults, after which the property setters copy the caller's list into it. Every
 * later operation switches on FType to reach that list. After each change SetLabels rebuilds or
 * repaints the blank list box rows, which lbDrawItem paints from the list by index, and
 * WriteGeneral re-enables the commands. PopupClick and fileactionClick dispatch most menu and
 * toolbar actions by comparing Sender with the control fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Menus;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ToolWin;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORGenericList;
using ZALNETOR.Vcl.ZALNETORStringList;
using ZALNETOR.Vcl.ZALNETORWaveList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using ZALNETOR.Vcl.LMDFMDrop;
using ZALNETOR.Vcl.pZALNETORDsgnCPGetX;
using ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.pZALNETORStdListEditorDlg
{
	/// <summary>
	///  Standard List-Editor
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORStdListEditorDlg")]
	public partial class TLMDStdListEditorDlg : Borland.Vcl.Forms.TForm
	{
        #region Form Controls
    	
        /// <summary>
        /// Shared open dialog reused by load, add-from-file, quick add and bitmap import; several
        /// handlers change its filter and extension, and the quick-add path copies them back from
        /// SaveDialog afterwards.
        /// </summary>
        public Borland.Vcl.Dialogs.TOpenDialog FileDialog;
        /// <summary>
        /// Holds the list-file extension and filter set in SetType, which also serve as the
        /// defaults copied back into FileDialog.
        /// </summary>
        public Borland.Vcl.Dialogs.TSaveDialog SaveDialog;
        public TLMDFMDrop fm;
        public Borland.Vcl.Menus.TPopupMenu pop;
        public Borland.Vcl.Menus.TMenuItem Add1;
        public Borland.Vcl.Menus.TMenuItem Remove1;
        public Borland.Vcl.Menus.TMenuItem Clear1;
        public Borland.Vcl.Menus.TMenuItem N1;
        public Borland.Vcl.Menus.TMenuItem Up1;
        public Borland.Vcl.Menus.TMenuItem Down1;
        public Borland.Vcl.Menus.TMenuItem N2;
        public Borland.Vcl.Menus.TMenuItem prop;
        public Borland.Vcl.Menus.TMainMenu MainMenu1;
        public Borland.Vcl.Menus.TMenuItem Edit1;
        public Borland.Vcl.Menus.TMenuItem mnuCut;
        public Borland.Vcl.Menus.TMenuItem bmp2iml;
        public Borland.Vcl.Menus.TMenuItem avi2iml;
        public Borland.Vcl.Menus.TMenuItem mnuCopy;
        public Borland.Vcl.Menus.TMenuItem mnuPaste;
        public Borland.Vcl.Menus.TMenuItem mnuDelete;
        public Borland.Vcl.Menus.TMenuItem N4;
        public Borland.Vcl.Menus.TMenuItem cline;
        public Borland.Vcl.Menus.TMenuItem saveasbmp;
        public Borland.Vcl.Menus.TMenuItem Up2;
        public Borland.Vcl.Menus.TMenuItem down2;
        public Borland.Vcl.Menus.TMenuItem N5;
        public Borland.Vcl.Menus.TMenuItem mnuSelectAll;
        public Borland.Vcl.Menus.TMenuItem ClearAll1;
        public Borland.Vcl.Menus.TMenuItem N6;
        public Borland.Vcl.Menus.TMenuItem Properties1;
        public Borland.Vcl.Menus.TMenuItem Tools1;
        public Borland.Vcl.Menus.TMenuItem comp;
        public Borland.Vcl.Menus.TMenuItem checkall;
        public Borland.Vcl.Menus.TMenuItem UnCheckAll;
        public Borland.Vcl.Menus.TMenuItem mnuSave;
        public Borland.Vcl.Menus.TMenuItem N7;
        /// <summary>
        /// Kept in agreement with btnMultiSelect and lb.MultiSelect by PopupClick, whichever of the
        /// two is clicked.
        /// </summary>
        public Borland.Vcl.Menus.TMenuItem mnuMulti;
        public TLMDIniCtrl ini;
        /// <summary>
        /// Read in SetType, given each loaded or saved list file name, and handled by mruClick.
        /// </summary>
        public TLMDBaseMRUList mru;
        public Borland.Vcl.Menus.TMenuItem Play1;
        public Borland.Vcl.Menus.TMenuItem N8;
        public Borland.Vcl.Menus.TMenuItem mnuLoad;
        public Borland.Vcl.Menus.TMenuItem quit1;
        public Borland.Vcl.Menus.TMenuItem quit2;
        public Borland.Vcl.ExtCtrls.TPanel pnlMain;
        /// <summary>
        /// Its section widths drive the cell layout in lbDrawItem; SetType adds the sections and
        /// FormResize stretches the last one.
        /// </summary>
        public Borland.Vcl.ComCtrls.THeaderControl header;
        /// <summary>
        /// Holds one blank string per list item only as row placeholders; lbDrawItem paints the
        /// real content by row index, so its row count must match GetCount.
        /// </summary>
        public Borland.Vcl.StdCtrls.TListBox lb;
        public Borland.Vcl.ComCtrls.TCoolBar CoolBar1;
        public Borland.Vcl.ComCtrls.TToolBar ToolBar1;
        public Borland.Vcl.ComCtrls.TToolButton btnLoad;
        public Borland.Vcl.ComCtrls.TToolButton btnSave;
        public Borland.Vcl.ComCtrls.TToolButton ToolButton3;
        public Borland.Vcl.ComCtrls.TToolButton btnCut;
        public Borland.Vcl.ComCtrls.TToolButton btnCopy;
        public Borland.Vcl.ComCtrls.TToolButton btnPaste;
        public Borland.Vcl.ComCtrls.TToolButton ToolButton7;
        public Borland.Vcl.ComCtrls.TToolButton btnMultiSelect;
        public Borland.Vcl.ExtCtrls.TPanel Panel1;
        public Borland.Vcl.StdCtrls.TButton btnOk;
        public Borland.Vcl.StdCtrls.TButton btnCancel;
        public Borland.Vcl.ComCtrls.TToolButton addfast;
        public Borland.Vcl.ComCtrls.TToolButton remove;
        public Borland.Vcl.ComCtrls.TToolButton up;
        public Borland.Vcl.ComCtrls.TToolButton down;
        public Borland.Vcl.ComCtrls.TToolButton add;
        public Borland.Vcl.ComCtrls.TToolButton clear;
        public Borland.Vcl.ComCtrls.TToolButton ToolButton1;
        public Borland.Vcl.ComCtrls.TToolButton btnProp;
        public Borland.Vcl.ComCtrls.TToolButton ToolButton4;
        public Borland.Vcl.ComCtrls.TToolButton playdiv;
        public Borland.Vcl.ComCtrls.TToolButton play;
        public Borland.Vcl.Menus.TMenuItem mnuAddFromFile;
        public TLMDFormPersistent fp;
        #endregion
		
		#region Constructors
		/// <summary>
		/// Runs the class constructor of the Unit type before this form class is used, so its
		/// static setup is in place first.
		/// </summary>
		static TLMDStdListEditorDlg()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORStdListEditorDlg.Unit).TypeHandle);
		}
		
		/// <summary>
		/// Builds the form's controls through CreateFormControls; the other constructor skips this
		/// call and leaves the control fields unset.
		/// </summary>
		public TLMDStdListEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			CreateFormControls();
		}
		
		/// <summary>
		/// Passes Dummy and CreateKind straight to the base form and creates no controls, so any
		/// code that touches the control fields needs the first constructor.
		/// </summary>
		[Borland.Delphi.System.TIdentifierAttribute("CreateNew")]
		public TLMDStdListEditorDlg(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [DefaultParameterValue(default(TCustomForm.__n0be0df517a220723ab663310))] TCustomForm.__n0be0df517a220723ab663310 CreateKind) : base(AOwner, Dummy, CreateKind)
		{
		}
		#endregion
		
		#region Fields
		
		/// <summary>
		/// Selects which of the list fields below is live; every switch on it reads only the
		/// matching field, because SetType creates just that one and the others stay null.
		/// </summary>
		internal TLMDListItemClassType FType;
		internal TLMDBitmapList FBitmapList;
		internal TLMDGenericList FGenericList;
		internal TLMDStringList FStringList;
		internal TLMDWaveList FWaveList;
		internal TLMDImageList FImageList;
		/// <summary>
		/// Used when the editor works on one image-list item; each row then stands for a single
		/// image inside it rather than for a list entry.
		/// </summary>
		internal TLMDImageListItem FImageListItem;
		/// <summary>
		/// List-file extension from SetType, used as the "*.ext" mask for load, save and
		/// add-from-file.
		/// </summary>
		internal string FDefaultExt;
		/// <summary>
		/// Type name set in SetType; it appears in captions and at the end of the registry path.
		/// </summary>
		internal string FName;
		#endregion
		#region Methods
		/// <summary>
		/// Frees only the list that SetType created for FType, since the others were never created.
		/// Because the property getters hand out this same object, its content has to be copied out
		/// before the form is destroyed.
		/// </summary>
		public void FormDestroy(object Sender)
		{
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					this.FBitmapList.Free();
					break;
				case TLMDListItemClassType.icWave:
					this.FWaveList.Free();
					break;
				case TLMDListItemClassType.icStringList:
					this.FStringList.Free();
					break;
				case TLMDListItemClassType.icGeneric:
					this.FGenericList.Free();
					break;
				case TLMDListItemClassType.icImageList:
					this.FImageList.Free();
					break;
				case TLMDListItemClassType.icImageListItem:
					this.FImageListItem.Free();
					break;
			}
		}
		/// <summary>
		/// Re-evaluates which commands are enabled for the new selection.
		/// </summary>
		public void lbClick(object Sender)
		{
			this.WriteGeneral();
		}
		/// <summary>
		/// Central handler for the popup menu, main menu and toolbar: it compares Sender with known
		/// controls and runs the matching action. The multi-select block and the copy, cut and
		/// paste blocks stand alone, while the other actions form one if-else chain. Row indexes
		/// come from lb and are used directly as list indexes, which holds because SetLabels keeps
		/// one row per item.
		/// </summary>
		public void PopupClick(object Sender)
		{
			int l_index, l_count, tmpIndex;
			if (Object.Equals(Sender, this.btnMultiSelect) || Object.Equals(Sender, this.mnuMulti))
			{
				// The current index is saved before the mode switch and restored after it, so the
				// user stays on the same row.
				tmpIndex = this.lb.ItemIndex;
				// From the menu the checked state is flipped here and copied to the button; from
				// the button its Down state is taken as the new mode.
				if (Object.Equals(Sender, this.mnuMulti))
				{
					this.mnuMulti.Checked = !this.mnuMulti.Checked;
					this.lb.MultiSelect = this.mnuMulti.Checked;
					this.btnMultiSelect.Down = this.lb.MultiSelect;
				}
				else
				{
					this.lb.MultiSelect = this.btnMultiSelect.Down;
					this.mnuMulti.Checked = this.lb.MultiSelect;
				}
				this.lb.ItemIndex = tmpIndex;
				// In multi-select mode the restored row is also marked selected, so that SelCount
				// and get_Selected include it.
				if (((this.lb.MultiSelect) && (this.lb.ItemIndex != -1)))
				{
					this.lb.set_Selected(this.lb.ItemIndex, true);
				}
				// Repaint only; the item count has not changed.
				this.SetLabels(this.lb.ItemIndex, false);
			}
			// Sets or clears Compressed on every item depending on which of the two senders fired;
			// the image-list-item kind has no case here and is left unchanged.
			if (((Object.Equals(Sender, this.checkall)) || (Object.Equals(Sender, this.UnCheckAll))))
			{
				tmpIndex = this.lb.ItemIndex;
				// The bound comes from lb, which SetLabels keeps equal to the list count.
				l_count = (this.lb.Items.Count - 1);
				for (l_index = 0; l_index <= l_count; l_index++)
				{
					switch (this.FType)
					{
						case TLMDListItemClassType.icBitmap:
							this.FBitmapList[l_index].Compressed = Object.Equals(Sender, this.checkall);
							break;
						case TLMDListItemClassType.icWave:
							this.FWaveList[l_index].Compressed = Object.Equals(Sender, this.checkall);
							break;
						case TLMDListItemClassType.icStringList:
							this.FStringList[l_index].Compressed = Object.Equals(Sender, this.checkall);
							break;
						case TLMDListItemClassType.icGeneric:
							this.FGenericList[l_index].Compressed = Object.Equals(Sender, this.checkall);
							break;
						case TLMDListItemClassType.icImageList:
							this.FImageList[l_index].Compressed = Object.Equals(Sender, this.checkall);
							break;
					}
				}
				// Rebuilds the rows and reselects the row that was current before.
				this.SetLabels(tmpIndex, true);
			}
			else
			{
				// Moves the current item one place up. WriteGeneral enables these commands only
				// when ItemIndex is above 0 and multi-select is off, so tmpIndex - 1 is a valid
				// target.
				if (((Object.Equals(Sender, this.Up1)) || (Object.Equals(Sender, this.up)) || (Object.Equals(Sender, this.Up2))))
				{
					tmpIndex = this.lb.ItemIndex;
					switch (this.FType)
					{
						case TLMDListItemClassType.icBitmap:
							this.FBitmapList.Move(tmpIndex, (tmpIndex - 1));
							break;
						case TLMDListItemClassType.icWave:
							this.FWaveList.Move(tmpIndex, (tmpIndex - 1));
							break;
						case TLMDListItemClassType.icStringList:
							this.FStringList.Move(tmpIndex, (tmpIndex - 1));
							break;
						case TLMDListItemClassType.icGeneric:
							this.FGenericList.Move(tmpIndex, (tmpIndex - 1));
							break;
						case TLMDListItemClassType.icImageList:
							this.FImageList.Move(tmpIndex, (tmpIndex - 1));
							break;
						case TLMDListItemClassType.icImageListItem:
							this.FImageListItem.Move(tmpIndex, (tmpIndex - 1));
							break;
					}
					// Moving leaves the count unchanged, so a repaint suffices, and the selection
					// follows the item: row 3 moved up selects row 2.
					this.SetLabels((tmpIndex - 1), false);
				}
				else
				{
					// Mirror of the up case; it is enabled only when the current row is not the
					// last one and multi-select is off.
					if (((Object.Equals(Sender, this.Down1)) || (Object.Equals(Sender, this.down)) || (Object.Equals(Sender, this.down2))))
					{
						tmpIndex = this.lb.ItemIndex;
						switch (this.FType)
						{
							case TLMDListItemClassType.icBitmap:
								this.FBitmapList.Move(tmpIndex, (tmpIndex + 1));
								break;
							case TLMDListItemClassType.icWave:
								this.FWaveList.Move(tmpIndex, (tmpIndex + 1));
								break;
							case TLMDListItemClassType.icStringList:
								this.FStringList.Move(tmpIndex, (tmpIndex + 1));
								break;
							case TLMDListItemClassType.icGeneric:
								this.FGenericList.Move(tmpIndex, (tmpIndex + 1));
								break;
							case TLMDListItemClassType.icImageList:
								this.FImageList.Move(tmpIndex, (tmpIndex + 1));
								break;
							case TLMDListItemClassType.icImageListItem:
								this.FImageListItem.Move(tmpIndex, (tmpIndex + 1));
								break;
						}
						this.SetLabels((tmpIndex + 1), false);
					}
					else
					{
						// Plays the wave of the current row; WriteGeneral enables this only for
						// wave lists whose selected wave has a non-zero size.
						if (((Object.Equals(Sender, this.Play1)) || (Object.Equals(Sender, this.play))))
						{
							this.FWaveList[this.lb.ItemIndex].get_Wave().Play();
						}
						else
						{
							// Add: image lists and image-list items take their own paths, and
							// every other kind goes through the item form.
							if (((Object.Equals(Sender, this.Add1)) || (Object.Equals(Sender, this.add))))
							{
								switch (this.FType)
								{
									case TLMDListItemClassType.icImageList:
										// The new image list starts from the list's default
										// Compressed and PixelFormat. It is added only when the
										// properties dialog returns OK and is freed at once
										// otherwise.
										TLMDImageListItem aValue = new TLMDImageListItem(null);
										aValue.Compressed = this.FImageList.DefaultCompressed;
										aValue.PixelFormat = this.FImageList.DefaultPixelFormat;
										if (this.ImageListItemProp(aValue))
										{
											this.FImageList.Add(aValue);
											// Rebuild and select the new last row.
											this.SetLabels((this.FImageList.Count - 1), true);
										}
										else
										{
											object l_obj = aValue;
											Borland.Vcl.SysUtils.Unit.FreeAndNil(ref l_obj);
											aValue = l_obj as TLMDImageListItem;
										}
										break;
									case TLMDListItemClassType.icImageListItem:
										// Picture dialog for one image to append to the single
										// image-list item; it starts in the last remembered bitmap
										// folder and accepts only existing files.
										Borland.Vcl.ExtDlgs.TOpenPictureDialog l_picDialog = new Borland.Vcl.ExtDlgs.TOpenPictureDialog(null);
										try
										{
											l_picDialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
											l_picDialog.FileName = ("*." + l_picDialog.DefaultExt);
											l_picDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
											l_picDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piBitmap);
											l_picDialog.Options = (TOpenOptions)((1 << (int)TOpenOption.ofHideReadOnly) | (1 << (int)TOpenOption.ofFileMustExist));
											if (l_picDialog.Execute())
											{
												Borland.Vcl.Graphics.TBitmap bitmap = new Borland.Vcl.Graphics.TBitmap();
												try
												{
													bitmap.LoadFromFile(l_picDialog.FileName);
													// The bitmap's own TransparentColor is passed to
													// AddMasked, and the folder is remembered so the
													// next dialog starts there.
													this.FImageListItem.AddMasked(bitmap, bitmap.TransparentColor);
													ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(l_picDialog.FileName));
													this.SetLabels((this.FImageListItem.Count - 1), true);
												}
												finally
												{
													bitmap.Free();
												}
											}
										}
										finally
										{
											l_picDialog.Free();
										}
										break;
									default:
										// Item form used to add bitmap, wave, string-list and
										// generic items. The ident field is preset to the current
										// count, so the suggested ident equals the index the new
										// item will get, for example 4 when the list holds 4
										// items.
										TLMDStdItemForm frm = new TLMDStdItemForm(null);
										try
										{
											frm.Caption = ("Add " + this.FName + "Item...");
											switch (this.FType)
											{
												case TLMDListItemClassType.icBitmap:
													frm.nb.ActivePage = "Picture";
													frm.edb.Value = this.FBitmapList.Count;
													frm.indexb.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.FBitmapList.Count);
													frm.compressedb.Checked = this.FBitmapList.DefaultCompressed;
													frm.cmbb.ItemIndex = (sbyte)(int)this.FBitmapList.DefaultPixelFormat;
													frm.dimLabel.Caption = "";
													// Only on OK is an empty item appended and filled
													// from the form; the picture is copied only when the
													// form's bitmap is not empty.
													if (frm.ShowModal() == (int)TModalResult.mrOk)
													{
														tmpIndex = this.FBitmapList.Add(null);
														this.FBitmapList[tmpIndex].Compressed = frm.compressedb.Checked;
														// The combo index is cast straight to the
														// pixel-format enum, so the combo entries must
														// follow the enum order; the edit path uses the same
														// mapping in both directions.
														this.FBitmapList[tmpIndex].PixelFormat = (TLMDSavePixelFormat)(byte)frm.cmbb.ItemIndex;
														if (!frm.img.Picture.Bitmap.Empty)
														{
															this.FBitmapList[tmpIndex].Bitmap.Assign(frm.img.Picture.Bitmap);
														}
														// The form value is narrowed to ushort, so only 0 to
														// 65535 is kept as entered.
														this.FBitmapList[tmpIndex].Ident = (ushort)frm.edb.Value;
														this.FBitmapList[tmpIndex].Description = frm.descb.Text;
														this.SetLabels((this.FBitmapList.Count - 1), true);
													}
													break;
												case TLMDListItemClassType.icWave:
													frm.nb.ActivePage = "Wave";
													frm.edW.Value = this.FWaveList.Count;
													frm.IndexW.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.FWaveList.Count);
													frm.compressedw.Checked = this.FWaveList.DefaultCompressed;
													frm.SetLabels();
													if (frm.ShowModal() == (int)TModalResult.mrOk)
													{
														tmpIndex = this.FWaveList.Add(null);
														if (!frm.cWave.Empty)
														{
															this.FWaveList[tmpIndex].get_Wave().Assign(frm.cWave);
														}
														this.FWaveList[tmpIndex].Ident = (ushort)frm.edW.Value;
														this.FWaveList[tmpIndex].Compressed = frm.compressedw.Checked;
														this.FWaveList[tmpIndex].Description = frm.descw.Text;
														this.SetLabels((this.FWaveList.Count - 1), true);
													}
													break;
												case TLMDListItemClassType.icStringList:
													frm.nb.ActivePage = "StringList";
													// The string-list page gets a larger form to fit the
													// text editor.
													frm.Width = 580;
													frm.Height = 385;
													frm.edS.Value = this.FStringList.Count;
													frm.IndexS.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.FStringList.Count);
													frm.compressedS.Checked = this.FStringList.DefaultCompressed;
													frm.SetLabels();
													if (frm.ShowModal() == (int)TModalResult.mrOk)
													{
														tmpIndex = this.FStringList.Add(null);
														this.FStringList[tmpIndex].set_Items(frm.Editor.Lines);
														this.FStringList[tmpIndex].Ident = (ushort)frm.edS.Value;
														this.FStringList[tmpIndex].Description = frm.descS.Text;
														this.FStringList[tmpIndex].Compressed = frm.compressedS.Checked;
														this.SetLabels((this.FStringList.Count - 1), true);
													}
													break;
												case TLMDListItemClassType.icGeneric:
													frm.nb.ActivePage = "Generic";
													frm.edg.Value = this.FGenericList.Count;
													frm.indexg.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.FGenericList.Count);
													frm.compressedg.Checked = this.FGenericList.DefaultCompressed;
													if (frm.ShowModal() == (int)TModalResult.mrOk)
													{
														tmpIndex = this.FGenericList.Add(null);
														// The generic item loads from the path held in
														// dimlabelg's caption, the same label that the edit
														// path fills with the item's FileName.
														this.FGenericList[tmpIndex].LoadFromFile(frm.dimlabelg.Caption);
														this.FGenericList[tmpIndex].Ident = (ushort)frm.edg.Value;
														this.FGenericList[tmpIndex].Description = frm.descg.Text;
														this.FGenericList[tmpIndex].Compressed = frm.compressedg.Checked;
														this.SetLabels((this.FGenericList.Count - 1), true);
													}
													break;
											}
										}
										finally
										{
											frm.Free();
										}
										break;
								}
							}
							else
							{
								// Quick add lets the user pick several files and feeds them to
								// fmFMDragDrop, the same code that handles dropped files.
								// FileDialog is borrowed and its type-specific settings are undone
								// in the finally block.
								if (Object.Equals(Sender, this.addfast))
								{
									TOpenDialog l_strings;
									l_strings = FileDialog;
									switch (this.FType)
									{
										case TLMDListItemClassType.icBitmap:
										case TLMDListItemClassType.icImageListItem:
											l_strings.DefaultExt = "bmp";
											l_strings.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
											l_strings.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piBitmap);
											break;
										case TLMDListItemClassType.icWave:
											l_strings.DefaultExt = "wav";
											l_strings.Filter = "Wave files (*.wav)|*.wav";
											l_strings.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piWave);
											break;
										case TLMDListItemClassType.icStringList:
											l_strings.DefaultExt = "txt";
											l_strings.Filter = "Text files (*.txt)|*.txt";
											l_strings.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piText);
											break;
										case TLMDListItemClassType.icGeneric:
											// Generic items accept any file.
											l_strings.DefaultExt = "*"; 
											l_strings.Filter = "All files (*.*)|*.*"; 
											l_strings.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piGeneric); 
											break;
										case TLMDListItemClassType.icImageList:
											// Image lists are added from whole list files, so the
											// list extension, filter and list folder are used
											// instead of an item folder.
											l_strings.DefaultExt = ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.LMDICGetSuffix(this.FType, false);
											l_strings.Filter = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetFilter(TLMDListItemClassType.icImageList);
											l_strings.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreListPath(this.FType);
											break;
									}
									try
									{
										// Multi-select is switched on only for this call and
										// removed again in finally, so other uses of FileDialog
										// still return a single file.
										l_strings.Options = l_strings.Options | (TOpenOptions)(1 << (int)TOpenOption.ofAllowMultiSelect);
										l_strings.FileName = ("*." + l_strings.DefaultExt);
										if (l_strings.Execute())
										{
											// fmFMDragDrop only needs the count and the file list,
											// so the position arguments are zero.
											fmFMDragDrop(null, l_strings.Files.Count, 0, 0, l_strings.Files);
										}
									}
									finally
									{
										// Undo every change to the shared dialog: multi-select
										// goes off, and the filter and extension are copied back
										// from SaveDialog, which SetType set to the list-file
										// defaults.
										l_strings.Options = l_strings.Options & ~(TOpenOptions)(1 << (int)TOpenOption.ofAllowMultiSelect);
										FileDialog.Filter = SaveDialog.Filter; //restore default Filter
										l_strings.DefaultExt = SaveDialog.DefaultExt;
										// The chosen folder is stored under the item kind, or
										// under the list kind for image lists, so the next dialog
										// starts there.
										switch (this.FType)
										{
											case TLMDListItemClassType.icBitmap:
											case TLMDListItemClassType.icImageListItem:
												ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(l_strings.FileName));
												break;
											case TLMDListItemClassType.icStringList:
												ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piText, Borland.Vcl.SysUtils.Unit.ExtractFilePath(l_strings.FileName));
												break;
											case TLMDListItemClassType.icGeneric:
												ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piGeneric, Borland.Vcl.SysUtils.Unit.ExtractFilePath(l_strings.FileName));
												break;
											case TLMDListItemClassType.icImageList:
												ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveListPath(this.FType, Borland.Vcl.SysUtils.Unit.ExtractFilePath(l_strings.FileName));
												break;
										}
									}
								}
								else
								{
									if (Object.Equals(Sender, this.mnuSelectAll))
									{
										// The update bracket lets every row be selected without a
										// repaint per row.
										this.lb.Items.BeginUpdate();
										for (l_index = 0; l_index <= this.lb.Items.Count - 1; l_index++)
										{
											this.lb.set_Selected(l_index, true);
										}
										this.lb.Items.EndUpdate();
									}
									else
									{
										if (((Object.Equals(Sender, this.Clear1)) || (Object.Equals(Sender, this.clear)) || (Object.Equals(Sender, this.ClearAll1))))
										{
											// Clear asks first; answering No returns before
											// anything is cleared, and otherwise SetLabels(-1,
											// true) rebuilds an empty list box with nothing
											// selected.
											if (Borland.Vcl.Dialogs.Unit.MessageDlg(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit), "ZALNETOR.Vcl.pZALNETORPeCst:IDS_DELETELIST"), TMsgDlgType.mtConfirmation, (TMsgDlgButtons)((1 << (int)TMsgDlgBtn.mbYes) | (1 << (int)TMsgDlgBtn.mbNo)), 0) == (int)TModalResult.mrNo) return;
											switch (this.FType)
											{
												case TLMDListItemClassType.icBitmap:
													this.FBitmapList.Clear();
													break;
												case TLMDListItemClassType.icWave:
													this.FWaveList.Clear();
													break;
												case TLMDListItemClassType.icStringList:
													this.FStringList.Clear();
													break;
												case TLMDListItemClassType.icGeneric:
													this.FGenericList.Clear();
													break;
												case TLMDListItemClassType.icImageList:
													this.FImageList.Clear();
													break;
												case TLMDListItemClassType.icImageListItem:
													this.FImageListItem.Clear();
													break;
											}
											this.SetLabels(-1, true);
										}
										else
										{
											if (((Object.Equals(Sender, this.Remove1)) || (Object.Equals(Sender, this.remove)) || (Object.Equals(Sender, this.mnuDelete))))
											{
												// With exactly one row selected the current row is
												// deleted. Otherwise every selected row is deleted
												// from the highest index down, so that each delete
												// does not shift the indexes still to be checked.
												int deleteIndex = this.lb.ItemIndex;
												if (this.lb.SelCount == 1)
												{
													this.ItemDelete(deleteIndex);
												}
												else
												{
													for (l_index = (this.GetCount() - 1); (l_index >= 0); l_index--)
													{
														if (this.lb.get_Selected(l_index))
														{
															this.ItemDelete(l_index);
														}
													}
												}
												// Reselects the old position; SetLabels clamps it to
												// the new last row, so index 5 after deleting down
												// to 4 items selects row 3.
												this.SetLabels(deleteIndex, true);
											}
											else
											{
												// Edit the current item. Image lists use their own
												// editor call, and the single image-list item edits
												// its global properties. Other kinds load the item
												// into the item form and write back only on OK.
												if (((Object.Equals(Sender, this.prop)) || (Object.Equals(Sender, this.btnProp)) || (Object.Equals(Sender, this.Properties1))))
												{
													switch (this.FType)
													{
														case TLMDListItemClassType.icImageList:
															ZALNETOR.Vcl.pZALNETORStdListEditorDlg.Unit.LMDCPGetImageListItem(this.FImageList[this.lb.ItemIndex]);
															this.SetLabels(this.lb.ItemIndex, false);
															break;
														case TLMDListItemClassType.icImageListItem:
															this.ImageListItemProp(this.FImageListItem);
															// New properties can leave the item without images;
															// then the rows are rebuilt with nothing selected.
															if (this.FImageListItem.Count > 0)
															{
																this.SetLabels(this.lb.ItemIndex, false);
															}
															else
															{
																this.SetLabels(-1, true);
															}
															break;
														default:
															TLMDStdItemForm frm = new TLMDStdItemForm(null);
															try
															{
																frm.Caption = (this.FName + "Item Editor");
																switch (this.FType)
																{
																	case TLMDListItemClassType.icBitmap:
																		frm.nb.ActivePage = "Picture";
																		// The form is filled from the current item,
																		// including its pixel size as text such as
																		// "(32x16)".
																		frm.edb.Value = (int)this.FBitmapList[this.lb.ItemIndex].Ident;
																		frm.img.Picture.Bitmap.Assign(this.FBitmapList[this.lb.ItemIndex].Bitmap);
																		frm.indexb.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.lb.ItemIndex);
																		frm.compressedb.Checked = this.FBitmapList[this.lb.ItemIndex].Compressed;
																		frm.cmbb.ItemIndex = (sbyte)((int) this.FBitmapList[this.lb.ItemIndex].PixelFormat);
																		frm.descb.Text = this.FBitmapList[this.lb.ItemIndex].Description;
																		frm.dimLabel.Caption = ("(" + Borland.Vcl.SysUtils.Unit.IntToStr(this.FBitmapList[this.lb.ItemIndex].Bitmap.Width) + "x" + Borland.Vcl.SysUtils.Unit.IntToStr(this.FBitmapList[this.lb.ItemIndex].Bitmap.Height) + ")");
																		if (frm.ShowModal() == (int)TModalResult.mrOk)
																		{
																			this.FBitmapList[this.lb.ItemIndex].PixelFormat = (TLMDSavePixelFormat)(byte)frm.cmbb.ItemIndex;
																			this.FBitmapList[this.lb.ItemIndex].Bitmap.Assign(frm.img.Picture.Bitmap);
																			this.FBitmapList[this.lb.ItemIndex].Ident = (ushort) frm.edb.Value;
																			this.FBitmapList[this.lb.ItemIndex].Compressed = frm.compressedb.Checked;
																			this.FBitmapList[this.lb.ItemIndex].Description = frm.descb.Text;
																			this.SetLabels(this.lb.ItemIndex, false);
																		}
																		break;
																	case TLMDListItemClassType.icWave:
																		frm.nb.ActivePage = "Wave"; 
																		frm.IndexW.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.lb.ItemIndex);
																		frm.edW.Value = (int)this.FWaveList[this.lb.ItemIndex].Ident;
																		frm.descw.Text = this.FWaveList[this.lb.ItemIndex].Description;
																		frm.compressedw.Checked = this.FWaveList[this.lb.ItemIndex].Compressed;
																		// The form works on its own copy of the wave, which
																		// is assigned back only on OK, so Cancel leaves the
																		// item untouched.
																		frm.cWave.Assign(this.FWaveList[this.lb.ItemIndex].get_Wave());
																		frm.SetLabels();
																		if (frm.ShowModal() == (int)TModalResult.mrOk)
																		{
																			this.FWaveList[this.lb.ItemIndex].get_Wave().Assign(frm.cWave);
																			this.FWaveList[this.lb.ItemIndex].Ident = (ushort)frm.edW.Value;
																			this.FWaveList[this.lb.ItemIndex].Description = frm.descw.Text;
																			this.FWaveList[this.lb.ItemIndex].Compressed = frm.compressedw.Checked;
																			this.SetLabels(this.lb.ItemIndex, false);
																		}
																		break;
																	case TLMDListItemClassType.icStringList:
																		frm.nb.ActivePage = "StringList"; 
																		frm.Width = 580; 
																		frm.Height = 385; 
																		frm.IndexS.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.lb.ItemIndex);
																		frm.edS.Value = (int)this.FStringList[this.lb.ItemIndex].Ident;
																		frm.descS.Text = this.FStringList[this.lb.ItemIndex].Description;
																		frm.compressedS.Checked = this.FStringList[this.lb.ItemIndex].Compressed;
																		// The lines are copied into the editor and copied
																		// back only on OK.
																		frm.Editor.Lines.Assign(this.FStringList[this.lb.ItemIndex].get_Items());
																		frm.SetLabels();
																		if (frm.ShowModal() == (int)TModalResult.mrOk)
																		{
																			this.FStringList[this.lb.ItemIndex].get_Items().Assign(frm.Editor.Lines);
																			this.FStringList[this.lb.ItemIndex].Ident = (ushort)frm.edS.Value;
																			this.FStringList[this.lb.ItemIndex].Description = frm.descS.Text;
																			this.FStringList[this.lb.ItemIndex].Compressed = frm.compressedS.Checked;
																			this.SetLabels(this.lb.ItemIndex, false);
																		}
																		break;
																	case TLMDListItemClassType.icGeneric:
																		frm.nb.ActivePage = "Generic";
																		frm.indexg.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.lb.ItemIndex);
																		frm.edg.Value = (int)this.FGenericList[this.lb.ItemIndex].Ident;
																		frm.descg.Text = this.FGenericList[this.lb.ItemIndex].Description;
																		frm.compressedg.Checked = this.FGenericList[this.lb.ItemIndex].Compressed;
																		frm.dimlabelg.Caption = this.FGenericList[this.lb.ItemIndex].FileName;
																		if (frm.ShowModal() == (int)TModalResult.mrOk)
																		{
																			// The file is reloaded only when the user picked a
																			// different path, so unchanged items keep the data
																			// they hold.
																			if (this.FGenericList[this.lb.ItemIndex].FileName != frm.dimlabelg.Caption)
																			{
																				this.FGenericList[this.lb.ItemIndex].LoadFromFile(frm.dimlabelg.Caption);
																			}
																			this.FGenericList[this.lb.ItemIndex].Ident = (ushort)frm.edg.Value;
																			this.FGenericList[this.lb.ItemIndex].Description = frm.descg.Text;
																			this.FGenericList[this.lb.ItemIndex].Compressed = frm.compressedg.Checked;
																			this.SetLabels(this.lb.ItemIndex, false);
																		}
																		break;
																}
															}
															finally
															{
																frm.Free();
															}
															break;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Copy assigns the selected items into a new temporary list of the same class, puts
			// that list on the clipboard as a component and frees it. The scan stops once as many
			// items were copied as lb reports selected.
			if (((Object.Equals(Sender, this.mnuCopy)) || (Object.Equals(Sender, this.btnCopy))))
			{
				if (this.lb.SelCount == 0) return;
				switch (this.FType)
				{
					case TLMDListItemClassType.icBitmap:
						TLMDBitmapList bitmaps = new TLMDBitmapList(null);
						try
						{
							for (l_index = 0; l_index <= (this.lb.Items.Count - 1); l_index++)
							{
								if (this.lb.get_Selected(l_index))
								{
									bitmaps[bitmaps.Add(null)].Assign(this.FBitmapList[l_index]);
									if (bitmaps.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(bitmaps);
						}
						finally
						{
							bitmaps.Free();
						}
						break;
					case TLMDListItemClassType.icWave:
						TLMDWaveList waves = new TLMDWaveList(null);
						try
						{
							for (l_index = 0; l_index <= (this.lb.Items.Count - 1); l_index++)
							{
								if (this.lb.get_Selected(l_index))
								{
									waves[waves.Add(null)].Assign(this.FWaveList[l_index]);
									if (waves.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(waves);
						}
						finally
						{
							waves.Free();
						}
						break;
					case TLMDListItemClassType.icStringList:
						TLMDStringList stringLists = new TLMDStringList(null);
						try
						{
							for (l_index = 0; l_index <= (this.lb.Items.Count - 1); l_index++)
							{
								if (this.lb.get_Selected(l_index))
								{
									stringLists[stringLists.Add(null)].Assign(this.FStringList[l_index]);
									if (stringLists.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(stringLists);
						}
						finally
						{
							stringLists.Free();
						}
						break;
					case TLMDListItemClassType.icImageListItem:
						TLMDImageListItem images = new TLMDImageListItem(null);
						// Image-list-item images are copied as bitmaps, with a mask bitmap only
						// when the source is masked. Both temporaries are freed for each image and
						// reset to null, so the finally block frees only what is still alive after
						// an exception.
						Borland.Vcl.Graphics.TBitmap l_mask = null;
						Borland.Vcl.Graphics.TBitmap bitmap = null;
						try
						{
							// The temporary copy takes over the source's Masked, Width and Height
							// so the added images fit it.
							images.Masked = this.FImageListItem.Masked;
							images.Width = this.FImageListItem.Width;
							images.Height = this.FImageListItem.Height;
							for (l_index = 0; l_index <= (this.lb.Items.Count - 1); l_index++)
							{
								if (this.lb.get_Selected(l_index))
								{
									bitmap = new Borland.Vcl.Graphics.TBitmap();
									if (this.FImageListItem.Masked)
									{
										l_mask = new Borland.Vcl.Graphics.TBitmap();
										this.FImageListItem.GetMaskBitmap(l_index, l_mask);
									}
									this.FImageListItem.GetBitmap(l_index, bitmap);
									images.Add(bitmap, l_mask);
									bitmap.Free();
									bitmap = null;
									if (l_mask != null) l_mask.Free();
									l_mask = null;
									if (images.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(images);
							// Repaint with a rebuild so the rows still match the unchanged list.
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							if (l_mask != null) l_mask.Free();
							if (bitmap != null) bitmap.Free();
							images.Free();
						}
						break;
					case TLMDListItemClassType.icImageList:
						TLMDImageList imageLists = new TLMDImageList(null);
						try
						{
							for (l_index = 0; l_index <= (this.lb.Items.Count - 1); l_index++)
							{
								if (this.lb.get_Selected(l_index))
								{
									imageLists[imageLists.Add(null)].Assign(this.FImageList[l_index]);
									if (imageLists.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(imageLists);
						}
						finally
						{
							imageLists.Free();
						}
						break;
					case TLMDListItemClassType.icGeneric:
						TLMDGenericList genericItems = new TLMDGenericList(null);
						try
						{
							for (l_index = 0; l_index <= (this.lb.Items.Count - 1); l_index++)
							{
								if (this.lb.get_Selected(l_index))
								{
									genericItems[genericItems.Add(null)].Assign(this.FGenericList[l_index]);
									if (genericItems.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(genericItems);
						}
						finally
						{
							genericItems.Free();
						}
						break;
				}
			}
			// Cut walks the rows from last to first, moves each selected item to the front of a
			// temporary list and deletes it from the source. Going backwards keeps the lower
			// indexes valid after each delete, and inserting at 0 keeps the original order:
			// selected rows 1 and 3 end up on the clipboard as [item1, item3].
			if (((Object.Equals(Sender, this.mnuCut)) || (Object.Equals(Sender, this.btnCut))))
			{
				if (this.lb.SelCount == 0) return;
				switch (this.FType)
				{
					case TLMDListItemClassType.icBitmap:
						TLMDBitmapList bitmaps = new TLMDBitmapList(null);
						try
						{
							for (l_index = (this.lb.Items.Count - 1); (l_index >= 0); l_index--)
							{
								if (this.lb.get_Selected(l_index))
								{
									bitmaps.Insert(0, null);
									bitmaps[0].Assign(this.FBitmapList[l_index]);
									this.FBitmapList.Delete(l_index);
									if (bitmaps.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(bitmaps);
							// The list shrank, so the rows are rebuilt and the old index is
							// clamped to the new last row.
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							bitmaps.Free();
						}
						break;
					case TLMDListItemClassType.icWave:
						TLMDWaveList waves = new TLMDWaveList(null);
						try
						{
							for (l_index = (this.lb.Items.Count - 1); (l_index >= 0); l_index--)
							{
								if (this.lb.get_Selected(l_index))
								{
									waves.Insert(0, null);
									waves[0].Assign(this.FWaveList[l_index]);
									this.FWaveList.Delete(l_index);
									if (waves.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(waves);
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							waves.Free();
						}
						break;
					case TLMDListItemClassType.icImageList:
						TLMDImageList imageLists = new TLMDImageList(null);
						try
						{
							for (l_index = (this.lb.Items.Count - 1); (l_index >= 0); l_index--)
							{
								if (this.lb.get_Selected(l_index))
								{
									imageLists.Insert(0, null);
									imageLists[0].Assign(this.FImageList[l_index]);
									this.FImageList.Delete(l_index);
									if (imageLists.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(imageLists);
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							imageLists.Free();
						}
						break;
					case TLMDListItemClassType.icImageListItem:
						TLMDImageListItem images = new TLMDImageListItem(null);
						Borland.Vcl.Graphics.TBitmap l_mask = null;
						Borland.Vcl.Graphics.TBitmap bitmap = null;
						try
						{
							images.Masked = this.FImageListItem.Masked;
							images.Width = this.FImageListItem.Width;
							images.Height = this.FImageListItem.Height;
							if (this.FImageListItem.Masked)
							{
								l_mask = new Borland.Vcl.Graphics.TBitmap();
							}
							for (l_index = (this.lb.Items.Count - 1); (l_index >= 0); l_index--)
							{
								if (this.lb.get_Selected(l_index))
								{
									bitmap = new Borland.Vcl.Graphics.TBitmap();
									if (this.FImageListItem.Masked)
									{
										l_mask = new Borland.Vcl.Graphics.TBitmap();
										this.FImageListItem.GetMaskBitmap(l_index, l_mask);
									}
									this.FImageListItem.GetBitmap(l_index, bitmap);
									images.Add(bitmap, l_mask);
									// Each new image is appended and then moved to the front,
									// which keeps the source order for the same reason as
									// Insert(0) in the other kinds.
									images.Move(images.Count - 1, 0);
									this.FImageListItem.Delete(l_index);
									bitmap.Free();
									bitmap = null;
									if (l_mask != null) l_mask.Free();
									l_mask = null;
									if (images.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(images);
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							images.Free();
							if (l_mask != null) l_mask.Free();
							if (bitmap != null) bitmap.Free();
						}
						break;
					case TLMDListItemClassType.icStringList:
						TLMDStringList stringLists = new TLMDStringList(null);
						try
						{
							for (l_index = (this.lb.Items.Count - 1); (l_index >= 0); l_index--)
							{
								if (this.lb.get_Selected(l_index))
								{
									stringLists.Insert(0, null);
									stringLists[0].Assign(this.FStringList[l_index]);
									this.FStringList.Delete(l_index);
									if (stringLists.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(stringLists);
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							stringLists.Free();
						}
						break;
					case TLMDListItemClassType.icGeneric:
						TLMDGenericList genericItems = new TLMDGenericList(null);
						try
						{
							for (l_index = (this.lb.Items.Count - 1); (l_index >= 0); l_index--)
							{
								if (this.lb.get_Selected(l_index))
								{
									genericItems.Insert(0, null);
									genericItems[0].Assign(this.FGenericList[l_index]);
									this.FGenericList.Delete(l_index);
									if (genericItems.Count == this.lb.SelCount)
									{
										break;
									}
								}
							}
							Borland.Vcl.Clipbrd.Unit.Clipboard().SetComponent(genericItems);
							this.SetLabels(this.lb.ItemIndex, true);
						}
						finally
						{
							genericItems.Free();
						}
						break;
				}
			}
			// Paste reads a component from the clipboard and uses it only when it is the same list
			// class as the one being edited; anything else is ignored.
			if (((Object.Equals(Sender, this.mnuPaste)) || (Object.Equals(Sender, this.btnPaste))))
			{
				if (Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(Borland.Vcl.Clipbrd.Unit.CF_COMPONENT))
				{
					System.ComponentModel.Component clipboardComponent;
					switch (this.FType)
					{
						case TLMDListItemClassType.icBitmap:
							clipboardComponent = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
							if (clipboardComponent is TLMDBitmapList)
							{
								TLMDBitmapList pasted = clipboardComponent as TLMDBitmapList;
								// When no row is current or the last row is current, the pasted
								// items are appended after the end. Otherwise they are inserted at
								// the current index and push the current item down.
								if (this.lb.ItemIndex == -1 || this.lb.ItemIndex == (this.FBitmapList.Count - 1))
								{
									this.FBitmapList.AddList(clipboardComponent as TLMDBitmapList);
									this.SetLabels((this.FBitmapList.Count - 1), true);
								}
								else
								{
									l_count = this.lb.ItemIndex;
									// Inserting from the last pasted item to the first at the same
									// index keeps their order: pasting A, B, C at index 2 yields A
									// at 2, B at 3 and C at 4, and the old item 2 moves to 5.
									for (l_index = (pasted.Count - 1); (l_index >= 0); l_index--)
									{
										this.FBitmapList.Insert(l_count, null);
										this.FBitmapList[l_count].Assign((clipboardComponent as TLMDBitmapList)[l_index]);
									}
									// The first pasted item becomes the current row.
									this.SetLabels(l_count, true);
								}
							}
							break;
						case TLMDListItemClassType.icWave:
							clipboardComponent = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
							if (clipboardComponent is TLMDWaveList)
							{
								TLMDWaveList pasted = clipboardComponent as TLMDWaveList;
								if (this.lb.ItemIndex == -1 || this.lb.ItemIndex == (this.FWaveList.Count - 1))
								{
									this.FWaveList.AddList(clipboardComponent as TLMDWaveList);
									this.SetLabels((this.FWaveList.Count - 1), true);
								}
								else
								{
									l_count = this.lb.ItemIndex;
									for (l_index = (pasted.Count - 1); (l_index >= 0); l_index--)
									{
										this.FWaveList.Insert(l_count, null);
										this.FWaveList[l_count].Assign((clipboardComponent as TLMDWaveList)[l_index]);
									}
									this.SetLabels(l_count, true);
								}
							}
							break;
						case TLMDListItemClassType.icImageListItem:
							clipboardComponent = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
							if (clipboardComponent is TLMDImageListItem)
							{
								l_count = this.lb.ItemIndex;
								// With no current row the images go to the front.
								if (l_count == -1)
								{
									l_count = 0;
								}
								this.FImageListItem.InsertImages(l_count, clipboardComponent as TLMDImageListItem);
								this.SetLabels(l_count, true);
							}
							break;
						case TLMDListItemClassType.icImageList:
							clipboardComponent = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
							if (clipboardComponent is TLMDImageList)
							{
								TLMDImageList pasted = clipboardComponent as TLMDImageList;
								if (this.lb.ItemIndex == -1 || this.lb.ItemIndex == (this.FImageList.Count - 1))
								{
									this.FImageList.AddList(clipboardComponent as TLMDImageList);
									this.SetLabels((this.FImageList.Count - 1), true);
								}
								else
								{
									l_count = this.lb.ItemIndex;
									for (l_index = (pasted.Count - 1); (l_index >= 0); l_index--)
									{
										this.FImageList.Insert(l_count, null);
										this.FImageList[l_count].Assign((clipboardComponent as TLMDImageList)[l_index]);
									}
									this.SetLabels(l_count, true);
								}
							}
							break;
						case TLMDListItemClassType.icStringList:
							clipboardComponent = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
							if (clipboardComponent is TLMDStringList)
							{
								TLMDStringList pasted = clipboardComponent as TLMDStringList;
								if (this.lb.ItemIndex == -1 || this.lb.ItemIndex == (this.FStringList.Count - 1))
								{
									this.FStringList.AddList(clipboardComponent as TLMDStringList);
									this.SetLabels((this.FStringList.Count - 1), true);
								}
								else
								{
									l_count = this.lb.ItemIndex;
									for (l_index = (pasted.Count - 1); (l_index >= 0); l_index--)
									{
										this.FStringList.Insert(l_count, null);
										this.FStringList[l_count].Assign((clipboardComponent as TLMDStringList)[l_index]);
									}
									this.SetLabels(l_count, true);
								}
							}
							break;
						case TLMDListItemClassType.icGeneric:
							clipboardComponent = Borland.Vcl.Clipbrd.Unit.Clipboard().GetComponent(this, null);
							if (clipboardComponent is TLMDGenericList)
							{
								TLMDGenericList pasted = clipboardComponent as TLMDGenericList;
								if (this.lb.ItemIndex == -1 || this.lb.ItemIndex == (this.FGenericList.Count - 1))
								{
									this.FGenericList.AddList(clipboardComponent as TLMDGenericList);
									this.SetLabels((this.FGenericList.Count - 1), true);
								}
								else
								{
									l_count = this.lb.ItemIndex;
									for (l_index = (pasted.Count - 1); (l_index >= 0); l_index--)
									{
										this.FGenericList.Insert(l_count, null);
										this.FGenericList[l_count].Assign((clipboardComponent as TLMDGenericList)[l_index]);
									}
									this.SetLabels(l_count, true);
								}
							}
							break;
					}
				}
			}
		}
		/// <summary>
		/// Handles the file-related commands by Sender. The close commands set ModalResult, which
		/// ends the modal dialog. Load, save and add-from-file use the shared dialogs and remember
		/// folders and file names. The remaining commands export a bitmap or, for the
		/// image-list-item kind, replace its images from a bitmap strip or from the converter page
		/// of the item form.
		/// </summary>
		public void fileactionClick(object Sender)
		{
			Borland.Vcl.Dialogs.TOpenDialog openDialog;
			if (Object.Equals(Sender, this.quit1))
			{
				this.ModalResult = (int)TModalResult.mrOk;
			}
			if (Object.Equals(Sender, this.quit2))
			{
				this.ModalResult = (int)TModalResult.mrCancel;
			}
			// Add-from-file appends the items found in a chosen list file. Only the bitmap and
			// image-list-item kinds handle it, and the rows refresh only when the helper reports
			// success.
			if (Object.Equals(Sender, this.mnuAddFromFile))
			{
				openDialog = this.FileDialog;
				openDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreListPath(this.FType);
				openDialog.FileName = ("*." + this.FDefaultExt);
				if (openDialog.Execute())
				{
					switch (this.FType)
					{
						case TLMDListItemClassType.icBitmap:
							if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPIMLAddItemsFromFile(openDialog.FileName, this.FBitmapList, 0))
							{
								this.SetLabels((this.FBitmapList.Count - 1), true);
								ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveListPath(TLMDListItemClassType.icBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(openDialog.FileName));
							}
							break;
						case TLMDListItemClassType.icImageListItem:
							if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPIMLAddItemsFromFile(openDialog.FileName, this.FImageListItem))
							{
								this.SetLabels((this.FImageListItem.Count - 1), true);
								ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveListPath(this.FType, Borland.Vcl.SysUtils.Unit.ExtractFilePath(openDialog.FileName));
							}
							break;
					}
				}
			}
			// Loading replaces the list's content, records the folder, adds the file name to mru
			// and rebuilds the rows with nothing selected.
			if (Object.Equals(Sender, this.btnLoad) || Object.Equals(Sender, this.mnuLoad))
			{
				openDialog = this.FileDialog;
				openDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreListPath(this.FType);
				openDialog.FileName = ("*." + this.FDefaultExt);
				if (this.FileDialog.Execute())
				{
					this.LoadFromFile(this.FileDialog.FileName);
					ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveListPath(this.FType, Borland.Vcl.SysUtils.Unit.ExtractFilePath(openDialog.FileName));
					this.mru.Add(this.FileDialog.FileName);
					this.SetLabels(-1, true);
				}
			}
			// Saving writes the whole list to the chosen file. Because of the else that follows,
			// the export and conversion commands run only when the sender is not a save command.
			if (Object.Equals(Sender, this.btnSave) || Object.Equals(Sender, this.mnuSave))
			{
				Borland.Vcl.Dialogs.TSaveDialog dialog = this.SaveDialog;
				dialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreListPath(this.FType);
				dialog.FileName = ("*." + this.FDefaultExt);
				if (dialog.Execute())
				{
					this.SaveToFile(dialog.FileName);
					this.mru.Add(dialog.FileName);
					ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveListPath(this.FType, Borland.Vcl.SysUtils.Unit.ExtractFilePath(dialog.FileName));
				}
			}
			else
			{
				// Exports one picture: the current bitmap item, an empty bitmap when no row is
				// current, or the whole image of the single image-list item.
				if (Object.Equals(Sender, this.saveasbmp))
				{
					Borland.Vcl.Dialogs.TSaveDialog iSaveDialog = new Borland.Vcl.Dialogs.TSaveDialog(null);
					try
					{
						iSaveDialog.Title = "Save bitmap";
						iSaveDialog.FileName = "*.bmp";
						iSaveDialog.DefaultExt = "bmp";
						iSaveDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
						iSaveDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piBitmap);
						// The dialog itself asks before overwriting an existing file.
						iSaveDialog.Options = (TOpenOptions)((1 << (int)TOpenOption.ofOverwritePrompt) | (1 << (int)TOpenOption.ofHideReadOnly));
						if (iSaveDialog.Execute())
						{
							switch (this.FType)
							{
								case TLMDListItemClassType.icBitmap:
									if (this.lb.ItemIndex != -1)
									{
										this.FBitmapList[this.lb.ItemIndex].Bitmap.SaveToFile(iSaveDialog.FileName);
									}
									else
									{
										Borland.Vcl.Graphics.TBitmap emptyBitmap = new Borland.Vcl.Graphics.TBitmap();
										try
										{
											emptyBitmap.SaveToFile(iSaveDialog.FileName);
										}
										finally
										{
											emptyBitmap.Free();
										}
									}
									ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(iSaveDialog.FileName));
									break;
								case TLMDListItemClassType.icImageListItem:
									Borland.Vcl.Graphics.TBitmap localbmp = new Borland.Vcl.Graphics.TBitmap();
									try
									{
										localbmp.Assign(this.FImageListItem.GetImageBitmap());
										localbmp.SaveToFile(iSaveDialog.FileName);
										ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(iSaveDialog.FileName));
									}
									finally
									{
										localbmp.Free();
									}
									break;
							}
						}
					}
					finally
					{
						iSaveDialog.Free();
					}
				}
				if (this.FType == TLMDListItemClassType.icImageListItem)
				{
					// Goes on when the list is empty, when the sender is neither converter
					// command, or when the user does not answer No. Because || stops at the first
					// true operand, the question appears only for a converter run on a non-empty
					// list.
					if ((this.FImageListItem.Count <= 0) || ((!Object.Equals(Sender, this.avi2iml)) && (!Object.Equals(Sender, this.bmp2iml))) || Borland.Vcl.Dialogs.Unit.MessageDlg("The current list contains items. This operation will replace the list (removing all items).\rContinue?", TMsgDlgType.mtConfirmation, (TMsgDlgButtons)((1 << (int)TMsgDlgBtn.mbYes) | (1 << (int)TMsgDlgBtn.mbNo)), 0) != (int)TModalResult.mrNo)
					{
						if (Object.Equals(Sender, this.bmp2iml))
						{
							openDialog = this.FileDialog;
							openDialog.FileName = "*.bmp";
							openDialog.DefaultExt = "bmp";
							openDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
							openDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(TLMDPathItemType.piBitmap);
							Borland.Vcl.Graphics.TBitmap bitmap = new Borland.Vcl.Graphics.TBitmap();
							try
							{
								if (openDialog.Execute())
								{
									bitmap.LoadFromFile(openDialog.FileName);
									if (!bitmap.Empty)
									{
										TLMDStdItemForm form = new TLMDStdItemForm(null);
										try
										{
											form.Caption = "BMP2IML, Import Options";
											form.nb.ActivePage = "BMP2IML";
											// The import form shows the bitmap size and a list of
											// values built from its width. The chosen entry is
											// parsed as an integer and passed to LoadFromBitmap
											// together with the mask check box.
											form.lblsize.Caption = Borland.Vcl.SysUtils.Unit.Format("%d x %d pixels", new System.Object[] {bitmap.Width, bitmap.Height});
											Borland.Vcl.Classes.TStringList dividers = new Borland.Vcl.Classes.TStringList();
											ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetDivider(dividers, bitmap.Width);
											form.rows.Items = dividers;
											form.rows.ItemIndex = 0;
											form.ActiveControl = form.rows;
											if (form.ShowModal() == (int)TModalResult.mrOk)
											{
												this.FImageListItem.LoadFromBitmap(openDialog.FileName, Borland.Vcl.SysUtils.Unit.StrToInt(form.rows.Items.get_Strings(form.rows.ItemIndex)), form.mk.Checked);
												ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(openDialog.FileName));
												// Row height becomes the strip's height plus 4
												// pixels for the 2-pixel margins that lbDrawItem
												// uses, so a 16-pixel strip gives 20.
												this.SetItemHeight(bitmap.Height + 4);
												this.SetLabels(-1, true);
											}
										}
										finally
										{
											form.Free();
										}
									}
								}
							}
							finally
							{
								bitmap.Free();
							}
						}
						if (Object.Equals(Sender, this.avi2iml))
						{
							TLMDStdItemForm AVItoIMLFrm = new TLMDStdItemForm(null);
							try
							{
								AVItoIMLFrm.Caption = "ImageList Properties";
								AVItoIMLFrm.nb.ActivePage = "AVI2IML Converter";
								AVItoIMLFrm.Width = 580;
								AVItoIMLFrm.Height = 385;
								// The converted item is taken only on OK and only when the form
								// produced one; the current images are cleared before the new ones
								// are assigned.
								if ((AVItoIMLFrm.ShowModal() == (int)TModalResult.mrOk) && (AVItoIMLFrm.ImageListItem != null))
								{
									this.FImageListItem.Clear();
									this.FImageListItem.Assign(AVItoIMLFrm.ImageListItem);
									this.SetItemHeight(AVItoIMLFrm.ImageListItem.Height + 4);
									this.SetLabels(-1, true);
								}
							}
							finally
							{
								AVItoIMLFrm.Free();
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Adds files from a list, both for dropped files and for the quick-add command. Each file
		/// is matched on its last four characters in lower case, so "Photo.BMP" gives ".bmp". Files
		/// whose suffix does not fit the list kind are skipped without a message, while generic
		/// lists accept any file, and the rows are rebuilt once at the end.
		/// </summary>
		public void fmFMDragDrop(System.Object Sender, int fcount, int x, int y, Borland.Vcl.Classes.TStrings FileList)
		{
			Borland.Vcl.Forms.Unit.Screen.Cursor = TCursor.crHourGlass;
			// The count before adding decides which row is selected afterwards.
			int l_index; int l_hint = this.GetCount();
			this.lb.Items.BeginUpdate();
			try
			{
				for (l_index = 0; l_index <= (fcount - 1); l_index++)
				{
					string l_file = FileList.get_Strings(l_index);
					// Names shorter than four characters are compared whole, so they cannot equal
					// a four-character suffix.
					string l_ext = Borland.Vcl.SysUtils.Unit.LowerCase(((l_file == null) || (l_file.Length < 4)) ? l_file : l_file.Substring(l_file.Length - 4));
					object l_obj;
					switch (this.FType)
					{
						case TLMDListItemClassType.icImageList:
							if (l_ext == ".iml")
							{
								// The whole file is loaded into a temporary image list, and all
								// its entries are appended.
								TLMDImageList imageList = new TLMDImageList(null);
								try
								{
									imageList.LoadFromFile(l_file);
									this.FImageList.AddList(imageList);
								}
								finally
								{
									imageList.Free();
								}
							}
							break;
						case TLMDListItemClassType.icStringList:
							if (l_ext == ".txt")
							{
								Borland.Vcl.Classes.TStringList lines = new Borland.Vcl.Classes.TStringList();
								try
								{
									lines.LoadFromFile(l_file);
									TLMDStringListItem item = this.FStringList[this.FStringList.Add(null)];
									item.Assign(lines);
									// New items take the list's default Compressed flag.
									item.Compressed = this.FStringList.DefaultCompressed;
								}
								finally
								{
									l_obj = lines;
									Borland.Vcl.SysUtils.Unit.FreeAndNil(ref l_obj);
									lines = l_obj as Borland.Vcl.Classes.TStringList;
								}
							}
							break;
						case TLMDListItemClassType.icWave:
							if (l_ext == ".wav")
							{
								TLMDWave wave = new TLMDWave(null);
								try
								{
									wave.LoadFromFile(l_file);
									TLMDWaveListItem item = this.FWaveList[this.FWaveList.Add(null)];
									item.set_Wave(wave);
									item.Compressed = this.FWaveList.DefaultCompressed;
								}
								finally
								{
									l_obj = wave;
									Borland.Vcl.SysUtils.Unit.FreeAndNil(ref l_obj);
									wave = l_obj as TLMDWave;
								}
							}
							break;
						case TLMDListItemClassType.icGeneric:
							try
							{
								// A failed load shows an open-error message with the file name,
								// and the loop goes on with the next file.
								this.FGenericList[this.FGenericList.Add(null)].LoadFromFile(l_file);
							}
							catch (System.Exception)
							{
								Borland.Vcl.Dialogs.Unit.ShowMessage(Borland.Vcl.SysUtils.Unit.Format("%s:\r%s", new System.Object[] {Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SFOpenError"), l_file}));
							}
							break;
						case TLMDListItemClassType.icBitmap:
						case TLMDListItemClassType.icImageListItem:
							if (l_ext == ".bmp")
							{
								Borland.Vcl.Graphics.TBitmap bitmap = new Borland.Vcl.Graphics.TBitmap();
								try
								{
									bitmap.LoadFromFile(l_file);
									if (this.FType == TLMDListItemClassType.icBitmap)
									{
										this.FBitmapList[this.FBitmapList.Add(null)].Bitmap.Assign(bitmap);
										this.FBitmapList[this.FBitmapList.Count - 1].Compressed = this.FBitmapList.DefaultCompressed;
										this.FBitmapList[this.FBitmapList.Count - 1].PixelFormat = this.FBitmapList.DefaultPixelFormat;
									}
									else
									{
										// For the image-list-item kind the bitmap is added with
										// its TransparentColor, as in the add command.
										FImageListItem.AddMasked(bitmap, bitmap.TransparentColor);
									}
								}
								finally
								{
									l_obj = bitmap;
									Borland.Vcl.SysUtils.Unit.FreeAndNil(ref l_obj);
									bitmap = l_obj as Borland.Vcl.Graphics.TBitmap;
								}
							}
							break;
					}
				}
			}
			finally
			{
				// The finally block also runs when a load throws: the cursor is reset, the update
				// ends and the rows are rebuilt.
				Borland.Vcl.Forms.Unit.Screen.Cursor = TCursor.crDefault;
				this.lb.Items.EndUpdate();
				// If items were added the last one is selected, so 3 items plus 2 added selects
				// row 4; otherwise the current row is kept.
				if (l_hint < this.GetCount())
				{
					l_hint = (this.GetCount() - 1);
				}
				else
				{
					l_hint = this.lb.ItemIndex;
				}
				this.SetLabels(l_hint, true);
			}
		}
		/// <summary>
		/// Double-click runs the properties action, but only when a row is current.
		/// </summary>
		public void lbDblClick(System.Object Sender)
		{
			if (this.lb.ItemIndex != -1)
			{
				this.PopupClick(this.prop);
			}
		}
		public void FormClose(System.Object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
		{
			this.fm.Control = null;
			// fp writes its data when the form closes, the counterpart of the ReadData call in
			// SetType.
			this.fp.WriteData();
		}
		/// <summary>
		/// A missing file is flagged for removal through Remove; an existing one replaces the list
		/// content, and the rows are rebuilt.
		/// </summary>
		public void mruClick(System.Object Sender, string aValue, ref bool Remove)
		{
			if (!Borland.Vcl.SysUtils.Unit.FileExists(aValue))
			{
				Remove = true;
			}
			else
			{
				this.LoadFromFile(aValue);
				this.SetLabels(-1, true);
			}
		}
		/// <summary>
		/// Owner-draw handler that paints one row as columns aligned with the header sections. Each
		/// cell runs from its section start to its width minus a small gap: with Rect.Left 0 and
		/// widths 40 and 40, the first cell spans 0 to 38 and the second runs from 40 to 76. What
		/// each column shows depends on FType and follows the section captions set in SetType.
		/// </summary>
		public void lbDrawItem(Borland.Vcl.Controls.TWinControl Control, int Index, Borland.Vcl.Types.TRect Rect, Borland.Vcl.Windows.TOwnerDrawState State)
		{
			int row;
			Borland.Vcl.Types.TRect cellRect;
			Borland.Vcl.Graphics.TCanvas sc = this.lb.Canvas;
			Borland.Vcl.Graphics.TColor cFont;
			string cellText;
			// Selected rows get the highlight colours; other rows get the list box colours.
			if ((TOwnerDrawState.odSelected & State) != 0)
			{
				sc.Brush.Color = TColor.clHighlight;
				cFont = TColor.clHighlightText;
			}
			else
			{
				cFont = this.lb.Font.Color;
				sc.Brush.Color = this.lb.Color;
			}
			this.Canvas.Font.Color = cFont;
			sc.Brush.Style = TBrushStyle.bsSolid;
			// The whole row is filled first, then the brush is made clear so the text draws
			// without a background of its own.
			sc.FillRect(Rect);
			sc.Brush.Style = TBrushStyle.bsClear;
			row = Index;
			cellRect = Rect;
			cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(0).Width) - 2;
			// The first column shows the row index.
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, Borland.Vcl.SysUtils.Unit.IntToStr(row), null, cellRect, (ushort)37);
			cellRect.Left = cellRect.Right + 2;
			cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(1).Width) - 4;
			cellText = "";
			// For the single image-list item the row shows the image itself, limited to 100 pixels
			// of height and to the rest of the row when the image is wider than its column.
			// RasterOp changes from 0 to 16 whenever either limit applies.
			if (this.FType == TLMDListItemClassType.icImageListItem)
			{
				ushort RasterOp = 0;
				cellRect.Top = cellRect.Top + 2;
				if (this.FImageListItem.Height > 100)
				{
					cellRect.Bottom = cellRect.Top + 100;
					RasterOp = 16;
				}
				else
				{
					cellRect.Bottom = cellRect.Bottom - 2;
				}
				if (this.FImageListItem.Width > (this.header.Sections.get_Items(1).Width - 4))
				{
					cellRect.Right = Rect.Right - 2;
					RasterOp = 16;
				}
				else
				{
					cellRect.Right = cellRect.Left + this.FImageListItem.Width;
				}
				this.FImageListItem.DrawExt(this.lb.Canvas, cellRect, RasterOp, Index);
			}
			else
			{
				switch (this.FType)
				{
					case TLMDListItemClassType.icBitmap:
						// Second column: ident for bitmaps, line count for string lists, byte size
						// for waves and generic data, and item count for image lists.
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr((int) this.FBitmapList[row].Ident);
						break;
					case TLMDListItemClassType.icStringList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FStringList[row].get_Items().Count);
						break;
					case TLMDListItemClassType.icWave:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FWaveList[row].get_Wave().Size);
						break;
					case TLMDListItemClassType.icGeneric:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FGenericList[row].Data.Size);
						break;
					case TLMDListItemClassType.icImageList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FImageList[row].Count);
						break;
				}
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, cellText, null, cellRect, (ushort)36);
				cellRect.Left = cellRect.Right + 2;
				cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(2).Width) - 2;
				switch (this.FType)
				{
					case TLMDListItemClassType.icBitmap:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FBitmapList[row].Compressed ? 1 : 0);
						break;
					case TLMDListItemClassType.icStringList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr((int) this.FStringList[row].Ident);
						break;
					case TLMDListItemClassType.icWave:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr((int) this.FWaveList[row].Ident);
						break;
					case TLMDListItemClassType.icGeneric:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr((int) this.FGenericList[row].Ident);
						break;
					case TLMDListItemClassType.icImageList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit.ZALNETORPixelFormatColors[(int)this.FImageList[row].PixelFormat]);
						break;
				}
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, cellText, null, cellRect, (ushort)36);
				cellRect.Left = cellRect.Right + 2;
				cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(3).Width) - 2;
				switch (this.FType)
				{
					case TLMDListItemClassType.icBitmap:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit.ZALNETORPixelFormatColors[(int)this.FBitmapList[row].PixelFormat]);
						break;
					case TLMDListItemClassType.icStringList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FStringList[row].Compressed ? 1 : 0);
						break;
					case TLMDListItemClassType.icWave:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FWaveList[row].Compressed ? 1 : 0);
						break;
					case TLMDListItemClassType.icGeneric:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FGenericList[row].Compressed ? 1 : 0);
						break;
					case TLMDListItemClassType.icImageList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FImageList[row].Width) + "x" + Borland.Vcl.SysUtils.Unit.IntToStr(this.FImageList[row].Height);
						break;
				}
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, cellText, null, cellRect, (ushort)36);
				cellRect.Left = cellRect.Right + 2;
				cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(4).Width) - 2;
				switch (this.FType)
				{
					case TLMDListItemClassType.icBitmap:
						cellText = this.FBitmapList[row].Description;
						break;
					case TLMDListItemClassType.icStringList:
						cellText = this.FStringList[row].Description;
						break;
					case TLMDListItemClassType.icWave:
						cellText = this.FWaveList[row].Description;
						break;
					case TLMDListItemClassType.icGeneric:
						cellText = this.FGenericList[row].Description;
						break;
					case TLMDListItemClassType.icImageList:
						cellText = Borland.Vcl.SysUtils.Unit.IntToStr(this.FImageList[row].Masked ? 1 : 0);
						break;
				}
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, cellText, null, cellRect, (ushort)36);
				// Only image lists and bitmaps have a sixth column: the compressed flag or the
				// bitmap preview.
				switch (this.FType)
				{
					case TLMDListItemClassType.icImageList:
						cellRect.Left = cellRect.Right + 2;
						cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(5).Width) - 2;
						ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, Borland.Vcl.SysUtils.Unit.IntToStr(this.FImageList[row].Compressed ? 1 : 0), null, cellRect, (ushort)36);
						break;
					case TLMDListItemClassType.icBitmap:
						cellRect.Left = cellRect.Right + 2;
						// An empty bitmap item shows a text from the library's resource strings
						// instead of a preview.
						if (this.FBitmapList[row].Empty)
						{
							cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(5).Width) - 4;
							ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srNone"), null, cellRect, (ushort)36);
						}
						else
						{
							cellRect.Top = cellRect.Top + 2;
							// The preview keeps the bitmap's own size when it fits in the rest of
							// the row and in ItemHeight minus 4; otherwise it is bounded by the
							// row.
							if (this.FBitmapList[row].Bitmap.Width < (Rect.Right - cellRect.Left))
							{
								cellRect.Right = cellRect.Left + this.FBitmapList[row].Bitmap.Width;
							}
							else
							{
								cellRect.Right = Rect.Right;
							}
							if (this.FBitmapList[row].Bitmap.Height < (this.lb.ItemHeight - 4))
							{
								cellRect.Bottom = cellRect.Top + this.FBitmapList[row].Bitmap.Height;
							}
							else
							{
								cellRect.Bottom = Rect.Bottom - 2;
							}
							this.FBitmapList.DrawExt(this.lb.Canvas, cellRect, (ushort)1552, row, 0);
						}
						break;
				}
				// Image lists have a seventh column with the description.
				if (this.FType == TLMDListItemClassType.icImageList)
				{
					cellRect.Left = cellRect.Right + 2;
					cellRect.Right = (cellRect.Left + this.header.Sections.get_Items(6).Width) - 2;
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.lb.Canvas, this.FImageList[row].Description, null, cellRect, (ushort)36);
				}
			}
		}
		/// <summary>
		/// Stretches the last header section to the header width minus a fixed width per kind,
		/// close to the total of the earlier columns set in SetType. A 600-pixel header for bitmaps
		/// gives the last column 384. The list box is refreshed so the rows redraw with the new
		/// widths.
		/// </summary>
		public void FormResize(System.Object Sender)
		{
			if (this.header.Sections.Count != 0)
			{
				int w;
				switch (this.FType)
				{
					case TLMDListItemClassType.icImageList:
						w = 210;
						break;
					case TLMDListItemClassType.icImageListItem:
						w = 40;
						break;
					default:
						w = 216;
						break;
				}
				this.header.Sections.get_Items(this.header.Sections.Count - 1).Width = this.header.Width - w;
				this.lb.Refresh();
			}
		}
		/// <summary>
		/// The setters copy the given list into the one SetType created by using Assign. SetType
		/// must therefore have run first, and edits never touch the caller's list.
		/// </summary>
		internal void SetList(TLMDGenericList aValue)
		{
			this.FGenericList.Assign(aValue);
		}
		internal void SetBitmapList(TLMDBitmapList Value)
		{
			this.FBitmapList.Assign(Value);
		}
		internal void SetImageList(TLMDImageList Value)
		{
			this.FImageList.Assign(Value);
		}
		internal void SetWaves(TLMDWaveList Value)
		{
			this.FWaveList.Assign(Value);
		}
		internal void SetStrings(TLMDStringList aValue)
		{
			this.FStringList.Assign(aValue);
		}
		/// <summary>
		/// ItemHeight applies to every row; callers pass the image height plus 4 for the 2-pixel
		/// margins that lbDrawItem uses.
		/// </summary>
		internal void SetItemHeight(int aValue)
		{
			this.lb.ItemHeight = aValue;
			this.fm.Enabled = false;
			this.fm.Enabled = true;
		}
		/// <summary>
		/// Row height is the image height plus 4, capped at 104: a height of 16 gives 20 and 200
		/// gives 104, which matches the 100-pixel drawing limit in lbDrawItem.
		/// </summary>
		internal void SetImageListItem(TLMDImageListItem Value)
		{
			this.FImageListItem.Assign(Value);
			if (this.FImageListItem.Height > 100)
			{
				this.SetItemHeight(104);
			}
			else
			{
				this.SetItemHeight(this.FImageListItem.Height + 4);
			}
		}
		/// <summary>
		/// Recomputes the enabled state of commands from the selection, the count and the mode.
		/// Each menu or toolbar twin copies its partner's value, so the two always agree.
		/// </summary>
		internal void WriteGeneral()
		{
			//Play
			if (this.FType == TLMDListItemClassType.icWave)
			{
				// Play needs a current row whose wave has a non-zero size.
				this.play.Enabled = ((this.lb.Items.Count > 0) && (this.lb.ItemIndex != -1)) && (this.FWaveList[this.lb.ItemIndex].get_Wave().Size != 0);
				this.Play1.Enabled = this.play.Enabled;
			}
			//Remove
			this.remove.Enabled = (this.lb.ItemIndex != -1) && (this.GetCount() > 0);
			this.Remove1.Enabled = this.remove.Enabled;
			mnuDelete.Enabled = this.remove.Enabled;
			// Down needs a current row that is not the last and Up needs one below row 0 in
			// position terms, that is index above 0; both are off in multi-select mode.
			this.Down1.Enabled = ((this.lb.ItemIndex > -1) && (this.lb.ItemIndex < (this.lb.Items.Count - 1)) && (!this.lb.MultiSelect));
			this.down.Enabled = this.Down1.Enabled;
			this.down2.Enabled = this.down.Enabled;
			this.Up1.Enabled = ((this.lb.ItemIndex > 0) && (!this.lb.MultiSelect));
			this.up.Enabled = this.Up1.Enabled;
			this.Up2.Enabled = this.up.Enabled;
			// For the single image-list item the properties command edits the item itself, so it
			// is always on, and the caption shows the image size.
			if (this.FType == TLMDListItemClassType.icImageListItem)
			{
				this.btnProp.Enabled = true;
				this.Caption = ((this.FName + "-Editor") + Borland.Vcl.SysUtils.Unit.Format(" (%d x %d)", new System.Object[] {this.FImageListItem.Width, this.FImageListItem.Height}));
			}
			else
			{
				// For other kinds the properties command needs exactly one item: a current row and
				// fewer than two rows selected.
				this.btnProp.Enabled = ((this.lb.ItemIndex != -1) && (this.lb.SelCount < 2) && (this.GetCount() > 0));
			}
			this.Properties1.Enabled = this.btnProp.Enabled;
			prop.Enabled = this.btnProp.Enabled;
			// Cut and copy follow the remove state; paste depends only on the clipboard holding a
			// component.
			this.btnCut.Enabled = this.remove.Enabled;
			mnuCut.Enabled = this.remove.Enabled;
			mnuCopy.Enabled = this.remove.Enabled;
			this.btnCopy.Enabled = this.remove.Enabled;
			this.btnPaste.Enabled = Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(Borland.Vcl.Clipbrd.Unit.CF_COMPONENT);
			mnuPaste.Enabled = this.btnPaste.Enabled;
		}
		/// <summary>
		/// Shows the image-list-item page of the item form filled from aValue and writes every
		/// field back only on OK. It returns whether OK was pressed, and the add path uses that to
		/// decide whether to keep a new item.
		/// </summary>
		internal bool ImageListItemProp(TLMDImageListItem aValue)
		{
			bool Result = false;
			TLMDStdItemForm frm = new TLMDStdItemForm(null);
			try
			{
				frm.Caption = "ImageList Properties";
				frm.nb.ActivePage = "ImageListItem";
				frm.ed1.Value = aValue.Height;
				frm.ed2.Value = aValue.Width;
				frm.ed3.Value = aValue.AllocBy;
				frm.compress.Checked = aValue.Compressed;
				frm.cmb.ItemIndex = (sbyte)((int) aValue.PixelFormat);
				frm.desc.Text = aValue.Description;
				frm.Maske.Checked = aValue.Masked;
				frm.ActiveControl = frm.desc;
				if (frm.ShowModal() == (int)TModalResult.mrOk)
				{
					Result = true;
					aValue.PixelFormat = (TLMDSavePixelFormat)(byte)frm.cmb.ItemIndex;
					aValue.Height = (int) frm.ed1.Value;
					aValue.Width = (int) frm.ed2.Value;
					aValue.Masked = frm.Maske.Checked;
					aValue.Description = frm.desc.Text;
					aValue.Compressed = frm.compress.Checked;
					aValue.AllocBy = (int) frm.ed3.Value;
				}
			}
			finally
			{
				frm.Free();
			}
			return Result;
		}
		/// <summary>
		/// Item count of the live list; 0 for a kind without a case.
		/// </summary>
		internal int GetCount()
		{
			int l_index = 0;
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					l_index = this.FBitmapList.Count;
					break;
				case TLMDListItemClassType.icWave:
					l_index = this.FWaveList.Count;
					break;
				case TLMDListItemClassType.icStringList:
					l_index = this.FStringList.Count;
					break;
				case TLMDListItemClassType.icGeneric:
					l_index = this.FGenericList.Count;
					break;
				case TLMDListItemClassType.icImageList:
					l_index = this.FImageList.Count;
					break;
				case TLMDListItemClassType.icImageListItem:
					l_index = this.FImageListItem.Count;
					break;
			}
			return l_index;
		}
		/// <summary>
		/// Whether the live list is empty; true for a kind without a case.
		/// </summary>
		internal bool GetEmpty()
		{
			bool Result = true;
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					Result = this.FBitmapList.Empty;
					break;
				case TLMDListItemClassType.icWave:
					Result = this.FWaveList.Empty;
					break;
				case TLMDListItemClassType.icStringList:
					Result = this.FStringList.Empty;
					break;
				case TLMDListItemClassType.icGeneric:
					Result = this.FGenericList.Empty;
					break;
				case TLMDListItemClassType.icImageList:
					Result = this.FImageList.Empty;
					break;
				case TLMDListItemClassType.icImageListItem:
					Result = this.FImageListItem.Empty;
					break;
			}
			return Result;
		}
		/// <summary>
		/// Replaces the list content from a file. For the single image-list item the file is read
		/// as an image list and only its first entry is taken, through the ImageListItem setter so
		/// the row height is recomputed; a file without entries clears the images.
		/// </summary>
		internal void LoadFromFile([System.Runtime.InteropServices.In] string FileName)
		{
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					this.FBitmapList.LoadFromFile(FileName);
					break;
				case TLMDListItemClassType.icWave:
					this.FWaveList.LoadFromFile(FileName);
					break;
				case TLMDListItemClassType.icStringList:
					this.FStringList.LoadFromFile(FileName);
					break;
				case TLMDListItemClassType.icGeneric:
					this.FGenericList.LoadFromFile(FileName);
					break;
				case TLMDListItemClassType.icImageList:
					this.FImageList.LoadFromFile(FileName);
					break;
				case TLMDListItemClassType.icImageListItem:
					TLMDImageList imageList = new TLMDImageList(null);
					try
					{
						imageList.LoadFromFile(FileName);
						if (!imageList.Empty)
						{
							this.ImageListItem = imageList[0];
						}
						else
						{
							FImageListItem.Clear();
						}
					}
					finally
					{
						imageList.Free();
					}
					break;
			}
		}
		/// <summary>
		/// Writes the live list to the file; the single image-list item saves itself directly,
		/// while loading reads an image list.
		/// </summary>
		internal void SaveToFile([System.Runtime.InteropServices.In] string FileName)
		{
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					this.FBitmapList.SaveToFile(FileName);
					break;
				case TLMDListItemClassType.icWave:
					this.FWaveList.SaveToFile(FileName);
					break;
				case TLMDListItemClassType.icStringList:
					this.FStringList.SaveToFile(FileName);
					break;
				case TLMDListItemClassType.icGeneric:
					this.FGenericList.SaveToFile(FileName);
					break;
				case TLMDListItemClassType.icImageList:
					this.FImageList.SaveToFile(FileName);
					break;
				case TLMDListItemClassType.icImageListItem:
					this.FImageListItem.SaveToFile(FileName);
					break;
			}
		}
		/// <summary>
		/// Deletes one item by index from the live list; callers deleting several go from the
		/// highest index down.
		/// </summary>
		internal void ItemDelete(int index)
		{
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					this.FBitmapList.Delete(index);
					break;
				case TLMDListItemClassType.icWave:
					this.FWaveList.Delete(index);
					break;
				case TLMDListItemClassType.icStringList:
					this.FStringList.Delete(index);
					break;
				case TLMDListItemClassType.icGeneric:
					this.FGenericList.Delete(index);
					break;
				case TLMDListItemClassType.icImageList:
					this.FImageList.Delete(index);
					break;
				case TLMDListItemClassType.icImageListItem:
					this.FImageListItem.Delete(index);
					break;
			}
		}
		/// <summary>
		/// Keeps lb in step with the live list and reselects a row. With Update the rows are
		/// rebuilt as one blank string per item, which is needed after any count change; without it
		/// they are only repainted. Index is clamped to the last row, so 7 with 5 rows becomes 4,
		/// and a negative value leaves the selection as it is. Afterwards the clear, save and
		/// select-all commands follow emptiness, and WriteGeneral runs.
		/// </summary>
		public void SetLabels(int Index, [DefaultParameterValue(false)] bool Update)
		{
			this.lb.Items.BeginUpdate();
			try
			{
				if (Update)
				{
					this.lb.Clear();
					// GetEmpty is checked as well as the count, so a list that reports empty gets
					// no rows.
					if (!GetEmpty())
					{
						for (int i = 0; i <= (GetCount() - 1); i++)
						{
							this.lb.Items.Add("");
						}
					}
				}
				else
				{
					this.lb.Refresh();
				}
			}
			finally
			{
				this.lb.Items.EndUpdate();
			}
			if (Index > this.lb.Items.Count - 1)
			{
				Index = this.lb.Items.Count - 1;
			}
			// After a rebuild, a negative Index leaves no row selected.
			if (Index > -1)
			{
				this.lb.ItemIndex = Index;
			}
			clear.Enabled = !GetEmpty();
			Clear1.Enabled = clear.Enabled;
			ClearAll1.Enabled = clear.Enabled;
			btnSave.Enabled = !GetEmpty();
			mnuSave.Enabled = btnSave.Enabled;
			saveasbmp.Enabled = clear.Enabled;
			comp.Enabled = mnuSave.Enabled;
			// Select-all is on only for a non-empty list in multi-select mode.
			mnuSelectAll.Enabled = mnuSave.Enabled && this.lb.MultiSelect;
			this.WriteGeneral();
		}
		/// <summary>
		/// Must be called once, before the property setters and before the form is shown. It stores
		/// the kind and creates the one list every other method uses. It also adds the header
		/// sections that lbDrawItem and FormResize rely on and shows the commands that belong to
		/// that kind.
		/// </summary>
		public void SetType(TLMDListItemClassType Value)
		{
			this.FType = Value;
			this.FName = ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETORListGetTypeName(this.FType);
			switch (this.FType)
			{
				case TLMDListItemClassType.icBitmap:
					this.FBitmapList = new TLMDBitmapList(null);
					// Section order and count must match the columns lbDrawItem paints for
					// bitmaps: number, ident, compressed, colours, description and preview.
					AddSection(this, "Nr.", 40);
					AddSection(this, "ID", 40);
					AddSection(this, "C.", 22);
					AddSection(this, "Col.", 35);
					AddSection(this, "Description", 80);
					AddSection(this, "Bitmap", 173);
					this.saveasbmp.Visible = true;
					this.mnuAddFromFile.Visible = true;
					// Bitmap rows start 40 pixels tall to leave room for the preview.
					SetItemHeight(40);
					break;
				case TLMDListItemClassType.icWave:
					FWaveList = new TLMDWaveList(null);
					play.Visible = true;
					playdiv.Visible = true;
					Play1.Visible = true;
					N8.Visible = true;
					// Wave rows show number, byte size, ident, compressed flag and description,
					// the same layout as string and generic lists.
					AddSection(this, "Nr.", 40);
					//Size
					AddSection(this, "Size (Bytes)", 75);
					AddSection(this, "ID", 80);
					AddSection(this, "C.", 22);
					AddSection(this, "Description", 150);
					break;
				case TLMDListItemClassType.icStringList:
					this.FStringList = new TLMDStringList(null);
					AddSection(this, "Nr.", 40);
					//Size
					AddSection(this, "Size (Lines)", 75);
					AddSection(this, "ID", 80);
					AddSection(this, "C.", 22);
					AddSection(this, "Description", 150);
					break;
				case TLMDListItemClassType.icGeneric:
					this.FGenericList = new TLMDGenericList(null);
					AddSection(this, "Nr.", 40);
					//Size
					AddSection(this, "Size (Bytes)", 75);
					AddSection(this, "ID", 80);
					AddSection(this, "C.", 22);
					AddSection(this, "Description", 150);
					break;
				case TLMDListItemClassType.icImageList:
					// Image lists get seven sections, the only kind whose rows use a seventh
					// column.
					this.FImageList = new TLMDImageList(null);
					AddSection(this, "Index", 50);
					AddSection(this, "It.", 25);
					AddSection(this, "Col.", 30);
					AddSection(this, "Size", 55);
					AddSection(this, "T.", 25);
					AddSection(this, "C.", 25);
					AddSection(this, "Description", 160);
					break;
				case TLMDListItemClassType.icImageListItem:
					comp.Visible = false;
					this.FImageListItem = new TLMDImageListItem(null);
					// The image-list-item kind also shows the add-from-file, conversion and bitmap
					// export commands.
					mnuAddFromFile.Visible = true;
					bmp2iml.Visible = true;
					avi2iml.Visible = true;
					saveasbmp.Visible = true;
					AddSection(this, "Nr.", 40);
					AddSection(this, "Bitmap", 330);
					break;
			}
			this.Caption = (this.FName + "-Editor");
			// Settings go under a registry path that ends with the type name, so each kind keeps
			// separate settings.
			this.ini.RegPath = ("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Editors\\" + this.FName);
			this.fp.IniKey = "Position";
			this.mru.ReadData();
			// The list suffix, filter and extension go into both dialogs; the quick-add command
			// later restores FileDialog from SaveDialog.
			this.FDefaultExt = ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.LMDICGetSuffix(this.FType, false);
			this.SaveDialog.DefaultExt = ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.LMDICGetSuffix(this.FType, false);
			this.SaveDialog.Filter = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetFilter(this.FType);
			FileDialog.DefaultExt = SaveDialog.DefaultExt;
			FileDialog.Filter = SaveDialog.Filter;
			fp.ReadData();
			// Initial rebuild, selecting the first row when there is one.
			this.SetLabels(0, true);
		}
		/// <summary>
		/// Appends one header section with a caption and width; the order of the calls sets the
		/// column order.
		/// </summary>
		private static void AddSection(TLMDStdListEditorDlg Self, string capt, int width)
		{
			Borland.Vcl.ComCtrls.THeaderSection l_section = Self.header.Sections.Add();
			l_section.Text = capt;
			l_section.Width = width;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The getters return the live list the dialog edits, and the setters copy into it, so a
		/// caller reads the result back through the getter before the form is destroyed.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLMDBitmapList BitmapList
		{
			get
			{
				return this.FBitmapList;
			}
			set
			{
				this.SetBitmapList(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDImageList ImageList
		{
			get
			{
				return this.FImageList;
			}
			set
			{
				this.SetImageList(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDStringList StringList
		{
			get
			{
				return this.FStringList;
			}
			set
			{
				this.SetStrings(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDWaveList WaveList
		{
			get
			{
				return this.FWaveList;
			}
			set
			{
				this.SetWaves(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDGenericList GenericList
		{
			get
			{
				return this.FGenericList;
			}
			set
			{
				this.SetList(value);
			}
		}
		/// <summary>
		/// Setting this also recomputes the row height through SetImageListItem.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLMDImageListItem ImageListItem
		{
			get
			{
				return this.FImageListItem;
			}
			set
			{
				this.SetImageListItem(value);
			}
		}
		#endregion
	}
}
