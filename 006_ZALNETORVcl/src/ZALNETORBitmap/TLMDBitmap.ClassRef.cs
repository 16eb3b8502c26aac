/*
 * Class reference cb for TLMDBitmap, derived from TBitmap's class-reference type so that it can
 * override its parameterless factory. Its constructor records TLMDBitmap's type handle and sets
 * the parent to TBitmap's shared reference. Because of the override, calling that factory through
 * jj returns a TLMDBitmap even when jj is held as a TBitmap class reference.
 */
namespace ZALNETOR.Vcl.ZALNETORBitmap;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Messages;
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.Windows;

public partial class TLMDBitmap : TBitmap
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class cb : TBitmap.__n9f8f9c3004f0a7bd20f55826
    {
        public static cb jj;

        static cb()
        {
            jj = new TLMDBitmap.cb();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDBitmap).TypeHandle);
        }

        public cb()
        {
            FInstanceTypeHandle = typeof(TLMDBitmap).TypeHandle;
            FClassParent = TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c;
        }

        public override object __n44d8890f883820620ec58307() => new TLMDBitmap();
    }
}
