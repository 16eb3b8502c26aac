/*
 * Keeps the settings of a segmented bar (number of bars, horizontal and vertical gap, bar color
 * and an autosize flag) and calls Change whenever a setter actually alters one of them. Assign
 * copies all of them from another instance with one Change. GetBarExtend derives the size of a
 * single bar along a meter direction: it takes one gap per bar off the available width or height
 * and splits the rest evenly among the bars.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;


namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORSmallBar")]
    public class TLMDSmallBar : TLMDObject
    {
        internal Boolean FAutosize;
        internal Byte FBarCount;
        internal TColor FColor;
        internal Byte FHSpace;
        internal Byte FVSpace;

        internal void SetAutosize(Boolean aValue)
        {
            if (aValue != FAutosize)
            {
                FAutosize = aValue;
                Change();
            }
        }

        /// <summary>
        /// One setter serves three byte properties by index: 0 is BarCount, 1 HSpace and 2 VSpace.
        /// Writing the current value returns before Change, so only a real change notifies.
        /// </summary>
        internal void SetByte(Int32 Index, Byte aValue)
        {
            switch (Index)
            {
                case 0:
                    if (FBarCount == aValue)
                    {
                        return;
                    }
                    FBarCount = aValue;
                    break;
                case 1:
                    if (FHSpace == aValue)
                    {
                        return;
                    }
                    FHSpace = aValue;
                    break;
                case 2:
                    if (FVSpace == aValue)
                    {
                        return;
                    }
                    FVSpace = aValue;
                    break;
            }
            Change();
        }

        internal void SetColor(TColor aValue)
        {
            if (aValue != FColor)
            {
                FColor = aValue;
                Change();
            }
        }

        /// <summary>
        /// Owner is ignored and the base receives null. The defaults set here, 10 bars, gaps of 3,
        /// navy color and autosize on, are the values the DefaultValue attributes declare, and the
        /// two must change together.
        /// </summary>
        public TLMDSmallBar([DefaultParameterValue(null)] MarshalByRefObject Owner)
            : base(null)
        {
            FBarCount = 10;
            FHSpace = 3;
            FVSpace = 3;
            FColor = TColor.clNavy;
            FAutosize = true;
        }

        public override void Assign(MarshalByRefObject Source)
        {
            if (!Object.Equals(Source, this))
            {
                if (Source is TLMDSmallBar)
                {
                    // Values are read through the source's public properties and written straight
                    // into the fields, so all five arrive with a single Change.
                    FBarCount = (Source as TLMDSmallBar).BarCount;
                    FHSpace = (Source as TLMDSmallBar).HSpace;
                    FVSpace = (Source as TLMDSmallBar).VSpace;
                    FColor = (Source as TLMDSmallBar).BarColor;
                    FAutosize = (Source as TLMDSmallBar).AutoSize;
                    Change();
                }
                else
                {
                    base.Assign(Source);
                }
            }
        }

        public Int32 GetBarExtend(TLMDMeterDirection Direction, Int32 w, Int32 h)
        {
            Int32 Result = 0;
            // With no bars there is nothing to divide among, so the extent is 0 and the division
            // below is never reached with a zero divisor.
            if (FBarCount == 0)
            {
                return Result;
            }
            // Horizontal directions use the width and HSpace, vertical ones the height and VSpace;
            // any other direction value leaves the result at 0.
            switch (Direction)
            {
                // For example, w = 105 with 10 bars and HSpace 3 leaves 105 - 30 = 75, and 75 / 10
                // gives 7 per bar. One gap is counted per bar, so 10 bars take 10 gaps.
                case TLMDMeterDirection.mdRTL:
                case TLMDMeterDirection.mdLTR:
                    // The division is integral and done before the Double conversion, so the
                    // result is truncated. A BarCount of 0 returns 0 above, and a negative
                    // difference is mixed with a UInt32 divisor, so it does not give a small
                    // negative result.
                    Result = (Int32)Convert.ChangeType((Double)((w - FBarCount * FHSpace) / (UInt32)FBarCount), typeof(Int32));
                    break;
                case TLMDMeterDirection.mdTTB:
                case TLMDMeterDirection.mdBTT:
                    // The same computation on the vertical axis: h = 60 with 10 bars and VSpace 3
                    // gives (60 - 30) / 10 = 3.
                    Result = (Int32)Convert.ChangeType((Double)((h - FBarCount * FVSpace) / (UInt32)FBarCount), typeof(Int32));
                    break;
            }
            return Result;
        }

        [DefaultValue((Int16)(-1))]
        [Browsable(true)]
        public Boolean AutoSize
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = FAutosize;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetAutosize(value);
            }
        }

        [Browsable(true)]
        [DefaultValue((Int32)TColor.clNavy)]
        public TColor BarColor
        {
            [DebuggerStepThrough()]
            get
            {
                TColor Result = FColor;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetColor(value);
            }
        }

        [DefaultValue((Int16)10)]
        [Browsable(true)]
        public Byte BarCount
        {
            [DebuggerStepThrough()]
            get
            {
                Byte Result = FBarCount;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                // BarCount, HSpace and VSpace all route through SetByte with their own index, so
                // each shares its compare-then-Change behavior.
                SetByte(0, value);
            }
        }

        [DefaultValue((Int16)3)]
        [Browsable(true)]
        public Byte HSpace
        {
            [DebuggerStepThrough()]
            get
            {
                Byte Result = FHSpace;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetByte(1, value);
            }
        }

        [DefaultValue((Int16)3)]
        [Browsable(true)]
        public Byte VSpace
        {
            [DebuggerStepThrough()]
            get
            {
                Byte Result = FVSpace;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetByte(2, value);
            }
        }
	}
}
