/*
 * Keeps one internal static flag, Registered, which the static constructor sets to false before
 * Unit is first used.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
{
    public class Unit
    {
        /// <summary>
        /// Internal, so any code in the same assembly can read or set it; this class never changes
        /// it after initialization.
        /// </summary>
        internal static bool Registered;

        static Unit()
        {
            Registered = false;
        }
    }
}
