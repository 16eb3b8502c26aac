using System;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;

namespace ZALNETOR.Vcl.pZALNETORPeCore
{
    // The four property editors that _ZALNETOR_RegCoreEditors registers and no version holds, written
    // from their callers after the unit's other editors: each edits a copy of the value in its
    // pLMDCPGetCore dialog and writes it back only when the dialog is confirmed.

    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMD3DProperty : TClassProperty
    {
        /// <summary>
        /// Edits a copy, so a cancelled dialog leaves the component's caption unchanged. The
        /// finally frees the copy on every path, including an exception from the dialog.
        /// </summary>
        public override void Edit()
        {
            TLMD3DCaption vAValue = new TLMD3DCaption((MarshalByRefObject)null);
            try
            {
                // The as-cast yields null when the stored object is not a TLMD3DCaption.
                vAValue.Assign(GetObjValue() as TLMD3DCaption);
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(vAValue))
                    SetObjValue(vAValue);
            }
            finally
            {
                vAValue.Free();
            }
        }

        /// <summary>
        /// paSubProperties lets the inspector expand the object's own properties. paDialog adds the
        /// button that calls Edit. paMultiSelect keeps the editor when several components are
        /// selected.
        /// </summary>
        public override TPropertyAttributes GetAttributes()
        {
            return TPropertyAttributes.paSubProperties | TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect;
        }

        /// <summary>
        /// Forces the unit's class constructor to run before this editor is first used.
        /// </summary>
        static TLMD3DProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMD3DProperty(IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }

    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDBevelProperty : TClassProperty
    {
        /// <summary>
        /// Same copy-then-confirm pattern as TLMD3DProperty, for a bevel.
        /// </summary>
        public override void Edit()
        {
            TLMDBevel vAValue = new TLMDBevel((MarshalByRefObject)null);
            try
            {
                vAValue.Assign(GetObjValue() as TLMDBevel);
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(vAValue))
                    SetObjValue(vAValue);
            }
            finally
            {
                vAValue.Free();
            }
        }

        public override TPropertyAttributes GetAttributes()
        {
            return TPropertyAttributes.paSubProperties | TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect;
        }

        static TLMDBevelProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDBevelProperty(IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }

    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDTextAndGlyphProperty : TClassProperty
    {
        /// <summary>
        /// Same pattern for the glyph and text layout. The copy is freed whether or not the dialog
        /// is confirmed.
        /// </summary>
        public override void Edit()
        {
            TLMDGlyphTextLayout vAValue = new TLMDGlyphTextLayout((MarshalByRefObject)null);
            try
            {
                vAValue.Assign(GetObjValue() as TLMDGlyphTextLayout);
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetGlyphTextLayout(vAValue))
                    SetObjValue(vAValue);
            }
            finally
            {
                vAValue.Free();
            }
        }

        public override TPropertyAttributes GetAttributes()
        {
            return TPropertyAttributes.paSubProperties | TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect;
        }

        static TLMDTextAndGlyphProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDTextAndGlyphProperty(IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }

    /// <summary>
    /// The date-time format is a string: the dialog edits it in place and the property takes it only
    /// when the dialog is confirmed.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDDateTimeFormatProperty : TStringProperty
    {
        /// <summary>
        /// A string needs no copy: the dialog gets vValue by reference, and only a confirmed result
        /// reaches SetStrValue.
        /// </summary>
        public override void Edit()
        {
            string vValue = GetStrValue();
            if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetDateTimeFormat(ref vValue))
                SetStrValue(vValue);
        }

        /// <summary>
        /// No paSubProperties, since a string has nothing to expand.
        /// </summary>
        public override TPropertyAttributes GetAttributes()
        {
            return TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect;
        }

        static TLMDDateTimeFormatProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDDateTimeFormatProperty(IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
}
