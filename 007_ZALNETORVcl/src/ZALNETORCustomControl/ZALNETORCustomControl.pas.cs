/*
 * Holds one public byte constant in an otherwise empty Unit class.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.ImgList;

namespace ZALNETOR.Vcl.ZALNETORCustomControl
{
    public class Unit
    {
        /// <summary>
        /// Compile-time byte constant equal to 4, usable wherever a byte value is expected.
        /// </summary>
        public const byte def_BorderSense = 4;
    }
}
