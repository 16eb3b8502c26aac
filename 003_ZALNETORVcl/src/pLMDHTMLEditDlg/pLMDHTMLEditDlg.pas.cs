/*
 * A small HTML source editor dialog built around a memo. Every menu item and action handler routes
 * to MainAction, which switches on the sender's Tag. It either runs a memo editing command or
 * wraps the current selection in an HTML tag pair, which InsertText places through the clipboard.
 * SetViewControlClass creates a preview control inside Panel2 and finds its Caption property.
 * HTMLEditChange and FormShow then copy the memo text into that property. Until
 * SetViewControlClass has run, FView is null and the preview steps do nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Delphi;
// The unit's class-reference type of the preview control (class of TGraphicControl), named in SetViewControlClass's alias attribute.
using TLMDGraphicControlClass = Borland.Vcl.Controls.TGraphicControl.__n1c5ec5da141d933a6ea26611;

namespace ZALNETOR.Vcl.pLMDHTMLEditDlg
{

	public partial class TfrmZALNETORMiniHTMLEditor : Borland.Vcl.Forms.TForm
	{
	#region " Components "
        public Borland.Vcl.ExtCtrls.TPanel Panel1;
        public Borland.Vcl.Dialogs.TColorDialog colordlg;
        public Borland.Vcl.ActnList.TActionList MainAct;
        public Borland.Vcl.StdActns.TEditUndo EditUndo1;
        public Borland.Vcl.StdActns.TEditCut EditCut1;
        public Borland.Vcl.StdActns.TEditCopy EditCopy1;
        public Borland.Vcl.StdActns.TEditPaste EditPaste1;
        public Borland.Vcl.StdActns.TEditDelete EditDelete1;
        public Borland.Vcl.StdActns.TEditSelectAll EditSelectAll1;
        public Borland.Vcl.ActnList.TAction BoldTag;
        public Borland.Vcl.ActnList.TAction ItalicTag;
        public Borland.Vcl.ActnList.TAction UnderlineTag;
        public Borland.Vcl.ActnList.TAction ParaTag;
        public Borland.Vcl.ActnList.TAction BRTag;
        public Borland.Vcl.Controls.TImageList ImageList1;
        public Borland.Vcl.Menus.TMainMenu MainMenu1;
        public Borland.Vcl.Menus.TMenuItem File1;
        public Borland.Vcl.Menus.TMenuItem FileExitItem;
        public Borland.Vcl.Menus.TMenuItem Edit1;
        public Borland.Vcl.Menus.TMenuItem Undo1;
        public Borland.Vcl.Menus.TMenuItem N3;
        public Borland.Vcl.Menus.TMenuItem CutItem;
        public Borland.Vcl.Menus.TMenuItem CopyItem;
        public Borland.Vcl.Menus.TMenuItem PasteItem;
        public Borland.Vcl.Menus.TMenuItem Delete1;
        public Borland.Vcl.Menus.TMenuItem N2;
        public Borland.Vcl.Menus.TMenuItem SelectAll1;
        public Borland.Vcl.Menus.TMenuItem Insert1;
        public Borland.Vcl.Menus.TMenuItem BoldTag1;
        public Borland.Vcl.Menus.TMenuItem ItalicTag1;
        public Borland.Vcl.Menus.TMenuItem UnderlineTag1;
        public Borland.Vcl.Menus.TMenuItem Strikr1;
        public Borland.Vcl.Menus.TMenuItem N4;
        public Borland.Vcl.Menus.TMenuItem Font1;
        public Borland.Vcl.Menus.TMenuItem FontColor1;
        public Borland.Vcl.Menus.TMenuItem ParaTag1;
        public Borland.Vcl.Menus.TMenuItem LineBreak1;
        public Borland.Vcl.ExtCtrls.TPanel ZALNETORSimplePanel1;
        public Borland.Vcl.StdCtrls.TButton ZALNETORButton1;
        public Borland.Vcl.StdCtrls.TButton btnCancel;
        public Borland.Vcl.ExtCtrls.TPanel ZALNETORSimplePanel2;
        public Borland.Vcl.Buttons.TSpeedButton btnCut;
        public Borland.Vcl.Buttons.TSpeedButton btnCopy;
        public Borland.Vcl.Buttons.TSpeedButton btnPaste;
        public Borland.Vcl.Buttons.TSpeedButton ZALNETORSpeedButton1;
        public Borland.Vcl.StdCtrls.TMemo htmledit;
        public Borland.Vcl.ExtCtrls.TPanel Panel2;
        public Borland.Vcl.ExtCtrls.TPanel Panel3;
        public Borland.Vcl.ExtCtrls.TSplitter Splitter1;
        public Borland.Vcl.Buttons.TSpeedButton SpeedButton1;
		#endregion
		#region " Component Event Handlers "
		public void MainAction(object Sender)
		{
			System.ComponentModel.Component senderComponent = Sender as System.ComponentModel.Component;
			string selText = null;
			// The selection is read before any paste, because the paste replaces it. For example,
			// with "abc" selected, tag 280 turns it into "<B>abc</B>".
			selText = this.htmledit.SelText;
			// A Tag with no matching case falls through and does nothing.
			switch (Convert.ToInt32(Borland.Vcl.Classes.TComponentHelper.get_Tag(senderComponent)))
			{
				case 20:
                    base.ModalResult = (int)Borland.Vcl.Controls.TModalResult.mrCancel;
					break;
				case 105:
                    this.htmledit.Undo();
					break;
				case 110:
                    this.htmledit.CutToClipboard();
					break;
				case 115:
                    this.htmledit.CopyToClipboard();
					break;
				case 120:
                    this.htmledit.PasteFromClipboard();
					break;
				case 125:
                    this.htmledit.ClearSelection();
					break;
				case 130:
                    this.htmledit.SelectAll();
					break;
				case 200:
                    // 7 is the length of "</FONT>". With "abc" selected, the caret ends right
                    // after "abc", inside the tag pair.
                    InsertText(this, "<FONT FACE=\"\" SIZE=\"\">" + selText + "</FONT>", 7);
					break;
				case 210:
                    // A go-back of 0 leaves the caret after the inserted text.
                    InsertText(this, "<BR>", 0);
					break;
				case 215:
                    InsertText(this, "<p>" + selText + "</p>", 0);
					break;
				case 280:
					// 4 is the length of "</B>", so the caret stops after the wrapped text, before
					// the closing tag. The same count holds for "</I>", "</U>" and "</S>".
					InsertText(this, "<B>" + selText + "</B>", 4);
					break;
				case 285:
					InsertText(this, "<I>" + selText + "</I>", 4);
					break;
				case 290:
					InsertText(this, "<U>" + selText + "</U>", 4);
					break;
				case 295:
					InsertText(this, "<S>" + selText + "</S>", 4);
					break;
				case 505:
					// If the color dialog is cancelled, nothing is inserted.
					if (this.colordlg.Execute())
					{
                        // The selection is wrapped in the tag pair, and going back 7 places the
                        // caret before "</FONT>", as for the font tag.
                        Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = "<FONT COLOR=\"#" + Unit.ZALNETORColorToRGB(this.colordlg.Color) + "\">" + selText + "</FONT>";
                        this.htmledit.PasteFromClipboard();
                        this.htmledit.SelStart = this.htmledit.SelStart - 7;
                        this.htmledit.SetFocus();
					}
					break;
			}
		}
		#endregion

		public void HTMLEditChange(object Sender)
		{
			if (this.FView != null)
				SetPreviewText();
		}

		public void SetPreviewText()
		{
			// Both checks are needed, since FView and FCaptionPropInfo are only set in
			// SetViewControlClass.
			if ((this.FView != null) && (this.FCaptionPropInfo != null))

                Borland.Vcl.TypInfo.Unit.SetStrProp(this.FView, this.FCaptionPropInfo, this.htmledit.Text);
		}

		public void FormShow(object Sender)
		{
			SetPreviewText();
		}

        /// <summary>
        /// Creates the preview control owned by this form, fills Panel2 with it, and caches its
        /// Caption property info for SetPreviewText.
        /// </summary>
        public void SetViewControlClass([Borland.Delphi.System.TAliasTypeAttribute(typeof(TLMDGraphicControlClass))]Borland.Vcl.Controls.TGraphicControl.__n1c5ec5da141d933a6ea26611 aControlClass)
        {
            this.FView = aControlClass.__n44d8890f883820620ec58307(this) as Borland.Vcl.Controls.TGraphicControl;
            this.FView.Parent = this.Panel2;
            ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetProperty(this.FView, "Align", Borland.Vcl.Controls.TAlign.alClient);
            // The property info is looked up from the runtime class of FView, so a Caption
            // published by a subclass is found.
            this.FCaptionPropInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(Borland.Vcl.Controls.TControl.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(this.FView) as Borland.Vcl.Controls.TGraphicControl.__n1c5ec5da141d933a6ea26611), "Caption");

        }

		#region " Custom declarations "
        /// <summary>
        /// The preview control. It stays null until SetViewControlClass runs.
        /// </summary>
        internal Borland.Vcl.Controls.TGraphicControl FView;
        /// <summary>
        /// Caption property info of FView's class. SetPreviewText writes the memo text through it.
        /// </summary>
        internal System.Reflection.MemberInfo FCaptionPropInfo;
		#endregion
		#region " Constructors "
        /// <summary>
        /// Runs the unit's static initialization before any instance of the form is created.
        /// </summary>
        static TfrmZALNETORMiniHTMLEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDHTMLEditDlg.Unit).TypeHandle);
        }
		public TfrmZALNETORMiniHTMLEditor (System.ComponentModel.Component AOwner ) : base ( AOwner )
		{
			CreateFormControls();
		}
		public TfrmZALNETORMiniHTMLEditor (System.ComponentModel.Component AOwner , [DefaultParameterValue(0)] int Dummy , [DefaultParameterValue(default(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d))] [In()] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d l ) : base ( AOwner , Dummy , l )
		{
			CreateFormControls();
		}
		#endregion
		#region " Private support subs"
		/// <summary>
		/// Puts aValue on the clipboard and pastes it into the memo. This replaces the selection
		/// and overwrites whatever the clipboard held. The caret is then moved back goback
		/// characters and focus returns to the memo.
		/// </summary>
		private static void InsertText([In()] TfrmZALNETORMiniHTMLEditor Self, [In()] string aValue, [DefaultParameterValue(0)] int goback)
		{
            Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = aValue;
            Self.htmledit.PasteFromClipboard();
            Self.htmledit.SelStart = Self.htmledit.SelStart - goback;
            Self.htmledit.SetFocus();
		}
		#endregion
	}


}
