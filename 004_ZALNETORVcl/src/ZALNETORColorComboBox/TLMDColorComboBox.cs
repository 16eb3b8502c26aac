/*
 * A color combo box that adds nothing of its own: everything, including its behaviour and
 * properties, comes from TLMDCustomColorComboBox.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;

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
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;

namespace ZALNETOR.Vcl.ZALNETORColorComboBox
{
  public partial class TLMDColorComboBox : TLMDCustomColorComboBox
  {
    /// <summary>
    /// The constructor only forwards the owner to the base constructor and sets up nothing else.
    /// </summary>
    public TLMDColorComboBox(System.ComponentModel.Component AOwner) : base(AOwner) {}
  }
}
