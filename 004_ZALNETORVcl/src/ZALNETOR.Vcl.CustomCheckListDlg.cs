/*
 * Shows a modal dialog, built at run time, with a prompt label, a check list box over the given
 * strings, optional speed buttons that check or uncheck every item, and a row of OK, Cancel and
 * one more button, then keeps the box's integer Value as the result. Execute, ExecuteEnh and both
 * DisplayOptionsDlg overloads all end in ShowDialog, which builds the form, runs it through the
 * inherited BaseExecute and frees it. The speed buttons and CheckListBox find the live list box
 * through the shared static cbHashTable, keyed by the box's hash code and filled only while
 * ShowDialog runs. Value and the Checked indexer both read FResult, which holds the last outcome.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Represents the TLMDCustomCheckListDlg class. Defined in unit ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomCheckListDlg")]
    public class TLMDCustomCheckListDlg: TLMDBaseDialog {
      /// <summary>
      /// Item captions that Execute shows; created in the constructor, freed in Destroy and
      /// replaced by copying in SetItems.
      /// </summary>
      internal TStrings FItems;
      internal byte FMargin;
      internal int FDefaultValue;
      /// <summary>
      /// Value of the list box when OK closed the dialog, or -1 after any other close; 0 until a
      /// dialog has run.
      /// </summary>
      internal int FResult;
      internal int FItemIndex;
      internal int FItemHeight;
      /// <summary>
      /// FWidth, FListWidth and FListHeight hold -1 for unset; ShowDialog then derives the form
      /// width or shows one row per item.
      /// </summary>
      internal int FWidth;
      internal int FListWidth;
      internal int FListHeight;
      internal TLMDCheckListBoxDlgOptions FOptions;
      internal string FPrompt;
      
      /// <summary>
      /// Copies the strings into the list this component owns instead of keeping the caller's
      /// TStrings object.
      /// </summary>
      internal void SetItems(TStrings aValue) {
      FItems.Assign((MarshalByRefObject)aValue);
    }
    
      /// <summary>
      /// Click handler shared by both speed buttons: the button's Tag is the key of its list box in
      /// cbHashTable, and its Name picks the call, "C" giving CheckAll(false) and "U" giving
      /// CheckAll(true).
      /// </summary>
      internal void GetCheckClick(object Sender) {
      System.ComponentModel.Component button = Sender as System.ComponentModel.Component;
      TLMDCheckListBox cb = ZALNETORCustomCheckListDlg.cbHashTable[TComponentHelper.get_Tag(button)] as TLMDCheckListBox;
      if (string.Equals(TComponentHelper.get_Name(button),"C"))
        cb.CheckAll(false);
      if (string.Equals(TComponentHelper.get_Name(button),"U"))
        cb.CheckAll(true);
    }
    
      /// <summary>
      /// Takes the value ZALNETORExp returns for 2 and index as a mask and reports true when every
      /// bit of it is set in FResult; if that value is 8 and FResult is 10 (binary 1010), 8 &amp;
      /// 10 is 8, so the result is true. After a cancelled dialog FResult is -1, whose bits are all
      /// set, so every mask matches.
      /// </summary>
      internal bool GetChecked(int index) {
      bool result = default(bool);
      int val;
      val = (int) ZALNETORProcs.ZALNETORExp(2,index);
      result = ((val & FResult) == val);
      return result;
    }
    
      /// <summary>
      /// Gives null when Dlg is null; otherwise looks the box up by Dlg.Tag, which ShowDialog sets
      /// to the box's hash code, so the lookup finds nothing once ShowDialog has removed the entry.
      /// </summary>
      internal TLMDCheckListBox GetCheckListBox() {
      TLMDCheckListBox result = default(TLMDCheckListBox);
      result = null;
      if (Dlg != null)
        result = ZALNETORCustomCheckListDlg.cbHashTable[((Dlg).Tag)] as TLMDCheckListBox;
      return result;
    }
    
      /// <summary>
      /// Builds, runs and frees the dialog; returns true and stores the box's Value in FResult only
      /// when the form closes with mrOk.
      /// </summary>
      protected internal bool ShowDialog([In] string Caption, [In] string Prompt, TStrings aList, int aValue, TCustomForm Main) {
      bool result = default(bool);
      TForm frm;
      TLMDCheckListBox cb;
      TLMDSimpleLabel lbl;
      TLMDFormStyler frms;
      TLMDCustomFormFill frmb;
      int startX;
      int fw;
      int bw;
      TLMDButton b;
      TLMDButton c;
      TLMDButton d;
      int i;
      TRect R;
      TLMDSpeedButton AddRemAllBtn = null;
      TLMDSpeedButton RemRemAllBtn = null;
      TBitmap BMP;
      result = false;
      // An empty list is rejected before the form exists, so the finally block below has nothing
      // to undo.
      if (aList.Count == 0)
        throw new Exception(Resources.GetResString(typeof(ZALNETOR.Vcl.Units.ZALNETORConst),"ZALNETOR.Vcl.ZALNETORConst:IDS_TIPERROR"));
      frm = new TForm((System.ComponentModel.Component)null);
      cb = new TLMDCheckListBox(frm);
        try {
          // Form width comes from Width, else from ListBoxWidth plus 30, else 280; with
          // ListBoxWidth 200 and Width unset, fw is 230.
          if (FWidth != -1)
            fw = FWidth;
          else if (FListWidth != -1)
            fw = FListWidth + 30;
          else
            fw = 280;
          // A 24-pixel column for the check and uncheck buttons is reserved only when option bit 4
          // is set and radio mode (bit 1) is off.
          if (((int)(FOptions) & 4) != 0 && ((int)(FOptions) & 1) == 0) 
            bw = 24;
          else
            bw = 0;
          frm.BorderStyle = TFormBorderStyle.bsDialog;
          frm.Font.Color = Borland.Vcl.Graphics.Unit.clWindowText;
          frm.Font.Name = "MS Sans Serif";
          frm.Font.Height = -11;
          frm.Position = TPosition.poDefault;
          frm.PixelsPerInch = 96;
          frm.Scaled = false;
          startX = 75;
          // Every bottom button gets the same width: at least 75, widened to fit the Cancel
          // caption or CustomButton text plus 6 pixels.
          startX = MaxInt32(startX,frm.Canvas.TextWidth(Resources.GetResString(typeof(ZALNETOR.Vcl.Units.ZALNETORConst),"ZALNETOR.Vcl.ZALNETORConst:IDS_CANCEL")) + 6);
          startX = MaxInt32(startX,frm.Canvas.TextWidth(CustomButton) + 6);
          // i is first the width of the button row, counting 5 pixels per gap: with startX 75 and
          // no custom text it is 160, with custom text 240; a row wider than fw widens the form to
          // row plus 10.
          if (!string.IsNullOrEmpty(CustomButton)) 
            i = (startX + 5) * 3;
          else
            i = (startX + 5) * 2;
          if (i > fw)
            fw = i + 10;
          frm.Width = fw;
          // i now becomes the left edge that centres the row; with fw 280 and a row of 160, it is
          // 60.
          i = (fw - i) / 2;
          lbl = new TLMDSimpleLabel(frm);
          lbl.Parent = frm;
          lbl.BeginUpdate();
          lbl.Font = Font;
          lbl.MultiLine = true;
          lbl.Transparent = true;
          // The label gets the form width less 30; its height after EndUpdate decides where the
          // list starts, so it must be set up before cb.Top.
          lbl.SetBounds(10,10,fw - 30,10);
          lbl.Caption = Prompt;
          lbl.EndUpdate(true);
          cb.Parent = frm;
          cb.CtlXP = CtlXP;
          cb.Top = lbl.Top + lbl.Height + FMargin;
          // An unset or too-wide ListBoxWidth gives a list at left 10, filling the form less 30
          // and the button column; otherwise the list gets ListBoxWidth less that column and is
          // centred by its full ListBoxWidth.
          if (FListWidth == -1 || FListWidth > frm.Width - 20) 
          {
            cb.Left = 10;
            cb.Width = fw - 30 - bw;
          }
          else
          {
            cb.Width = FListWidth - bw;
            cb.Left = (frm.ClientWidth - FListWidth) / 2;
          }
          cb.TabOrder = 0;
          cb.Items = aList;
          // Option bit 2 removes the border and makes selection colours match the form, so
          // selected rows look plain.
          if (((int)(FOptions) & 2) != 0) 
          {
            cb.BorderStyle = TBorderStyle.bsNone;
            cb.ParentColor = true;
            cb.SelectedColor = frm.Color;
            cb.SelectedFontColor = cb.Font.Color;
            cb.HideFocus = true;
          }
          if (((int)(FOptions) & 1) != 0) 
          {
            cb.BtnMode = TLMDButtonListMode.blRadioButton;
          }
          cb.SelectByClick = ((int)(FOptions) & 8) != 0;
          cb.ItemHeight = FItemHeight;
          // From here fw no longer holds a width: it is the number of rows to show, capped by
          // ListBoxShowItems when that is positive.
          fw = aList.Count;
          if (FListHeight > 0 && fw > FListHeight)
            fw = FListHeight;
          // With 10 items, ListBoxShowItems 5 and item height 16, the list is 5 × 16 + 4 = 84
          // pixels high without XP themes and 82 with them.
          if (ZALNETORClass.ZALNETORApplication.UseXPThemes && CtlXP)
            cb.Height = fw * cb.ItemHeight + 2;
          else
            cb.Height = fw * cb.ItemHeight + 4;
          cb.ItemIndex = FItemIndex;
          cb.Value = aValue;
          // The box is registered under its hash code before the speed buttons are made, since
          // their Tags and the form's Tag use the same key.
          if (ZALNETORCustomCheckListDlg.cbHashTable == null)
            ZALNETORCustomCheckListDlg.cbHashTable = new System.Collections.Hashtable();
          frm.Tag = cb.GetHashCode();
          ZALNETORCustomCheckListDlg.cbHashTable[frm.Tag] = cb;
          // The check and uncheck buttons sit in the reserved column, the first level with the
          // list's top and the second 1 pixel below the first.
          if (bw > 0) 
          {
            AddRemAllBtn = new TLMDSpeedButton(frm);
            AddRemAllBtn.Parent = frm;
            if (!AddRemAllBtn.CtlXP) 
            {
              if (((int)(FOptions) & 16) != 0) 
              {
                AddRemAllBtn.Style = TLMDUserButtonStyle.ubsWinXP;
              }
              else
              {
                AddRemAllBtn.Style = TLMDUserButtonStyle.ubsWinLike;
              }
            }
            AddRemAllBtn.Width = 24;
            AddRemAllBtn.Height = 22;
            AddRemAllBtn.Left = (cb.BoundsRect).Right + 2 - 1;
            AddRemAllBtn.Top = cb.Top;
            AddRemAllBtn.set_OnClick(new Borland.Vcl.Classes.TNotifyEvent(GetCheckClick));
            // GetCheckClick chooses its action by this Name, so these two names and the strings
            // compared there must stay in step.
            AddRemAllBtn.Name = "C";
            AddRemAllBtn.Tag = cb.GetHashCode();
            R = Borland.Vcl.Types.Unit.Rect(0,1,12,13);
            RemRemAllBtn = new TLMDSpeedButton(frm);
            RemRemAllBtn.Parent = frm;
            RemRemAllBtn.Style = AddRemAllBtn.Style;
            RemRemAllBtn.Width = 24;
            RemRemAllBtn.Height = 22;
            RemRemAllBtn.Left = AddRemAllBtn.Left;
            RemRemAllBtn.Top = (AddRemAllBtn.BoundsRect).Bottom + 2 - 1;
            RemRemAllBtn.set_OnClick(new Borland.Vcl.Classes.TNotifyEvent(GetCheckClick));
            RemRemAllBtn.Name = "U";
            RemRemAllBtn.Tag = cb.GetHashCode();
            // One bitmap is drawn twice: first with the checked flag for the "C" button's glyph,
            // then flat for the "U" button's glyph, and it is freed whatever happens.
            BMP = new TBitmap();
            try {
              ZALNETORGraphUtils.ZALNETORBmpCreateFromRect(BMP,Borland.Vcl.Types.Unit.Rect(0,0,12,14),Borland.Vcl.Graphics.Unit.clFuchsia);
              Borland.Vcl.Units.Windows.DrawFrameControl(BMP.Canvas.Handle,ref R,4,17408 /* DFCS_FLAT | DFCS_CHECKED */);
              AddRemAllBtn.Glyph = BMP;
              Borland.Vcl.Units.Windows.DrawFrameControl(BMP.Canvas.Handle,ref R,4,16384 /* DFCS_FLAT */);
              RemRemAllBtn.Glyph = BMP;
            }
            finally {
              BMP.Free();
            }
          }
          // 37 pixels below the list leave room for the button row; the form grows further if the
          // speed buttons reach lower than the list.
          frm.ClientHeight = cb.Top + cb.Height + 25 + 12;
          if (RemRemAllBtn != null) 
          {
            R = RemRemAllBtn.BoundsRect;
            if (R.Bottom + 25 + 12 > frm.ClientHeight)
              frm.ClientHeight = (RemRemAllBtn.BoundsRect).Bottom + 25 + 12;
          }
          b = new TLMDButton(frm);
          b.Parent = frm;
          if (!b.CtlXP) 
          {
            b.ExtStyle = TLMDUserButtonStyle.ubsWinLike;
          }
          // The OK row is placed 30 pixels above the client bottom at the centred left edge i;
          // after it fw is reused as the right edge of the last placed button.
          b.Width = startX;
          b.Height = 24;
          b.Left = i;
          b.Top = frm.ClientHeight - 30;
          b.ModalResult = TModalResult.mrOk;
          b.Caption = "OK";
          b.Default = true;
          b.TabOrder = 0;
          fw = b.Left + b.Width;
          c = new TLMDButton(frm);
          c.Parent = frm;
          if (!c.CtlXP) 
          {
            c.ExtStyle = TLMDUserButtonStyle.ubsWinLike;
          }
          c.Width = startX;
          c.Height = 24;
          c.Left = fw + 5;
          c.Top = b.Top;
          c.ModalResult = TModalResult.mrCancel;
          c.Caption = Resources.GetResString(typeof(ZALNETOR.Vcl.Units.ZALNETORConst),"ZALNETOR.Vcl.ZALNETORConst:IDS_CANCEL");
          c.Cancel = true;
          c.TabOrder = (TTabOrder)1;
          fw = c.Left + c.Width;
          // d is the third button passed to BaseExecute; its caption and visibility are not set
          // here.
          d = new TLMDButton(frm);
          d.Parent = frm;
          if (!d.CtlXP) 
          {
            d.ExtStyle = TLMDUserButtonStyle.ubsWinLike;
          }
          d.Width = startX;
          d.Height = 24;
          d.Left = fw + 5;
          d.Top = b.Top;
          d.TabOrder = (TTabOrder)2;
          d.Tag = cb.Tag;
          // Hint slots in order: OK, Cancel, list, third button, list again (overriding slot 2),
          // "C" button, "U" button; missing slots leave hints empty.
          if (ShowHints && Hints.Count > 0) 
          {
            frm.ShowHint = true;
            b.Hint = Hints.get_Strings(0);
            if (Hints.Count > 1)
              c.Hint = Hints.get_Strings(1);
            if (Hints.Count > 2)
              cb.Hint = Hints.get_Strings(2);
            if (Hints.Count > 3)
              d.Hint = Hints.get_Strings(3);
            if (Hints.Count > 4)
              cb.Hint = Hints.get_Strings(4);
            if (Hints.Count > 5 && AddRemAllBtn != null)
              AddRemAllBtn.Hint = Hints.get_Strings(5);
            if (Hints.Count > 6 && RemRemAllBtn != null)
              RemRemAllBtn.Hint = Hints.get_Strings(6);
          }
          // Styler and fill are created disabled and handed to BaseExecute with the caption title
          // string.
          frms = new TLMDFormStyler(frm);
          frms.Enabled = false;
          frmb = new TLMDCustomFormFill(frm);
          frmb.Enabled = false;
          // Any modal result other than mrOk, including the custom button, sets FResult to -1 and
          // returns false.
          if (BaseExecute(frm,Main,d,frms,frmb,Resources.GetResString(typeof(ZALNETOR.Vcl.Units.ZALNETORConst),"ZALNETOR.Vcl.ZALNETORConst:IDS_SELECT")) == TModalResult.mrOk) 
          {
            FResult = (int)(cb.Value);
            result = true;
          }
          else
            FResult = -1;
        }
        finally {
          // Removing the table entry and freeing the form runs on every path; freeing the form
          // also frees the box, label and buttons it owns.
          if (ZALNETORCustomCheckListDlg.cbHashTable != null)
            ZALNETORCustomCheckListDlg.cbHashTable.Remove(cb.GetHashCode());
          frm.Free();
        }
      return result;
    }
    
      /// <summary>
      /// Sets the -1 unset markers, a 3-pixel label gap, 16-pixel rows and the default options that
      /// match the Options attribute value 28.
      /// </summary>
      public TLMDCustomCheckListDlg(System.ComponentModel.Component aOwner) : base(aOwner) {
      FWidth = -1;
      FListHeight = -1;
      FListWidth = -1;
      FItemIndex = -1;
      FMargin = 3;
      FItemHeight = 16;
      FOptions = TLMDCheckListBoxDlgOptions.cloCheckButtons | TLMDCheckListBoxDlgOptions.cloSelectByClick | TLMDCheckListBoxDlgOptions.cloSpeedBtnFlat;
      FItems = new TStringList();
    }
    
      /// <summary>
      /// Disposed_ makes repeat calls do nothing, so FItems and the base are released only once.
      /// </summary>
      public override void Destroy() {
      // FreeAndNil needs a ref object variable, so FItems passes through temp0 and gets the
      // resulting null back.
      object temp0 = FItems;
      
      if (!Disposed_) {
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref temp0);
        FItems = temp0 as TStrings;
        base.Destroy();
        Disposed_ = true;
      }
    }
    
      /// <summary>
      /// Runs the dialog with no relative form, showing Items with Prompt, CaptionTitle and
      /// DefaultValue as the starting value.
      /// </summary>
      public override bool Execute() {
      bool result = default(bool);
      result = ExecuteEnh(null);
      return result;
    }
    
      public virtual bool ExecuteEnh(TForm aForm) {
      bool result = default(bool);
      result = ShowDialog(CaptionTitle,FPrompt,FItems,DefaultValue,aForm);
      return result;
    }
    
      /// <summary>
      /// On success aValue receives Value; on cancel aValue keeps what the caller passed in.
      /// </summary>
      public bool DisplayOptionsDlg([In] string ACaption, [In] string APrompt, TStrings theOptions, ref int aValue) {
      bool result = default(bool);
      result = ShowDialog(ACaption,APrompt,theOptions,aValue,null);
      if (result)
        aValue = Value;
      return result;
    }
    
      /// <summary>
      /// Same as the other overload but takes caption and prompt from CaptionTitle and Prompt.
      /// </summary>
      public bool DisplayOptionsDlg(TStrings theOptions, ref int aValue) {
      bool result = default(bool);
      result = ShowDialog(CaptionTitle,Prompt,theOptions,aValue,null);
      if (result)
        aValue = Value;
      return result;
    }
    
      /// <summary>
      /// Outcome of the last dialog: the list box's Value after OK, -1 after a cancel.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public int Value
    {
      get {
      int result = default(int);
      result = FResult;
      return result;
      }
    }

      /// <summary>
      /// Reads the outcome bit by bit through GetChecked; it reflects the last dialog, not the live
      /// box.
      /// </summary>
      [System.Runtime.CompilerServices.IndexerName("Checked")]
      [System.ComponentModel.Browsable(false)]
      public bool this[int index] {
        get {
          return GetChecked(index);
        }
      }

      /// <summary>
      /// Gives the live list box only while a dialog is shown, for example from a handler
      /// BaseExecute fires.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public TLMDCheckListBox CheckListBox
    {
      get {
      TLMDCheckListBox result = default(TLMDCheckListBox);
      result = GetCheckListBox();
      return result;
      }
    }

      [System.ComponentModel.Browsable(false)]
      public TStrings Items
    {
      get {
      TStrings result = default(TStrings);
      result = FItems;
      return result;
      }
      set {
        SetItems(value);
      }
    }

      [return: TLMDAboutVar]
      public new string get_About() {
      string result = base.About;
      return result;
    }
    
      public new void set_About([TLMDAboutVar] string Value) {
      base.About = Value;
    }
    
      public new bool stored_About() {
      bool result = base.stored_About();
      return result;
    }
    
      /// <summary>
      /// These re-declared members publish base properties with Browsable(true); each accessor only
      /// forwards to base.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)0)]
      public new bool CaptionFill {
        get   {
          bool result = base.CaptionFill;
          return result;
        }
        set   {
          base.CaptionFill = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      public new string CaptionTitle {
        get   {
          string result = base.CaptionTitle;
          return result;
        }
        set   {
          base.CaptionTitle = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)32)]
      public new byte Colors {
        get   {
          byte result = base.Colors;
          return result;
        }
        set   {
          base.Colors = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      public new string CustomButton {
        get   {
          string result = base.CustomButton;
          return result;
        }
        set   {
          base.CustomButton = value;
        }
      }

      [System.ComponentModel.DefaultValue((short)(-1))]
      [System.ComponentModel.Browsable(true)]
      public new bool CtlXP {
        get   {
          bool result = base.CtlXP;
          return result;
        }
        [param: In]
        set   {
          base.CtlXP = value;
        }
      }

      /// <summary>
      /// Starting value for the list box when Execute runs; DisplayOptionsDlg passes its own value
      /// instead.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(0)]
      public int DefaultValue {
        get   {
          int result = FDefaultValue;
          return result;
        }
        set   {
          FDefaultValue = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)0)]
      public new TLMDDlgEffect Effect {
        get   {
          TLMDDlgEffect result = base.Effect;
          return result;
        }
        set   {
          base.Effect = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      public new TStrings Hints {
        get   {
          TStrings result = base.Hints;
          return result;
        }
        set   {
          base.Hints = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(0)]
      public new int ImageIndex {
        get   {
          int result = base.ImageIndex;
          return result;
        }
        set   {
          base.ImageIndex = value;
        }
      }
      public new TCustomImageList get_ImageList() {
      TCustomImageList result = base.ImageList;
      return result;
    }
    
      public new void set_ImageList(TCustomImageList aValue) {
      base.ImageList = aValue;
    }
    
      public new bool stored_ImageList() {
      bool result = base.stored_ImageList();
      return result;
    }
    
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(0)]
      public new int ListIndex {
        get   {
          int result = base.ListIndex;
          return result;
        }
        set   {
          base.ListIndex = value;
        }
      }

      /// <summary>
      /// Maximum number of visible rows, not pixels; -1 or 0 shows one row per item.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(-1)]
      public int ListBoxShowItems {
        get   {
          int result = FListHeight;
          return result;
        }
        set   {
          FListHeight = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(16)]
      public int ListBoxItemHeight {
        get   {
          int result = FItemHeight;
          return result;
        }
        set   {
          FItemHeight = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(-1)]
      public int ListBoxItemIndex {
        get   {
          int result = FItemIndex;
          return result;
        }
        set   {
          FItemIndex = value;
        }
      }

      /// <summary>
      /// List width in pixels; -1, or a width too big for the form, gives a list that fills the
      /// form.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(-1)]
      public int ListBoxWidth {
        get   {
          int result = FListWidth;
          return result;
        }
        set   {
          FListWidth = value;
        }
      }

      /// <summary>
      /// Bit set read in ShowDialog: 1 radio mode, 2 borderless list, 4 side buttons, 8
      /// SelectByClick, 16 XP style for the side buttons.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)28)]
      public TLMDCheckListBoxDlgOptions Options {
        get   {
          TLMDCheckListBoxDlgOptions result = FOptions;
          return result;
        }
        set   {
          FOptions = value;
        }
      }

      /// <summary>
      /// Gap in pixels between the bottom of the prompt label and the top of the list.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)3)]
      public byte Margin {
        get   {
          byte result = FMargin;
          return result;
        }
        set   {
          FMargin = value;
        }
      }

      /// <summary>
      /// Form width in pixels; -1 lets ShowDialog derive it from ListBoxWidth or use 280.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue(-1)]
      public int Width {
        get   {
          int result = FWidth;
          return result;
        }
        set   {
          FWidth = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)5)]
      public new TLMDDlgPosition Position {
        get   {
          TLMDDlgPosition result = base.Position;
          return result;
        }
        set   {
          base.Position = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      public string Prompt {
        get   {
          string result = FPrompt;
          return result;
        }
        set   {
          FPrompt = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)0)]
      public new TLMDDlgPosRel RelatePos {
        get   {
          TLMDDlgPosRel result = base.RelatePos;
          return result;
        }
        set   {
          base.RelatePos = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)(-1))]
      public new bool ShowHints {
        get   {
          bool result = base.ShowHints;
          return result;
        }
        set   {
          base.ShowHints = value;
        }
      }
      /// <summary>
      /// Synchronized accessors lock on this instance, so handler reads and writes do not overlap
      /// across threads.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public new TNotifyEvent get_OnCustomClick() {
      TNotifyEvent result = base.get_OnCustomClick();
      return result;
    }
    
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public new void set_OnCustomClick(TNotifyEvent Value) {
      base.set_OnCustomClick(Value);
    }
    
      public new event TNotifyEvent OnCustomClick {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add {
          base.OnCustomClick += value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove {
          base.OnCustomClick -= value;
        }
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public new TNotifyEvent get_OnCustomize() {
      TNotifyEvent result = base.get_OnCustomize();
      return result;
    }
    
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public new void set_OnCustomize(TNotifyEvent Value) {
      base.set_OnCustomize(Value);
    }
    
      public new event TNotifyEvent OnCustomize {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add {
          base.OnCustomize += value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove {
          base.OnCustomize -= value;
        }
      }
      /// <summary>
      /// Forces the static constructor of the unit class ZALNETORCustomCheckListDlg to run before
      /// this type is used.
      /// </summary>
      static TLMDCustomCheckListDlg() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomCheckListDlg).TypeHandle);
      }

      /// <summary>
      /// Returns the larger value; on a tie i1 is returned.
      /// </summary>
      private static int MaxInt32(int i1, int i2) {
      int result = 0;
      result = i1;
      if (i2 > i1)
        result = i2;
      return result;
    }
}
}
