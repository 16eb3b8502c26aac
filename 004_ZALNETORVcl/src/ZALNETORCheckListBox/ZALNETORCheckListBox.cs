/*
 * Declares the published check list box classes. TLMDCheckListBox republishes the inherited About
 * property, and TLMDLabeledCheckListBox switches on the bound label in its constructor and exposes
 * its position, spacing, sync flag and the label object.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETORCustomCheckListBox;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORBoundLabel;

namespace ZALNETOR.Vcl.ZALNETORCheckListBox
{
	public partial class TLMDCheckListBox : ZALNETOR.Vcl.ZALNETORCustomCheckListBox.TLMDCustomCheckListBox
	{
		public TLMDCheckListBox(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}

		[Browsable(true)]
		[TLMDAboutVar]
		public new string About
		{
			[return: TLMDAboutVar]
			get { return base.About; }
			[param: TLMDAboutVar]
			set { base.About = value; }
		}
	}

	public partial class TLMDLabeledCheckListBox : TLMDCheckListBox
	{
		public TLMDLabeledCheckListBox(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// Turns on the bound label that the properties below configure; a plain
			// TLMDCheckListBox leaves it off.
			HasBoundLabel = true;
		}
		
		[Browsable(true), DefaultValue((short)0)]
		public new TLabelPosition LabelPosition
		{
			get { return base.LabelPosition; }
			[param: In]
			set { base.LabelPosition = value; }
		}

		/// <summary>
		/// The designer default for the gap between label and list is 3.
		/// </summary>
		[Browsable(true), DefaultValue(3)]
		public new int LabelSpacing
		{
			get { return base.LabelSpacing; }
			[param: In]
			set { base.LabelSpacing = value; }
		}
		
		[Browsable(true), DefaultValue((short)0)]
		public new bool LabelSync
		{
			get { return base.LabelSync; }
			[param: In]
			set { base.LabelSync = value; }
		}
		
		/// <summary>
		/// Read-only: the label object itself cannot be replaced, only configured through its own
		/// properties.
		/// </summary>
		[Browsable(true)]
		public new TLMDBoundLabel EditLabel
		{
			get { return base.EditLabel; }
		}
	}
}
