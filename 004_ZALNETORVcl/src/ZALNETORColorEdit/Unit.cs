/*
 * Forces the static constructors of the units behind the color edit, the labeled color edit and
 * their paint type: framework units, edit and browse-edit units, theme and style units, button
 * units and the bound label unit. Each runs at most once, so a unit already initialized by an
 * earlier line or by another unit's startup is only checked when its own line comes.
 */
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
    public sealed class Unit 
    {
        static Unit() 
        {
            // Returns immediately, because this type's static constructor is the one in progress
            // on this thread.
            RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
            // The system unit goes first among the dependencies, so every later unit can rely on
            // it having run.
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Dialogs.Unit).TypeHandle);
            // Runs before ZALNETORBaseEdit and ZALNETORCustomEdit are reached in this list. If its
            // startup touches them, they initialize then, and their own lines below only check.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomBrowseEdit.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORBaseEdit.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORBoundLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORButtonBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomEdit.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.LMDSBtn.Unit).TypeHandle);
            // This line runs only after every unit above has returned. If any of them threw, it is
            // never reached, and using this type raises TypeInitializationException.
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Ties the paint type, the color edit and the labeled color edit to this unit, one private
        /// field per type.
        /// </summary>
        private class UnitTypes
        {
            private global::ZALNETOR.Vcl.ZALNETORColorEdit.TLMDColorEditPaint TLMDColorEditPaint;
            private global::ZALNETOR.Vcl.ZALNETORColorEdit.TLMDColorEdit TLMDColorEdit;
            private global::ZALNETOR.Vcl.ZALNETORColorEdit.TLMDLabeledColorEdit TLMDLabeledColorEdit;
        }
    }
}
