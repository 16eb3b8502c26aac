/*
 * A color edit with a bound label attached. It redeclares the inherited label properties with new
 * so that they carry Browsable and DefaultValue attributes. Every accessor passes straight through
 * to the base member, and the constructor switches the bound label on.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.SysUtils;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORColorEdit;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORCustomBrowseEdit;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORBoundLabel;

namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
  public class DefaultTypeModifier : TUniqueTypeModifier {}
  /// <summary>
  /// Dabei handelt es sich um 
  /// eine Editfläche mit einem Label.
  /// </summary>
  public partial class TLMDLabeledColorEdit : TLMDColorEdit
  {
    /// <summary>
    /// Redeclaring the property only changes its attributes. Reads and writes still go to the
    /// inherited property, so the behaviour stays the same.
    /// </summary>
    [DefaultValueAttribute((short) TLabelPosition.lpAbove), BrowsableAttribute(true) ]
    public new TLabelPosition LabelPosition { 
      get { return base.LabelPosition;  } 
      [param: In] set { base.LabelPosition = value;  } 
    }

    [BrowsableAttribute(true), DefaultValueAttribute(3)]
    public new int LabelSpacing                  { 
      get { return base.LabelSpacing;  } 
      [param: In] set { base.LabelSpacing = value;  } 
    }

    [BrowsableAttribute(true), DefaultValueAttribute((short) 0)]
    public new bool LabelSync          { 
      get { return base.LabelSync;  } 
      [param: In] set { base.LabelSync = value;  } 
    }

    /// <summary>
    /// Read-only: callers change the label's properties but cannot replace the label.
    /// </summary>
    [BrowsableAttribute(true)]
    public TLMDBoundLabel EditLabel       {
      get { return base.EditLabel; }
    }

    /// <summary>
    /// Construktor..
    /// </summary>
    public TLMDLabeledColorEdit(Component AOwner) : base(AOwner)
    {
       // Without this flag set, the inherited label properties would have no bound label to act
       // on.
       HasBoundLabel = true;
    }    
  }
}
