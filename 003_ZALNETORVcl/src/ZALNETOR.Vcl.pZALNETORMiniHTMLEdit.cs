/*
 * Provides a small HTML source editor form and several unit container classes. In the form,
 * MainAction dispatches on the sender's Tag: clipboard and selection commands go straight to the
 * memo, while tag commands wrap the current selection, paste the result through the clipboard and
 * step the caret back inside the tags. SetViewControlClass must run first to create a preview
 * control in Panel2 and cache its Caption property; after that, edits and FormShow copy the memo
 * text into that Caption. The other classes' class constructors force dependent units to
 * initialise in order, and one owns a shared TLMDActionsData instance freed at finalization.
 */
#pragma warning disable 109
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.ActnList;
using Borland.Vcl.Buttons;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.StdActns;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl{
/// <summary>
/// Editor form built around the htmledit memo, with designer fields for menus, actions and buttons.
/// Its only runtime state beyond those fields is the preview control and the reflected Caption
/// property used to feed it.
/// </summary>
[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDHTMLEditDlg")]public class TfrmZALNETORMiniHTMLEditor : global::Borland.Vcl.Forms.TForm
{
	public TPanel Panel1;
	/// <summary>
	/// Colour picker, used in the shown code only by tag 505 in MainAction.
	/// </summary>
	public TColorDialog colordlg;
	public TActionList MainAct;
	public TEditCut EditCut1;
	public TEditCopy EditCopy1;
	public TEditPaste EditPaste1;
	public TEditSelectAll EditSelectAll1;
	public TEditDelete EditDelete1;
	public TEditUndo EditUndo1;
	public TAction BoldTag;
	public TAction ItalicTag;
	public TAction UnderlineTag;
	public TAction ParaTag;
	public TAction BRTag;
	public TImageList ImageList1;
	public TMainMenu MainMenu1;
	public TMenuItem File1;
	public TMenuItem FileExitItem;
	public TMenuItem Edit1;
	public TMenuItem Undo1;
	public TMenuItem N3;
	public TMenuItem CutItem;
	public TMenuItem CopyItem;
	public TMenuItem PasteItem;
	public TMenuItem Delete1;
	public TMenuItem N2;
	public TMenuItem SelectAll1;
	public TMenuItem Insert1;
	public TMenuItem BoldTag1;
	public TMenuItem ItalicTag1;
	public TMenuItem UnderlineTag1;
	public TMenuItem ParaTag1;
	public TMenuItem LineBreak1;
	public TPanel ZALNETORSimplePanel1;
	public TButton ZALNETORButton1;
	public TButton btnCancel;
	public TPanel ZALNETORSimplePanel2;
	public TSpeedButton btnCut;
	public TSpeedButton btnCopy;
	public TSpeedButton btnPaste;
	public TSpeedButton ZALNETORSpeedButton1;
	public TMenuItem Strikr1;
	public TMenuItem Font1;
	public TMenuItem N4;
	public TMenuItem FontColor1;
	/// <summary>
	/// The editor memo; every MainAction case except cancel, and every preview update, reads or
	/// changes its text, selection or caret.
	/// </summary>
	public TMemo htmledit;
	/// <summary>
	/// Parent of the preview control that SetViewControlClass creates.
	/// </summary>
	public TPanel Panel2;
	public TPanel Panel3;
	public TSplitter Splitter1;
	public TSpeedButton SpeedButton1;
	/// <summary>
	/// Preview control; stays null until SetViewControlClass runs, and both HTMLEditChange and
	/// SetPreviewText test for that before using it.
	/// </summary>
	internal TGraphicControl FView;
	/// <summary>
	/// Property info for the preview control's Caption, looked up once in SetViewControlClass so
	/// each later update only sets the value.
	/// </summary>
	internal MemberInfo FCaptionPropInfo;
	/// <summary>
	/// Runs one editing command chosen by the sender's Tag. Tags 105 to 130 call the memo's own
	/// undo, clipboard and selection methods, 20 closes the form as cancelled, 200 to 295 wrap or
	/// insert markup through InsertTag, and 505 asks for a colour first. Any other tag falls
	/// through the switch and does nothing.
	/// </summary>
	public void MainAction(System.Object Sender)
	{
		string V;
		int tag;
		// The selection is captured before anything changes, so the wrap cases embed exactly what
		// was selected; the paste then replaces that selection with the wrapped text. Example:
		// with "word" selected, tag 280 turns it into "<B>word</B>".
		V = htmledit.SelText;
		// The Tag is read through the Component-level helper, so an action, a menu item or a
		// button can all be the sender; the int cast keeps the switch on plain integers.
		tag = (int) global::Borland.Vcl.Classes.TComponentHelper.get_Tag(Sender as System.ComponentModel.Component);
		switch (tag)
		{
			case 20: 
			{
				// Setting ModalResult on a form shown modally ends the modal loop with mrCancel as
				// its result.
				ModalResult = TModalResult.mrCancel;
				break;
			}
			case 105: 
			{
				htmledit.Undo();
				break;
			}
			case 110: 
			{
				htmledit.CutToClipboard();
				break;
			}
			case 115: 
			{
				htmledit.CopyToClipboard();
				break;
			}
			case 120: 
			{
				htmledit.PasteFromClipboard();
				break;
			}
			case 125: 
			{
				htmledit.ClearSelection();
				break;
			}
			case 130: 
			{
				htmledit.SelectAll();
				break;
			}
			case 200: 
			{
				// FACE and SIZE are left empty for the user to fill in. Going back 7, the length
				// of "</FONT>", leaves the caret just before the closing tag.
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<FONT FACE=\"\" SIZE=\"\">" + V + "</FONT>", 7);
				break;
			}
			case 210: 
			{
				// A line break uses no selection text; any selected text is replaced by "<BR>",
				// and with goback 0 the caret stays after it.
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<BR>", 0);
				break;
			}
			case 215: 
			{
				// Goback 0 leaves the caret after "</p>", unlike the inline tags below, which step
				// back inside their closing tag.
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<p>" + V + "</p>", 0);
				break;
			}
			case 280:
			{
				// Each inline wrap steps back 4, the length of its closing tag. Example: pasting
				// "<B>word</B>" at position 0 leaves SelStart at 11, and 11 - 4 = 7 puts the caret
				// right after "word".
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<B>" + V + "</B>", 4);
				break;
			}
			case 285:
			{
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<I>" + V + "</I>", 4);
				break;
			}
			case 290:
			{
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<U>" + V + "</U>", 4);
				break;
			}
			case 295:
			{
				TfrmZALNETORMiniHTMLEditor.InsertTag(this, "<S>" + V + "</S>", 4);
				break;
			}
			case 505: 
			{
				// Execute returns false when the dialog is cancelled, and then nothing is inserted
				// and the clipboard is left as it was.
				if (colordlg.Execute())
				{
					// The FONT COLOR tag pair wraps the selection. It goes in through the
					// clipboard like InsertTag, and the caret goes back 7, the length of
					// "</FONT>", so typing continues inside the font element.
					global::Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = "<FONT COLOR=\"#" + ZALNETOR.Vcl.Units.pLMDHTMLEditDlg.ZALNETORColorToRGB(colordlg.Color) + "\">" + V + "</FONT>";
					htmledit.PasteFromClipboard();
					htmledit.SelStart = htmledit.SelStart - 7;
					// Focus is put back on the memo after the modal colour dialog, so typing lands
					// at the caret set on the line above.
					htmledit.SetFocus();
				}
				break;
			}
		}
	} // MainAction
	
	/// <summary>
	/// Refreshes the preview after an edit, but only once SetViewControlClass has created a preview
	/// control.
	/// </summary>
	public void HTMLEditChange(System.Object Sender)
	{
		if (FView != null)
		{
			SetPreviewText();
		}
	} // HTMLEditChange
	
	/// <summary>
	/// Copies the whole memo text into the preview control's Caption through the cached property
	/// info. The control and the property info must both be set; with either missing, nothing is
	/// written.
	/// </summary>
	public void SetPreviewText()
	{
		if ((FView != null) 
		 && (FCaptionPropInfo != null))
		{
			// SetStrProp sets the property on the given instance by its info, so this works for
			// any preview class that has a string Caption, without a compile-time type.
			global::Borland.Vcl.TypInfo.Unit.SetStrProp(FView, FCaptionPropInfo, htmledit.Text);
		}
	} // SetPreviewText
	
	/// <summary>
	/// Pushes the current text to the preview when the form appears, so text placed in the memo
	/// before showing is visible without an edit.
	/// </summary>
	public void FormShow(System.Object Sender)
	{
		SetPreviewText();
	} // FormShow
	
	/// <summary>
	/// Builds the preview control through the given class reference, passing this form, makes
	/// Panel2 its parent, stretches it over the panel and caches its Caption property info. Call it
	/// before the form is shown so FormShow's first update finds both fields set. Calling it again
	/// creates a further control and replaces both fields.
	/// </summary>
	public void SetViewControlClass(global::Borland.Vcl.Controls.TGraphicControl.__n1c5ec5da141d933a6ea26611 aControlClass)
	{
		FView = aControlClass.__n44d8890f883820620ec58307(this) as TGraphicControl;
		FView.Parent = Panel2;
		// Align is set by property name, and alClient makes the control fill Panel2's client area.
		global::ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSetProperty(FView, "Align", TAlign.alClient);
		// The Caption lookup uses type information taken from FView itself, then searches it for
		// the property named "Caption".
		FCaptionPropInfo = global::Borland.Vcl.TypInfo.Unit.GetPropInfo(TControl.ClassInfo((TControl.__n4ca8c4fc9c8d6b046098b255) (global::Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(FView) as TGraphicControl.__n1c5ec5da141d933a6ea26611)), "Caption");
	} // SetViewControlClass
	
	/// <summary>
	/// Forces the pLMDHTMLEditDlg unit to initialise before the form's first use, because
	/// MainAction calls its ZALNETORColorToRGB.
	/// </summary>
	static TfrmZALNETORMiniHTMLEditor()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDHTMLEditDlg).TypeHandle);
	}
	/// <summary>
	/// Owner constructor; the base TForm constructor does all the work.
	/// </summary>
	public TfrmZALNETORMiniHTMLEditor(System.ComponentModel.Component AOwner) : 
			base(AOwner)
			{
				;
			}
	/// <summary>
	/// Maps to Delphi's CreateNew, which builds the form without loading its designed layout; Dummy
	/// only tells this overload apart from the one above.
	/// </summary>
	[global::Borland.Delphi.System.TIdentifierAttribute("CreateNew")]public TfrmZALNETORMiniHTMLEditor(System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] System.Int32 Dummy, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(default(global::Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310))] global::Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 l) : 
			base(AOwner, Dummy, l)
			{
				;
			}
	/// <summary>
	/// Puts aValue on the clipboard, pastes it over the memo selection, then moves the caret back
	/// goback characters from the end of the pasted text and focuses the memo. The clipboard keeps
	/// aValue afterwards, in place of whatever it held before. As a static method with an explicit
	/// Self, it reaches the form only through that parameter.
	/// </summary>
	private static void InsertTag([global::System.Runtime.InteropServices.InAttribute()] TfrmZALNETORMiniHTMLEditor Self, [global::System.Runtime.InteropServices.InAttribute()] System.String aValue, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] System.Int32 goback)
	{
		global::Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = aValue;
		Self.htmledit.PasteFromClipboard();
		// After the paste SelStart sits at the end of the inserted text, so subtracting goback
		// places the caret inside the tags; goback 0 leaves it after them.
		Self.htmledit.SelStart = Self.htmledit.SelStart - goback;
		Self.htmledit.SetFocus();
	} // InsertTag
	
} // TfrmZALNETORMiniHTMLEditor
}

namespace Borland.Vcl.Units{
/// <summary>
/// <p>Container class for external static declarations.</p>
/// </summary>
internal sealed class Windows
{
	/// <summary>
	/// Runs the class constructors of the units this one depends on, then its own empty
	/// Initialization.
	/// </summary>
	static Windows()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		Borland.Vcl.Units.Windows.Initialization();
	}
	/// <summary>
	/// <p>External function MulDiv (kernel32.dll).</p>
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint="MulDiv", CharSet=global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi), global::System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern System.Int32 MulDiv(System.Int32 nNumber, System.Int32 nNumerator, System.Int32 nDenominator);
	/// <summary>
	/// Returns the low byte of a packed colour value. Example: for 0x00336699, GetRValue gives
	/// 0x99, GetGValue 0x66 and GetBValue 0x33.
	/// </summary>
	internal static System.Byte GetRValue(System.UInt32 rgb)
	{
		System.Byte __result = default(System.Byte);
		__result = (System.Byte) (rgb);
		return __result;
	} // GetRValue
	
	internal static System.Byte GetGValue(System.UInt32 rgb)
	{
		System.Byte __result = default(System.Byte);
		// The shift by 8 brings the second byte down, and the byte cast drops everything above it.
		__result = (System.Byte) (rgb >> 8);
		return __result;
	} // GetGValue
	
	internal static System.Byte GetBValue(System.UInt32 rgb)
	{
		System.Byte __result = default(System.Byte);
		// The shift by 16 brings the third byte down; the top byte of the value is never read by
		// any of the three methods.
		__result = (System.Byte) (rgb >> 16);
		return __result;
	} // GetBValue
	
	/// <summary>
	/// Empty; the class constructor still calls it as its last step.
	/// </summary>
	internal static void Initialization()
	{
	}
} // Windows
}

namespace ZALNETOR.Vcl.Units{
/// <summary>
/// <p>Container class for internal declarations.</p>
/// </summary>
public sealed class pZALNETORCustomImageListSelectDlg
{
	/// <summary>
	/// Forces each listed unit to initialise in the order shown before this unit's empty
	/// Initialization runs. RunClassConstructor runs a type's static constructor at most once, so
	/// units that appear in several lists here are still initialised only once.
	/// </summary>
	static pZALNETORCustomImageListSelectDlg()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORCustomImageListSelectDlg).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Consts.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Dialogs.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Buttons.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.TypInfo.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ComCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomImageList).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCont).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORUtils).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBitmapList).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphicList).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomContainer).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		ZALNETOR.Vcl.Units.pZALNETORCustomImageListSelectDlg.Initialization();
	}
	/// <summary>
	/// Empty; the unit has nothing of its own to set up.
	/// </summary>
	public static void Initialization()
	{
	}
	private static class UnitTypes
	{
		private static ZALNETOR.Vcl.TLMDCustImgListSelectDlg TLMDCustImgListSelectDlg;
	}
} // pZALNETORCustomImageListSelectDlg
}

namespace ZALNETOR.Vcl.Units{
/// <summary>
/// <p>Container class for internal declarations.</p>
/// </summary>
public sealed class pZALNETORActionsData
{
	/// <summary>
	/// Shared TLMDActionsData instance, created by Initialization and freed and set to null by
	/// Finalization.
	/// </summary>
	public static ZALNETOR.Vcl.TLMDActionsData ZALNETORActionsData;
	static pZALNETORActionsData()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORActionsData).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Dialogs.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
		// Hands Finalization, wrapped as a _FinalizeHandler, to a system-unit routine before
		// Initialization creates the instance.
		global::Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new global::Borland.Delphi.System._FinalizeHandler(ZALNETOR.Vcl.Units.pZALNETORActionsData.Finalization));
		ZALNETOR.Vcl.Units.pZALNETORActionsData.Initialization();
	}
	/// <summary>
	/// Frees the shared instance. FreeAndNil takes its argument by reference as System.Object, so
	/// the field is copied to an object local, freed and nulled there, and the null is then written
	/// back to the field.
	/// </summary>
	public static void Finalization()
	{
		System.Object __finalZALNETORActionsData = default(System.Object);
		__finalZALNETORActionsData = pZALNETORActionsData.ZALNETORActionsData;
		global::Borland.Vcl.SysUtils.Unit.FreeAndNil(ref __finalZALNETORActionsData);
		pZALNETORActionsData.ZALNETORActionsData = __finalZALNETORActionsData as ZALNETOR.Vcl.TLMDActionsData;
	} // Finalization
	
	public static void Initialization()
	{
		// No owner is given, so no component owner frees this instance; in the shown code its
		// release is left to Finalization.
		pZALNETORActionsData.ZALNETORActionsData = new ZALNETOR.Vcl.TLMDActionsData((System.ComponentModel.Component) null);
	}
	private static class UnitTypes
	{
		private static ZALNETOR.Vcl.TLMDActionsData TLMDActionsData;
	}
} // pZALNETORActionsData
}

namespace ZALNETOR.Vcl.Units{
/// <summary>
/// <p>Container class for string resources.</p>
/// </summary>
public sealed class pZALNETORPeCst
{
	/// <summary>
	/// Each constant is a resource key made of the unit name, a colon and the identifier, and the
	/// attribute marks it as a resource key string.
	/// </summary>
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_LOAD = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_LOAD";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_SAVE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVE";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_SAVEFILEAS = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVEFILEAS";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_CLEAR = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CLEAR";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_ADD = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_ADD";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_REMOVE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_REMOVE";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_PATHS = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_PATHS";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_CLEARLIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CLEARLIST";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_DELETELIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_DELETELIST";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_SAVEBMPAS = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVEBMPAS";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_PLAY = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_PLAY";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_ACTUALWAVE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_ACTUALWAVE";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_WAVECAPTION = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_WAVECAPTION";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_WAVEFILTER = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_WAVEFILTER";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_NOWAVESELECTED = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_NOWAVESELECTED";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_LOADLIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_LOADLIST";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_SAVELIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVELIST";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_CHANGE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CHANGE";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_UP = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_UP";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_DOWN = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_DOWN";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_TESTDIALOG = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_TESTDIALOG";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_HELPFILTER = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_HELPFILTER";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_HELPTITLE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_HELPTITLE";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_CONFIRM = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CONFIRM";
	[global::Borland.Delphi.System.TResourceKeyStringAttribute()] public const string IDS_CONFIRMDELETE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CONFIRMDELETE";
	static pZALNETORPeCst()
	{
		// Only the system unit is initialised before the empty Initialization, since this unit
		// holds nothing but constants.
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORPeCst).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		ZALNETOR.Vcl.Units.pZALNETORPeCst.Initialization();
	}
	public static void Initialization()
	{
	}
} // pZALNETORPeCst
}

namespace ZALNETOR.Vcl.Units{
/// <summary>
/// <p>Container class for internal declarations.</p>
/// </summary>
public sealed class pZALNETORStdItemPropertiesEditorDlg
{
	/// <summary>
	/// Unit initialisation: runs the listed units, including pZALNETORPeCst for its string keys,
	/// before this unit's Initialization.
	/// </summary>
	static pZALNETORStdItemPropertiesEditorDlg()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORStdItemPropertiesEditorDlg).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Dialogs.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomComponent).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomContainer).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORWave).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORShSpinEdit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ComCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ToolWin.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORImageList).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Consts.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtDlgs.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Clipbrd.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORExtDialogs).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.pZALNETORPeCst).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX).TypeHandle);
		ZALNETOR.Vcl.Units.pZALNETORStdItemPropertiesEditorDlg.Initialization();
	}
	/// <summary>
	/// Empty, so loading this unit has no effect beyond initialising the units its class
	/// constructor lists.
	/// </summary>
	public static void Initialization()
	{
	}
	private static class UnitTypes
	{
		private static ZALNETOR.Vcl.TLMDStdItemForm TLMDStdItemForm;
	}
} // pZALNETORStdItemPropertiesEditorDlg
}
