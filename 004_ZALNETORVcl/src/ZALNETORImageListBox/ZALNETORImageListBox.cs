/*
 * Publishes an image list box's inherited members: each property, accessor method and event here
 * hides the base member with `new`, adds designer attributes such as Browsable and DefaultValue,
 * and passes reads and writes straight to the base class. No state is kept here, so behaviour,
 * validation and repainting all come from TLMDCustomImageListBox. The second class builds on the
 * first, turning on the base's bound-label support in its constructor and publishing the label's
 * position, spacing, sync flag and label object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Registry;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORCustomListBox;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORTypes;
using ParamArrayAttribute = System.ParamArrayAttribute;

namespace ZALNETOR.Vcl.ZALNETORImageListBox
{
	public partial class TLMDImageListBox : TLMDCustomImageListBox
	{
		/// <summary>
		/// Count is hidden from the property browser but still public in code; the base's Count
		/// handles both get and set.
		/// </summary>
		[Browsable(false)]
		public new int Count
		{
			get { return base.Count; }
			[param: In]
			set { base.Count = value; }
		}

		/// <summary>
		/// GlyphNumber and GlyphColumn are byte-typed, so values stay in the range 0 to 255; any
		/// further limits are up to the base setter.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)1)]
		public new byte GlyphNumber
		{
			get { return base.GlyphNumber; }
			[param: In]
			set { base.GlyphNumber = value; }
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new byte GlyphColumn
		{
			get { return base.GlyphColumn; }
			[param: In]
			set { base.GlyphColumn = value; }
		}

		[Browsable(true)]
		public new int ItemIndex
		{
			// ItemIndex is re-published without a DefaultValue, so the designer has no default to
			// compare against when deciding whether to mark it as changed.
			get { return base.ItemIndex; }
			[param: In]
			set { base.ItemIndex = value; }
		}

		/// <summary>
		/// ImageList is exposed only as a get_/set_ method pair, not as a C# property; both methods
		/// forward to the base's own pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new TCustomImageList get_ImageList() { return base.get_ImageList(); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public new void set_ImageList(TCustomImageList aValue) { base.set_ImageList(aValue); }
		/// <summary>
		/// Returns the base's answer on whether ImageList should be written when the form is
		/// streamed.
		/// </summary>
		public new bool stored_ImageList() { return base.stored_ImageList(); }

		/// <summary>
		/// ListIndex selects which sublist of the assigned image list the base draws from; the
		/// value goes to the base unchecked.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public new int ListIndex
		{
			get { return base.ListIndex; }
			set { base.ListIndex = value; }
		}

		/// <summary>
		/// Items uses a get_/set_ method pair that reads and assigns the base's Items property
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new TStrings get_Items() { return base.Items; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public new void set_Items(TStrings Value) { base.Items = Value; }
		/// <summary>
		/// Passes on the base's decision on whether the item strings are streamed.
		/// </summary>
		public new bool stored_Items() { return base.stored_Items(); }

		[Browsable(true)]
		public new TLMDGlyphTextLayout Layout
		{
			get { return base.Layout; }
			set { base.Layout = value; }
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ImagesOnly
		{
			get { return base.ImagesOnly; }
			set { base.ImagesOnly = value; }
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool MultiLine
		{
			get { return base.MultiLine; }
			set { base.MultiLine = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)1)]
		public new byte Margin
		{
			get { return base.Margin; }
			[param: In]
			set { base.Margin = value; }
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public new int Columns
		{
			get { return base.Columns; }
			set { base.Columns = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TLMDListBoxLargeTextOptions LargeTextOptions
		{
			get { return base.LargeTextOptions; }
			[param: In]
			set { base.LargeTextOptions = value; }
		}

		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool VerticalScrollBar
		{
			get { return base.VerticalScrollBar; }
			[param: In]
			set { base.VerticalScrollBar = value; }
		}

		/// <summary>
		/// The DefaultValue given for HorzGridColor is what the designer compares against; drawing
		/// with the color is done by the base.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(12632256)]
		public new TColor HorzGridColor
		{
			get { return base.HorzGridColor; }
			[param: In]
			set { base.HorzGridColor = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TPenStyle HorzGridStyle
		{
			get { return base.HorzGridStyle; }
			[param: In]
			set { base.HorzGridStyle = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool HorzGridLine
		{
			get { return base.HorzGridLine; }
			[param: In]
			set { base.HorzGridLine = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TLMDListBoxEditOptions EditOptions
		{
			get { return base.EditOptions; }
			[param: In]
			set { base.EditOptions = value; }
		}

		/// <summary>
		/// Synchronized on an instance method locks on this object, so both the accessor pair and
		/// the event add/remove below run one at a time per control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TLMDListBoxEditShowEvent get_OnEditShow() { return base.get_OnEditShow(); }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnEditShow(TLMDListBoxEditShowEvent Value) { base.set_OnEditShow(Value); }
		/// <summary>
		/// Adding or removing a handler changes the base's event, so handlers attached through
		/// either the base or this class end up in the same list.
		/// </summary>
		public new event TLMDListBoxEditShowEvent OnEditShow
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEditShow += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEditShow -= value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TLMDListBoxEditMeasureEvent get_OnEditMeasure() { return base.get_OnEditMeasure(); }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnEditMeasure(TLMDListBoxEditMeasureEvent Value) { base.set_OnEditMeasure(Value); }
		public new event TLMDListBoxEditMeasureEvent OnEditMeasure
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEditMeasure += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEditMeasure -= value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TLMDListBoxEditChangeEvent get_OnEditChange() { return base.get_OnEditChange(); }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnEditChange(TLMDListBoxEditChangeEvent Value) { base.set_OnEditChange(Value); }
		public new event TLMDListBoxEditChangeEvent OnEditChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEditChange += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEditChange -= value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEditHide() { return base.get_OnEditHide(); }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnEditHide(TNotifyEvent Value) { base.set_OnEditHide(Value); }
		/// <summary>
		/// OnEditHide uses the plain TNotifyEvent signature, unlike the three edit events above,
		/// which have their own delegate types.
		/// </summary>
		public new event TNotifyEvent OnEditHide
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEditHide += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEditHide -= value; }
		}

		[Browsable(true)]
		[DefaultValue((short)-1)]
		public new bool AutoComplete
		{
			get { return base.AutoComplete; }
			set { base.AutoComplete = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool VirtualMode
		{
			get { return base.VirtualMode; }
			[param: In]
			set { base.VirtualMode = value; }
		}

		/// <summary>
		/// These data handlers are exposed only as get_/set_ method pairs, with no event
		/// declaration, so a handler is set by replacing the whole delegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TLBGetDataEvent get_OnData() { return base.OnData; }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnData(TLBGetDataEvent Value) { base.OnData = Value; }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TLBGetDataObjectEvent get_OnDataObject() { return base.OnDataObject; }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnDataObject(TLBGetDataObjectEvent Value) { base.OnDataObject = Value; }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TLBFindDataEvent get_OnDataFind() { return base.OnDataFind; }

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnDataFind(TLBFindDataEvent Value) { base.OnDataFind = Value; }

		/// <summary>
		/// Only passes the owner to the base; this class has no fields to set up.
		/// </summary>
		public TLMDImageListBox(Component AOwner)
			: base(AOwner)
		{
		}
	}

	public partial class TLMDLabeledImageListBox : TLMDImageListBox
	{
		/// <summary>
		/// HasBoundLabel is set after the base constructor has finished, so the base is fully built
		/// before its bound-label support is turned on.
		/// </summary>
		public TLMDLabeledImageListBox(Component AOwner)
			: base(AOwner)
		{
			HasBoundLabel = true;
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public TLabelPosition LabelPosition
		{
			get { return base.LabelPosition; }
			[param: In]
			set { base.LabelPosition = value; }
		}

		[Browsable(true)]
		[DefaultValue(3)]
		public int LabelSpacing
		{
			get { return base.LabelSpacing; }
			[param: In]
			set { base.LabelSpacing = value; }
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool LabelSync
		{
			get { return base.LabelSync; }
			[param: In]
			set { base.LabelSync = value; }
		}

		[Browsable(true)]
		public TLMDBoundLabel EditLabel { get { return base.EditLabel; } }
	}
}
