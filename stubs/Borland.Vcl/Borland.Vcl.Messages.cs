// Stand-in for Borland's unit Borland.Vcl.Messages (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Messages
{
    /// <summary>A window message: number, the two parameters and the result the handler leaves.</summary>
    public partial class TMessage
    {
        public int Msg;
        public global::System.IntPtr WParam;
        public global::System.IntPtr LParam;
        public global::System.IntPtr Result;
        public TMessage() { }
        public TMessage(int AMsg, global::System.IntPtr AWParam, global::System.IntPtr ALParam) { Msg = AMsg; WParam = AWParam; LParam = ALParam; }
        public TMessage(TMessage Message) { Msg = Message.Msg; WParam = Message.WParam; LParam = Message.LParam; Result = Message.Result; }
        public TMessage(TMessageCracker Message) : this(Message.OriginalMessage) { }
        public ushort WParamLo { get { return (ushort)(WParam.ToInt64() & 0xFFFF); } }
        public ushort WParamHi { get { return (ushort)((WParam.ToInt64() >> 16) & 0xFFFF); } }
        public ushort LParamLo { get { return (ushort)(LParam.ToInt64() & 0xFFFF); } }
        public ushort LParamHi { get { return (ushort)((LParam.ToInt64() >> 16) & 0xFFFF); } }
    }
    /// <summary>The base of the message record types: a typed view over one TMessage (reads and writes go through to it).</summary>
    public partial class TMessageCracker
    {
        public readonly TMessage OriginalMessage;
        public TMessageCracker(TMessage Message) { OriginalMessage = Message ?? new TMessage(); }
        public TMessageCracker(TMessageCracker Message) : this(Message.OriginalMessage) { }
        public int Msg { get { return OriginalMessage.Msg; } set { OriginalMessage.Msg = value; } }
        public global::System.IntPtr Result { get { return OriginalMessage.Result; } set { OriginalMessage.Result = value; } }
        protected int WLo { get { return OriginalMessage.WParamLo; } }
        protected int WHi { get { return OriginalMessage.WParamHi; } }
        protected int LLo { get { return OriginalMessage.LParamLo; } }
        protected int LHi { get { return OriginalMessage.LParamHi; } }
        public static implicit operator TMessage(TMessageCracker m) { return m == null ? null : m.OriginalMessage; }
    }
    public partial class TWMCommand : global::Borland.Vcl.Messages.TWMNoParams { public TWMCommand(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMCommand(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public ushort ItemID { get { return (ushort)WLo; } }
        public ushort NotifyCode { get { return (ushort)WHi; } }
        public global::System.IntPtr Ctl { get { return OriginalMessage.LParam; } }
    }
    public partial class TWMCopyData : global::Borland.Vcl.Messages.TWMNoParams { public TWMCopyData(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMCopyData(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr From { get { return OriginalMessage.WParam; } }
        /// <summary>The record LParam points at.</summary>
        public global::Borland.Vcl.Windows.tagCOPYDATASTRUCT CopyDataStruct
        {
            get { return (global::Borland.Vcl.Windows.tagCOPYDATASTRUCT)global::System.Runtime.InteropServices.Marshal.PtrToStructure(OriginalMessage.LParam, typeof(global::Borland.Vcl.Windows.tagCOPYDATASTRUCT)); }
        }
    }
    public partial class TWMDrawItem : global::Borland.Vcl.Messages.TWMNoParams { public TWMDrawItem(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMDrawItem(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int Ctl { get { return (int)OriginalMessage.WParam.ToInt64(); } }
        /// <summary>The record LParam points at.</summary>
        public global::Borland.Vcl.Windows.tagDRAWITEMSTRUCT DrawItemStruct
        {
            get { return (global::Borland.Vcl.Windows.tagDRAWITEMSTRUCT)global::System.Runtime.InteropServices.Marshal.PtrToStructure(OriginalMessage.LParam, typeof(global::Borland.Vcl.Windows.tagDRAWITEMSTRUCT)); }
            set { global::System.Runtime.InteropServices.Marshal.StructureToPtr(value, OriginalMessage.LParam, false); }
        }
    }
    public partial class TWMEnable : global::Borland.Vcl.Messages.TWMNoParams { public TWMEnable(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMEnable(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public bool Enabled { get { return OriginalMessage.WParam != global::System.IntPtr.Zero; } }
    }
    public partial class TWMEraseBkgnd : global::Borland.Vcl.Messages.TWMNoParams { public TWMEraseBkgnd(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMEraseBkgnd(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr DC { get { return OriginalMessage.WParam; } }
    }
    public partial class TWMGetText : global::Borland.Vcl.Messages.TWMNoParams { public TWMGetText(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMGetText(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int TextMax { get { return (int)OriginalMessage.WParam.ToInt64(); } set { OriginalMessage.WParam = new global::System.IntPtr(value); } }
        /// <summary>The buffer LParam points at (UTF-16): reading gives its text; writing copies the text in, TextMax characters at most with the terminating null.</summary>
        public string Text
        {
            get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? "" : global::System.Runtime.InteropServices.Marshal.PtrToStringUni(OriginalMessage.LParam); }
            set
            {
                if (OriginalMessage.LParam == global::System.IntPtr.Zero || TextMax <= 0) return;
                string s = (value ?? "").Length < TextMax ? (value ?? "") : value.Substring(0, TextMax - 1);
                char[] chars = (s + "\0").ToCharArray();
                global::System.Runtime.InteropServices.Marshal.Copy(chars, 0, OriginalMessage.LParam, chars.Length);
            }
        }
    }
    public partial class TWMKey : global::Borland.Vcl.Messages.TWMNoParams { public TWMKey(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMKey(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public ushort CharCode { get { return (ushort)WLo; } set { OriginalMessage.WParam = new global::System.IntPtr(value); } }
        public int KeyData { get { return (int)OriginalMessage.LParam.ToInt64(); } }
    }
    public partial class TWMKillFocus : global::Borland.Vcl.Messages.TWMNoParams { public TWMKillFocus(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMKillFocus(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr FocusedWnd { get { return OriginalMessage.WParam; } }
    }
    public partial class TWMMeasureItem : global::Borland.Vcl.Messages.TWMNoParams { public TWMMeasureItem(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMMeasureItem(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int IDCtl { get { return (int)OriginalMessage.WParam.ToInt64(); } }
        /// <summary>The MEASUREITEMSTRUCT that LParam points to, read and written back through the pointer (empty when LParam is nil).</summary>
        public global::Borland.Vcl.Windows.tagMEASUREITEMSTRUCT MeasureItemStruct
        {
            get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? default(global::Borland.Vcl.Windows.tagMEASUREITEMSTRUCT) : (global::Borland.Vcl.Windows.tagMEASUREITEMSTRUCT)global::System.Runtime.InteropServices.Marshal.PtrToStructure(OriginalMessage.LParam, typeof(global::Borland.Vcl.Windows.tagMEASUREITEMSTRUCT)); }
            set { if (OriginalMessage.LParam != global::System.IntPtr.Zero) global::System.Runtime.InteropServices.Marshal.StructureToPtr(value, OriginalMessage.LParam, false); }
        }
    }
    public partial class TWMMouse : global::Borland.Vcl.Messages.TWMNoParams { public TWMMouse(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMMouse(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int Keys { get { return (int)OriginalMessage.WParam.ToInt64(); } }
        public short XPos { get { return (short)LLo; } }
        public short YPos { get { return (short)LHi; } }
        public global::Borland.Vcl.Types.TSmallPoint Pos { get { global::Borland.Vcl.Types.TSmallPoint p; p.X = XPos; p.Y = YPos; return p; } }
    }
    public partial class TWMMouseActivate : global::Borland.Vcl.Messages.TWMNoParams { public TWMMouseActivate(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMMouseActivate(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr TopLevel { get { return OriginalMessage.WParam; } }
        public short HitTestCode { get { return (short)LLo; } }
        public ushort MouseMsg { get { return (ushort)LHi; } }
    }
    public partial class TWMNCCalcSize : global::Borland.Vcl.Messages.TWMNoParams { public TWMNCCalcSize(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMNCCalcSize(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public bool CalcValidRects { get { return OriginalMessage.WParam != global::System.IntPtr.Zero; } }
        public global::Borland.Vcl.Windows.tagNCCALCSIZE_PARAMS CalcSize_Params
        {
            get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? default(global::Borland.Vcl.Windows.tagNCCALCSIZE_PARAMS) : (global::Borland.Vcl.Windows.tagNCCALCSIZE_PARAMS)global::System.Runtime.InteropServices.Marshal.PtrToStructure(OriginalMessage.LParam, typeof(global::Borland.Vcl.Windows.tagNCCALCSIZE_PARAMS)); }
            set { if (OriginalMessage.LParam != global::System.IntPtr.Zero) global::System.Runtime.InteropServices.Marshal.StructureToPtr(value, OriginalMessage.LParam, false); }
        }
    }
    public partial class TWMNCPaint : global::Borland.Vcl.Messages.TWMNoParams { public TWMNCPaint(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMNCPaint(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr RGN { get { return OriginalMessage.WParam; } }
    }
    public partial class TWMSysCommand : global::Borland.Vcl.Messages.TWMNoParams { public TWMSysCommand(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMSysCommand(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int CmdType { get { return (int)OriginalMessage.WParam.ToInt64(); } }
        public short XPos { get { return (short)LLo; } }
        public short YPos { get { return (short)LHi; } }
    }
    public partial class TWMNCActivate : global::Borland.Vcl.Messages.TWMNoParams { public TWMNCActivate(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMNCActivate(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public bool Active { get { return OriginalMessage.WParam != global::System.IntPtr.Zero; } }
    }
    public partial class TWMNoParams : TMessageCracker
    {
        public TWMNoParams(TMessage Message) : base(Message) { }
        public TWMNoParams(TMessageCracker Message) : base(Message) { }
        public static explicit operator TWMNoParams(TMessage m) { return new TWMNoParams(m); }
    }
    public partial class TWMPaint : global::Borland.Vcl.Messages.TWMNoParams { public TWMPaint(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMPaint(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr DC { get { return OriginalMessage.WParam; } set { OriginalMessage.WParam = value; } }
        public global::System.IntPtr PaintStruct { get { return OriginalMessage.LParam; } }
    }
    public partial class TWMPosition : global::Borland.Vcl.Messages.TWMNoParams { public TWMPosition(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMPosition(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        /// <summary>A mouse message read as a position message (same layout).</summary>
        public static explicit operator TWMPosition(TWMMouse m) { return new TWMPosition(m); }
        public short XPos { get { return (short)LLo; } }
        public short YPos { get { return (short)LHi; } }
        public global::Borland.Vcl.Types.TSmallPoint Pos { get { global::Borland.Vcl.Types.TSmallPoint p; p.X = XPos; p.Y = YPos; return p; } }
    }
    public partial class TWMPrint : global::Borland.Vcl.Messages.TWMNoParams { public TWMPrint(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMPrint(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr DC { get { return OriginalMessage.WParam; } }
        public int Flags { get { return (int)OriginalMessage.LParam.ToInt64(); } }
    }
    public partial class TWMQuit : global::Borland.Vcl.Messages.TWMNoParams { public TWMQuit(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMQuit(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int ExitCode { get { return (int)OriginalMessage.WParam.ToInt64(); } }
    }
    public partial class TWMScroll : global::Borland.Vcl.Messages.TWMNoParams { public TWMScroll(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMScroll(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public short ScrollCode { get { return (short)WLo; } }
        public short Pos { get { return (short)WHi; } }
        public global::System.IntPtr ScrollBar { get { return OriginalMessage.LParam; } }
    }
    public partial class TWMSetCursor : global::Borland.Vcl.Messages.TWMNoParams { public TWMSetCursor(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMSetCursor(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr CursorWnd { get { return OriginalMessage.WParam; } }
        public short HitTest { get { return (short)LLo; } }
        public ushort MouseMsg { get { return (ushort)LHi; } }
    }
    public partial class TWMSetFocus : global::Borland.Vcl.Messages.TWMNoParams { public TWMSetFocus(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMSetFocus(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr FocusedWnd { get { return OriginalMessage.WParam; } }
    }
    public partial class TWMSetText : global::Borland.Vcl.Messages.TWMNoParams { public TWMSetText(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMSetText(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr Text { get { return OriginalMessage.LParam; } }
    }
    public partial class TWMShowWindow : global::Borland.Vcl.Messages.TWMNoParams { public TWMShowWindow(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMShowWindow(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::Borland.Delphi.System.LongBool Show { get { return (global::Borland.Delphi.System.LongBool)(int)OriginalMessage.WParam.ToInt64(); } }
        public int Status { get { return (int)OriginalMessage.LParam.ToInt64(); } }
    }
    public partial class TWMSize : global::Borland.Vcl.Messages.TWMNoParams { public TWMSize(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMSize(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public int SizeType { get { return (int)OriginalMessage.WParam.ToInt64(); } }
        public ushort Width { get { return (ushort)LLo; } }
        public ushort Height { get { return (ushort)LHi; } }
    }
    public partial class TWMWindowPosMsg : global::Borland.Vcl.Messages.TWMNoParams { public TWMWindowPosMsg(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } public TWMWindowPosMsg(global::Borland.Vcl.Messages.TMessageCracker Message) : base(Message) { }
        public global::System.IntPtr WindowPos { get { return OriginalMessage.LParam; } }
    }

    public static partial class Unit
    {
        public const int EM_GETRECT = 0x00B2, EM_SETRECT = 0x00B3, EM_SETRECTNP = 0x00B4;

        /// <summary>Sends Msg with the text as lParam (in the platform's character set, as PtrToStringAuto reads it).</summary>
        public static int SendTextMessage(uint Handle, uint Msg, int WParam, string LParam)
        {
            global::System.IntPtr p = global::System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(LParam ?? "");
            try { return (int)global::Borland.Vcl.Windows.Unit.SendMessage(Handle, unchecked((int)Msg), new global::System.IntPtr(WParam), p).ToInt64(); }
            finally { global::System.Runtime.InteropServices.Marshal.FreeHGlobal(p); }
        }
        /// <summary>Sends Msg with a record: the record is copied to native memory for the call and LParam points at it.</summary>
        public static int SendStructMessage<T>(uint Handle, int Msg, int WParam, T LParam) where T : struct
        {
            global::System.IntPtr p = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(T)));
            try
            {
                global::System.Runtime.InteropServices.Marshal.StructureToPtr(LParam, p, false);
                return (int)global::Borland.Vcl.Windows.Unit.SendMessage(Handle, Msg, new global::System.IntPtr(WParam), p).ToInt64();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
            }
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        public const int WM_NULL = 0x0000;
        public const int WM_CREATE = 0x0001;
        public const int WM_DESTROY = 0x0002;
        public const int WM_MOVE = 0x0003;
        public const int WM_SIZE = 0x0005;
        public const int WM_ACTIVATE = 0x0006;
        public const int WM_SETFOCUS = 0x0007;
        public const int WM_KILLFOCUS = 0x0008;
        public const int WM_ENABLE = 0x000A;
        public const int WM_SETREDRAW = 0x000B;
        public const int WM_SETTEXT = 0x000C;
        public const int WM_GETTEXT = 0x000D;
        public const int WM_GETTEXTLENGTH = 0x000E;
        public const int WM_PAINT = 0x000F;
        public const int WM_CLOSE = 0x0010;
        public const int WM_QUERYENDSESSION = 0x0011;
        public const int WM_QUIT = 0x0012;
        public const int WM_QUERYOPEN = 0x0013;
        public const int WM_ERASEBKGND = 0x0014;
        public const int WM_SYSCOLORCHANGE = 0x0015;
        public const int WM_ENDSESSION = 0x0016;
        public const int WM_SHOWWINDOW = 0x0018;
        public const int WM_CTLCOLOR = 0x0019;
        public const int WM_WININICHANGE = 0x001A;
        public const int WM_SETTINGCHANGE = 0x001A;
        public const int WM_DEVMODECHANGE = 0x001B;
        public const int WM_ACTIVATEAPP = 0x001C;
        public const int WM_FONTCHANGE = 0x001D;
        public const int WM_TIMECHANGE = 0x001E;
        public const int WM_CANCELMODE = 0x001F;
        public const int WM_SETCURSOR = 0x0020;
        public const int WM_MOUSEACTIVATE = 0x0021;
        public const int WM_CHILDACTIVATE = 0x0022;
        public const int WM_QUEUESYNC = 0x0023;
        public const int WM_GETMINMAXINFO = 0x0024;
        public const int WM_PAINTICON = 0x0026;
        public const int WM_ICONERASEBKGND = 0x0027;
        public const int WM_NEXTDLGCTL = 0x0028;
        public const int WM_SPOOLERSTATUS = 0x002A;
        public const int WM_DRAWITEM = 0x002B;
        public const int WM_MEASUREITEM = 0x002C;
        public const int WM_DELETEITEM = 0x002D;
        public const int WM_VKEYTOITEM = 0x002E;
        public const int WM_CHARTOITEM = 0x002F;
        public const int WM_SETFONT = 0x0030;
        public const int WM_GETFONT = 0x0031;
        public const int WM_SETHOTKEY = 0x0032;
        public const int WM_GETHOTKEY = 0x0033;
        public const int WM_QUERYDRAGICON = 0x0037;
        public const int WM_COMPAREITEM = 0x0039;
        public const int WM_GETOBJECT = 0x003D;
        public const int WM_COMPACTING = 0x0041;
        public const int WM_WINDOWPOSCHANGING = 0x0046;
        public const int WM_WINDOWPOSCHANGED = 0x0047;
        public const int WM_POWER = 0x0048;
        public const int WM_COPYDATA = 0x004A;
        public const int WM_CANCELJOURNAL = 0x004B;
        public const int WM_NOTIFY = 0x004E;
        public const int WM_INPUTLANGCHANGEREQUEST = 0x0050;
        public const int WM_INPUTLANGCHANGE = 0x0051;
        public const int WM_TCARD = 0x0052;
        public const int WM_HELP = 0x0053;
        public const int WM_USERCHANGED = 0x0054;
        public const int WM_NOTIFYFORMAT = 0x0055;
        public const int WM_CONTEXTMENU = 0x007B;
        public const int WM_STYLECHANGING = 0x007C;
        public const int WM_STYLECHANGED = 0x007D;
        public const int WM_DISPLAYCHANGE = 0x007E;
        public const int WM_GETICON = 0x007F;
        public const int WM_SETICON = 0x0080;
        public const int WM_NCCREATE = 0x0081;
        public const int WM_NCDESTROY = 0x0082;
        public const int WM_NCCALCSIZE = 0x0083;
        public const int WM_NCHITTEST = 0x0084;
        public const int WM_NCPAINT = 0x0085;
        public const int WM_NCACTIVATE = 0x0086;
        public const int WM_GETDLGCODE = 0x0087;
        public const int WM_NCMOUSEMOVE = 0x00A0;
        public const int WM_NCLBUTTONDOWN = 0x00A1;
        public const int WM_NCLBUTTONUP = 0x00A2;
        public const int WM_NCLBUTTONDBLCLK = 0x00A3;
        public const int WM_NCRBUTTONDOWN = 0x00A4;
        public const int WM_NCRBUTTONUP = 0x00A5;
        public const int WM_NCRBUTTONDBLCLK = 0x00A6;
        public const int WM_NCMBUTTONDOWN = 0x00A7;
        public const int WM_NCMBUTTONUP = 0x00A8;
        public const int WM_NCMBUTTONDBLCLK = 0x00A9;
        public const int LB_ADDSTRING = 0x0180;
        public const int LB_INSERTSTRING = 0x0181;
        public const int LB_DELETESTRING = 0x0182;
        public const int LB_RESETCONTENT = 0x0184;
        public const int LB_GETTOPINDEX = 0x018E;
        public const int LB_SETHORIZONTALEXTENT = 0x0194;
        public const int LB_SETITEMHEIGHT = 0x01A0;
        public const int WM_KEYFIRST = 0x0100;
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;
        public const int WM_CHAR = 0x0102;
        public const int WM_DEADCHAR = 0x0103;
        public const int WM_SYSKEYDOWN = 0x0104;
        public const int WM_SYSKEYUP = 0x0105;
        public const int WM_SYSCHAR = 0x0106;
        public const int WM_SYSDEADCHAR = 0x0107;
        public const int WM_KEYLAST = 0x0108;
        public const int WM_IME_STARTCOMPOSITION = 0x010D;
        public const int WM_IME_ENDCOMPOSITION = 0x010E;
        public const int WM_IME_COMPOSITION = 0x010F;
        public const int WM_INITDIALOG = 0x0110;
        public const int WM_COMMAND = 0x0111;
        public const int WM_SYSCOMMAND = 0x0112;
        public const int WM_TIMER = 0x0113;
        public const int WM_HSCROLL = 0x0114;
        public const int WM_VSCROLL = 0x0115;
        public const int WM_INITMENU = 0x0116;
        public const int WM_INITMENUPOPUP = 0x0117;
        public const int WM_MENUSELECT = 0x011F;
        public const int WM_MENUCHAR = 0x0120;
        public const int WM_ENTERIDLE = 0x0121;
        public const int WM_MENURBUTTONUP = 0x0122;
        public const int WM_CHANGEUISTATE = 0x0127;
        public const int WM_UPDATEUISTATE = 0x0128;
        public const int WM_QUERYUISTATE = 0x0129;
        public const int WM_CTLCOLORMSGBOX = 0x0132;
        public const int WM_CTLCOLOREDIT = 0x0133;
        public const int WM_CTLCOLORLISTBOX = 0x0134;
        public const int WM_CTLCOLORBTN = 0x0135;
        public const int WM_CTLCOLORDLG = 0x0136;
        public const int WM_CTLCOLORSCROLLBAR = 0x0137;
        public const int WM_CTLCOLORSTATIC = 0x0138;
        public const int WM_MOUSEFIRST = 0x0200;
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_LBUTTONUP = 0x0202;
        public const int WM_LBUTTONDBLCLK = 0x0203;
        public const int WM_RBUTTONDOWN = 0x0204;
        public const int WM_RBUTTONUP = 0x0205;
        public const int WM_RBUTTONDBLCLK = 0x0206;
        public const int WM_MBUTTONDOWN = 0x0207;
        public const int WM_MBUTTONUP = 0x0208;
        public const int WM_MBUTTONDBLCLK = 0x0209;
        public const int WM_MOUSEWHEEL = 0x020A;
        public const int WM_MOUSELAST = 0x020A;
        public const int WM_PARENTNOTIFY = 0x0210;
        public const int WM_ENTERMENULOOP = 0x0211;
        public const int WM_EXITMENULOOP = 0x0212;
        public const int WM_NEXTMENU = 0x0213;
        public const int WM_SIZING = 0x0214;
        public const int WM_CAPTURECHANGED = 0x0215;
        public const int WM_MOVING = 0x0216;
        public const int WM_POWERBROADCAST = 0x0218;
        public const int WM_DEVICECHANGE = 0x0219;
        public const int WM_MDICREATE = 0x0220;
        public const int WM_MDIDESTROY = 0x0221;
        public const int WM_MDIACTIVATE = 0x0222;
        public const int WM_MDIRESTORE = 0x0223;
        public const int WM_MDINEXT = 0x0224;
        public const int WM_MDIMAXIMIZE = 0x0225;
        public const int WM_MDITILE = 0x0226;
        public const int WM_MDICASCADE = 0x0227;
        public const int WM_MDIICONARRANGE = 0x0228;
        public const int WM_MDIGETACTIVE = 0x0229;
        public const int WM_MDISETMENU = 0x0230;
        public const int WM_ENTERSIZEMOVE = 0x0231;
        public const int WM_EXITSIZEMOVE = 0x0232;
        public const int WM_DROPFILES = 0x0233;
        public const int WM_MDIREFRESHMENU = 0x0234;
        public const int WM_IME_SETCONTEXT = 0x0281;
        public const int WM_IME_NOTIFY = 0x0282;
        public const int WM_MOUSEHOVER = 0x02A1;
        public const int WM_MOUSELEAVE = 0x02A3;
        public const int WM_NCMOUSEHOVER = 0x02A0;
        public const int WM_NCMOUSELEAVE = 0x02A2;
        public const int WM_CUT = 0x0300;
        public const int WM_COPY = 0x0301;
        public const int WM_PASTE = 0x0302;
        public const int WM_CLEAR = 0x0303;
        public const int WM_UNDO = 0x0304;
        public const int WM_RENDERFORMAT = 0x0305;
        public const int WM_RENDERALLFORMATS = 0x0306;
        public const int WM_DESTROYCLIPBOARD = 0x0307;
        public const int WM_DRAWCLIPBOARD = 0x0308;
        public const int WM_PAINTCLIPBOARD = 0x0309;
        public const int WM_VSCROLLCLIPBOARD = 0x030A;
        public const int WM_SIZECLIPBOARD = 0x030B;
        public const int WM_ASKCBFORMATNAME = 0x030C;
        public const int WM_CHANGECBCHAIN = 0x030D;
        public const int WM_HSCROLLCLIPBOARD = 0x030E;
        public const int WM_QUERYNEWPALETTE = 0x030F;
        public const int WM_PALETTEISCHANGING = 0x0310;
        public const int WM_PALETTECHANGED = 0x0311;
        public const int WM_HOTKEY = 0x0312;
        public const int WM_PRINT = 0x0317;
        public const int WM_PRINTCLIENT = 0x0318;
        public const int WM_APPCOMMAND = 0x0319;
        public const int WM_THEMECHANGED = 0x031A;
        public const int WM_DWMCOMPOSITIONCHANGED = 0x031E;
        public const int WM_APP = 0x8000;
        public const int WM_USER = 0x0400;
    }
}
