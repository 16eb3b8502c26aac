using System;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
    /// <summary>
    /// A closed range of char codes, Min to Max.
    /// </summary>
    public struct TLMDCharRange
    {
        public int Min;
        public int Max;
    }

    /// <summary>
    /// The char code a lookup in a TLMDCharSet is made for.
    /// </summary>
    internal struct CharProbe
    {
        public int ACh;
    }

    public partial class TLMDCharSet
    {
        /// <summary>
        /// Empties the set: no chars, ranges or categories, not inverted, ANSI only.
        /// </summary>
        public void Clear()
        {
            this.AnsiSet = new byte[32];
            this.IsAnsiSet = true;
            this.FRangesCount = 0;
            this.FRanges = new TLMDCharRange[0];
            this.FHaveRanges = false;
            this.FCategories = (TLMDUnicodeCategories)0;
            this.FHaveCategories = false;
            this.FInverted = false;
        }

        /// <summary>
        /// Makes the set hold every char it did not hold. Nothing can be included afterwards.
        /// </summary>
        public void Invert()
        {
            this.FInverted = !this.FInverted;
            this.IsAnsiSet = false;
        }

        /// <summary>
        /// Adds a Unicode category; its chars up to 255 also go into the ANSI part.
        /// </summary>
        public void IncludeCat(TLMDUnicodeCategory ACat)
        {
            this.CheckNotInverted();
            this.FCategories = (TLMDUnicodeCategories)((uint)this.FCategories | (1u << (byte)ACat));
            this.FHaveCategories = true;
            for (int ch = 0; ch <= 255; ch++)
            {
                if (ZALNETORUnicode.Unit.ZALNETORWideGetCharCategory((char)ch) == ACat)
                    this.AnsiSet[ch >> 3] = (byte)(this.AnsiSet[ch >> 3] | (1 << (ch & 7)));
            }
            this.IsAnsiSet = false;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public partial class CharSetFactory : __na21253d601aa31a4612b438b
        {
            public CharSetFactory() => FInstanceTypeHandle = typeof(TLMDCharSet).TypeHandle;
        }
    }

    public partial class ELMDCharSetError
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public partial class CharSetErrorFactory : __na21253d601aa31a4612b438b
        {
            public CharSetErrorFactory() => FInstanceTypeHandle = typeof(ELMDCharSetError).TypeHandle;
        }
    }

    public partial class TLMDRegExp
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public partial class fo : __na21253d601aa31a4612b438b
        {
            public static fo mn;

            static fo()
            {
                mn = new TLMDRegExp.fo();
            }

            public fo() => FInstanceTypeHandle = typeof(TLMDRegExp).TypeHandle;
        }
    }
}
