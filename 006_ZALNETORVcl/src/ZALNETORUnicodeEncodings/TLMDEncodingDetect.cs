namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings
{
    /// <summary>
    /// Result of TLMDEncoding.TryDetectEncoding: whether a byte order mark was found, the code
    /// page it names, and that the mark is in the data.
    /// </summary>
    public struct TLMDEncodingDetect
    {
        public bool Detected;
        public int CodePage;
        public bool PreambleUsed;
    }

    /// <summary>
    /// One known encoding: its code page, description and the names it is looked up by.
    /// </summary>
    public struct TLMDEncodingDescr
    {
        public int CodePage;
        public string Description;
        public string[] Names;
    }
}

namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings
{
    public partial class TLMDEncoding
    {
        /// <summary>
        /// An encoding for the code page, converting through the framework's encoding of that
        /// page (0 is the system ANSI page, 1 the system OEM page). A page the framework does not
        /// know leaves the object without a converter.
        /// </summary>
        public TLMDEncoding(int ACodePage, TLMDNamedEncoding ANamed, string AName, string ADescr)
        {
            FCodePage = ACodePage;
            FNamedEncoding = ANamed;
            FName = AName;
            FDescription = ADescr;
            int page = ACodePage == 1 ? System.Globalization.CultureInfo.CurrentCulture.TextInfo.OEMCodePage : ACodePage;
            if (IsEncodingValid(dn.kr, page))
            {
                FEncoding = System.Text.Encoding.GetEncoding(page);
                FPreamble = FEncoding.GetPreamble();
            }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings
{
    /// <summary>
    /// Raised for a bad range or a failed conversion.
    /// </summary>
    public partial class ELMDEncodingError
    {
        public ELMDEncodingError()
        {
        }

        public ELMDEncodingError(string message) : base(message)
        {
        }

        public ELMDEncodingError(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        public static System.Exception CreateFmt(ELMDEncodingError.dm Self, string Msg, params object[] Args)
        {
            return Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Msg, Args);
        }
    }
}
