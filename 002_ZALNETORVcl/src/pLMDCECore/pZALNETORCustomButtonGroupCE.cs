/*
 * Provides design-time component editors that add context-menu verbs for a button group, a group
 * box, a back panel, a track bar, an information label and the two splitter controls. In each
 * editor, GetVerbCount sets how many entries the designer asks for, GetVerb gives the caption for
 * each index, and ExecuteVerb runs the action at the same index. The index numbering must
 * therefore match across all three methods. Actions either open an editing dialog through a
 * helper, flip a boolean property, set an enum value or create panes. Most paths end by calling
 * Modified on the designer, but a cancelled dialog returns before that call. The splitter panel
 * editor stores state in GetVerbCount, and GetVerb and ExecuteVerb later read it, so it depends on
 * the designer counting verbs before it reads or runs them.
 */
using System;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignWindows;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Menus;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.ZALNETORCustomButtonGroup;
using ZALNETOR.Vcl.pZALNETORDsgnCPGetX;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.pLMDCPGetCore;
using ZALNETOR.Vcl.pZALNETORPeCore;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Studio.ToolsAPI;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.ZALNETORCustomGroupBox;
using ZALNETOR.Vcl.ZALNETORGroupBox;
using ZALNETOR.Vcl.ZALNETORBackPanel;
using ZALNETOR.Vcl.ZALNETORCustomTrackBar;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORScrollBox;
using ZALNETOR.Vcl.ZALNETORSplt;
using ZALNETOR.Vcl.pLMDCPGetBase;

namespace ZALNETOR.Vcl.pLMDCECore
{
	/// <summary>
	///   Custom button group component editor.</summary>
	public partial class TLMDCustomButtonGroupComponentEditor : TComponentEditor
	{
		/// <summary>
		/// Runs the verb picked in the menu, using the same indices as GetVerb. Indices 9 and 12
		/// are separators and have no case, so choosing one reaches only the Modified call. Dialog
		/// branches return before Modified when their helper returns false. The ImageList branches
		/// still reach Modified after a false result, but the component's values are left as they
		/// were.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup group;
			ushort listIndex, imageIndex;
			TCustomImageList imageList;
			ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup captionGroup;
			
			switch (Index)
			{
				case 0 : // ImageList
					group = (ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component;
					// The list index and image index are copied into ushort locals because
					// LMDCPGetIMLExt takes them by ref together with the current image list.
					listIndex = (ushort)group.ListIndex;
					imageIndex = (ushort)group.ImageIndex;
					imageList = group.get_ImageList();
					// The helper receives the designer and the three current values by ref. The
					// edited list and both indices are written back to the group only when it
					// returns true.
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref imageList, ref listIndex, ref imageIndex))
					{
						// Values OK -> assign
						group.set_ImageList(imageList);
						group.ListIndex = listIndex;
						group.ImageIndex = imageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
				
				case 1 : // GlyphImageList
					group = (ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component;
					// Same pattern as the ImageList verb, but for the separate glyph list and its
					// two glyph indices.
					listIndex = (ushort)group.GlyphListIndex;
					imageIndex = (ushort)group.GlyphImageIndex;
					imageList = group.get_GlyphImageList();
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref imageList, ref listIndex, ref imageIndex))
					{
						// Values OK -> assign
						group.set_GlyphImageList(imageList);
						group.GlyphListIndex = listIndex;
						group.GlyphImageIndex = imageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
				
				case 2 : // Font
					// The Font object itself is handed to the helper and nothing is assigned back,
					// so any edit has to happen on that object. A false result skips Modified.
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Font))
						return;
					break;
					
				case 3 : // Font3D
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Font3D))
						return;
					break;
					
				case 4 : // Caption
					captionGroup = (ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component;
					// The helper's returned string is assigned without any success test, so this
					// branch always reaches Modified.
					captionGroup.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(captionGroup.Caption, -1);
					break;
					
				case 5 : // CaptionFont
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).CaptionFont))
						return;
					break;
					
				case 6 : // CaptionFont3D
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).CaptionFont3D))
						return;
					break;
					
				case 7 : // Transparent
					((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Transparent = !((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Transparent;
					break;
					
				case 8 : // Items
				{
					// Builds a module name from the root component name, the component name and
					// ".Items", for example "Form1.ButtonGroup1.Items". That name is used both to
					// look up an open IDE module and to label the strings editor.
					string moduleName = TComponentHelper.get_Name(((IDesigner60)this.Designer).GetRoot()) + "."
						+ TComponentHelper.get_Name(this.Component) + ".Items";
					
					// If the IDE already has a module by that name with at least one file, its
					// first file editor is brought forward instead of opening a second editor.
					// Otherwise LMDCPGetStrings edits Items, and a false result skips Modified.
					if (
						(BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(moduleName)
						is IOTAModule module
						&& module.ModuleFileCount > 0)
						module.ModuleFileEditors(0).Show();
					else if (!ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPGetStrings(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Items,
						moduleName))
						return;
					break;
				}
					
				// Only changes the bevel mode to bmEdge. The CtlXP flag itself is toggled
				// separately by index 11.
				case 10 : // Make CtlXP Compatible
					((this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)).Bevel.Mode = TLMDBevelMode.bmEdge;
					break;
					
				case 11 : // CtlXP
					(this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).CtlXP =
						!(this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).CtlXP;
					break;
					
				case 13 : // Update CtlXP
					// Passes this group's CtlXP value to ZALNETORSetCtlXP together with the owning
					// form. The owner is cast with "as", so an owner that is not a TCustomForm is
					// passed as null.
					ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP((TComponentHelper.get_Owner(Component) as TCustomForm),
						(Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).CtlXP);
					break;
			}
			
			((IDesigner60)Designer).Modified();
		}
		
		/// <summary>
		/// Returns the menu caption for Index 0 to 13. The "-" entries at 9 and 12 show as
		/// separators in the VCL menu. An index with no case returns null.
		/// </summary>
		public override string GetVerb(int Index)
		{
			string verb = default;
			switch (Index)
			{
				case 0 : // ImageList
					verb = "ImageList";
					break;
					
				case 1 : // GlyphImageList
					verb = "GlyphImageList";
					break;
					
				case 2 : // Font
					verb = "Font";
					break;
					
				case 3 : // Font3D
					verb = "Font3D";
					break;
					
				case 4 : // Caption
					verb = "Caption";
					break;
					
				case 5 : // CaptionFont
					verb = "CaptionFont";
					break;
					
				case 6 : // CaptionFont3D
					verb = "CaptionFont3D";
					break;
					
				case 7 : // Transparent
					// Toggle captions append the BoolStr entry picked by the current value (0 for
					// false, 1 for true), passed through systemS. The menu therefore shows the
					// state before the click.
					verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).Transparent ? 1 : 0)]);
					break;
					
				case 8 : // Items
					verb = "Items";
					break;
					
				case 9 : // -
					verb = "-";
					break;
					
				case 10 : // Bevel+
					verb = "Make Bevel CtlXP compatible";
					break;
					
				case 11 : // CtlXP
					// CtlXP is read through a cast to TLMDCustomGroupBox, while ExecuteVerb writes
					// it through TLMDCustomButtonGroup. Both casts refer to the same object.
					verb = "CtlXP" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup) as ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDCustomGroupBox).CtlXP ? 1 : 0]);
					break;
					
				case 12 : // -
					verb = "-";
					break;
					
				case 13 : // Update CtlXP
					verb = "Form: Update CtlXP property";
					break;
			}
			return verb;
		}
		
		/// <summary>
		/// Must equal the highest index used in GetVerb plus one. Adding a verb means changing this
		/// number, GetVerb and ExecuteVerb together.
		/// </summary>
		public override int GetVerbCount()
		{
			return 14;
		}
		
		public TLMDCustomButtonGroupComponentEditor(System.ComponentModel.Component AComponent,
			IDesigner ADesigner) : base(AComponent, ADesigner)
		{
		}
	}
	
	
	/// <summary>
	///   Group Box component editor.</summary>
	public partial class TLMDGroupBoxComponentEditor : TComponentEditor
	{
		/// <summary>
		/// Same dispatch scheme as the button group editor, without glyph or Items verbs and with a
		/// Bevel verb at 6. Separators are at 7 and 10 and have no case.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox groupBox;
			ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox captionBox;
			
			switch (Index)
			{
				case 0 : // ImageList
					groupBox = (ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component;
					ushort listIndex = (ushort)groupBox.ListIndex;
					ushort imageIndex = (ushort)groupBox.ImageIndex;
					TCustomImageList imageList = groupBox.get_ImageList();
					
					// The list and both indices are written back only when the picker returns
					// true.
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref imageList, ref listIndex, ref imageIndex))
					{
						// Values OK -> assign
						groupBox.set_ImageList(imageList);
						groupBox.ListIndex = listIndex;
						groupBox.ImageIndex = imageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
					
				case 1 : // Font
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component).Font))
						return;
					break;
					
				case 2 : // Caption
					captionBox = (ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component;
					captionBox.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(captionBox.Caption, -1);
					break;
					
				case 3 : // CaptionFont
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component).CaptionFont))
						return;
					break;
					
				case 4 : // CaptionFont3D
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(((ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component).CaptionFont3D))
						return;
					break;
					
				case 5 : // Transparent
					((ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component).Transparent = !((ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component).Transparent;
					break;
					
				case 6 : // Bevel
					// The Bevel object is edited in place by the helper. A false result returns
					// before Modified.
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(((ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component).Bevel))
						return;
					break;
					
				case 8 : // Make CtlXP Compatible
					((this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)).Bevel.Mode = TLMDBevelMode.bmEdge;
					break;
					
				case 9 : // CtlXP
					(this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox).CtlXP =
						!(this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox).CtlXP;
					break;
					
				case 11 : // Update CtlXP
					// Passes this box's CtlXP to ZALNETORSetCtlXP for the owning form. The owner
					// is null when it is not a TCustomForm.
					ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP((TComponentHelper.get_Owner(Component) as TCustomForm),
						(Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox).CtlXP);
					break;
			}
			((IDesigner60)Designer).Modified();
		}
		
		/// <summary>
		/// Captions for indices 0 to 11, with separators at 7 and 10. They line up with the cases
		/// in ExecuteVerb above.
		/// </summary>
		public override string GetVerb(int Index)
		{
			string verb = default;
			switch (Index)
			{
				case 0 : // ImageList
					verb = "ImageList";
					break;
					
				case 1 : // Font
					verb = "Font";
					break;
					
				case 2 : // Caption
					verb = "Caption";
					break;
					
				case 3 : // CaptionFont
					verb = "CaptionFont";
					break;
					
				case 4 : // CaptionFont3D
					verb = "CaptionFont3D";
					break;
					
				case 5 : // Transparent
					verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox) as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox).Transparent ? 1 : 0]);
					break;
					
				case 6 : // Bevel
					verb = "Bevel";
					break;
					
				case 7 : // -
					verb = "-";
					break;
					
				case 8 : // Bevel+
					verb = "Make Bevel CtlXP compatible";
					break;
					
				case 9 : // CtlXP
					verb = "CtlXP" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox) as ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDCustomGroupBox).CtlXP ? 1 : 0]);
					break;
					
				case 10 : // -
					verb = "-";
					break;
					
				case 11 : // Update CtlXP
					verb = "Form: Update CtlXP property";
					break;
			}
			return verb;
		}
		
		public override int GetVerbCount()
		{
			// Twelve entries, covering indices 0 to 11.
			return 12;
		}
		
		public TLMDGroupBoxComponentEditor(
			System.ComponentModel.Component AComponent, IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
	
	
	/// <summary>
	///   Backpanel component editor.</summary>
	public partial class TLMDBackPanelComponentEditor : TComponentEditor
	{
		/// <summary>
		/// Four verbs, with no separators: image list, font, bevel and a Transparent toggle. Their
		/// indices match GetVerb.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			switch (Index)
			{
				case 0 : // ImageList
					ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel panel =
						(ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)this.Component;
					ushort listIndex = (ushort)panel.ListIndex;
					ushort imageIndex = (ushort)panel.ImageIndex;
					TCustomImageList imageList = panel.get_ImageList();
					// The panel takes the edited list and indices only when LMDCPGetIMLExt returns
					// true.
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref imageList, ref listIndex, ref imageIndex))
					{
						// Values OK -> assign
						panel.set_ImageList(imageList);
						panel.ListIndex = listIndex;
						panel.ImageIndex = imageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
				
				case 1 : // Font
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)this.Component).Font))
						return;
					break;
				
				case 2 : // Bevel
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(((ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)this.Component).Bevel))
						return;
					break;
				
				case 3 : // Transparent
					((ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)this.Component).Transparent = !((ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)this.Component).Transparent;
					break;
			}
			((IDesigner60)Designer).Modified();
		}
		
		public override string GetVerb(int Index)
		{
			string verb = default;
			switch (Index)
			{
				case 0 : // ImageList
					verb = "ImageList";
					break;
				
				case 1 : // Font
					verb = "Font";
					break;
				
				case 2 : // Bevel
					verb = "Bevel";
					break;
				
				case 3 : // Transparent
					verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)).Transparent ? 1 : 0]);
					break;
			}
			return verb;
		}
		
		public override int GetVerbCount()
		{
			// Matches the four cases handled in both GetVerb and ExecuteVerb.
			return 4;
		}
		
		public TLMDBackPanelComponentEditor(
			System.ComponentModel.Component AComponent, IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
	
	
	/// <summary>
	///   Track bar component editor.</summary>
	public partial class TLMDTrackBarComponentEditor : TComponentEditor
	{
		/// <summary>
		/// Indices 0 to 2 run the first three captions from GetVerb. The image list values are
		/// written back only when the picker returns true.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			switch (Index)
			{
				case 0 : // ImageList
					ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar trackBar =
						(ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)this.Component;
					ushort listIndex = (ushort)trackBar.ListIndex;
					ushort imageIndex = (ushort)trackBar.ImageIndex;
					TCustomImageList imageList = trackBar.get_ImageList();
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref imageList, ref listIndex, ref imageIndex))
					{
						// Values OK -> assign
						trackBar.set_ImageList(imageList);
						trackBar.ListIndex = listIndex;
						trackBar.ImageIndex = imageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
					
				case 1 : // Font
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)this.Component).Font))
						return;
					break;
					
				case 2 : // Transparent
					((ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)this.Component).Transparent = !((ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)this.Component).Transparent;
					break;
			}
			((IDesigner60)Designer).Modified();
		}
		
		/// <summary>
		/// Returns six captions, with a separator at index 3.
		/// </summary>
		public override string GetVerb(int Index)
		{
			string verb = default;
			switch (Index)
			{
				case 0 : // ImageList
					verb = "ImageList";
					break;
				
				case 1 : // Font
					verb = "Font";
					break;
				
				case 2 : // Transparent
					verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[
						((this.Component as ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)).Transparent ? 1 : 0]);
					break;
				
				case 3 : // -
					verb = "-";
					break;
				
				case 4 : // Save component
					verb = "Save component";
					break;
					
				case 5 : // Select template
					verb = "Select template";
					break;
			}
			return verb;
		}
		
		public override int GetVerbCount()
		{
			// Six entries, covering indices 0 to 5 in GetVerb.
			return 6;
		}
		
		public TLMDTrackBarComponentEditor(
			System.ComponentModel.Component AComponent, IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
	
	
	/// <summary>
	///   Info label component editor.</summary>
	public partial class TLMDInfoLabelComponentEditor : TComponentEditor
	{
		/// <summary>
		/// The component is cast once here and reused by most cases. The Font3D, Bevel and
		/// DateTimeFormat cases cast it again, but it is the same object.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel infoLabel = this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel;
			
			switch (Index)
			{
				case 0 : // Transparent
					// Transparent and AutoSize are plain toggles with no dialog, so they always
					// reach Modified.
					infoLabel.Transparent = !infoLabel.Transparent;
					break;
					
				case 1 : // AutoSize
					infoLabel.AutoSize = !infoLabel.AutoSize;
					break;
					
				case 2 : // Font3D
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(((this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).Font3D)))
						return;
					break;
					
				case 3 : // Font
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(infoLabel.Font))
						return;
					break;
					
				case 4 : // Bevel
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(((this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).Bevel)))
						return;
					break;
					
				case 5 : // DateTimeFormat
					// The format string is copied to a local, edited by ref and written back only
					// when the helper returns true. On false the method returns without calling
					// Modified.
					string dateTimeFormat = (this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).DateTimeFormat;
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetDateTimeFormat(ref dateTimeFormat))
						return;
					(this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).DateTimeFormat = dateTimeFormat;
					break;
					
				case 7 : // DateTime
					// Indices 7 to 10 each choose what the label displays by setting Info. Index 6
					// is the separator and has no case.
					infoLabel.Info = TLMDInfoType.itCurrentDateTime;
					break;
					
				case 8 : // Caps
					infoLabel.Info = TLMDInfoType.itCapsLock;
					break;
					
				case 9 : // Num
					infoLabel.Info = TLMDInfoType.itNumLock;
					break;
					
				case 10 : // Scroll
					infoLabel.Info = TLMDInfoType.itScroll;
					break;
			}
			
			((IDesigner60)Designer).Modified();
		}
		
		/// <summary>
		/// Transparent and AutoSize are read through a cast to TLMDBaseLabel, so the appended state
		/// text reflects the value on the same object that ExecuteVerb toggles.
		/// </summary>
		public override string GetVerb(int Index)
		{
			string verb = default;
			switch (Index)
			{
				case 0 : // Transparent
					verb = "Transparent"
						+ Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDBaseLabel).Transparent ? 1 : 0)]);
					break;
					
				case 1 : // AutoSize
					verb = "AutoSize"
						+ Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDBaseLabel).AutoSize ? 1 : 0)]);
					break;
					
				case 2 : // Font3D
					verb = "Font3D";
					break;
					
				case 3 : // Font
					verb = "Font";
					break;
					
				case 4 : // Bevel
					verb = "Bevel";
					break;
					
				case 5 : // DateTimeFormat
					verb = "DateTime Format";
					break;
					
				case 6 : // -
					verb = "-";
					break;
					
				case 7 : // DateTime
					verb = "show DateTime";
					break;
					
				case 8 : // Caps
					verb = "show Caps";
					break;
					
				case 9 : // Num
					verb = "show Num";
					break;
					
				case 10 : // Scroll
					verb = "show Scroll";
					break;
			}
			return verb;
		}
		
		public override int GetVerbCount()
		{
			// Eleven entries, covering indices 0 to 10, with the separator at 6.
			return 11;
		}
		
		public TLMDInfoLabelComponentEditor(
			System.ComponentModel.Component AComponent,
			IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
	
	
	/// <summary>
	///   TLMDSplitterPane editor.</summary>
	public partial class TLMDSplitterPaneEditor : TDefaultEditor
	{
		/// <summary>
		/// Fixed at five entries. Only the text of index 0 changes.
		/// </summary>
		public override int GetVerbCount()
		{
			return 5;
		}
		
		public override string GetVerb(int Index)
		{
			string verb = default;
			
			switch (Index)
			{
				case 0 : // Add / Edit
					// The caption depends on the parent splitter's pane count. Below 4 it offers
					// "Add Pane", otherwise "Edit Splitter". ExecuteVerb makes the same test, so
					// the caption and the action agree while the count is unchanged.
					if ((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane).ParentControl.PaneCount < 4)
						verb = "Add Pane";
					else
						verb = "Edit Splitter";
					break;
						
				case 1 : // Rotate
					verb = "Rotate Panes";
					break;
						
				case 2 : // -
					verb = "-";
					break;
						
				case 3 : // Bevel
					verb = "Bevel";
					break;
						
				case 4 : // Transparent
					verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane) as ZALNETOR.Vcl.ZALNETORScrollBox.TLMDScrollBox).Transparent ? 1 : 0]);
					break;
			}
			
			return verb;
		}
		
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel splitter;
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane addedPane, pane;
			// This local takes the place of the inherited Designer property for the rest of the
			// method.
			IDesigner Designer = this.Designer;
			// The parent splitter is read once before the switch and used by the Add and Rotate
			// cases.
			splitter = (this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane).ParentControl;
			
			switch (Index)
			{
				case 0 : // Add
					// With fewer than 4 panes, a new pane is created with the same owner as this
					// pane, given a designer-unique name from the pane class name, attached to the
					// splitter and selected. With 4 or more, the bar item dialog for the splitter
					// opens instead.
					if (splitter.PaneCount < 4)
					{
						pane = (this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane);
						if (splitter == null)
							return;
						
						addedPane = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane(TComponentHelper.get_Owner(pane));
						// UniqueName receives the class name of TLMDSplitterPane, and the designer
						// returns a name built from it that is not yet used in the module.
						addedPane.Name = ((IDesigner60)Designer).UniqueName(TControl.ClassName(Borland.Delphi.System.TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane))));
						addedPane.ParentControl = splitter;
						((IDesigner60)Designer).SelectComponent(addedPane);
					}
					else
						ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPShowBarItemDlg(splitter, Designer);
					break;
						
				case 1 : // Rotate Panes
					splitter.RotatePanes();
					break;
						
				// A separator has no action, but choosing it still reaches Modified.
				case 2 : // -
					break;
						
				case 3 : // Bevel
					// Bevel and Transparent are reached through a cast to TLMDScrollBox on this
					// same pane.
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane) as ZALNETOR.Vcl.ZALNETORScrollBox.TLMDScrollBox).Bevel))
						return;
					break;
						
				case 4 : // Transparent
					((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane) as ZALNETOR.Vcl.ZALNETORScrollBox.TLMDScrollBox).Transparent =
						!((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane) as ZALNETOR.Vcl.ZALNETORScrollBox.TLMDScrollBox).Transparent;
					break;
			}
			
			((IDesigner60)Designer).Modified();
		}
		
		public TLMDSplitterPaneEditor(
			System.ComponentModel.Component AComponent, IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
	
	
	/// <summary>
	///   TLMDSplitterPanel editor.</summary>
	public partial class TLMDSplitterPanelEditor : TDefaultEditor
	{
		/// <summary>
		/// Index of the first selected bar found by GetVerbCount, or -1 when there is none or the
		/// panel has no panes. GetVerb and ExecuteVerb read it to shift their numbering, so it is
		/// only valid after GetVerbCount has run for the current menu.
		/// </summary>
		internal int FSelected;
		
		public override int GetVerbCount()
		{
			int lastBar;
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel splitter;
			
			// Six base entries cover indices 0 to 5. With no panes, 3 are added (a separator and
			// the two "Add 2 Panes" entries), giving 9. With panes and a selected bar, 1 is added
			// for "Edit Splitter", giving 7. For example, with 2 panes and bar 1 selected,
			// FSelected is 1 and the count is 7.
			int verbCount = 6;
			FSelected = -1;
			
			splitter = this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel;
			
			if (splitter.PaneCount == 0)
				verbCount += 3;
			else
			{
				int firstBar = 0;
				lastBar = splitter.Bars.Count - 1;
				// The scan stops at the first selected bar, so only one bar can be offered for
				// editing.
				for (int barIndex = firstBar; barIndex <= lastBar; barIndex++)
				{
					if (splitter.Bars[barIndex].Selected)
					{
						FSelected = barIndex;
						++verbCount;
						break;
					}
				}
			}
			
			return verbCount;
		}
		
		public override string GetVerb(int Index)
		{
			// When a bar is selected the extra entry sits at the top of the menu. Lowering Index
			// by one maps menu position 0 to case -1, "Edit Splitter", and every later position to
			// its usual case.
			if (FSelected > -1)
				--Index;
			
			string verb = default;
			switch (Index)
			{
				case -1 : // Edit Splitter
					verb = "Edit Splitter";
					break;
					
				case 0 : // Movable
					verb = "Bars movable" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel) as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).Movable ? 1 : 0]);
					break;
					
				case 1 : // Add
					// At 4 or more panes this entry becomes a separator, and ExecuteVerb returns
					// early for it without calling Modified.
					if ((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).PaneCount < 4)
						verb = "Add Pane";
					else
						verb = "-";
					break;
						
				case 2 : // Rotate
					verb = "RotatePanes";
					break;
						
				case 3 : // -
					verb = "-";
					break;
						
				case 4 : // Bevel
					verb = "Bevel";
					break;
						
				case 5 : // Transparent
					verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel) as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).Transparent ? 1 : 0]);
					break;
					
				case 6 : // -
					verb = "-";
					break;
						
				case 7 : // 2 x Pane (vertical)
					verb = "Add 2 Panes (Vertical)";
					break;
					
				case 8 : // 2 x Pane (horizontal)
					verb = "Add 2 Panes (Horizontal)";
					break;
			}
			
			return verb;
		}
		
		/// <summary>
		/// Applies the same Index shift as GetVerb, based on the FSelected value stored by
		/// GetVerbCount, so each menu position runs the action its caption named.
		/// </summary>
		public override void ExecuteVerb(int Index)
		{
			IDesigner LPDesigner = this.Designer;
			
			if (FSelected > -1)
				--Index;
			
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel splitter =
				(this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel);
			
			switch (Index)
			{
				case -1 : // Edit Splitter
					((IDesigner60)LPDesigner).SelectComponent(splitter.Bars[FSelected]);
					break;
					
				case 0 : // Movable
					splitter.Movable = !splitter.Movable;
					break;
					
				case 1 : // Add
					if (splitter.PaneCount >= 4)
						return;
					((IDesigner60)LPDesigner).SelectComponent(NewPane(LPDesigner, this));
					break;

				case 2 : // Rotate Panes
					splitter.RotatePanes();
					break;
						
				case 3 : // -
					break;
						
				case 4 : // Bevel
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(splitter.Bevel))
						return;
					break;
					
				case 5 : // Transparent
					(this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).Transparent =
						!(this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).Transparent;
					break;
				
				case 6 : // -
					break;
						
				case 7 : // 2 x Pane (vertical)
				case 8 : // 2 x Pane (horizontal)
					// Indices 7 and 8 share one body. Index picks vertical or horizontal
					// orientation, set before the panes are created.
					if (Index == 7)
						splitter.Orientation = TLMDSplitterOrientation.spVertRight;
					else
						splitter.Orientation = TLMDSplitterOrientation.spHorzDown;
						
					// Two panes are created. The first result is not kept, and only the second
					// pane is selected. These entries exist only when GetVerbCount saw no panes.
					NewPane(LPDesigner, this);
					((IDesigner60)LPDesigner).SelectComponent(NewPane(LPDesigner, this));
					break;
			}
			
			((IDesigner60)LPDesigner).Modified();
		}
		
		/// <summary>
		/// Creates a pane with the same owner as the panel, gives it a designer-unique name from
		/// the pane class name and makes the panel its parent control. The caller decides whether
		/// to select the pane. The editor is passed as Self because the method is static.
		/// </summary>
		private static ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane NewPane(
			IDesigner Designer, TLMDSplitterPanelEditor Self)
		{
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane pane = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane(TComponentHelper.get_Owner(Self.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel));
			pane.Name = ((IDesigner60)Designer).UniqueName(TControl.ClassName(Borland.Delphi.System.TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane))));
			pane.ParentControl = (Self.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel);
			return pane;
		}
		
		public TLMDSplitterPanelEditor(
			System.ComponentModel.Component AComponent, IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
}
