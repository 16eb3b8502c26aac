/*
 * Publishes a file-save edit control that has a bound label, re-exposing the inherited label
 * position, spacing and sync settings, and the label object itself as read-only.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ZALNETOR.Vcl
{
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl.ExtCtrls;

	[TUnitName("ZALNETOR.Vcl.ZALNETORFileSaveEdit")]
	public class TLMDLabeledFileSaveEdit : TLMDFileSaveEdit
	{
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TLabelPosition LabelPosition
		{
			get
			{
				TLabelPosition result = base.LabelPosition;
				return result;
			}
			[param: In]
			set
			{
				base.LabelPosition = value;
			}
		}

		[DefaultValue(3)]
		[Browsable(true)]
		public new int LabelSpacing
		{
			get
			{
				int result = base.LabelSpacing;
				return result;
			}
			[param: In]
			set
			{
				base.LabelSpacing = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool LabelSync
		{
			get
			{
				bool result = base.LabelSync;
				return result;
			}
			[param: In]
			set
			{
				base.LabelSync = value;
			}
		}

		/// <summary>
		/// With only a getter, callers can change the label's own members but cannot replace the
		/// label object through this property.
		/// </summary>
		[Browsable(true)]
		public new TLMDBoundLabel EditLabel
		{
			get
			{
				TLMDBoundLabel result = base.EditLabel;
				return result;
			}
		}

		public TLMDLabeledFileSaveEdit(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// HasBoundLabel is switched on during construction, so every instance starts with its
			// label enabled.
			HasBoundLabel = true;
		}

		static TLMDLabeledFileSaveEdit()
		{
			// This forces the ZALNETORFileSaveEdit unit's class constructor to run before this
			// class is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFileSaveEdit).TypeHandle);
		}
	}
}
