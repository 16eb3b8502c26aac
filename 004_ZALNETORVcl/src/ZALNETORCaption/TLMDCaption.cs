/*
 * Holds the settings for drawing a text caption: the text, a font, a rotation/effects object, an
 * alignment and a multi-line switch. Each setter stores a value only when it differs and then
 * calls Change(). Font and effects edits come back through FontChanged, which keeps a rotation
 * from staying on a font that is not TrueType. DrawCaption turns these settings into
 * DrawText-style flags and a target rectangle, then passes the drawing to ZALNETORDrawTextExt.
 * Dispose unhooks both change handlers before freeing the objects, and it runs only once.
 */
using System;
using System.ComponentModel;

using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl;

using Borland.Delphi;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.SysUtils;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.ComCtrls;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
namespace ZALNETOR.Vcl.ZALNETORCaption
{

    public class TLMDCaption : TLMDObject, IDisposable
    {
        internal TLMDAlignment FAlignment;
        internal string FCaption;
        internal TFont FFont;
        internal TLMDFxCaption FFontFx;
        internal bool FMultiLine;
        internal bool FDefault;
        protected internal bool Disposed_;
        internal void SetAlignment(TLMDAlignment aValue)
        {
            if (FAlignment != aValue)
            {
                FAlignment = aValue;
                Change();
            }
        }

        internal void SetCaption([TCaption] string aValue)
        {
            // Null and empty count as equal, so changing null to "" does not call Change(). The
            // text is compared by ordinal value, not by culture.
            if (string.CompareOrdinal(FCaption ?? "", aValue ?? "") != 0)
            {
                FCaption = aValue;
                Change();
            }
        }

        internal void SetFont(TFont aValue)
        {
            // Copies the values into the font this object owns instead of replacing the reference,
            // so the OnChange hook set in InitAttributes stays attached.
            FFont.Assign(aValue);
        }

        internal void SetFontFx(TLMDFxCaption aValue)
        {
            FFontFx.Assign(aValue);
        }

        internal void SetMultiLine(bool aValue)
        {
            if (aValue != FMultiLine)
            {
                FMultiLine = aValue;
                Change();
            }
        }

        protected internal void InitAttributes()
        {
            // Both constructors need these objects, because every setter and DrawCaption uses them
            // without checking for null.
            FFont = new TFont();
            FFont.OnChange = FontChanged;
            FFontFx = new TLMDFxCaption(null);
            FFontFx.set_OnChange(FontChanged);
            FAlignment = TLMDAlignment.agCenter;
            FMultiLine = false;
        }

        protected internal void FontChanged(object Sender)
        {
            {
                // A non-zero angle on a font that is not TrueType is resolved by the side that did
                // not change. If the font changed, the angle goes back to MinValue. If the effects
                // changed, the font becomes Arial.
                if (FontFX.Angle != TLMDAngle.MinValue && !ZALNETORUtils.Unit.ZALNETORIsTrueTypeFont(Font))
                    if (Equals(Sender, FFont))
                        FontFX.Angle = TLMDAngle.MinValue;
                    else
                        FFont.Name = "Arial";
            }
            GetChange(Sender);
        }

        protected internal override void GetChange(object Sender)
        {
            base.GetChange(Sender);
        }

        public TLMDCaption(MarshalByRefObject Owner = null)
            : base(null)
        {
            InitAttributes();
        }

        public TLMDCaption(string aValue, string aFontName, int aFontSize, TColor aFontColor, TNotifyEvent aNotify, [System.Runtime.InteropServices.In] CaptionStyle style = default(CaptionStyle))
            : base(null)
        {
            InitAttributes();
            FCaption = aValue;
            if (!string.IsNullOrEmpty(aFontName))
                FFont.Name = aFontName;
            if (aFontSize > 0)
                FFont.Size = aFontSize;
            FFont.Color = aFontColor;
            // Set to true so that DrawCaption falls back to this caption when it is given empty
            // text. The notify handler is attached last, so the font edits above run before it is
            // hooked up.
            FDefault = true;
            set_OnChange(aNotify);
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // The handlers are removed before Free, so freeing the objects cannot call
                // FontChanged on a half-disposed caption. Disposed_ makes any later call do
                // nothing.
                FFontFx.set_OnChange(null);
                FFont.OnChange = null;
                FFont.Free();
                FFontFx.Free();
                Disposed_ = true;
            }
        }

        public override void Assign(System.MarshalByRefObject Source)
        {
            if (!Equals(Source, this))
                if (Source is TLMDCaption)
                {
                    TLMDCaption S = (Source as TLMDCaption);
                    // The fields are assigned directly, so the setters' Change() calls are
                    // skipped. The whole copy sits inside a single BeginUpdate/EndUpdate(true)
                    // pair instead.
                    BeginUpdate();
                    FFont.Assign(S.Font);
                    FFontFx.Assign(S.FontFX);
                    FAlignment = S.Alignment;
                    FCaption = S.Caption;
                    FMultiLine = S.MultiLine;
                    EndUpdate(true);
                }
                else base.Assign(Source);
        }

        public override string GetSetStr()
        {
            // Wraps the caption in braces. A null caption gives "{}".
            return "{" + FCaption + "}";
        }

        public void DrawCaption(TCanvas aCanvas, string aCaption, TRect aRect, TLMDDrawTextStyles extflags, TColor BackColor, int pos)
        {
            if (string.IsNullOrEmpty(aCaption) && Default)
                aCaption = FCaption;
            TRect R = new TRect();
            // The clip rectangle R is set only when dtClip is requested. A non-zero pos holds an x
            // offset in its low word and a y offset in its high word. For example, 0x00140005
            // moves R 5 pixels right and 20 down from aRect and keeps its size.
            if (((int) extflags & (1 << (int) TLMDDrawTextStyle.dtClip)) != 0)
                if (pos == 0)
                    R = aRect;
                else R = TRect.Bounds((ushort) pos + aRect.Left, Borland.Vcl.Windows.Unit.HiWord((uint) pos) + aRect.Top, aRect.Right - aRect.Left, aRect.Bottom - aRect.Top) ;
            // The base flags always include word-break, tab expansion and the alignment flags
            // looked up in TLMDALIGNFLAGS by FAlignment.
            ushort Flags = (ushort) (Borland.Vcl.Windows.Unit.DT_WORDBREAK | Borland.Vcl.Windows.Unit.DT_EXPANDTABS | ZALNETORGraph.Unit.TLMDALIGNFLAGS[(int) FAlignment]);
            // Without dtAccelChar, DT_NOPREFIX makes an '&' appear as itself instead of
            // underlining the next character.
            if (((int) extflags & (1 << (int) TLMDDrawTextStyle.dtAccelChar)) == 0)
                Flags = (ushort) (Flags | Borland.Vcl.Windows.Unit.DT_NOPREFIX);
            // Rotated text is always drawn on a single line. Its rectangle is realigned by hand
            // unless the alignment is top-left.
            if ((int) FFontFx.Angle > 0)
            {
                Flags = (ushort) (Flags | Borland.Vcl.Windows.Unit.DT_SINGLELINE);
                if (FAlignment != TLMDAlignment.agTopLeft)
                    aRect = ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(FAlignment, aCaption, FFontFx, aRect, FFont, FMultiLine, ((int) extflags & (1 << (int) TLMDDrawTextStyle.dtAccelChar)) != 0, Flags);
            }
            else 
            	if (!FMultiLine)
                		Flags = (ushort) (Flags | Borland.Vcl.Windows.Unit.DT_SINGLELINE);
            	else 
            	if (FAlignment >= TLMDAlignment.agCenterLeft)
                    aRect = ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(FAlignment, aCaption, FFontFx, aRect, FFont, FMultiLine, ((int) extflags & (1 << (int) TLMDDrawTextStyle.dtAccelChar)) != 0, Flags);
            // The clear brush style leaves the background unfilled, even though BackColor is still
            // assigned to the brush.
            aCanvas.Brush.Style = TBrushStyle.bsClear;
            aCanvas.Brush.Color = BackColor;
            aCanvas.Font = FFont;
            ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(aCanvas, aCaption, FFontFx, aRect, Flags, extflags, ref R);
        }

        #region "Properties"

        [Browsable(false)]
        public bool Default { get { return FDefault; } set { FDefault = value; } }

        [Browsable(true), DefaultValue((short) 4)]
        public TLMDAlignment Alignment { get { return FAlignment; } set { SetAlignment(value); } }

        [Browsable(true), TCaption]
        public string Caption { [return: TCaption] get { return FCaption; } [param: TCaption] set { SetCaption(value); } }

        [Browsable(true)]
        public TFont Font { get { return FFont; } set { SetFont(value); } }

        [Browsable(true)]
        public TLMDFxCaption FontFX { get { return FFontFx; } set { SetFontFx(value); } }

        [Browsable(true), DefaultValue((short) 0)]
        public bool MultiLine { get { return FMultiLine; } set { SetMultiLine(value); } }
        #endregion
    }//class TLMDCaption
}
