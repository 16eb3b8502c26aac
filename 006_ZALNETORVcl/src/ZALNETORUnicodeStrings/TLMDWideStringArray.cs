/*
 * Class reference ca for TLMDWideStringArray, a TStrings descendant. Its static constructor
 * creates the shared instance ji and runs the array class's static constructor, and its
 * constructor records the target type handle with TStrings's shared reference as parent.
 */
namespace ZALNETOR.Vcl.ZALNETORUnicodeStrings;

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
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.Windows;

// --------------------------------------------------------------------
//    Unicode compatible string  array
// --------------------------------------------------------------------
public partial class TLMDWideStringArray : TStrings, System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class ca : TStrings.__ndff25befea2e956425b51f52
    {
        public static ca ji;

        static ca()
        {
            ji = new TLMDWideStringArray.ca();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDWideStringArray).TypeHandle);
        }

        public ca()
        {
            FInstanceTypeHandle = typeof(TLMDWideStringArray).TypeHandle;
            FClassParent = TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c;
        }

        /// <summary>
        /// Overrides the parameterless factory inherited from TStrings's class-reference type, so
        /// creating through ji, even when it is held as a TStrings reference, returns a
        /// TLMDWideStringArray.
        /// </summary>
        public override object __n44d8890f883820620ec58307() => new TLMDWideStringArray();
    }
}
