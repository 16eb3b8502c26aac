/*
 * Exception raised for list errors, with the usual three constructors; CreateFmt builds a
 * formatted exception through the VCL ExceptionHelper, passing Self on with a cast.
 */
using System;

namespace ZALNETOR.Vcl.ZALNETORObjectList
{
    partial class ELMDListError : Exception
    {
        public ELMDListError()
        {
        }

        public ELMDListError(string message) : base(message)
        {
        }

        public ELMDListError(string message, Exception innerException) : base(message, innerException)
        {
        }

        public static Exception CreateFmt(ELMDListError.cm Self, string Msg, params object[] Args)
        {
            return Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Msg, Args);
        }
    }
}
