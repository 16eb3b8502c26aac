/*
 * A memo control that switches on its bound label at construction and re-exposes the inherited
 * label settings to the designer's property browser, each property forwarding directly to the base
 * implementation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.ComponentModel.Design;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.ComponentModel.Design;
using Borland.Vcl.Classes;
using Borland.Vcl.ImgList;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Grids;
using Borland.Vcl.Graphics;
using Borland.Vcl;
using System.Windows.Forms.Design;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using static global::ZALNETOR.Vcl.ZALNETORMemo.Unit;

namespace ZALNETOR.Vcl.ZALNETORMemo
{
	//------------------------------------------------------------------------------
	// memo control with associated ZALNETORLabel
	//------------------------------------------------------------------------------
	public partial class TLMDLabeledMemo : TLMDMemo
	{
		public TLMDLabeledMemo(Component AOwner) : base(AOwner)
		{
			// Set in the constructor so every instance starts with the bound label on.
			HasBoundLabel = true;
		}

		//Redeclare properties
		[DefaultValue(TLabelPosition.lpAbove)]
		[Browsable(true)]
		public new TLabelPosition LabelPosition { get{return base.LabelPosition;} set{base.LabelPosition = (value);} }
		/// <summary>
		/// DefaultValue does not set the value. It only tells designers which value to skip when
		/// serializing or to restore on reset, so it must match the base's actual initial spacing.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(3)]
		public new int LabelSpacing { get{return base.LabelSpacing;} set{base.LabelSpacing = (value);} }
		/// <summary>
		/// Same forwarding pattern; false is the designer default for syncing with the label.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(false)]
		public new bool LabelSync { get{return base.LabelSync;} set{base.LabelSync = (value);} }
		/// <summary>
		/// Read-only: callers change the label through the returned object, never by replacing it.
		/// </summary>
		[Browsable(true)]
		public new TLMDBoundLabel EditLabel {get { return base.EditLabel; } }
	}
}

