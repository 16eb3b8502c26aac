using System;

namespace ZALNETOR.Vcl.ZALNETORObjectList
{
    /// <summary>
    /// Exception raised for errors in the object list.
    /// </summary>
    class ELMDListError : Exception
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
    }
}
