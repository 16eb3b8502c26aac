using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit
{
    public partial class ELMDWrongDataType
    {
        /// <summary>
        /// The class reference of ELMDWrongDataType that the class-level helpers take as Self.
        /// </summary>
        public partial class WrongDataTypeClass : ClassRef
        {
            public static readonly WrongDataTypeClass Instance = new WrongDataTypeClass();
            public WrongDataTypeClass()
            {
                FInstanceTypeHandle = typeof(ELMDWrongDataType).TypeHandle;
            }
        }
    }
    public partial class TLMDParsedMaskRecord
    {
        /// <summary>
        /// The class reference of TLMDParsedMaskRecord that the class-level helpers take as Self.
        /// </summary>
        public partial class ParsedMaskRecordClass : ClassRef
        {
            public static readonly ParsedMaskRecordClass Instance = new ParsedMaskRecordClass();
            public ParsedMaskRecordClass()
            {
                FInstanceTypeHandle = typeof(TLMDParsedMaskRecord).TypeHandle;
            }
        }
    }
}
