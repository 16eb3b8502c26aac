/*
 * Supplies design-time context-menu verbs for the edit, memo, HTML label and scroll bar
 * components: the designer asks GetVerbCount for how many verbs to show, GetVerb for each caption
 * by index, and calls ExecuteVerb with the chosen index. Captions and actions share the same index
 * numbering, so a verb added or moved must change GetVerb, ExecuteVerb and the count together. The
 * memo editor adds its own verb after the edit editor's verbs, at an index that GetVerbCount
 * stores in FOld, so GetVerbCount has to run before the other two. Most actions toggle a property
 * or open an editing dialog, and end by telling the designer that the component changed.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit;
using ZALNETOR.Vcl.ZALNETORCustomBrowseEdit;
using ZALNETOR.Vcl.ZALNETORCustomExtCombo;
using ZALNETOR.Vcl.ZALNETORCustomMemo;
using ZALNETOR.Vcl.LMDHTMLLabel;
using ZALNETOR.Vcl.LMDSBar;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.pLMDCPGetCore;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.TypInfo;

namespace ZALNETOR.Vcl.pLMDCECore
{
	public partial class TLMDEditComponentEditor : TDefaultEditor
	{
		public TLMDEditComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
			
		}

		/// <summary>
		/// TDefaultEditor.Edit passes each property of the component here. The names are compared
		/// without regard to case, so "custombuttons" also matches. On a match the property's own
		/// editor opens, and setting Continue to false stops any later property from being edited.
		/// </summary>
		protected internal override void EditProperty(IProperty Prop, ref bool Continue)
		{
			string PropName = Prop.GetName();
			if ((Borland.Vcl.SysUtils.Unit.CompareText(PropName, "CustomButtons") == 0))
			{
				Prop.Edit();
				Continue = false;
			}

		}

		/// <summary>
		/// The count grows or shrinks with the component's class. For example, a plain base edit
		/// gets 4 verbs (0–3). A TLMDCustomEdit gets 4+7=11 (0–10). A custom-edit spin edit gets
		/// 13, which reaches SpinBtnDiag at index 12. A custom-edit combo or browse edit gets
		/// 11-2=9, which hides CustomButtons (9) and CustomButtonParentCtlXP (10).
		/// </summary>
		public override int GetVerbCount()
		{
			int result;
			result = 4;
			if (Component is TLMDCustomEdit)
				result += 7;
			// Because of the else, a spin edit gets its +2 and is never checked against the combo,
			// browse, calendar or calculator classes that lose two verbs.
			if (Component is TLMDCustomExtSpinEdit)
				result += 2;
			else if ((Component is TLMDCustomExtCombo) || (Component is TLMDCustomBrowseEdit) || (Borland.Delphi.System.TObjectHelper.ClassName(Component) == "TLMDCalendarEdit") ||
 (Borland.Delphi.System.TObjectHelper.ClassName(Component) == "TLMDCalculatorEdit"))
				result = result - 2;
			return result;
		}

		public override string GetVerb(int Index)
		{
			string result = null;
			switch (Index)
			{
				case 0:
					// The caption adds the BoolStr entry at index 1 when Transparent is true and
					// at index 0 when it is false. The cast assumes the component derives from
					// TLMDBaseEdit.
					result = "Transparent" + Borland.Delphi.System.Unit.systemS(ZALNETOR.Vcl.pLMDCECore.Unit.BoolStr[((Component as TLMDBaseEdit).Transparent ) ? 1 : 0]);
					break;
				case 1:
					result = "Font3D";
					break;
				case 2:
					result = "Font";
					break;
				case 3:  result = "Bevel";
					break;
				case 4:  result = "CustomButtonsStyle";
					break;
				case 5:  result = "CtlXP";
					break;
				// Indices 6, 8 and 11 are "-" separators. ExecuteVerb has no case for them, so
				// picking one only reaches the Modified call.
				case 6:
					result = "-";
					break;
				case 7:  result = "Form: Update CtlXP property";
					break;
				case 8:
					result = "-";
					break;
				case 9:  result = "CustomButtons";
					break;
				// This reads a TLMDCustomEdit property, so this index is only listed when
				// GetVerbCount counts the custom-edit verbs.
				case 10:  result = "CustomButtonParentCtlXP" + Borland.Delphi.System.Unit.systemS(ZALNETOR.Vcl.pLMDCECore.Unit.BoolStr[((Component as TLMDCustomEdit).CustomButtonParentCtlXP ) ? 1 : 0]);
					break;
				case 11:
					result = "-";
					break;
				case 12:  result = "SpinBtnDiag";
					break;
			}
			return result;
		}

		/// <summary>
		/// Toggle verbs flip a boolean in place. Dialog verbs for Font3D, Font and Bevel return
		/// before Modified when their getter returns false, so a cancelled dialog does not mark the
		/// form as changed.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			TLMDBaseEdit Edit = (Component as TLMDBaseEdit);
			switch (Index)
			{
				case 0:
					{
						Edit.Transparent = (Edit.Transparent == false);
						break;
					}
				case 1:
					{
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D((Component as TLMDBaseEdit).Font3D) == false)
							return;
						break;
					}
				case 2:
					{
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont((Component as TLMDBaseEdit).Font) == false)
							return;
						break;
					}
				case 3:
					{
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel((Component as TLMDBaseEdit).Bevel) == false)
							return;
						break;
					}
				case 4:
					{
						// The result of this dialog is not checked, so Modified is reached
						// whatever the user picks.
						ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.Unit.LMDCPSelectValueDialog((TLMDCustomEdit)(Component as TLMDCustomEdit), "CustomButtonsStyle", false);
						break;
					}
				case 5:
					{
						Edit.CtlXP = Edit.CtlXP == false;
						break;
					}
				case 7:
					{
						// The owner is cast with as, so it becomes null when the edit's owner is
						// not a TCustomForm. The edit's current CtlXP value is what gets applied
						// to the form.
						ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP(Borland.Vcl.Classes.TComponentHelper.get_Owner((Component)Edit) as TCustomForm, Edit.CtlXP);
						break;
					}
				case 9:
					{
						// This goes through TDefaultEditor.Edit, which reaches EditProperty above
						// and opens the CustomButtons editor.
						this.Edit();
						break;
					}
				case 10:
					{
						((Component as TLMDCustomEdit).CustomButtonParentCtlXP ) = ((Component as TLMDCustomEdit).CustomButtonParentCtlXP == false);
						break;
					}
				case 12:
					{
						((Component as TLMDCustomExtSpinEdit).SpinBtnDiag ) = ((Component as TLMDCustomExtSpinEdit).SpinBtnDiag == false);
						break;
					}
			}
			((IDesigner60)Designer).Modified();
		}


	}

	public partial class TLMDMemoComponentEditor : TLMDEditComponentEditor
	{
		/// <summary>
		/// FOld holds the count from the base editor, which is the index of the Lines verb. For
		/// example, with a base count of 11, Lines sits at 11 and the count becomes 12. For a DB
		/// control no verb is added, so index FOld lies past the count and is never offered.
		/// </summary>
		internal int FOld;
		public TLMDMemoComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
			
		}

		public override int GetVerbCount()
		{
			int result;
			result = base.GetVerbCount();
			FOld = result;
			if (!ZALNETOR.Vcl.pLMDCECore.Unit.LMDCPIsDBControl(Component))
				result++;
			return result;
		}

		public override string GetVerb(int Index)
		{
			string result;
			if ((Index == FOld))
				result = "Lines";
			else result = base.GetVerb(Index);
			return result;
		}

		public override void ExecuteVerb(int Index)
		{
			// Indices other than FOld pass through to the edit editor, so the inherited toggles
			// and dialogs still work on memos.
			if ((Index == FOld))
			{
				// The lines are edited in a temporary copy, so a cancelled dialog leaves the memo
				// untouched. They are assigned back, and the designer is told, only when
				// LMDCPGetStrings returns true.
				TStringList AStrings = new TStringList();
				try
				{
					AStrings.Text = (Component as TLMDCustomMemo).get_Lines().Text;
					if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetStrings(AStrings))
					{
						(Component as TLMDCustomMemo).get_Lines().Assign((MarshalByRefObject)AStrings);
						((IDesigner60)Designer).Modified();
					}
				}
				finally
				{
					// The copy is freed in finally, so it is released even if the dialog or the
					// Assign call throws.
					AStrings.Free();
				}
			}
			else base.ExecuteVerb(Index);
		}

	}
	public partial class TLMDHTMLLabelComponentEditor : TComponentEditor
	{
		public TLMDHTMLLabelComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
			
		}

		/// <summary>
		/// Caption, Bevel and Transparent follow the same pattern as the edit editor. A cancelled
		/// Caption or Bevel dialog returns before Modified.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			switch (Index)
			{
				case 0:
					{
						// The caption is copied into a local so it can be passed by reference. It
						// is written back only when the HTML string dialog reports success.
						string Str = (Component as TLMDHTMLLabel).Caption;
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetHTMLString(ref Str) == false)
							return;
						(Component as TLMDHTMLLabel).Caption = Str;
						break;
					}
				case 1:
					{
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel((Component as TLMDHTMLLabel).Bevel) == false)
							return;
						break;
					}
				case 2:
					{
						(Component as TLMDHTMLLabel).Color = ZALNETOR.Vcl.pLMDCECore.Unit.LMDCPGetColorCP((Component as TLMDHTMLLabel).Color);
						break;
					}
				case 3:
					{
						((Component as TLMDHTMLLabel).Transparent ) = ((Component as TLMDHTMLLabel).Transparent == false);
						break;
					}
			}
			((IDesigner60)Designer).Modified();
		}
		public override string GetVerb(int Index)
		{
			string result = null;
			switch (Index)
			{
				case 0:
					result = "Caption";
					break;
				case 1:
					result = "Bevel";
					break;
				case 2:
					result = "Color";
					break;
				case 3:
					result = "Transparent" + Borland.Delphi.System.Unit.systemS(ZALNETOR.Vcl.pLMDCECore.Unit.BoolStr[((Component as TLMDHTMLLabel).Transparent ) ? 1 : 0]);
					break;
			}
			return result;
		}

		/// <summary>
		/// The count is fixed at 4, matching cases 0–3 in GetVerb and ExecuteVerb.
		/// </summary>
		public override int GetVerbCount()
		{
			int result;
			result = 4;
			return result;
		}
	
	}
	public partial class TLMDScrollBarComponentEditor : TComponentEditor
	{
		public TLMDScrollBarComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
			
		}

		public override void ExecuteVerb(int Index)
		{
			TLMDScrollBar Bar = (Component as TLMDScrollBar);
			switch (Index)
			{
				case 0:
					{
						Bar.Transparent = Bar.Transparent == false;
						break;
					}
				case 1:
					{
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFillObject(Bar.Back) == false)
							return;
						break;
					}
				case 2:
					{
						if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(Bar.Bevel) == false)
							return;
						break;
					}
				case 3:
					{
						// Kind flips between the two values: horizontal becomes vertical, and
						// anything else becomes horizontal.
						if (Bar.Kind == TLMDScrollBarKind.skHorizontal)
							Bar.Kind = TLMDScrollBarKind.skVertical;
						else Bar.Kind = TLMDScrollBarKind.skHorizontal;
						break;
					}
			}
			((IDesigner60)Designer).Modified();
		}
		public override string GetVerb(int Index)
		{
			string result = null;
			switch (Index)
			{
				case 0:
					result = "Transparent" + Borland.Delphi.System.Unit.systemS(ZALNETOR.Vcl.pLMDCECore.Unit.BoolStr[((Component as TLMDScrollBar).Transparent ) ? 1 : 0]);
					break;
				case 1:
					result = "Back";
					break;
				case 2:
					result = "Bevel";
					break;
				case 3:
					// The caption names the current orientation, not the one the verb will switch
					// to.
					if (((Component as TLMDScrollBar).Kind ) == TLMDScrollBarKind.skHorizontal)
						result = "Kind (Horiz)";
					else result = "Kind (Vert)";
					break;
			}
			return result;
		}

		public override int GetVerbCount()
		{
			int result;
			result = 4;
			return result;
		}

	}
}
