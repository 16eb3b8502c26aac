/*
 * Makes sure the units that the date format code relies on are initialized, in the listed order,
 * and then calls an empty initialization hook.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORObject;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORDateFormat
{
    public class Unit
    {
        /// <summary>
        /// Each RunClassConstructor call finishes that unit's static setup first; it runs at most
        /// once per type.
        /// </summary>
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            InitializeDateFormat();
        }

        /// <summary>
        /// Empty, so the static constructor has no other effect.
        /// </summary>
        public static void InitializeDateFormat()
        {
        }

    }
}
