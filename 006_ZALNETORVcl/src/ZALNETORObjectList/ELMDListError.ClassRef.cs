/*
 * Class reference cm for the internal ELMDListError exception. Its static constructor creates the
 * one shared instance jt and then runs ELMDListError's static constructor. Its three factories
 * mirror the usual Exception constructors, returning an error with no message, with a message, or
 * with a message and the exception that caused it.
 */
namespace ZALNETOR.Vcl.ZALNETORObjectList;

using System;
using System.Diagnostics;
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
using Debug = System.Diagnostics.Debug;

internal partial class ELMDListError : System.Exception
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    protected internal partial class cm : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static cm jt;

        static cm()
        {
            jt = new ELMDListError.cm();
            RuntimeHelpers.RunClassConstructor(typeof(ELMDListError).TypeHandle);
        }

        /// <summary>
        /// Records ELMDListError's type handle as the target of this reference.
        /// </summary>
        public cm() => FInstanceTypeHandle = typeof(ELMDListError).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new ELMDListError();

        public virtual object __n44d8890f883820620ec58307(string message) => new ELMDListError(message);

        public virtual object __n44d8890f883820620ec58307(
            string message,
            System.Exception innerException
        ) =>
            new ELMDListError(message, innerException);
    }
}
