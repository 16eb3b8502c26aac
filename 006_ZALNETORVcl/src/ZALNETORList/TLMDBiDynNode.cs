/*
 * Node of a doubly linked list: item is the payload, next and prev link to the neighbouring nodes,
 * and Free releases the node through TObjectHelper.Free. The nested class reference cr keeps one
 * shared instance, jy, whose factory returns a new node with all three fields null.
 */
namespace ZALNETOR.Vcl.ZALNETORList;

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
using Borland.Vcl.IniFiles;
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORSysIn;

public partial class TLMDBiDynNode
{
    public object item;
    public TLMDBiDynNode next;
    public TLMDBiDynNode prev;

    public void Free() => Borland.Delphi.System.TObjectHelper.Free(this);

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class cr : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static cr jy;

        static cr()
        {
            jy = new TLMDBiDynNode.cr();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDBiDynNode).TypeHandle);
        }

        public cr() => FInstanceTypeHandle = typeof(TLMDBiDynNode).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TLMDBiDynNode();
    }
}
