using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORCustomColorListBox;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.ZALNETORBoundLabel;

namespace ZALNETOR.Vcl.ZALNETORColorListBox
{
  /// <summary>
  /// Same as TColorListBox. Offers some extra properties inherited from TLMDCustomColorListbox:
  /// Add/EditColor methods (PlainColor,ShadedColor,ColorName), Editing Color (like RichEdit SelAttributes),
  /// Editing color indicators (like TStatusbar) etc.
  /// </summary>
  public partial class TLMDColorListBox : TLMDCustomColorListBox
  {
    /// <summary>
    /// Adds no members of its own; every property and method comes from the base class with the
    /// base visibility.
    /// </summary>
    public TLMDColorListBox(Component AOwner)
      : base(AOwner)
    { }
  }

  /// <summary>
  /// Version of TLMDColorlistBox that can be labeled (like TLMDEdit). Use it for labeling
  /// the TLMDColorListBox. You can add/enter ColorNames via Items property.
  /// </summary>
  public class TLMDLabeledColorListBox : TLMDCustomColorListBox
  {
    /// <summary>
    /// The bound caption label is switched on here, so each instance starts with its label
    /// attached.
    /// </summary>
    public TLMDLabeledColorListBox(Component AOwner)
      : base(AOwner)
    { HasBoundLabel = true; }

    // **********************************************
    [DefaultValue(TLabelPosition.lpAbove)]
    [Browsable(true)]
    public new TLabelPosition LabelPosition
    {
      // Re-declared with new only to make the base property visible in the designer; storage stays
      // in the base.
      get { return base.LabelPosition; }
      set { base.LabelPosition = value; }
    }

    // **********************************************
    [DefaultValue(3)]
    [Browsable(true)]
    public new int LabelSpacing
    {
      // The DefaultValue of 3 must match the base default, or the designer will store or reset the
      // wrong value.
      get { return base.LabelSpacing; }
      set { base.LabelSpacing = value; }
    }

    // **********************************************
    [DefaultValue(false)]
    [Browsable(true)]
    public new bool LabelSync
    {
      // When false, the caption label is not kept in step with the list box.
      get { return base.LabelSync; }
      set { base.LabelSync = value; }
    }

    // **********************************************
    [Browsable(true)]
    public new TLMDBoundLabel EditLabel { get { return base.EditLabel; } }

  }
}
