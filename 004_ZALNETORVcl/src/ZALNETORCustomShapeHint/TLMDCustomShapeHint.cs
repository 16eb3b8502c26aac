/*
 * Holds the settings of a shaped hint window: border colour, position, style, a shadow object, a
 * system-shadow flag and a single OnCloseHintWindow handler. The constructor sets their defaults
 * and creates the shadow object, which is copied into rather than replaced and is freed in
 * Dispose. Assign copies these settings from another shape hint after the base copy has run.
 */
using System;

namespace ZALNETOR.Vcl.ZALNETORCustomShapeHint
{
    public class TLMDCustomShapeHint : ZALNETOR.Vcl.ZALNETORCustomHint.TLMDCustomHint
    {
        internal Borland.Vcl.Graphics.TColor FBorderColor;
        internal TLMDHintPosition FPosition;
        internal TLMDHintStyle FStyle;
        internal ZALNETOR.Vcl.ZALNETORShadow.TLMDShadow FShadow;
        internal Borland.Vcl.Classes.TNotifyEvent FOnClose;
        internal bool FUseSystemShadow;
        /// <summary>
        /// Public, and set to null by the constructor; nothing else in this class reads or writes
        /// it.
        /// </summary>
        public Borland.Vcl.Controls.TControl FControl;
        /// <summary>
        /// Copies into the existing shadow object, so FShadow keeps its own instance and never
        /// points at the source's.
        /// </summary>
        internal void SetShadow(ZALNETOR.Vcl.ZALNETORShadow.TLMDShadow aValue) => FShadow.Assign(aValue);
        /// <summary>
        /// The base settings are copied first, and the five shape-hint settings follow only when
        /// Source is a TLMDCustomShapeHint, so any other source gets just the base copy. Shadow
        /// goes through SetShadow, so it is copied, not shared.
        /// </summary>
        public override void Assign(System.MarshalByRefObject Source)
        {
            base.Assign(Source);
            if (Source != null && Source is TLMDCustomShapeHint)
            {
                BorderColor = (Source as TLMDCustomShapeHint).BorderColor;
                Position = (Source as TLMDCustomShapeHint).Position;
                Shadow = (Source as TLMDCustomShapeHint).Shadow;
                Style = (Source as TLMDCustomShapeHint).Style;
                UseSystemShadow = (Source as TLMDCustomShapeHint).UseSystemShadow;
            }
        }

        public TLMDCustomShapeHint(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            FControl = null;
            FPosition = TLMDHintPosition.hpAboveRight;
            FStyle = TLMDHintStyle.hsNoseRoundRect;
            FBorderColor = Borland.Vcl.Graphics.TColor.clBlack;
            FShadow = new ZALNETOR.Vcl.ZALNETORShadow.TLMDShadow(null);
            FUseSystemShadow = false;
        }

        /// <summary>
        /// Disposed_ makes this run once. FreeAndNil takes a ref object variable, so the shadow
        /// passes through a local and the nil result is cast back, leaving FShadow null before
        /// base.Dispose runs.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                object shadow = FShadow;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref shadow);
                FShadow = shadow as ZALNETOR.Vcl.ZALNETORShadow.TLMDShadow;
                base.Dispose();
                Disposed_ = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        new public bool HideAccelChar
        {
            get => base.HideAccelChar;
            set => base.HideAccelChar = value;
        }

        new public string About
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
            get => base.About;
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
            set => base.About = value;
        }

        new public bool stored_About() => base.stored_About();
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(typeof(int), "0")]
        public Borland.Vcl.Graphics.TColor BorderColor
        {
            get => FBorderColor;
            set => FBorderColor = value;
        }

        [System.ComponentModel.DefaultValue(-16777192)]
        [System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Graphics.TColor Color
        {
            get => base.Color;
            set => base.Color = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new bool Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        [System.ComponentModel.DefaultValue((short)1)]
        [System.ComponentModel.Browsable(true)]
        public TLMDHintPosition Position
        {
            get => FPosition;
            set => FPosition = value;
        }

        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORShadow.TLMDShadow Shadow
        {
            get => FShadow;
            set => SetShadow(value);
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)4)]
        public TLMDHintStyle Style
        {
            get => FStyle;
            set => FStyle = value;
        }

        public Borland.Vcl.Classes.TNotifyEvent get_OnCloseHintWindow() => FOnClose;
        public void set_OnCloseHintWindow(Borland.Vcl.Classes.TNotifyEvent Value) => FOnClose = Value;
        /// <summary>
        /// Holds only one handler: add replaces any earlier one, and remove clears it only when the
        /// given delegate equals the stored one.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnCloseHintWindow
        {
            add
            {
                set_OnCloseHintWindow(value);
            }
            remove
            {
                if (object.Equals(get_OnCloseHintWindow(), value))
                    set_OnCloseHintWindow(null);
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool UseSystemShadow
        {
            get => FUseSystemShadow;
            set => FUseSystemShadow = value;
        }

        /// <summary>
        /// Forces the class constructor of Unit to run before this type is first used.
        /// </summary>
        static TLMDCustomShapeHint()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
