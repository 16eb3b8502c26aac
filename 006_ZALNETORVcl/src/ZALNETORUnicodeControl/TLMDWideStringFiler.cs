using System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORUnicodeControl
{
    /// <summary>
    /// Streams one wide-string property of an instance through a filer: ZALNETORDefineUnicodeProperties
    /// defines each such property with it, and the value is written and read back as a wide string
    /// under the property's name with "Wide" before it.
    /// </summary>
    internal partial class TLMDWideStringFiler
    {
        private MarshalByRefObject FInstance;
        private System.Reflection.PropertyInfo FProp;

        public TLMDWideStringFiler()
        {
        }

        public void DefineProperties(TFiler AFiler, MarshalByRefObject AInstance, Borland.Delphi.System.AnsiString PropName)
        {
            FInstance = AInstance;
            FProp = AInstance.GetType().GetProperty(PropName.ToString());
            AFiler.DefineProperty("Wide" + PropName.ToString(), ReadData, WriteData, true);
        }

        private void ReadData(TReader Reader)
        {
            FProp.SetValue(FInstance, Reader.ReadString(), null);
        }

        private void WriteData(TWriter Writer)
        {
            Writer.WriteString((string)FProp.GetValue(FInstance, null) ?? "");
        }

        public void Free()
        {
        }
    }
}
