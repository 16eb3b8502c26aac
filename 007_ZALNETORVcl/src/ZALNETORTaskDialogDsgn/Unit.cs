/// <exclude />
namespace ZALNETOR.Vcl.ZALNETORTaskDialogDsgn
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Borland.Vcl.ComCtrls;
    using Borland.Delphi.System;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Windows;
    using Borland.Vcl.WinUtils;
    using Borland.Vcl.Graphics;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Messages;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Dialogs;
    using Borland.Vcl.StdCtrls;
    using Borland.Vcl.ImgList;
    using ZALNETOR.Vcl.ZALNETORTaskDlg;
    using ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn;
    using Borland.Vcl.ExtCtrls;
    using ZALNETOR.Vcl.ZALNETORStrings;

    using ZALNETOR.Vcl.ZALNETORTypes;
    public class Unit
    {
        /// <summary>
        /// Static field, so every caller shares one designer instance.
        /// </summary>
        public static TLMDTaskDialogDesigner ZALNETORTaskDialogDesigner;
        /// <summary>
        /// Builds a modal form in code with a multi-line memo and OK and Cancel buttons, then shows
        /// it. It returns the memo text only when ShowModal gives mrOk. On Cancel or any other way
        /// of closing, it returns AInitialValue unchanged.
        /// </summary>
        [return: ZALNETORTypes.TLMDString]
        internal static string ZALNETORMemoInputBox([In] [ZALNETORTypes.TLMDString] string ACaption, [In] [ZALNETORTypes.TLMDString] string AInitialValue, Component AOwner)
        {
            // AOwner owns the form, but the finally block frees it on every exit, so the form
            // never outlives this call.
            Borland.Vcl.Forms.TForm Result = new Borland.Vcl.Forms.TForm(AOwner);
            try
            {
                Result.Left = 0;
                Result.Top = 0;
                Result.Caption = ACaption;
                // The client area is 391 by 240. The memo takes the top 197 pixels and the buttons
                // sit at 207 with height 25, which ends them at 232 and leaves an 8-pixel bottom
                // margin.
                Result.ClientHeight = 240;
                Result.ClientWidth = 391;
                Result.Color = Borland.Vcl.Graphics.Unit.clBtnFace;
                Result.Font.Charset = (Borland.Vcl.Graphics.TFontCharset)Borland.Vcl.Windows.Unit.DEFAULT_CHARSET;
                Result.Font.Color = Borland.Vcl.Graphics.Unit.clWindowText;
                // A negative font height sets the character height in pixels, so this gives
                // 11-pixel text.
                Result.Font.Height = -11;
                Result.Font.Name = "Tahoma";
                Result.Font.Style = new Borland.Vcl.Graphics.TFontStyles();
                Result.PixelsPerInch = 96;
                Result.BorderStyle = Borland.Vcl.Forms.TFormBorderStyle.bsDialog;
                Result.Position = Borland.Vcl.Forms.TPosition.poOwnerFormCenter;
                // The memo and both buttons are owned by the form, so freeing the form frees them
                // too.
                Borland.Vcl.StdCtrls.TMemo Memo = new Borland.Vcl.StdCtrls.TMemo(Result);
                Memo.Parent = Result;
                Memo.Left = 0;
                Memo.Top = 0;
                Memo.Width = 391;
                Memo.Height = 197;
                // alTop pins the memo to the top of the client area at full width while keeping
                // its Height of 197.
                Memo.Align = Borland.Vcl.Controls.TAlign.alTop;
                Memo.Anchors = Borland.Vcl.Controls.TAnchors.akBottom;
                Memo.ScrollBars = Borland.Vcl.StdCtrls.TScrollStyle.ssVertical;
                Memo.Lines.Text = (string)(AInitialValue);
                Memo.TabOrder = 0;
                Borland.Vcl.StdCtrls.TButton OKButton = new Borland.Vcl.StdCtrls.TButton(Result);
                OKButton.Parent = Result;
                // OK spans 240 to 315 and Cancel spans 316 to 391, so Cancel ends flush with the
                // form's right edge.
                OKButton.Left = 240;
                OKButton.Top = 207;
                OKButton.Width = 75;
                OKButton.Height = 25;
                OKButton.Caption = "OK";
                // Default lets Enter press OK, and its mrOk ModalResult closes the form with that
                // value.
                OKButton.Default = true;
                OKButton.ModalResult = (int)(Borland.Vcl.Controls.TModalResult)Borland.Vcl.Controls.Unit.mrOk;
                OKButton.TabOrder = (Borland.Vcl.Controls.TTabOrder)1;
                Borland.Vcl.StdCtrls.TButton CancelButton = new Borland.Vcl.StdCtrls.TButton(Result);
                CancelButton.Parent = Result;
                CancelButton.Left = 316;
                CancelButton.Top = 207;
                CancelButton.Width = 75;
                CancelButton.Height = 25;
                CancelButton.Caption = "&Cancel";
                // mrCancel makes ShowModal return something other than mrOk, which takes the
                // branch that returns the initial value.
                CancelButton.ModalResult = (int)(Borland.Vcl.Controls.TModalResult)Borland.Vcl.Controls.Unit.mrCancel;
                CancelButton.TabOrder = (Borland.Vcl.Controls.TTabOrder)2;
                // The memo text is read here, before the finally block frees the form and the memo
                // with it.
                if (Result.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
                    return Memo.Lines.Text;
                else
                    return AInitialValue;
            }
            finally
            {
                Result.Free();
            }
        }

        public static void Init()
        {
        }
    }
}
