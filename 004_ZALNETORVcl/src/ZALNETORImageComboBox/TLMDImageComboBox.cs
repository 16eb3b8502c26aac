using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomImageComboBox;
using ZALNETOR.Vcl.ZALNETORCustomComboBox;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.ZALNETORImageComboBox
{
    /// <summary><para>
    /// Implements an image combobox using TLMDCustomImageComboBox with published properties
    /// see TLMDCustomImageComboBox for method/event/property description.
    /// </para><para>
    /// Implementiert eine Bildliste innerhalb eines Comboboxes auf Basis der
    /// Klasse <see cref="ZALNETOR.Vcl.ZALNETORCustomImageComboBox.TLMDCustomImageComboBox">TLMDCustomImageComboBox</see>.
    /// </para></summary>
    /// <include file='ZALNETORImageComboBoxdoc.xml' path='//member[@name="T:ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox"]'/>
    public partial class TLMDImageComboBox : TLMDCustomImageComboBox
    {
        /// <summary><para>
        /// Get/set item index.
        /// </para><para>
        /// Lesen/Setzen der Eigenschaft Listenindex.
        /// </para></summary>
        /// <include file='ZALNETORImageComboBoxdoc.xml' path='//member[@name="P:ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox.ItemIndex"]'/>
        [Browsable(true)]
        public int ItemIndex
        {
            // Passes straight through to the inherited index; the property is redeclared only so
            // it can be shown at design time.
            get{ return base.ItemIndex;}
            [param: In]set { base.ItemIndex = value; }
        }

        /// <summary><para>
        /// Constructor for the class, do not call directly.
        /// </para><para>
        /// Konstruktor der Klasse. Nicht direkt aufrufen.
        /// </para></summary>
        /// <include file='ZALNETORImageComboBoxdoc.xml' path='//member[@name="M:ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox.#ctor"]'/>
        public TLMDImageComboBox(Component AOwner): base(AOwner)
        {
        }
}
}
