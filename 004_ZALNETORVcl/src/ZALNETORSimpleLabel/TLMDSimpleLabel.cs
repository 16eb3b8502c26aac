/*
 * Publishes a label control by redeclaring properties it inherits from TLMDCustomSimpleLabel.
 * Every getter and setter forwards straight to base, so all behaviour stays in the base class.
 * This layer adds only Browsable and DefaultValue metadata, and its stored_ methods return
 * whatever the base reports.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl.Types;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORStringList;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.MMSystem;
namespace ZALNETOR.Vcl.ZALNETORSimpleLabel
{
    public partial class TLMDSimpleLabel : TLMDCustomSimpleLabel
    {

        /// <summary>
        /// Hides base.About and forwards both ways, with no attributes added.
        /// </summary>
        public String About
        {
            get
            {
                return base.About;
            }

            set
            {
                base.About = value;
            }

        }

        public Boolean stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// Browsable(true) lists the inherited property in property browsers. The value is passed
        /// through unchanged.
        /// </summary>
        [Browsable(true)]
        public new TBasicAction Action
        {
            get
            {
                return base.Action;
            }

            set
            {
                base.Action = value;
            }

        }

        /// <summary>
        /// DefaultValue only tells designers and serializers which value counts as default; it does
        /// not set the property. The base's starting value must equal alNone for the attribute to
        /// hold.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(TAlign.alNone)]
        public new TAlign Align
        {
            get
            {
                return base.Align;
            }

            set
            {
                base.Align = value;
            }

        }

        [DefaultValue(false)]
        [Browsable(true)]
        public new Boolean FontSmoothing
        {
            get
            {
                return base.FontSmoothing;
            }

            set
            {
                base.FontSmoothing = value;
            }

        }

        /// <summary>
        /// Forwards to base.Caption. stored_Caption below likewise leaves the storing decision to
        /// the base.
        /// </summary>
        public String Caption
        {
            get
            {
                return base.Caption;
            }

            set
            {
                base.Caption = value;
            }

        }

        public Boolean stored_Caption()
        {
            return base.stored_Caption();
        }

        /// <summary>
        /// Redeclared with new but no attributes, so it keeps whatever browsing behaviour the base
        /// gives it.
        /// </summary>
        public new TFont Font
        {
            get
            {
                return base.Font;
            }

            set
            {
                base.Font = value;
            }

        }

        public Boolean stored_Font()
        {
            return base.stored_Font();
        }

        [Browsable(true)]
        public new TLMD3DCaption Font3D
        {
            get
            {
                return base.Font3D;
            }

            set
            {
                base.Font3D = value;
            }

        }

        [Browsable(true)]
        public new String Jump
        {
            get
            {
                return base.Jump;
            }

            set
            {
                base.Jump = value;
            }

        }

        /// <summary>
        /// The number in DefaultValue is what designers compare the colour against. The base must
        /// start with that same colour, or the property is treated as changed.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(8388736)]
        public new TColor ActiveColor
        {
            get
            {
                return base.ActiveColor;
            }

            set
            {
                base.ActiveColor = value;
            }

        }

        [Browsable(true)]
        [DefaultValue(16711680)]
        public new TColor InActiveColor
        {
            get
            {
                return base.InActiveColor;
            }

            set
            {
                base.InActiveColor = value;
            }

        }

        [DefaultValue(true)]
        [Browsable(true)]
        public new Boolean JumpUnderline
        {
            get
            {
                return base.JumpUnderline;
            }

            set
            {
                base.JumpUnderline = value;
            }

        }

        /// <summary>
        /// Forwards to base.JumpMode. The jmNone default is metadata only, like the other
        /// DefaultValue attributes here.
        /// </summary>
        [DefaultValue(TLMDJumpModes.jmNone)]
        [Browsable(true)]
        public new TLMDJumpModes JumpMode
        {
            get
            {
                return base.JumpMode;
            }

            set
            {
                base.JumpMode = value;
            }

        }

        [Browsable(true)]
        public new TLMDLabelOptions Options
        {
            get
            {
                return base.Options;
            }

            set
            {
                base.Options = value;
            }

        }

        [DefaultValue(false)]
        [Browsable(true)]
        public new Boolean ShowURLInHint
        {
            get
            {
                return base.ShowURLInHint;
            }

            set
            {
                base.ShowURLInHint = value;
            }

        }

        [DefaultValue(false)]
        [Browsable(true)]
        public new Boolean ShowURLMenu
        {
            get
            {
                return base.ShowURLMenu;
            }

            set
            {
                base.ShowURLMenu = value;
            }

        }

        /// <summary>
        /// Runs Unit's type initializer before this class is first used.
        /// </summary>
        static TLMDSimpleLabel()
        {
            {
                RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
            }
        }

        /// <summary>
        /// Passes the owner on to the base, where all setup happens.
        /// </summary>
        public TLMDSimpleLabel(Component AOwner)
            : base(AOwner)
        {
        }
    }
}
