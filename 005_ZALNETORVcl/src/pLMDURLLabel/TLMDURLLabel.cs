/*
 * A label that works as a hyperlink. At rest its font shows the inactive color. While the left
 * button is held, or after Execute, it shows the active color. A click opens a target through the
 * Windows shell, chosen from the Jump text, an e-mail style caption or the plain caption.
 * FCounter, the font color and the underline bit are state shared by the mouse handlers, Execute,
 * ResetCounter and the property setters. Most of the remaining members re-declare base label
 * properties and events with `new` and forward straight to the base, so each one reads and writes
 * the same underlying value.
 */
using Borland.Vcl.Menus;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.SysUtils;
using Borland.Vcl.ShellAPI;

namespace ZALNETOR.Vcl.pLMDURLLabel
{
    public partial class TLMDURLLabel : TCustomLabel
    {
        /// <summary>
        /// Shell target used by Click when it holds anything besides whitespace; otherwise Click
        /// falls back to the label text.
        /// </summary>
        internal string FJump;
        /// <summary>
        /// Color shown during a left-button press and after Execute; MouseUp and ResetCounter
        /// switch back to FInActiveColor.
        /// </summary>
        internal TColor FActiveColor;
        internal TColor FInActiveColor;
        /// <summary>
        /// Records whether fsUnderline should be in Font.Style; SetJumpUnderLine and ResetCounter
        /// read it to add or remove that bit.
        /// </summary>
        internal bool FJumpUnderline;
        /// <summary>
        /// Incremented by every left-button press and every Execute call; only ResetCounter returns
        /// it to zero.
        /// </summary>
        internal int FCounter;
        // Set by Destroy, so a second call returns at once.
        private bool Disposed_;

        /// <summary>
        /// Index 0 selects the active color and 1 the inactive color; any other index does nothing.
        /// Only the inactive branch repaints the font right away, because the active color is
        /// applied only at press time.
        /// </summary>
        internal void SetColor(int Index, TColor aValue)
        {
            switch (Index)
            {
                case 0:
                    // An unchanged value skips the assignment, so the setter has no further
                    // effect.
                    if (aValue == this.FActiveColor)
                        break;
                    this.FActiveColor = aValue;
                    break;
                case 1:
                    if (aValue == this.FInActiveColor)
                        break;
                    this.FInActiveColor = aValue;
                    this.Font.Color = this.FInActiveColor;
                    break;
            }
        }

        /// <summary>
        /// Uses set operations on the style, so other bits such as bold or italic survive; for
        /// example, bold+underline turned off leaves only bold.
        /// </summary>
        internal void SetJumpUnderLine(bool aValue)
        {
            if (aValue == this.FJumpUnderline)
                return;
            this.FJumpUnderline = aValue;
            if (this.FJumpUnderline)
                this.Font.Style = this.Font.Style | TFontStyles.fsUnderline;
            else
                this.Font.Style = this.Font.Style & ~TFontStyles.fsUnderline;
        }

        internal int GetCounter() => this.FCounter;

        /// <summary>
        /// Picks the shell target in order: a non-blank Jump; then, if the label text contains "@",
        /// that text with "mailto:" in front; otherwise the text as is. For example, with an empty
        /// Jump and a caption of "Readme.txt", the shell receives "Readme.txt".
        /// </summary>
        protected internal override void Click()
        {
            string uri;
            // The base Click runs first, so any OnClick handler fires before the shell is invoked.
            base.Click();
            // Trim is used only for the test; when the test passes, FJump itself, untrimmed, is
            // what gets launched.
            if (!string.IsNullOrEmpty(Borland.Vcl.SysUtils.Unit.Trim(this.FJump)))
                uri = this.FJump;
            else if (Borland.Delphi.System.Unit.Pos("@", GetLabelText()) > 0)
                uri = "mailto:" + GetLabelText();
            else
                uri = GetLabelText();
            // ShellExecute returns a value above 32 on success, and in that case the label stays
            // enabled.
            if (Borland.Vcl.ShellAPI.Unit.ShellExecute(Borland.Vcl.Forms.Unit.Application.Handle, IntPtr.Zero, uri, IntPtr.Zero, IntPtr.Zero, 1) > 32)
                return;
            // When the launch fails, the label is disabled and stays that way until Enabled is set
            // back to true.
            this.Enabled = false;
        }

        /// <summary>
        /// Only the left button counts a press and switches to the active color. The base handler
        /// runs afterward, so OnMouseDown handlers already see the new color.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            if (Button == TMouseButton.mbLeft)
            {
                this.FCounter++;
                this.Font.Color = this.FActiveColor;
            }
            base.MouseDown(Button, Shift, X, Y);
        }

        /// <summary>
        /// The inactive color comes back on any left-button release this control receives, whether
        /// or not a launch happened.
        /// </summary>
        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            if (Button == TMouseButton.mbLeft)
                this.Font.Color = this.FInActiveColor;
            base.MouseUp(Button, Shift, X, Y);
        }

        /// <summary>
        /// Starts with the counter at zero, underline on and the hand cursor, with the font painted
        /// in the inactive color.
        /// </summary>
        public TLMDURLLabel(Component AOwner)
            : base(AOwner)
        {
            this.FInActiveColor = Borland.Vcl.Graphics.Unit.clBlue;
            this.FActiveColor = Borland.Vcl.Graphics.Unit.clPurple;
            this.FJumpUnderline = true;
            this.FCounter = 0;
            this.Font.Color = this.FInActiveColor;
            // fsUnderline is set directly here rather than through SetJumpUnderLine, which would
            // return early because FJumpUnderline is already true.
            this.Font.Style = this.Font.Style | TFontStyles.fsUnderline;
            this.Cursor = Borland.Vcl.Controls.Unit.crHandPoint;
        }

        /// <summary>
        /// The flag is set only after base.Destroy returns. If the base throws, the flag stays
        /// false and a later call tries the teardown again.
        /// </summary>
        public override void Destroy()
        {
            if (this.Disposed_)
                return;
            base.Destroy();
            this.Disposed_ = true;
        }

        /// <summary>
        /// Clears the counter and restores the inactive color. The underline is only ever added
        /// here, never removed, so with JumpUnderline false the current style is left as it is.
        /// </summary>
        public void ResetCounter()
        {
            this.FCounter = 0;
            this.Font.Color = this.FInActiveColor;
            if (!this.FJumpUnderline)
                return;
            this.Font.Style = this.Font.Style | TFontStyles.fsUnderline;
        }

        /// <summary>
        /// Acts like a left-button press done from code: it counts, shows the active color and runs
        /// Click. It never restores the inactive color; only MouseUp, ResetCounter or an
        /// InActiveColor change do that.
        /// </summary>
        public void Execute()
        {
            ++this.FCounter;
            this.Font.Color = this.FActiveColor;
            Click();
        }

        /// <summary>
        /// Read-only, and hidden from the Object Inspector because of Browsable(false).
        /// </summary>
        [Browsable(false)]
        public int Counter => this.GetCounter();

        [Browsable(true)]
        public TBasicAction Action
        {
            get => base.Action;
            set => base.Action = value;
        }

        /// <summary>
        /// Each stored_ method below passes along the base class's decision on whether to stream
        /// the matching property.
        /// </summary>
        public new string Caption
        {
            [return: TCaption]
            get => base.Caption;
            [param: In, TCaption]
            set => base.Caption = value;
        }

        public bool stored_Caption() => base.stored_Caption();

        [Browsable(true)]
        [DefaultValue(8388736)]
        public TColor ActiveColor
        {
            get => this.FActiveColor;
            // Goes through SetColor index 0, so the new color only shows on the next press or
            // Execute.
            set => this.SetColor(0, value);
        }

        [Browsable(true)]
        public string Jump
        {
            get => this.FJump;
            set => this.FJump = value;
        }

        [DefaultValue(16711680)]
        [Browsable(true)]
        public TColor InActiveColor
        {
            get => this.FInActiveColor;
            // Goes through SetColor index 1, which repaints the font at once.
            set => this.SetColor(1, value);
        }

        [DefaultValue((short) -1)]
        [Browsable(true)]
        public bool JumpUnderline
        {
            get => this.FJumpUnderline;
            set => this.SetJumpUnderLine(value);
        }

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public TAlign Align
        {
            get => base.Align;
            set => base.Align = value;
        }

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public TAlignment Alignment
        {
            get => base.Alignment;
            set => base.Alignment = value;
        }

        [DefaultValue((short) -1)]
        [Browsable(true)]
        public new bool AutoSize
        {
            get => base.AutoSize;
            set => base.AutoSize = value;
        }

        public new TColor Color
        {
            get => base.Color;
            set => base.Color = value;
        }

        public bool stored_Color() => base.stored_Color();

        [DefaultValue((short) -12)]
        [Browsable(true)]
        public new TCursor DragCursor
        {
            get => base.DragCursor;
            set => base.DragCursor = value;
        }

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public new TDragMode DragMode
        {
            get => base.DragMode;
            set => base.DragMode = value;
        }

        public new bool Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        public bool stored_Enabled() => base.stored_Enabled();

        [Browsable(true)]
        public new TWinControl FocusControl
        {
            get => base.FocusControl;
            set => base.FocusControl = value;
        }

        public new TFont Font
        {
            get => base.Font;
            set => base.Font = value;
        }

        public bool stored_Font() => base.stored_Font();

        [Browsable(true)]
        [DefaultValue((short) -1)]
        public new bool ParentColor
        {
            get => base.ParentColor;
            set => base.ParentColor = value;
        }

        [DefaultValue((short) -1)]
        [Browsable(true)]
        public new bool ParentFont
        {
            get => base.ParentFont;
            set => base.ParentFont = value;
        }

        [Browsable(true)]
        [DefaultValue((short) -1)]
        public new bool ParentShowHint
        {
            get => base.ParentShowHint;
            set => base.ParentShowHint = value;
        }

        [Browsable(true)]
        public new TPopupMenu PopupMenu
        {
            get => base.PopupMenu;
            set => base.PopupMenu = value;
        }

        [Browsable(true)]
        [DefaultValue((short) -1)]
        public new bool ShowAccelChar
        {
            get => base.ShowAccelChar;
            set => base.ShowAccelChar = value;
        }

        public new bool ShowHint
        {
            get => base.ShowHint;
            set => base.ShowHint = value;
        }

        public bool stored_ShowHint() => base.stored_ShowHint();

        public new bool Transparent
        {
            get => base.Transparent;
            set => base.Transparent = value;
        }

        public bool stored_Transparent() => base.stored_Transparent();

        public new bool Visible
        {
            get => base.Visible;
            set => base.Visible = value;
        }

        public bool stored_Visible() => base.stored_Visible();

        /// <summary>
        /// The Synchronized accessors lock on this instance while the handler is read or replaced.
        /// </summary>
        public new TNotifyEvent OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnClick;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnClick = value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick() => base.stored_OnClick();

        public new TNotifyEvent OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnDblClick;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnDblClick = value;
        }

        public new TDragDropEvent OnDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnDragDrop;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnDragDrop = value;
        }

        public new TDragOverEvent OnDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnDragOver;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnDragOver = value;
        }

        public new TEndDragEvent OnEndDrag
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnEndDrag;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnEndDrag = value;
        }

        public new TMouseEvent OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnMouseDown;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnMouseDown = value;
        }

        public new TMouseMoveEvent OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnMouseMove;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnMouseMove = value;
        }

        public new TMouseEvent OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnMouseUp;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnMouseUp = value;
        }

        public new TStartDragEvent OnStartDrag
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnStartDrag;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnStartDrag = value;
        }

        [Browsable(true)]
        public new TAnchors Anchors
        {
            get => base.Anchors;
            set => base.Anchors = value;
        }

        public bool stored_Anchors() => base.stored_Anchors();

        [Browsable(true)]
        public new TBiDiMode BiDiMode
        {
            get => base.BiDiMode;
            set => base.BiDiMode = value;
        }

        public bool stored_BiDiMode() => base.stored_BiDiMode();

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public new TDragKind DragKind
        {
            get => base.DragKind;
            set => base.DragKind = value;
        }

        [Browsable(true)]
        public new TSizeConstraints Constraints
        {
            get => base.Constraints;
            [param: In] set => base.Constraints = value;
        }

        [Browsable(true)]
        [DefaultValue((short) -1)]
        public new bool ParentBiDiMode
        {
            get => base.ParentBiDiMode;
            set => base.ParentBiDiMode = value;
        }

        public new TEndDragEvent OnEndDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnEndDock;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnEndDock = value;
        }

        public new TStartDockEvent OnStartDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnStartDock;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnStartDock = value;
        }
    }
}
