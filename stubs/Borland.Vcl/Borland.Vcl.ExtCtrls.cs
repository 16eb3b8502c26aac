// Stand-in for Borland's unit Borland.Vcl.ExtCtrls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ExtCtrls
{
    public partial class TBevel : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TBevel() : this(null) { }
        public TBevel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    /// <summary>Which colours a colour box lists (a set: the flags combine).</summary>
    [global::System.Flags] public enum TColorBoxStyle { cbStandardColors = 0x1, cbExtendedColors = 0x2, cbSystemColors = 0x4, cbIncludeNone = 0x8, cbIncludeDefault = 0x10, cbCustomColor = 0x20, cbPrettyNames = 0x40, cbCustomColors = 0x80 }
    public partial class TColorBox : global::Borland.Vcl.StdCtrls.TCustomComboBox
    {
        public TColorBox() : this(null) { }
        public TColorBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        private TColorBoxStyle FColorBoxStyle = TColorBoxStyle.cbStandardColors | TColorBoxStyle.cbExtendedColors | TColorBoxStyle.cbSystemColors;
        /// <summary>The kinds of colour listed.</summary>
        protected internal virtual void SetStyle(TColorBoxStyle AValue) { FColorBoxStyle = AValue; }
        protected internal TColorBoxStyle GetStyle() { return FColorBoxStyle; }
    }
    public partial class TCustomPanel : global::Borland.Vcl.Controls.TCustomControl
    {
        public global::Borland.Vcl.Forms.TBorderStyle BorderStyle { get; set; }
        public TCustomPanel() : this(null) { }
        public TCustomPanel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomRadioGroup : global::Borland.Vcl.StdCtrls.TCustomGroupBox
    {
        public TCustomRadioGroup() : this(null) { }
        public TCustomRadioGroup(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TImage : global::Borland.Vcl.Controls.TGraphicControl
    {
        public bool Transparent { get; set; }
        public TImage() : this(null) { }
        public TImage(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TLabelPosition { lpAbove, lpBelow, lpLeft, lpRight }
    public partial class TNotebook : global::Borland.Vcl.Controls.TCustomControl
    {
        public TNotebook() : this(null) { }
        public TNotebook(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TPanel : TCustomPanel
    {
        public TPanel() : this(null) { }
        public TPanel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TShape : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TShape() : this(null) { }
        public TShape(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TSplitter : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TSplitter() : this(null) { }
        public TSplitter(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TTimer : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TTimer() : this(null) { }
        public TTimer(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
        private bool FEnabled = true;
        private int FInterval = 1000, FDue;
        private global::Borland.Vcl.Classes.TNotifyEvent FOnTimer;
        /// <summary>The timers of this thread that tick: as WM_TIMER, a tick (OnTimer) comes when the thread's message
        /// loop (Application.ProcessMessages) looks once Interval has passed.</summary>
        [global::System.ThreadStatic] private static global::System.Collections.Generic.List<TTimer> FTicking;
        public bool Enabled { get { return FEnabled; } set { FEnabled = value; UpdateTimer(); } }
        public int Interval { get { return FInterval; } set { FInterval = value; UpdateTimer(); } }
        public global::Borland.Vcl.Classes.TNotifyEvent OnTimer { get { return FOnTimer; } set { FOnTimer = value; UpdateTimer(); } }
        /// <summary>Starts the timer afresh while it is enabled, has an interval and an OnTimer; else stops it.</summary>
        private void UpdateTimer()
        {
            if (FTicking == null) FTicking = new global::System.Collections.Generic.List<TTimer>();
            FTicking.Remove(this);
            if (FEnabled && FInterval > 0 && FOnTimer != null) { FDue = global::System.Environment.TickCount + FInterval; FTicking.Add(this); }
        }
        /// <summary>The message loop's look: each timer of this thread whose interval has passed ticks.</summary>
        internal static void Tick()
        {
            if (FTicking == null) return;
            foreach (TTimer t in FTicking.ToArray())
                if (FTicking.Contains(t) && global::System.Environment.TickCount - t.FDue >= 0) { t.FDue = global::System.Environment.TickCount + t.FInterval; t.Timer(); }
        }
        protected internal virtual void Timer() { if (FOnTimer != null) FOnTimer(this); }
        public override void Destroy() { FEnabled = false; UpdateTimer(); base.Destroy(); }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TColorBox
    {
        /// <summary>The metaclass of TColorBox.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TColorBox).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Members the design-time editors use (part 005).
namespace Borland.Vcl.ExtCtrls
{
    public partial class TShape
    {
        private global::Borland.Vcl.Graphics.TBrush FBrush;
        /// <summary>The brush the shape is filled with.</summary>
        public global::Borland.Vcl.Graphics.TBrush Brush { get { if (FBrush == null) FBrush = new global::Borland.Vcl.Graphics.TBrush(); return FBrush; } set { Brush.Assign(value); } }
    }
    public partial class TColorBox
    {
        /// <summary>The colour chosen in the box.</summary>
        public global::Borland.Vcl.Graphics.TColor Selected { get; set; }
    }
}

// Members the list editor dialogs use (part 003).
namespace Borland.Vcl.ExtCtrls
{
    public partial class TImage
    {
        private global::Borland.Vcl.Graphics.TPicture FPicture;
        /// <summary>The picture shown.</summary>
        public global::Borland.Vcl.Graphics.TPicture Picture { get { if (FPicture == null) FPicture = new global::Borland.Vcl.Graphics.TPicture(); return FPicture; } set { Picture.Assign(value); } }
        public bool Stretch { get; set; }
        public bool Center { get; set; }
        public bool Proportional { get; set; }
    }
    /// <summary>A notebook shows one of its named pages at a time.</summary>
    public partial class TNotebook
    {
        private readonly global::Borland.Vcl.Classes.TStringList FPages = new global::Borland.Vcl.Classes.TStringList();
        private int FPageIndex;
        /// <summary>The pages' names.</summary>
        public global::Borland.Vcl.Classes.TStrings Pages { get { return FPages; } }
        /// <summary>The page shown; a change raises OnPageChanged.</summary>
        public int PageIndex { get { return FPageIndex; } set { if (value >= 0 && value < FPages.Count && value != FPageIndex) { FPageIndex = value; if (OnPageChanged != null) OnPageChanged(this); } } }
        public global::Borland.Vcl.Classes.TNotifyEvent OnPageChanged { get; set; }
        /// <summary>The name of the page shown; setting a name no page has leaves the page shown.</summary>
        public string ActivePage { get { return FPageIndex < FPages.Count ? FPages[FPageIndex] : ""; } set { PageIndex = FPages.IndexOf(value); } }
    }
}
namespace Borland.Vcl.ExtCtrls
{
    public partial class TCustomPanel
    {
        /// <summary>The space between the panel's border and its contents.</summary>
        public global::Borland.Vcl.Controls.TBorderWidth BorderWidth { get; set; }
    }
}
