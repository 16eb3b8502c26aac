/*
 * Provides two public static string tables, one of wave formats and one of channel modes, both
 * filled by the static constructor.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Dialogs;

namespace ZALNETOR.Vcl.ZALNETORExtDialogs {
    public class Unit{
        /// <summary>
        /// Index 0 is "Unknown" and index 1 is "PCM"; any index above 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] WaveFormats;
        /// <summary>
        /// Index 0 is "Unknown", 1 is "Mono" and 2 is "Stereo"; the array is public, so callers can
        /// change its entries.
        /// </summary>
        public static string[] ChannelModes;

        static Unit() {
            WaveFormats = new string[2] {"Unknown", "PCM"};
            ChannelModes = new string[3] {"Unknown", "Mono", "Stereo"};
        }
    }
}
