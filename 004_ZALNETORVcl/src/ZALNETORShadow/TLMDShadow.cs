/*
 * Holds the shadow settings (color, depth, style) for other controls to use. Each setter calls
 * Change only when the value really differs. Assign copies all three fields and then calls Change
 * once. GetSetStr builds a short brace-enclosed text summary of the style and depth.
 */
namespace ZALNETOR.Vcl.ZALNETORShadow
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.TypInfo;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORObject;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defaults set in the constructor match the DefaultValue attributes on Color, Depth and Style.
    /// </summary>
    public class TLMDShadow : TLMDObject
    {
        internal TColor FColor;
        internal TLMDShadowDepth FDepth;
        protected internal TLMDShadowStyle FStyle;

        /// <summary>
        /// Change is called only on an actual change, so setting the same color again sends no
        /// notification.
        /// </summary>
        internal void SetColor(TColor AValue)
        {
            if (AValue != this.FColor)
            {
                this.FColor = AValue;
                this.Change();
            }
        }

        internal void SetDepth(TLMDShadowDepth AValue)
        {
            if (AValue != this.FDepth)
            {
                this.FDepth = AValue;
                this.Change();
            }
        }

        internal void SetStyle(TLMDShadowStyle AValue)
        {
            if (AValue != this.FStyle)
            {
                this.FStyle = AValue;
                this.Change();
            }
        }

        /// <summary>
        /// The Owner argument is not forwarded; the base always receives null.
        /// </summary>
        public TLMDShadow([Optional, DefaultParameterValue(null)] MarshalByRefObject Owner) : base((MarshalByRefObject) null)
        {
            this.FColor = unchecked((TColor) (-16777200));
            this.FStyle = TLMDShadowStyle.hssSolid;
            this.FDepth = (TLMDShadowDepth) 6;
        }

        /// <summary>
        /// Self-assignment does nothing. Fields are written directly, so only one Change fires;
        /// other sources go to the base Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject Source)
        {
            if (!object.Equals(Source, this))
            {
                if (Source is TLMDShadow)
                {
                    this.FStyle = (Source as TLMDShadow).Style;
                    this.FColor = (Source as TLMDShadow).Color;
                    this.FDepth = (Source as TLMDShadow).Depth;
                    this.Change();
                }
                else
                {
                    base.Assign(Source);
                }
            }
        }

        /// <summary>
        /// Passes the style's enum name, start 3 and a length two less than the name to
        /// __n96faef23f3f411bd0cf79c45 and wraps the result in braces. The depth is appended unless
        /// the style is hssNone; with depth 6 the text ends in ", 6}".
        /// </summary>
        public override string GetSetStr()
        {
            string str = Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TLMDShadowStyle), (sbyte) this.FStyle);
            str = "{" + Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(str, 3, (str?.Length ?? 0) - 2);
            if (this.FStyle != TLMDShadowStyle.hssNone)
            {
                str = str + ", " + Borland.Vcl.SysUtils.Unit.IntToStr((int) this.FDepth);
            }
            return (str + "}");
        }

        [BrowsableAttribute(true), DefaultValue(-16777200)]
        public TColor Color
        {
            get => 
                this.FColor;
            set
            {
                this.SetColor(value);
            }
        }

        [DefaultValue((short) 6), BrowsableAttribute(true)]
        public TLMDShadowDepth Depth
        {
            get => 
                this.FDepth;
            set
            {
                this.SetDepth(value);
            }
        }

        [DefaultValue((short) 1), BrowsableAttribute(true)]
        public TLMDShadowStyle Style
        {
            get => 
                this.FStyle;
            set
            {
                this.SetStyle(value);
            }
        }
    }
}
