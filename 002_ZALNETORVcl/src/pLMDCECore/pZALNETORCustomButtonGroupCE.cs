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
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup _LPComponent;
			ushort _LIndex, _LImageIndex;
			TCustomImageList _LPImageList;
			ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup _LPhelper;
			
			switch (Index)
			{
				case 0 : // ImageList
					_LPComponent = (ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component;
					_LIndex = (ushort)_LPComponent.ListIndex;
					_LImageIndex = (ushort)_LPComponent.ImageIndex;
					_LPImageList = _LPComponent.get_ImageList();
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref _LPImageList, ref _LIndex, ref _LImageIndex))
					{
						// Values OK -> assign
						_LPComponent.set_ImageList(_LPImageList);
						_LPComponent.ListIndex = _LIndex;
						_LPComponent.ImageIndex = _LImageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
				
				case 1 : // GlyphImageList
					_LPComponent = (ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component;
					_LIndex = (ushort)_LPComponent.GlyphListIndex;
					_LImageIndex = (ushort)_LPComponent.GlyphImageIndex;
					_LPImageList = _LPComponent.get_GlyphImageList();
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref _LPImageList, ref _LIndex, ref _LImageIndex))
					{
						// Values OK -> assign
						_LPComponent.set_GlyphImageList(_LPImageList);
						_LPComponent.GlyphListIndex = _LIndex;
						_LPComponent.GlyphImageIndex = _LImageIndex;
					}
					else
					{
						// Values NOT OK!
					}
					break;
				
				case 2 : // Font
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Font))
						return;
					break;
					
				case 3 : // Font3D
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Font3D))
						return;
					break;
					
				case 4 : // Caption
					_LPhelper = (ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component;
					_LPhelper.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(_LPhelper.Caption, -1);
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
					string _LName = TComponentHelper.get_Name(((IDesigner60)this.Designer).GetRoot()) + "."
						+ TComponentHelper.get_Name(this.Component) + ".Items";
					
					if (
						(BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(_LName)
						is IOTAModule _LOTAModule
						&& _LOTAModule.ModuleFileCount > 0)
						_LOTAModule.ModuleFileEditors(0).Show();
					else if (!ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPGetStrings(((ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)this.Component).Items,
						_LName))
						return;
					break;
				}
					
				case 10 : // Make CtlXP Compatible
					((this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup)).Bevel.Mode = TLMDBevelMode.bmEdge;
					break;
					
				case 11 : // CtlXP
					(this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).CtlXP =
						!(this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).CtlXP;
					break;
					
				case 13 : // Update CtlXP
					ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP((TComponentHelper.get_Owner(Component) as TCustomForm),
						(Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).CtlXP);
					break;
			}
			
			((IDesigner60)Designer).Modified();
		}
		
		public override string GetVerb(int Index)
		{
			string GetVerb = default;
			switch (Index)
			{
				case 0 : // ImageList
					GetVerb = "ImageList";
					break;
					
				case 1 : // GlyphImageList
					GetVerb = "GlyphImageList";
					break;
					
				case 2 : // Font
					GetVerb = "Font";
					break;
					
				case 3 : // Font3D
					GetVerb = "Font3D";
					break;
					
				case 4 : // Caption
					GetVerb = "Caption";
					break;
					
				case 5 : // CaptionFont
					GetVerb = "CaptionFont";
					break;
					
				case 6 : // CaptionFont3D
					GetVerb = "CaptionFont3D";
					break;
					
				case 7 : // Transparent
					GetVerb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup).Transparent ? 1 : 0)]);
					break;
					
				case 8 : // Items
					GetVerb = "Items";
					break;
					
				case 9 : // -
					GetVerb = "-";
					break;
					
				case 10 : // Bevel+
					GetVerb = "Make Bevel CtlXP compatible";
					break;
					
				case 11 : // CtlXP
					GetVerb = "CtlXP" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup) as ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDCustomGroupBox).CtlXP ? 1 : 0]);
					break;
					
				case 12 : // -
					GetVerb = "-";
					break;
					
				case 13 : // Update CtlXP
					GetVerb = "Form: Update CtlXP property";
					break;
			}
			return GetVerb;
		}
		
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
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox _LPComponent;
			ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox _LPhelper;
			
			switch (Index)
			{
				case 0 : // ImageList
					_LPComponent = (ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component;
					ushort _LIndex = (ushort)_LPComponent.ListIndex;
					ushort _LImageIndex = (ushort)_LPComponent.ImageIndex;
					TCustomImageList _LPImageList = _LPComponent.get_ImageList();
					
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref _LPImageList, ref _LIndex, ref _LImageIndex))
					{
						// Values OK -> assign
						_LPComponent.set_ImageList(_LPImageList);
						_LPComponent.ListIndex = _LIndex;
						_LPComponent.ImageIndex = _LImageIndex;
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
					_LPhelper = (ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox)this.Component;
					_LPhelper.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(_LPhelper.Caption, -1);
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
					ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP((TComponentHelper.get_Owner(Component) as TCustomForm),
						(Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox).CtlXP);
					break;
			}
			((IDesigner60)Designer).Modified();
		}
		
		public override string GetVerb(int Index)
		{
			string GetVerb = default;
			switch (Index)
			{
				case 0 : // ImageList
					GetVerb = "ImageList";
					break;
					
				case 1 : // Font
					GetVerb = "Font";
					break;
					
				case 2 : // Caption
					GetVerb = "Caption";
					break;
					
				case 3 : // CaptionFont
					GetVerb = "CaptionFont";
					break;
					
				case 4 : // CaptionFont3D
					GetVerb = "CaptionFont3D";
					break;
					
				case 5 : // Transparent
					GetVerb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox) as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox).Transparent ? 1 : 0]);
					break;
					
				case 6 : // Bevel
					GetVerb = "Bevel";
					break;
					
				case 7 : // -
					GetVerb = "-";
					break;
					
				case 8 : // Bevel+
					GetVerb = "Make Bevel CtlXP compatible";
					break;
					
				case 9 : // CtlXP
					GetVerb = "CtlXP" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox) as ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDCustomGroupBox).CtlXP ? 1 : 0]);
					break;
					
				case 10 : // -
					GetVerb = "-";
					break;
					
				case 11 : // Update CtlXP
					GetVerb = "Form: Update CtlXP property";
					break;
			}
			return GetVerb;
		}
		
		public override int GetVerbCount()
		{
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
		public override void ExecuteVerb(int Index)
		{
			switch (Index)
			{
				case 0 : // ImageList
					ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel _LPComponent =
						(ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)this.Component;
					ushort _LIndex = (ushort)_LPComponent.ListIndex;
					ushort _LImageIndex = (ushort)_LPComponent.ImageIndex;
					TCustomImageList _LPImageList = _LPComponent.get_ImageList();
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref _LPImageList, ref _LIndex, ref _LImageIndex))
					{
						// Values OK -> assign
						_LPComponent.set_ImageList(_LPImageList);
						_LPComponent.ListIndex = _LIndex;
						_LPComponent.ImageIndex = _LImageIndex;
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
			string GetVerb = default;
			switch (Index)
			{
				case 0 : // ImageList
					GetVerb = "ImageList";
					break;
				
				case 1 : // Font
					GetVerb = "Font";
					break;
				
				case 2 : // Bevel
					GetVerb = "Bevel";
					break;
				
				case 3 : // Transparent
					GetVerb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel)).Transparent ? 1 : 0]);
					break;
			}
			return GetVerb;
		}
		
		public override int GetVerbCount()
		{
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
		public override void ExecuteVerb(int Index)
		{
			switch (Index)
			{
				case 0 : // ImageList
					ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar _LPComponent =
						(ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)this.Component;
					ushort _LIndex = (ushort)_LPComponent.ListIndex;
					ushort _LImageIndex = (ushort)_LPComponent.ImageIndex;
					TCustomImageList _LPImageList = _LPComponent.get_ImageList();
					if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref _LPImageList, ref _LIndex, ref _LImageIndex))
					{
						// Values OK -> assign
						_LPComponent.set_ImageList(_LPImageList);
						_LPComponent.ListIndex = _LIndex;
						_LPComponent.ImageIndex = _LImageIndex;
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
		
		public override string GetVerb(int Index)
		{
			string GetVerb = default;
			switch (Index)
			{
				case 0 : // ImageList
					GetVerb = "ImageList";
					break;
				
				case 1 : // Font
					GetVerb = "Font";
					break;
				
				case 2 : // Transparent
					GetVerb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[
						((this.Component as ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar)).Transparent ? 1 : 0]);
					break;
				
				case 3 : // -
					GetVerb = "-";
					break;
				
				case 4 : // Save component
					GetVerb = "Save component";
					break;
					
				case 5 : // Select template
					GetVerb = "Select template";
					break;
			}
			return GetVerb;
		}
		
		public override int GetVerbCount()
		{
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
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel _LPComponent = this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel;
			
			switch (Index)
			{
				case 0 : // Transparent
					_LPComponent.Transparent = !_LPComponent.Transparent;
					break;
					
				case 1 : // AutoSize
					_LPComponent.AutoSize = !_LPComponent.AutoSize;
					break;
					
				case 2 : // Font3D
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(((this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).Font3D)))
						return;
					break;
					
				case 3 : // Font
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(_LPComponent.Font))
						return;
					break;
					
				case 4 : // Bevel
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(((this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).Bevel)))
						return;
					break;
					
				case 5 : // DateTimeFormat
					string _LString = (this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).DateTimeFormat;
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetDateTimeFormat(ref _LString))
						return;
					(this.Component as ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel).DateTimeFormat = _LString;
					break;
					
				case 7 : // DateTime
					_LPComponent.Info = TLMDInfoType.itCurrentDateTime;
					break;
					
				case 8 : // Caps
					_LPComponent.Info = TLMDInfoType.itCapsLock;
					break;
					
				case 9 : // Num
					_LPComponent.Info = TLMDInfoType.itNumLock;
					break;
					
				case 10 : // Scroll
					_LPComponent.Info = TLMDInfoType.itScroll;
					break;
			}
			
			((IDesigner60)Designer).Modified();
		}
		
		public override string GetVerb(int Index)
		{
			string GetVerb = default;
			switch (Index)
			{
				case 0 : // Transparent
					GetVerb = "Transparent"
						+ Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDBaseLabel).Transparent ? 1 : 0)]);
					break;
					
				case 1 : // AutoSize
					GetVerb = "AutoSize"
						+ Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDBaseLabel).AutoSize ? 1 : 0)]);
					break;
					
				case 2 : // Font3D
					GetVerb = "Font3D";
					break;
					
				case 3 : // Font
					GetVerb = "Font";
					break;
					
				case 4 : // Bevel
					GetVerb = "Bevel";
					break;
					
				case 5 : // DateTimeFormat
					GetVerb = "DateTime Format";
					break;
					
				case 6 : // -
					GetVerb = "-";
					break;
					
				case 7 : // DateTime
					GetVerb = "show DateTime";
					break;
					
				case 8 : // Caps
					GetVerb = "show Caps";
					break;
					
				case 9 : // Num
					GetVerb = "show Num";
					break;
					
				case 10 : // Scroll
					GetVerb = "show Scroll";
					break;
			}
			return GetVerb;
		}
		
		public override int GetVerbCount()
		{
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
		public override int GetVerbCount()
		{
			return 5;
		}
		
		public override string GetVerb(int Index)
		{
			string GetVerb = default;
			
			switch (Index)
			{
				case 0 : // Add / Edit
					if ((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane).ParentControl.PaneCount < 4)
						GetVerb = "Add Pane";
					else
						GetVerb = "Edit Splitter";
					break;
						
				case 1 : // Rotate
					GetVerb = "Rotate Panes";
					break;
						
				case 2 : // -
					GetVerb = "-";
					break;
						
				case 3 : // Bevel
					GetVerb = "Bevel";
					break;
						
				case 4 : // Transparent
					GetVerb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane) as ZALNETOR.Vcl.ZALNETORScrollBox.TLMDScrollBox).Transparent ? 1 : 0]);
					break;
			}
			
			return GetVerb;
		}
		
		public override void ExecuteVerb(int Index)
		{
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel _LPParentControl;
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane _LPPane, _LPhelper;
			IDesigner Designer = this.Designer;
			_LPParentControl = (this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane).ParentControl;
			
			switch (Index)
			{
				case 0 : // Add
					if (_LPParentControl.PaneCount < 4)
					{
						_LPhelper = (this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane);
						if (_LPParentControl == null)
							return;
						
						_LPPane = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane(TComponentHelper.get_Owner(_LPhelper));
						_LPPane.Name = ((IDesigner60)Designer).UniqueName(TControl.ClassName(Borland.Delphi.System.TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane))));
						_LPPane.ParentControl = _LPParentControl;
						((IDesigner60)Designer).SelectComponent(_LPPane);
					}
					else
						ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPShowBarItemDlg(_LPParentControl, Designer);
					break;
						
				case 1 : // Rotate Panes
					_LPParentControl.RotatePanes();
					break;
						
				case 2 : // -
					break;
						
				case 3 : // Bevel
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
		internal int FSelected;
		
		public override int GetVerbCount()
		{
			int lastBar;
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel _LPComponent;
			
			int verbCount = 6;
			FSelected = -1;
			
			_LPComponent = this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel;
			
			if (_LPComponent.PaneCount == 0)
				verbCount += 3;
			else
			{
				int firstBar = 0;
				lastBar = _LPComponent.Bars.Count - 1;
				for (int barIndex = firstBar; barIndex <= lastBar; barIndex++)
				{
					if (_LPComponent.Bars[barIndex].Selected)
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
			if (FSelected > -1)
				--Index;
			
			string GetVerb = default;
			switch (Index)
			{
				case -1 : // Edit Splitter
					GetVerb = "Edit Splitter";
					break;
					
				case 0 : // Movable
					GetVerb = "Bars movable" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel) as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).Movable ? 1 : 0]);
					break;
					
				case 1 : // Add
					if ((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).PaneCount < 4)
						GetVerb = "Add Pane";
					else
						GetVerb = "-";
					break;
						
				case 2 : // Rotate
					GetVerb = "RotatePanes";
					break;
						
				case 3 : // -
					GetVerb = "-";
					break;
						
				case 4 : // Bevel
					GetVerb = "Bevel";
					break;
						
				case 5 : // Transparent
					GetVerb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel) as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel).Transparent ? 1 : 0]);
					break;
					
				case 6 : // -
					GetVerb = "-";
					break;
						
				case 7 : // 2 x Pane (vertical)
					GetVerb = "Add 2 Panes (Vertical)";
					break;
					
				case 8 : // 2 x Pane (horizontal)
					GetVerb = "Add 2 Panes (Horizontal)";
					break;
			}
			
			return GetVerb;
		}
		
		public override void ExecuteVerb(int Index)
		{
			IDesigner LPDesigner = this.Designer;
			
			if (FSelected > -1)
				--Index;
			
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel _LPComponent =
				(this.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel);
			
			switch (Index)
			{
				case -1 : // Edit Splitter
					((IDesigner60)LPDesigner).SelectComponent(_LPComponent.Bars[FSelected]);
					break;
					
				case 0 : // Movable
					_LPComponent.Movable = !_LPComponent.Movable;
					break;
					
				case 1 : // Add
					if (_LPComponent.PaneCount >= 4)
						return;
					((IDesigner60)LPDesigner).SelectComponent(NewPane(LPDesigner, this));
					break;

				case 2 : // Rotate Panes
					_LPComponent.RotatePanes();
					break;
						
				case 3 : // -
					break;
						
				case 4 : // Bevel
					if (!ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(_LPComponent.Bevel))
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
					if (Index == 7)
						_LPComponent.Orientation = TLMDSplitterOrientation.spVertRight;
					else
						_LPComponent.Orientation = TLMDSplitterOrientation.spHorzDown;
						
					NewPane(LPDesigner, this);
					((IDesigner60)LPDesigner).SelectComponent(NewPane(LPDesigner, this));
					break;
			}
			
			((IDesigner60)LPDesigner).Modified();
		}
		
		private static ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane NewPane(
			IDesigner Designer, TLMDSplitterPanelEditor Self)
		{
			ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane NewPane = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane(TComponentHelper.get_Owner(Self.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel));
			NewPane.Name = ((IDesigner60)Designer).UniqueName(TControl.ClassName(Borland.Delphi.System.TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane))));
			NewPane.ParentControl = (Self.Component as ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel);
			return NewPane;
		}
		
		public TLMDSplitterPanelEditor(
			System.ComponentModel.Component AComponent, IDesigner ADesigner)
			: base(AComponent, ADesigner)
		{
		}
	}
}
