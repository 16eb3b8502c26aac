/*
 * Holds two byte constants and, on first use of the type, runs the static constructors of its
 * framework and library dependencies in a fixed order before the empty Initialize.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCustomComboBox 
    {
        /// <summary>
        /// As a C# const, the value is copied into every assembly that uses it at compile time, so
        /// a change here reaches callers only after they recompile. The byte type limits the value
        /// to 0 through 255.
        /// </summary>
        public const byte defHeight = 16;
        public const byte defBufferHeight = 10;
        static ZALNETORCustomComboBox() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORVldBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
            // Its startup also runs StdCtrls, Classes, Controls, Messages, Windows, Graphics,
            // ExtCtrls, SysUtils, ZALNETORClass and ZALNETORTypes, all done by the lines above,
            // plus LMDXPStyles and Types, so the next two lines only check.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemedComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComponent).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDCustomComboBox TLMDCustomComboBox;
        }
    }
}
