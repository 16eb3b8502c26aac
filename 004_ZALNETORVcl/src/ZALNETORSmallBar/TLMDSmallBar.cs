/*
 * Holds the settings of a segmented bar: segment count, horizontal and vertical gaps, color and an
 * autosize flag. Each setter stores only a changed value and then calls Change. Assign copies all
 * five values from another instance and then calls Change once. GetBarExtend uses the count and
 * the gap for the given direction to work out how long each segment can be.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORSmallBar
{

using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;

using Borland.Vcl.Graphics;

// class TLMDSmallBar ///////////////////////////////////////////////
public class TLMDSmallBar : TLMDObject
{
    internal bool FAutosize;

    internal byte FBarCount;

    internal TColor FColor;

    internal byte FHSpace;

    internal byte FVSpace;

    internal void SetAutosize(bool aValue)
    {
        if (aValue != FAutosize)
        {
            FAutosize = aValue;
            Change();
        }
    }

    /// <summary>
    /// Index 0 sets BarCount, 1 sets HSpace and 2 sets VSpace; an unchanged value returns before
    /// Change is called.
    /// </summary>
    internal void SetByte(int Index, byte aValue)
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

        // Constructors & Destructors
        // ==========================
        public TLMDSmallBar(MarshalByRefObject Owner = null): base (null)
        {

            // These defaults match the DefaultValue attributes on the properties below.
            FBarCount = 10;
            FHSpace = 3;
            FVSpace = 3;
            FColor = TColor.clNavy;
            FAutosize = true;
        }

        public override void Assign(MarshalByRefObject Source)
        {

            // Assigning an object to itself does nothing, and sources of another type go to the
            // base Assign.
            if (!object.Equals(Source, this))
                if (Source is TLMDSmallBar)
                {
                    FBarCount = (Source as TLMDSmallBar).BarCount;
                    FHSpace = (Source as TLMDSmallBar).HSpace;
                    FVSpace = (Source as TLMDSmallBar).VSpace;
                    FColor = (Source as TLMDSmallBar).BarColor;
                    FAutosize = (Source as TLMDSmallBar).AutoSize;

                    // Change is called even when every copied value equals the old one.
                    Change();
                }
                else
                    base.Assign(Source);
        }
        // Functions
        // =========
        public int GetBarExtend(TLMDMeterDirection Direction, int w, int h)
        {
            // Returns optimal size of bar
            int n;

            int FResetOp = 0;

            // n only guards the division; the subtraction still uses FBarCount, so with 0 bars the
            // result is the full width or height.
            n = FBarCount;

            if (n == 0)
                n = 1;

            switch (Direction)
            {

                case TLMDMeterDirection.mdHorizontal:
                case TLMDMeterDirection.mdHorizontalReverse:
                    // Example: w = 100 with 10 bars and HSpace 3 gives (100 - 30) / 10 = 7.
                    // Math.Round rounds halves to even, so 2.5 becomes 2. The result can be zero
                    // or negative when the gaps use up the length.
                    FResetOp = (int) Math.Round((double)(w - FBarCount * FHSpace) / (double)(n));
                    break;

                case TLMDMeterDirection.mdVertical:
                case TLMDMeterDirection.mdVerticalReverse:
                    FResetOp = (int) Math.Round((double)(h - FBarCount * FVSpace) / (double)(n));
                    break;
            }

			// Directions other than the four handled leave the result at 0.
			return FResetOp;
        }

        // Properties
        // ==========
        [Browsable(true)]
        [DefaultValue(true)]
        public bool AutoSize
        {
            get
            {
                return FAutosize;
            }
            set
            {
                SetAutosize(value);
            }
        }

        [Browsable(true)]
        [DefaultValue(TColor.clNavy)]
        public TColor BarColor
        {
            get
            {
                return FColor;
            }
            set
            {
                SetColor(value);
            }
        }

        [Browsable(true)]
        [DefaultValue(10)]
        public byte BarCount
        {
            get
            {
                return FBarCount;
            }
            set
            {
                SetByte(0, value);
            }
        }

        [Browsable(true)]
        [DefaultValue(3)]
        public byte HSpace
        {
            get
            {
                return FHSpace;
            }
            set
            {
                SetByte(1, value);
            }
        }

        [Browsable(true)]
        [DefaultValue(3)]
        public byte VSpace
        {
            get
            {
                return FVSpace;
            }
            set
            {
                SetByte(2, value);
            }
        }

}
}
