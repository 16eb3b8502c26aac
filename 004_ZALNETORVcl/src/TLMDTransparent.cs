/*
 * Describes a transparency setting as a color plus a mode, and derives from the mode whether
 * drawing is transparent at all. The Color and Mode setters fire Change only on a real change.
 * Assign copies both fields from another instance and fires Change once.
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
    [TUnitName("ZALNETOR.Vcl.ZALNETORTransparent")]
    public class TLMDTransparent : TLMDObject
    {
        internal TColor FColor;
        internal TLMDTransparentMode FStyle;

        internal void SetColor(TColor AValue)
        {
            if (AValue != FColor)
            {
                FColor = AValue;
                Change();
            }
        }

        internal void SetStyle(TLMDTransparentMode AValue)
        {
            if (AValue != FStyle)
            {
                FStyle = AValue;
                Change();
            }
        }

        /// <summary>
        /// Only Color and ColorDash count as transparent; Solid, Dash and any other mode value give
        /// false.
        /// </summary>
        internal Boolean GetTransparent()
        {
            Boolean Result;
            switch (Mode)
            {
                case TLMDTransparentMode.Solid:
                case TLMDTransparentMode.Dash:
                    Result = false;
                    break;
                case TLMDTransparentMode.Color:
                case TLMDTransparentMode.ColorDash:
                    Result = true;
                    break;
                default:
                    Result = false;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Owner is ignored and the base receives null. The defaults set here must match the
        /// DefaultValue attributes on Color and Mode, since designers compare against those
        /// attributes to decide whether a value differs from its default.
        /// </summary>
        public TLMDTransparent([DefaultParameterValue(null)] MarshalByRefObject Owner)
            : base(null)
        {
            FColor = TColor.clBtnFace;
            FStyle = TLMDTransparentMode.Solid;
        }

        public override void Assign(MarshalByRefObject Source)
        {
            // Assigning an object to itself is skipped, so no extra Change fires.
            if (!Object.Equals(Source, this))
            {
                if (Source is TLMDTransparent)
                {
                    // The fields are written directly rather than through the setters, so copying
                    // both values raises a single Change, even when neither value differed.
                    FColor = (Source as TLMDTransparent).Color;
                    FStyle = (Source as TLMDTransparent).Mode;
                    Change();
                }
                else
                {
                    // Any other source type is left to the base class to handle.
                    base.Assign(Source);
                }
            }
        }

        [Browsable(false)]
        public Boolean Transparent
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = GetTransparent();
                return Result;
            }
        }

        [Browsable(true)]
        [DefaultValue((Int32)TColor.clBtnFace)]
        public TColor Color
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

        [Browsable(true)]
        [DefaultValue((Int16)TLMDTransparentMode.Solid)]
        public TLMDTransparentMode Mode
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDTransparentMode Result = FStyle;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetStyle(value);
            }
        }
	}
}
