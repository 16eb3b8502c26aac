/*
 * Edits a date/time format string. Edit1 holds the format, and each change to it is copied to
 * ZALNETORInformationLabel1.DateTimeFormat, where the result can be seen. ComboBox1 offers sample
 * outputs; picking one writes the matching format string into Edit1. SetFormat seeds Edit1 from a
 * caller's value.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using ZALNETOR.Vcl.ZALNETORListBox;
using ZALNETOR.Vcl.ZALNETORSimpleLabel;
using ZALNETOR.Vcl.ZALNETORInformationLabel;

namespace ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg {
  /// <summary>
  ///    TLMDFrmDateTimePropertyEditor form declaration
  /// </summary>
  public partial class TLMDFrmDateTimePropertyEditor : Borland.Vcl.Forms.TForm {
    #region components

    public ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox ZALNETORListBox1;
    public Borland.Vcl.StdCtrls.TButton Button1;
    public Borland.Vcl.StdCtrls.TButton Button2;
    public Borland.Vcl.StdCtrls.TGroupBox GroupBox1;
    public Borland.Vcl.StdCtrls.TEdit Edit1;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel1;
    public Borland.Vcl.StdCtrls.TComboBox ComboBox1;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel2;
    public ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel ZALNETORInformationLabel1;
    #endregion

    #region component handlers

    /// <summary>
    /// Copies the raw text unchecked; any string, including an empty one, becomes the label's
    /// format.
    /// </summary>
    public void Edit1Change(System.Object Sender) {
       ZALNETORInformationLabel1.DateTimeFormat = Edit1.Text;
    }

    /// <summary>
    /// Matches the combo text exactly, with ordinal comparison, against each sample. For example,
    /// "23:20" writes "hh:mm". "Custom" and any text that matches no sample leave Edit1 unchanged,
    /// so a typed format is kept.
    /// </summary>
    public void ComboBox1Change(System.Object Sender) {
       if (string.CompareOrdinal(ComboBox1.Text, "Custom") != 0){
          if (string.CompareOrdinal(ComboBox1.Text, "21.11.98") == 0)
             Edit1.Text = "dd.mm.yy";
          if (string.CompareOrdinal(ComboBox1.Text, "11/21/98") == 0)
             Edit1.Text = "mm/dd/yy";
          if (string.CompareOrdinal(ComboBox1.Text, "23:20") == 0)
             Edit1.Text = "hh:mm";
          if (string.CompareOrdinal(ComboBox1.Text, "23:20:12") == 0)
             Edit1.Text = "hh:mm:ss";
          if (string.CompareOrdinal(ComboBox1.Text, "31.10.1998") == 0)
             Edit1.Text = "dd.mm.yyyy";
          if (string.CompareOrdinal(ComboBox1.Text, "Thursday, 14.05.1998") == 0)
             Edit1.Text = "dddd, dd.mm.yyyy";
          if (string.CompareOrdinal(ComboBox1.Text, "Thursday, 14.05.1998 15:01") == 0)
             Edit1.Text = "dddd, dd.mm.yyyy hh:mm";
       }
    }

    #endregion

    #region user code

    /// <summary>
    /// Replaces whatever Edit1 holds with aValue.
    /// </summary>
    public void SetFormat(string aValue) {
       Edit1.Text = aValue;
    }
    #endregion

    #region initializer
    /// <summary>
    /// Runs Unit's class constructor before this form type is first used.
    /// </summary>
    static TLMDFrmDateTimePropertyEditor() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
    }
    #endregion

    #region inherited methods
    /// <summary>
    /// Creates the form and builds its controls with CreateFormControls.
    /// </summary>
    public TLMDFrmDateTimePropertyEditor(System.ComponentModel.Component AOwner) : base(AOwner) { CreateFormControls(); }
    public TLMDFrmDateTimePropertyEditor(System.ComponentModel.Component AOwner , int Dummy ,[global::System.Runtime.InteropServices.In] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d a = default(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)) : base(AOwner , Dummy , a) {}
    #endregion
  }
}
