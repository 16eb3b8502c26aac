/*
 * Carries a one-character symbol and a byte priority, both hidden from the designer, and releases
 * itself through the Delphi object helper's Free. The parameterless constructor leaves both at
 * their defaults, '\0' and 0.
 */
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORBinaryTree
{
    public partial class TLMDCompareMethod
    {
        private byte FPriority;
        private char FSymbol;

        public TLMDCompareMethod()
        {
        }

        [Browsable(false)]
        public char Symbol
        {
            get { return FSymbol; }
            set { FSymbol = value; }
        }

        [Browsable(false)]
        public byte Priority
        {
            get { return FPriority; }
            set { FPriority = value; }
        }

        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
    }
}
