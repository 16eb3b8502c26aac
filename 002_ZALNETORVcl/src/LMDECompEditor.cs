/*
 * Provides design-time context-menu editors for a splitter panel, edit controls, memos, an HTML
 * label and a scroll bar. Each editor reports a verb count, a caption for each index and an action
 * for each index. GetVerbCount must run before GetVerb and ExecuteVerb, because two editors store
 * state during that call (a selected-bar index, a base count) that the later calls depend on.
 * Toggle captions append the pLMDCECore.BoolStr entry picked by the current boolean. Most actions
 * end with Designer.Modified, but they return early when a dialog returns false.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.pLMDCECore")]
	public class TLMDSplitterPanelEditor : TDefaultEditor
	{
		/// <summary>
		/// Index of the first selected bar found by GetVerbCount, or -1. When it is set, every verb
		/// index shifts by one to make room for "Edit Splitter" at the top of the menu.
		/// </summary>
		internal int FSelected;

		public override int GetVerbCount()
		{
			int last, i;
			TLMDSplitterPanel panel;
			// Six verbs (0..5) are always offered. With no panes, three more (a separator and the
			// two "Add 2 Panes" verbs) give 9, and FSelected stays -1 because the bars are not
			// scanned.
			int result = 6;
			FSelected = -1;
			panel = Component as TLMDSplitterPanel;
			if (panel.PaneCount == 0)
			{
				result = result + 3;
			}
			else
			{
				int first = 0;
				last = panel.Bars.Count - 1;
				i = first;
                if (last >= i)
                {
                    // The bound is raised so the do-while visits 0 through Bars.Count-1. With no
                    // bars, last is -1 and the loop is skipped.
                    last++;
                    do
                    {
                        if (panel.Bars.get_Items(i).Selected)
                        {
                            // Example: panes exist and bar 2 is the first selected bar, so
                            // FSelected = 2 and the count becomes 7.
                            FSelected = i;
                            result++;
                            break;
                        }
                        i++;
                    }
                    while (i != last);
                }
			}
			return result;
		}

		public override string GetVerb(int Index)
		{
			string result = default(string);
			if (FSelected > -1)
			{
				// Undoes the extra leading verb. With a selected bar, menu index 0 becomes -1
				// ("Edit Splitter") and menu index 1 becomes 0 ("Bars movable").
				Index--;
			}
			switch (Index)
			{
				case -1:
					result = "Edit Splitter";
					break;
				case 0:
					result = "Bars movable" + pLMDCECore.BoolStr[(Component as TLMDSplitterPanel).Movable ? 1 : 0];
					break;
				case 1:
					// At four panes the slot stays in the menu but shows as a separator, and
					// ExecuteVerb matches this by doing nothing.
					if ((Component as TLMDSplitterPanel).PaneCount < 4)
					{
						result = "Add Pane";
					}
					else
					{
						result = "-";
					}
					break;
				case 2:
					result = "RotatePanes";
					break;
				case 3:
					result = "-";
					break;
				case 4:
					result = "Bevel";
					break;
				case 5:
					result = "Transparent" + pLMDCECore.BoolStr[(Component as TLMDSplitterPanel).Transparent ? 1 : 0];
					break;
				case 6:
					result = "-";
					break;
				case 7:
					result = "Add 2 Panes (Vertical)";
					break;
				case 8:
					result = "Add 2 Panes (Horizontal)";
					break;
			}
			return result;
		}

		public override void ExecuteVerb(int Index)
		{
			IDesigner designer;
			designer = Designer;
			if (FSelected > -1)
			{
				Index--;
			}
			TLMDSplitterPanel panel = Component as TLMDSplitterPanel;
			switch (Index)
			{
				case -1:
					designer.SelectComponent(panel.Bars.get_Items(FSelected));
					break;
				case 0:
					panel.Movable = !panel.Movable;
					break;
				case 1:
					if (panel.PaneCount >= 4)
					{
						// Returning here also skips Designer.Modified.
						return;
					}
					designer.SelectComponent(AddPane());
					break;
				case 2:
					panel.RotatePanes();
					break;
				case 4:
					// A false result means the bevel dialog changed nothing, so Modified is
					// skipped.
					if (!pLMDCPGetCore.LMDCPGetBevel(panel.Bevel))
					{
						return;
					}
					break;
				case 5:
					panel.Transparent = !panel.Transparent;
					break;
				case 7:
				case 8:
					// Orientation is set before the two panes are added, and only the second new
					// pane is selected.
					if (Index == 7)
					{
						panel.Orientation = TLMDSplitterOrientation.soVertical;
					}
					else
					{
						panel.Orientation = TLMDSplitterOrientation.soHorizontal;
					}
					AddPane();
					designer.SelectComponent(AddPane());
					break;
			}
			Designer.Modified();
		}

		static TLMDSplitterPanelEditor()
		{
			// Ensures pLMDCECore's static initialization has run before any of its members, such
			// as BoolStr, are used.
			RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
		}

		public TLMDSplitterPanelEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
		}

		/// <summary>
		/// Creates a pane with the panel's owner as its owner and a designer-unique name based on
		/// the pane type's name, then parents it to the panel.
		/// </summary>
		private TLMDSplitterPane AddPane()
		{
			TLMDSplitterPane newpane = new TLMDSplitterPane(TComponentHelper.get_Owner(Component as TLMDSplitterPanel));
			newpane.Name = Designer.UniqueName(typeof(TLMDSplitterPane).Name);
			newpane.ParentControl = Component as TLMDSplitterPanel;
			return newpane;
		}
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCECore")]
	public class TLMDEditComponentEditor : TDefaultEditor
	{
		/// <summary>
		/// Properties are offered one at a time while editing. On CustomButtons (compared
		/// case-insensitively), the property editor opens and Continue is set false to stop further
		/// properties, so Edit() in verb 9 opens that editor.
		/// </summary>
		protected internal override void EditProperty(IProperty Prop, ref bool Continue)
		{
			string str = Prop.GetName();
			if (Borland.Vcl.SysUtils.Unit.CompareText(str, "CustomButtons") == 0)
			{
				Prop.Edit();
				Continue = false;
			}
		}

		public override int GetVerbCount()
		{
			// Example counts: a plain edit gets 4 verbs, a TLMDCustomEdit gets 11, and a spin edit
			// adds 2 more for 13 (separator 11 and SpinBtnDiag 12).
			int count = 4;
			if (Component is TLMDCustomEdit)
			{
				count = count + 7;
			}
			if (Component is TLMDCustomExtSpinEdit)
			{
				count = count + 2;
			}
			else if (Component is TLMDCustomExtCombo || Component is TLMDCustomBrowseEdit || System.String.CompareOrdinal(Component.GetType().Name, "TLMDCalendarEdit") == 0 || System.String.CompareOrdinal(Component.GetType().Name, "TLMDCalculatorEdit") == 0)
			{
				// The combo, browse, calendar and calculator matches (the last two compared by
				// type name) drop the last two verbs. For example, 11 becomes 9, so CustomButtons
				// and CustomButtonParentCtlXP are not offered.
				count = count - 2;
			}
			return count;
		}

		public override string GetVerb(int Index)
		{
			string result = default(string);
			switch (Index)
			{
				case 0:
					result = "Transparent" + pLMDCECore.BoolStr[(Component as TLMDBaseEdit).Transparent ? 1 : 0];
					break;
				case 1:
					result = "Font3D";
					break;
				case 2:
					result = "Font";
					break;
				case 3:
					result = "Bevel";
					break;
				case 4:
					result = "CustomButtonsStyle";
					break;
				case 5:
					result = "CtlXP";
					break;
				case 6:
					result = "-";
					break;
				case 7:
					result = "Form: Update CtlXP property";
					break;
				case 8:
					result = "-";
					break;
				case 9:
					result = "CustomButtons";
					break;
				case 10:
					result = "CustomButtonParentCtlXP" + pLMDCECore.BoolStr[(Component as TLMDCustomEdit).CustomButtonParentCtlXP ? 1 : 0];
					break;
				case 11:
					result = "-";
					break;
				case 12:
					result = "SpinBtnDiag";
					break;
			}
			return result;
		}

		public override void ExecuteVerb(int Index)
		{
			// Cases 4, 10 and 12 cast to narrower types. They are reached only when GetVerbCount
			// offered those indexes.
			TLMDBaseEdit e = Component as TLMDBaseEdit;
			switch (Index)
			{
				case 0:
					e.Transparent = !e.Transparent;
					break;
				case 1:
					if (!pLMDCPGetCore.LMDCPGetFont3D((Component as TLMDBaseEdit).Font3D))
					{
						return;
					}
					break;
				case 2:
					if (!pLMDCPGetCore.LMDCPGetFont((Component as TLMDBaseEdit).Font))
					{
						return;
					}
					break;
				case 3:
					if (!pLMDCPGetCore.LMDCPGetBevel((Component as TLMDBaseEdit).Bevel))
					{
						return;
					}
					break;
				case 4:
					ZALNETORCustomCheckListDlg.LMDCPSelectValueDialog(Component as TLMDCustomEdit, "CustomButtonsStyle", false);
					break;
				case 5:
					e.CtlXP = !e.CtlXP;
					break;
				case 7:
					// Applies this edit's CtlXP value to its owning form.
					intfZALNETORThemes.ZALNETORSetCtlXP(TComponentHelper.get_Owner(e) as TCustomForm, e.CtlXP);
					break;
				case 9:
					Edit();
					break;
				case 10:
					(Component as TLMDCustomEdit).CustomButtonParentCtlXP = !(Component as TLMDCustomEdit).CustomButtonParentCtlXP;
					break;
				case 12:
					(Component as TLMDCustomExtSpinEdit).SpinBtnDiag = !(Component as TLMDCustomExtSpinEdit).SpinBtnDiag;
					break;
			}
			Designer.Modified();
		}

		static TLMDEditComponentEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
		}

		public TLMDEditComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
		}
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCECore")]
	public class TLMDMemoComponentEditor : TLMDEditComponentEditor
	{
		/// <summary>
		/// Set by GetVerbCount to the base editor's count. The "Lines" verb sits at this index.
		/// </summary>
		internal int FOld;

		public override int GetVerbCount()
		{
			int count = base.GetVerbCount();
			FOld = count;
			// Data-bound memos get no Lines verb. FOld is still set, but the count excludes that
			// index, so the menu never asks for it.
			if (!pLMDCECore.LMDCPIsDBControl(Component))
			{
				count++;
			}
			return count;
		}

		public override string GetVerb(int Index)
		{
			string result;
			if (Index == FOld)
			{
				result = "Lines";
			}
			else
			{
				result = base.GetVerb(Index);
			}
			return result;
		}

		public override void ExecuteVerb(int Index)
		{
			if (Index == FOld)
			{
				// The dialog edits a copy, so cancelling leaves Lines untouched. Assign and
				// Modified run only when the dialog returns true, and the copy is freed in finally
				// even if the dialog throws.
				TStringList li = new TStringList();
				try
				{
					li.Text = (Component as TLMDCustomMemo).Lines.Text;
					if (pLMDCPGetCore.LMDCPGetStrings(li))
					{
						(Component as TLMDCustomMemo).Lines.Assign(li);
						Designer.Modified();
					}
				}
				finally
				{
					li.Free();
				}
			}
			else
			{
				base.ExecuteVerb(Index);
			}
		}

		static TLMDMemoComponentEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
		}

		public TLMDMemoComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
		}
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCECore")]
	public class TLMDHTMLLabelComponentEditor : TComponentEditor
	{
		public override void ExecuteVerb(int Index)
		{
			switch (Index)
			{
				case 0:
					// The caption is copied, edited by reference in the dialog, and written back
					// only when the dialog returns true.
					string Value = (Component as TLMDHTMLLabel).Caption;
					if (!pLMDCPGetCore.LMDCPGetHTMLString(ref Value))
					{
						return;
					}
					(Component as TLMDHTMLLabel).Caption = Value;
					break;
				case 1:
					if (!pLMDCPGetCore.LMDCPGetBevel((Component as TLMDHTMLLabel).Bevel))
					{
						return;
					}
					break;
				case 2:
					(Component as TLMDHTMLLabel).Color = pLMDCECore.LMDCPGetColorCP((Component as TLMDHTMLLabel).Color);
					break;
				case 3:
					(Component as TLMDHTMLLabel).Transparent = !(Component as TLMDHTMLLabel).Transparent;
					break;
			}
			Designer.Modified();
		}

		public override string GetVerb(int Index)
		{
			string result = default(string);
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
					result = "Transparent" + pLMDCECore.BoolStr[(Component as TLMDHTMLLabel).Transparent ? 1 : 0];
					break;
			}
			return result;
		}

		public override int GetVerbCount()
		{
			int result = 4;
			return result;
		}

		static TLMDHTMLLabelComponentEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
		}

		public TLMDHTMLLabelComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
		}
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCECore")]
	public class TLMDScrollBarComponentEditor : TComponentEditor
	{
		public override void ExecuteVerb(int Index)
		{
			TLMDScrollBar e = Component as TLMDScrollBar;
			switch (Index)
			{
				case 0:
					e.Transparent = !e.Transparent;
					break;
				case 1:
					if (!pLMDCPGetCore.LMDCPGetFillObject(e.Back))
					{
						return;
					}
					break;
				case 2:
					if (!pLMDCPGetCore.LMDCPGetBevel(e.Bevel))
					{
						return;
					}
					break;
				case 3:
					// Toggles between horizontal and vertical, and GetVerb shows the current kind
					// as the caption.
					if (e.Kind == TLMDScrollBarKind.skHorizontal)
					{
						e.Kind = TLMDScrollBarKind.skVertical;
					}
					else
					{
						e.Kind = TLMDScrollBarKind.skHorizontal;
					}
					break;
			}
			Designer.Modified();
		}

		public override string GetVerb(int Index)
		{
			string result = default(string);
			switch (Index)
			{
				case 0:
					result = "Transparent" + pLMDCECore.BoolStr[(Component as TLMDScrollBar).Transparent ? 1 : 0];
					break;
				case 1:
					result = "Back";
					break;
				case 2:
					result = "Bevel";
					break;
				case 3:
					if ((Component as TLMDScrollBar).Kind == TLMDScrollBarKind.skHorizontal)
					{
						result = "Kind (Horiz)";
					}
					else
					{
						result = "Kind (Vert)";
					}
					break;
			}
			return result;
		}

		public override int GetVerbCount()
		{
			// Four fixed verbs, with separators never used.
			int result = 4;
			return result;
		}

		static TLMDScrollBarComponentEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
		}

		public TLMDScrollBarComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner)
		{
		}
	}
}
