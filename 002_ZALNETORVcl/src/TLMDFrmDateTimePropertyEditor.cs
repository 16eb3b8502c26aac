/*
 * Form for editing a date/time format pattern. Edit1 holds the pattern, and every edit is copied
 * into ZALNETORInformationLabel1's DateTimeFormat so that the label shows a preview. ComboBox1
 * lists sample outputs, and choosing one writes the matching pattern into Edit1. SetFormat lets
 * the caller load an existing pattern before the form is used.
 */
using Borland.Delphi;
namespace ZALNETOR.Vcl
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Forms;
    using Borland.Vcl.StdCtrls;
    [TUnitName("ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg")]
    public class TLMDFrmDateTimePropertyEditor : TForm
    {
        //
        // ZALNETORListBox1: TLMDListBox
        //
        public TLMDListBox ZALNETORListBox1;
        public TButton Button1;
        public TButton Button2;
        public TGroupBox GroupBox1;
        public TEdit Edit1;
        //
        // ZALNETORSimpleLabel1: TLMDSimpleLabel
        //
        public TLMDSimpleLabel ZALNETORSimpleLabel1;
        public TComboBox ComboBox1;
        //
        // ZALNETORSimpleLabel2: TLMDSimpleLabel
        //
        public TLMDSimpleLabel ZALNETORSimpleLabel2;
        //
        // ZALNETORInformationLabel1: TLMDInformationLabel
        //
        public TLMDInformationLabel ZALNETORInformationLabel1;
        public TLMDFrmDateTimePropertyEditor(Component AOwner) : 
                base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TLMDFrmDateTimePropertyEditor(Component AOwner, [DefaultParameterValue(0)] int Dummy) : 
                base(AOwner, Dummy)
        {
        }
        // ------------------ Event handlers ------------------

        public void Edit1Change(object Sender)
        {
            // The preview label receives the raw text as typed, including partial or empty
            // patterns.
            ZALNETORInformationLabel1.DateTimeFormat = Edit1.Text;
        }

        /// <summary>
        /// Maps the chosen sample text to its pattern by exact ordinal comparison, so case and
        /// spacing must match the combo items character for character. The entry Custom, and any
        /// text that matches no sample, leave Edit1 as it is. For example, the sample showing a
        /// weekday with date and time yields dddd, dd.mm.yyyy hh:mm.
        /// </summary>
        public void ComboBox1Change(object Sender)
        {
            if (string.CompareOrdinal(ComboBox1.Text, "Custom") != 0)
            {
                if (string.CompareOrdinal(ComboBox1.Text, "21.11.98") == 0)
                {
                    Edit1.Text = "dd.mm.yy";
                }
                if (string.CompareOrdinal(ComboBox1.Text, "11/21/98") == 0)
                {
                    Edit1.Text = "mm/dd/yy";
                }
                if (string.CompareOrdinal(ComboBox1.Text, "23:20") == 0)
                {
                    Edit1.Text = "hh:mm";
                }
                if (string.CompareOrdinal(ComboBox1.Text, "23:20:12") == 0)
                {
                    Edit1.Text = "hh:mm:ss";
                }
                if (string.CompareOrdinal(ComboBox1.Text, "31.10.1998") == 0)
                {
                    Edit1.Text = "dd.mm.yyyy";
                }
                if (string.CompareOrdinal(ComboBox1.Text, "Thursday, 14.05.1998") == 0)
                {
                    Edit1.Text = "dddd, dd.mm.yyyy";
                }
                if (string.CompareOrdinal(ComboBox1.Text, "Thursday, 14.05.1998 15:01") == 0)
                {
                    Edit1.Text = "dddd, dd.mm.yyyy hh:mm";
                }
            }
        }

        /// <summary>
        /// Writes the given pattern into Edit1 unchanged, with no check against the combo's
        /// samples.
        /// </summary>
        public void SetFormat(string aValue)
        {
            Edit1.Text = aValue;
        }
    }
}
