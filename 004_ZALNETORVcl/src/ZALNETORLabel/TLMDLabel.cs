/*
 * Republishes members of the inherited label to the designer without adding behaviour or state.
 * Each property and each get_, set_ and stored_ method reads or writes the base member of the same
 * name and returns its result unchanged. The attributes mark members as browsable, and some also
 * record a designer default.
 */
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTimer;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using System.ComponentModel;
 
namespace ZALNETOR.Vcl.ZALNETORLabel
{
    public partial class TLMDLabel : ZALNETOR.Vcl.ZALNETORCustomLabel.TLMDCustomLabel
    {
        public TLMDLabel(System.ComponentModel.Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// About, Caption, Color and Font are exposed as accessor methods, each with a stored_
        /// method that returns the base class's own answer.
        /// </summary>
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
        public string get_About()
        {
            return base.About;
        }

        public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        public bool stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// DefaultValue does not assign Align; it only tells the designer which value counts as
        /// default.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValue((short)0)]
        public TAlign Align
        {
            get{ return base.Align; }
            set{ base.Align = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue((short)0)]
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment Alignment
        {
            get{ return base.Alignment; }
            set{ base.Alignment = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue((short)(-1))]
        public bool AutoSize
        {
            get{ return base.AutoSize; }
            set{ base.AutoSize = value; }
        }

        /// <summary>
        /// Bevel, FontFX and Options hold objects and carry no DefaultValue; the setters hand the
        /// given instance to the base setter.
        /// </summary>
        [BrowsableAttribute(true)]
        public TLMDBevel Bevel
        {
            get{ return base.Bevel; }
            set{ base.Bevel = value; }
        }

        [return: TCaption]
        public string get_Caption()
        {
            return base.Caption;
        }

        /// <summary>
        /// The string is passed to the base setter exactly as given; any handling of empty or null
        /// text happens there.
        /// </summary>
        public void set_Caption([System.Runtime.InteropServices.In] [TCaption] string Value)
        {
            base.Caption = Value;
        }

        public bool stored_Caption()
        {
            return base.stored_Caption();
        }

        public TColor get_Color()
        {
            return base.Color;
        }

        public void set_Color(TColor Value)
        {
            base.Color = Value;
        }

        public bool stored_Color()
        {
            return base.stored_Color();
        }

        public Borland.Vcl.Graphics.TFont get_Font()
        {
            return base.Font;
        }

        public void set_Font(Borland.Vcl.Graphics.TFont Value)
        {
            base.Font = Value;
        }

        public bool stored_Font()
        {
            return base.stored_Font();
        }

        [BrowsableAttribute(true)]
        public ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FontFX
        {
            get{ return base.FontFX; }
            set{ base.FontFX = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue((short)0)]
        public bool MultiLine
        {
            get{ return base.MultiLine; }
            set{ base.MultiLine = value; }
        }

        [BrowsableAttribute(true)]
        public ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDLabelOptions Options
        {
            get{ return base.Options; }
            set{ base.Options = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue((short)(-1))]
        public bool ShowAccelChar
        {
            get{ return base.ShowAccelChar; }
            set{ base.ShowAccelChar = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue((short)(-1))]
        public bool Transparent
        {
            get{ return base.Transparent; }
            set{ base.Transparent = value; }
        }

        /// <summary>
        /// Twinkle and the timing and colour settings below live only in the base class; this class
        /// keeps no state of its own.
        /// </summary>
        [DefaultValue((short)0)]
        [BrowsableAttribute(true)]
        public bool Twinkle
        {
            get{ return base.Twinkle; }
            set{ base.Twinkle = value; }
        }

        /// <summary>
        /// Both twinkle intervals record 700 as their designer default; any int is forwarded, with
        /// no range check here.
        /// </summary>
        [DefaultValue(700)]
        [BrowsableAttribute(true)]
        public int TwinkleVisible
        {
            get{ return base.TwinkleVisible; }
            set{ base.TwinkleVisible = value; }
        }

        [DefaultValue(700)]
        [BrowsableAttribute(true)]
        public int TwinkleInVisible
        {
            get{ return base.TwinkleInVisible; }
            set{ base.TwinkleInVisible = value; }
        }

        /// <summary>
        /// The default is recorded as a raw integer; the setter forwards the colour unchanged.
        /// </summary>
        [DefaultValue(536870911)]
        [BrowsableAttribute(true)]
        public TColor TwinkleColor
        {
            get{ return base.TwinkleColor; }
            set{ base.TwinkleColor = value; }
        }
    }
}
