/*
 * Publishes the custom speed button by redeclaring inherited members with designer attributes.
 * Transparent is hidden, while alignment, style, grouping, pressed state and drop-down options are
 * shown with defaults. Every getter and setter forwards to the base, so the class holds no state
 * of its own. A static constructor runs the ZALNETORSpeedButton unit's class constructor.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;

using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Adds no drawing or behavior. All painting comes from TLMDCustomSpeedButton.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORSpeedButton")]
    public class TLMDSpeedButton:TLMDCustomSpeedButton
    {

        /// <summary>
        /// Hidden from the property browser but still settable from code, through the base
        /// protected property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new bool Transparent
        {
            get
            {
                return base.Transparent;
            }
            set
            {
                base.Transparent = value;
            }
        }
        [System.ComponentModel.DefaultValue((short)0), System.ComponentModel.Browsable(true)]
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
        /// <summary>
        /// The setter reaches SetStyle through the base ButtonStyle, so glyph style and
        /// transparency are updated as for any style change.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)1), System.ComponentModel.Browsable(true)]
        public new TLMDUserButtonStyle ButtonStyle
        {
            get
            {
                return base.ButtonStyle;
            }
            set
            {
                base.ButtonStyle = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool AllowAllUp
        {
            get
            {
                return base.AllowAllUp;
            }
            set
            {
                base.AllowAllUp = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(0)]
        public new int GroupIndex
        {
            get
            {
                return base.GroupIndex;
            }
            set
            {
                base.GroupIndex = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool MultiLine
        {
            get
            {
                return base.MultiLine;
            }
            set
            {
                base.MultiLine = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool Pressed
        {
            get
            {
                return base.Pressed;
            }
            set
            {
                base.Pressed = value;
            }
        }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool DropDownCombo
        {
            get
            {
                return base.DropDownCombo;
            }
            set
            {
                base.DropDownCombo = value;
            }
        }
        /// <summary>
        /// The width Paint and CalcRects give the right-hand drop-down section and use to centre
        /// its triangle.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(12)]
        public new int DropDownComboWidth
        {
            get
            {
                return base.DropDownComboWidth;
            }
            set
            {
                base.DropDownComboWidth = value;
            }
        }

        /// <summary>
        /// Explicit accessor pair that forwards the drop-down menu to the base. stored_DropDownMenu
        /// below reports the base's answer.
        /// </summary>
        [SpecialName]
        public new TPopupMenu get_DropDownMenu()
        {
            TPopupMenu result = base.DropDownMenu;
            return result;
        }

        [SpecialName]
        public new void set_DropDownMenu(TPopupMenu aValue)
        {
            base.DropDownMenu = aValue;
        }

        public new bool stored_DropDownMenu()
        {
            bool result = base.stored_DropDownMenu();
            return result;
        }

        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Browsable(true)]
        public new int DropDownIndent
        {
            get
            {
                return base.DropDownIndent;
            }

            set
            {
                base.DropDownIndent = value;
            }
        }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool DropDownRight
        {
            get
            {
                return base.DropDownRight;
            }
            set
            {
                base.DropDownRight = value;
            }
        }

        static TLMDSpeedButton()
        {
            // Runs the ZALNETORSpeedButton unit's class constructor before this type is first
            // used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSpeedButton).TypeHandle);
        }

        /// <summary>
        /// Adds nothing, so the 23x22 size, ubsThickRaised style and other defaults come from the
        /// base constructor.
        /// </summary>
        public TLMDSpeedButton(System.ComponentModel.Component AOwner) :
            base(AOwner)
        {
        }
    }

}
