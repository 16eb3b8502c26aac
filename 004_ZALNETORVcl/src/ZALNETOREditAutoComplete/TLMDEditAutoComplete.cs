/*
 * Provides autocompletion for a base edit control, drawing candidates from one list inside an
 * attached string list container that is selected by index. CompleteText can replace the typed
 * text with the first entry that starts with it, and it can show a list box popup of every entry
 * with that prefix. While the popup is up, the edit's window procedure is swapped for
 * ControlWndProc, which lets arrow keys, Enter, Escape and focus loss drive the popup. CancelPopup
 * restores the original procedure and frees the popup. FBuffered keeps the last typed text so that
 * Escape or focus loss can restore it.
 */
namespace ZALNETOR.Vcl.ZALNETOREditAutoComplete
{
    using ZALNETOR.Vcl;
    using ZALNETOR.Vcl.ZALNETORBaseEdit;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORStringList;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Messages;
    using Borland.Vcl.StdCtrls;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using Borland.Vcl.WinUtils;
    using Borland.Delphi.System;
    using System;
    using System.ComponentModel;
    using DelphiSystem = Borland.Delphi.System.Unit;
    using Messages = Borland.Vcl.Messages.Unit;
    using SysUtils = Borland.Vcl.SysUtils.Unit;
    using Types = Borland.Vcl.Types.Unit;
    using Windows = Borland.Vcl.Windows.Unit;
    using WinUtils = Borland.Vcl.WinUtils.Unit;

    //##########
    // ZALNETOREditAutoComplete
    //##########
    public class TLMDEditAutoComplete : TLMDCustomComponent
    {
      /// <summary>
      /// Flags tested with bitwise AND in Popup to decide whether candidates are taken from the
      /// string list.
      /// </summary>
      internal TLMDAutoCompleteSources FSource;
      internal bool FCaseSensitive;
      internal bool FEnabled;
      /// <summary>
      /// Text as the user last typed it, recorded by CompleteText and written back to the edit when
      /// the popup is dismissed by Escape, focus loss or cancel mode.
      /// </summary>
      internal string FBuffered;
      internal TLMDStringList FStringList;
      internal TLMDAutoCompleteModes FMode;
      internal TLMDAutoCompleteAddOns FAdd;
      internal int FDropDownRows;
      /// <summary>
      /// Selects which list inside FStringList is searched, filtered and appended to;
      /// SetStrListIndex keeps it below the container's count.
      /// </summary>
      internal int FStrListIndex;
      internal TLMDAutoCompleteAddEvent FOnAdd;

      /// <summary>
      /// Drops the string list when it is freed. FEdit is not cleared here when the edit is removed.
      /// </summary>
      protected internal override void Notification(Component AComponent, TOperation Operation)
      {
        base.Notification(AComponent, Operation);
        // Pairs with the FreeNotification call in SetStringList, so a destroyed string list is
        // never indexed afterwards.
        if (Operation == TOperation.opRemove && AComponent == FStringList)
          FStringList = null;
      }
      internal ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit FEdit;

      protected internal TLMDAutoCompleteSources Source
      {
        get
        { return FSource; }
        set
        { FSource = value; }
      }

      /// <summary>
      /// FMode is not set here, so neither text completion nor the popup runs until Mode is
      /// assigned.
      /// </summary>
      public TLMDEditAutoComplete(Component aOwner) : base(aOwner)
      {
        FEnabled = true;
        FSource = TLMDAutoCompleteSources.asStringList;
        FCaseSensitive = true;
        FDropDownRows = 8;
        FControlOldWndProc = IntPtr.Zero;
      }

      public void CancelPopup()
      {
        if (FPopupWindow != null)
        {
          // The edit's original window procedure must be restored before the thunk is freed below;
          // otherwise the edit would keep calling into a released object instance.
          Windows.SetWindowLong(FEdit.Handle, Windows.GWL_WNDPROC, FControlOldWndProc.ToInt32());
          FControlOldWndProc = IntPtr.Zero;
          FEdit = null;
          WinUtils.FreeObjectInstance(FControlWndProc);
          FControlWndProc = null;
          if (FPopupWindow != null)
          {
             object popup = FPopupWindow;
             SysUtils.FreeAndNil(ref popup);
             FPopupWindow = popup as TWinControl;
          }
        }
      }

      internal TWinControl FPopupWindow;
      internal TFNWndProc FControlWndProc;
      internal IntPtr FControlOldWndProc;

      public void CreatePopup(ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit anEditcontrol, TStrings strings)
      {
        // An empty candidate list does nothing at all, and an existing popup stays as it is.
        if (strings.Count != 0) 
        if (strings.Count == 1 && string.CompareOrdinal(getS(strings.get_Strings(0)), getS(anEditcontrol.Text)) == 0)
          CancelPopup();
        else
        {
          if (FPopupWindow == null)
          {
            FPopupWindow = new TListBox(this);
            FPopupWindow.Visible = false;
          }
          if (FControlWndProc == null)
            FControlWndProc = WinUtils.MakeObjectInstance(new TWndMethod(ControlWndProc));
          
          FPopupWindow.Parent = anEditcontrol;
          FEdit = anEditcontrol;
          // The edit is subclassed only once; repeated calls while the popup is open keep the
          // saved original procedure instead of saving the hook itself.
          if (FControlOldWndProc == IntPtr.Zero)
          {
            FControlOldWndProc = new IntPtr(Windows.GetWindowLong(anEditcontrol.Handle, Windows.GWL_WNDPROC));
            Windows.SetWindowLong((uint)anEditcontrol.Handle, Windows.GWL_WNDPROC, FControlWndProc);
          }
          
          // The point at the bottom-left corner of the edit, converted to screen coordinates,
          // becomes the popup's top-left corner.
          TPoint Coords = Types.Point(0, anEditcontrol.Height); 
          Coords = anEditcontrol.ClientToScreen(Coords);
          // Making the list box a child of the desktop lets it extend outside the form. The tool
          // window and border styles give it a floating frame, and SWP_NOACTIVATE keeps keyboard
          // focus in the edit.
          Windows.SetParent(FPopupWindow.Handle, Windows.GetDesktopWindow());
          Windows.SetWindowLong(FPopupWindow.Handle, Windows.GWL_EXSTYLE, Windows.WS_EX_TOOLWINDOW);
          Windows.SetWindowLong(FPopupWindow.Handle, Windows.GWL_STYLE, Windows.GetWindowLong(FPopupWindow.Handle, Windows.GWL_STYLE) | Windows.WS_BORDER);
          // HWND_TOPMOST
          uint insertAfter = uint.MaxValue;
          Windows.SetWindowPos((uint)FPopupWindow.Handle,
            insertAfter,
            Coords.X, Coords.Y,
            anEditcontrol.Width,
            FPopupWindow.Height,
            Windows.SWP_SHOWWINDOW | Windows.SWP_NOACTIVATE);

          TListBox pop = (TListBox)FPopupWindow;
          pop.Items.Clear();
          pop.Items.Assign(strings);
          int th = pop.Canvas.TextHeight(strings.get_Strings(0));
          
          int n;
          // The row count is capped at FDropDownRows: with 3 candidates, 8 rows and a text height
          // of 13, the height is 3*13+5 = 44; with 20 candidates it is 8*13+5 = 109.
          if (strings.Count < FDropDownRows)
            n = strings.Count;
          else
            n = FDropDownRows;

          FPopupWindow.Height = n * th + 5;
        }
      }

      public void SetControl(TLMDBaseEdit anEditcontrol)
      {}

      /// <summary>
      /// Folds case for every comparison in the class: with CaseSensitive false, "ap" and "AP" both
      /// become "AP" and match each other.
      /// </summary>
      internal string getS(string s)
      {
        if (FCaseSensitive)
          return s;
        else
          return SysUtils.UpperCase(s);
      }

      [MessageMethodAttribute(45316)]
      public virtual void CMCancelMode(ref TCMCancelMode Message)
      { CancelPopup(); }

      [MessageMethodAttribute(Messages.WM_CANCELMODE)]
      public virtual void WMCancelMode(ref TWMNoParams Msg)
      { CancelPopup(); }

      [MessageMethodAttribute(Messages.WM_KILLFOCUS)]
      public virtual void WMKillFocus(ref TWMKillFocus Msg)
      { CancelPopup(); }

      internal void SetStringList(TLMDStringList aValue)
      {
        FStringList = aValue;
        if (aValue != null)
          aValue.FreeNotification(this);
      }

      /// <summary>
      /// Works on the list chosen by FStrListIndex, for example items apple, apricot and text "ap"
      /// give "apple". If nothing matches, or amText is off, aText is returned unchanged.
      /// </summary>
      public string CompleteText(TLMDBaseEdit anEditControl, string aText)
      {
        AutoCompleteState state = new AutoCompleteState();
        state.aText = aText;
        string result = state.aText;
        FBuffered = state.aText;
        if ((FMode & TLMDAutoCompleteModes.amText) != 0)
        {
          int i = -1;
          if (FStringList != null)
            i = FindFirstMatchIndex(ref state, this);

          if (i != -1)
            result = FStringList[FStrListIndex].get_Items().get_Strings(i);
        }
        if ((FMode & TLMDAutoCompleteModes.amPopup) != 0)
        {
          if (!string.IsNullOrEmpty(FBuffered))
            Popup(anEditControl, FBuffered);
          else
            CancelPopup();
        }
        return result;
      }

      /// <summary>
      /// After completion the caret goes right after the typed part and the appended part is
      /// selected, so further typing overwrites it. For "ap" becoming "apple", CurrentChar is 3 and
      /// SelLength is 3.
      /// </summary>
      public void AutoCompleteText(TLMDBaseEdit anEditControl, string aText)
      {
        if (Enabled)
        {
          string completed = CompleteText(anEditControl, aText);
          if (string.CompareOrdinal(getS(completed), getS(aText)) != 0)
          {
            anEditControl.Text = completed;
            anEditControl.CurrentChar = ((aText != null) ? aText.Length : 0) +1;
            anEditControl.SelLength = ((completed != null) ? completed.Length : 0) - ((aText != null) ? aText.Length : 0);
          }
        }
      }

      protected internal void Popup(TLMDBaseEdit anEditControl, string aText)
      {
        TStringList strings = new TStringList();
        try
        {
        int j;

          if (((FSource & TLMDAutoCompleteSources.asStringList) != 0) && (FStringList != null))
          {
            // Sorting puts entries with the same prefix next to each other, so the matches can be
            // cut out as one block.
            strings.Assign(FStringList[FStrListIndex].get_Items());
            strings.Sort();
            // Leading entries without the prefix are removed; if no entry matches, this empties
            // the list and CreatePopup does nothing.
            while (strings.Count > 0 && DelphiSystem.Pos(getS(aText), getS(strings.get_Strings(0))) != 1)
              strings.Delete(0);
              
            j = 0;
            // Counts the run of matching entries from the top. For apple, apricot, avocado, berry
            // and "ap", j ends at 2 and the loop below deletes avocado and berry.
            while (strings.Count > 0 && j < strings.Count)
            {
              if (DelphiSystem.Pos(getS(aText), getS(strings.get_Strings(j))) == 1)
                j++;  
              else
                break;
            }

            for (int i = strings.Count-1; i >= j; i--)
              strings.Delete(i);
          }
          CreatePopup(anEditControl, strings);
        }
        finally
        {
          strings.Free();
        }
      }

      public void Add(ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit anEditControl, string aText)
      {
      bool add;
      int i;
      TLMDAutoCompleteSource newsource;

        if (Enabled)
        {
          add = true;
          newsource = TLMDAutoCompleteSource.asStringList;
          // newsource was just set to asStringList, so the duplicate scan runs whenever a string
          // list is attached; an existing entry (compared through getS) ends the method before
          // OnAdd fires.
          if ((TLMDAutoCompleteSource.asStringList == newsource) && (FStringList != null))
          {
            for (i = 0; i < FStringList[FStrListIndex].get_Items().Count; i++)
            {
              if (string.CompareOrdinal(getS(aText), getS(FStringList[FStrListIndex].get_Items().get_Strings(i))) == 0)
              {
                return;
              }
            }
          }

          // The handler may rewrite the text, veto the addition through add, or redirect it by
          // changing newsource; only asStringList leads to an append here.
          if (FOnAdd != null)
            FOnAdd(this, anEditControl, ref aText, ref add, ref newsource);

          if (add  &&  newsource == TLMDAutoCompleteSource.asStringList && FStringList != null)
            FStringList[FStrListIndex].get_Items().Add(aText);
        }
      }

      /// <summary>
      /// Only the upper bound is clamped: with 3 lists, a value of 5 becomes 2. Without a string
      /// list, the value is ignored and the old index stays.
      /// </summary>
      internal void SetStrListIndex(int aValue)
      {
        if (FStringList != null)
        {
          FStrListIndex = aValue;
          if (FStrListIndex >= FStringList.Count)
            FStrListIndex = FStringList.Count - 1;
        }
      }

      protected internal virtual void ControlWndProc(ref TMessage Message)
      {
        // The edit's own processing happens first, so typed characters and focus changes are
        // already applied before the popup reacts to the message.
        Message.Result = Windows.CallWindowProc(FControlOldWndProc,
          (uint)FEdit.Handle,
          (uint)Message.Msg,
          Message.WParam,
          Message.LParam);
       
       switch (Message.Msg)
       {
         // Arrow keys are handled on key-up and move the list box selection one step within its
         // bounds, copying the selected entry into the edit.
         case Messages.WM_KEYUP:
            switch ((int)Message.WParam)
            {
              case Windows.VK_UP:
              {
                TListBox Pop = (TListBox)FPopupWindow;
                if (Pop.ItemIndex > 0)
                   Pop.ItemIndex = Pop.ItemIndex - 1;
                if (Pop.ItemIndex != -1)
                  FEdit.Text = Pop.Items.get_Strings(Pop.ItemIndex);
                PlaceCursorAtEnd(this);
                break;
              }
              case Windows.VK_DOWN:
              {
                TListBox Pop = (TListBox)FPopupWindow;
                if (Pop.ItemIndex < Pop.Items.Count - 1)
                  Pop.ItemIndex = Pop.ItemIndex + 1;
                if (Pop.ItemIndex != -1)
                  FEdit.Text = Pop.Items.get_Strings(Pop.ItemIndex);
                PlaceCursorAtEnd(this);
                break;
              }
            }
            break;
         case Messages.WM_CHAR:
             switch ((int)Message.WParam)
             {
               // Enter accepts the highlighted entry, if any, and closes the popup. Escape
               // discards the browsing and restores the text the user typed.
               case Windows.VK_RETURN:
               {
                 TListBox Pop = (TListBox)FPopupWindow;
                 if (Pop.ItemIndex != -1)
                   FEdit.Text = Pop.Items.get_Strings(Pop.ItemIndex);
                 PlaceCursorAtEnd(this);
                 CancelPopup();
                 break;
               }
              case Windows.VK_ESCAPE:
              {
                FEdit.Text = FBuffered;
                PlaceCursorAtEnd(this);
                CancelPopup();
                break;
               }
             }
             break;
        // Losing focus or cancel mode restores the typed text, just as Escape does, before the
        // popup is torn down.
        case Messages.WM_KILLFOCUS:
        {
          FEdit.Text = FBuffered;
          PlaceCursorAtEnd(this);
          CancelPopup();
          break;
        }
        case Messages.WM_CANCELMODE:
        {
          FEdit.Text = FBuffered;
          PlaceCursorAtEnd(this);
          CancelPopup();
          break;
        }
      }
    }

    [DefaultValue((short)-1),Browsable(true)]
    public bool CaseSensitive
    { get { return FCaseSensitive; } set { FCaseSensitive = value; } }

    [Browsable(true),DefaultValue((short)-1)]
    public bool Enabled
    { get { return FEnabled; } set { FEnabled = value; } }

    [Browsable(true)]
    public TLMDStringList StringList
    { get { return FStringList; } set { SetStringList(value); } }

    [Browsable(true)]
    public TLMDAutoCompleteModes Mode
    { get { return FMode; } set { FMode = value; } }

    [Browsable(true)]
    public TLMDAutoCompleteAddOns AddUnknownOn
    { get { return FAdd; } set { FAdd = value; } }

    [Browsable(true)]
    public int StringListIndex
    { get { return FStrListIndex; } set { SetStrListIndex(value); } }

    /// <summary>
    /// Only one handler is stored: adding replaces any previous handler, and removing clears it
    /// only when the given handler is the stored one.
    /// </summary>
    public event TLMDAutoCompleteAddEvent OnAdd { add { set_OnAdd(value); } remove { if (object.Equals(get_OnAdd(), value)) set_OnAdd(null); } }

    public TLMDAutoCompleteAddEvent get_OnAdd()
    { return FOnAdd; }
    public void set_OnAdd(TLMDAutoCompleteAddEvent Value)
    { FOnAdd = Value; }

    [return: TLMDAboutVar]
    new public string get_About()
    { return base.About; }
    new public void set_About([TLMDAboutVar] string Value)
    { base.About = Value; }
    new public bool stored_About()
    { return base.stored_About(); }

    /// <summary>
    /// The caret is moved past the last character, and then the whole text is selected.
    /// </summary>
    private static void PlaceCursorAtEnd(TLMDEditAutoComplete self)
    {
      TLMDBaseEdit edit = self.FEdit;
      string text = self.FEdit.Text;
      edit.CurrentChar = ((text != null) ? text.Length : 0) + 1;
      self.FEdit.SelectAll();
    }

    private static int FindFirstMatchIndex(ref AutoCompleteState state, TLMDEditAutoComplete self)
    {
      int result = -1;
      // The loop stops at the first entry whose Pos is 1, meaning the typed text is a prefix of
      // it. It returns that entry's index in the unsorted list, or -1.
      for (int i = 0; result == -1 && i < self.FStringList[self.FStrListIndex].get_Items().Count; i++)
      {
        if (DelphiSystem.Pos(self.getS(state.aText), self.getS(self.FStringList[self.FStrListIndex].get_Items().get_Strings(i))) == 1)
          result = i;
      }
      return result;
    }
  }
}
