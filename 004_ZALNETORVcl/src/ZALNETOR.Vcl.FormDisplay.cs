/*
 * Hosts VCL forms inside this control as borderless child windows, in two independent modes. In
 * single-form mode, Execute (also reached through Form, FormName and ExecuteEnh) frees any
 * previously loaded form and sizes the new one to the beveled area. Hide detaches that form
 * without freeing it, and UnLoad frees it. In list mode, AddFormExt collects forms into FList, and
 * at most one of them, the one at FActiveIndex, is shown by SetActiveFormIndex, which hides the
 * previous form, reparents the new one, places it by FPosition and raises OnChanging and OnChange.
 * Resize, GetChange and AlignControls keep the active or single form laid out, and most remaining
 * members forward inherited properties and events.
 */
namespace ZALNETOR.Vcl {
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormDisplay")]
public class TLMDFormDisplay  : TLMDCustomFormDisplay {
  /// <summary>
  /// Starts with no single form, an empty list and no active form (-1), a client-filling position
  /// and a frame bevel. The bevel mode change is wrapped in BeginUpdate/EndUpdate.
  /// </summary>
  public TLMDFormDisplay(System.ComponentModel.Component AOwner):base(AOwner) {
    FSaveResources = false;
    FForm = null;
    FList = new Borland.Vcl.Classes.TList();
    FActiveIndex = -1;
    FPosition = TLMDFormDisplayPosition.fdpClient;
    Bevel.BeginUpdate();
    Bevel.Mode = TLMDBevelMode.bmFrame;
    Bevel.EndUpdate(false);
    FOldWndProc = null;
  }
  /// <summary>
  /// The form shown in single-form mode. It is kept apart from FList and is null when nothing is
  /// loaded.
  /// </summary>
  internal Borland.Vcl.Forms.TForm FForm;
  /// <summary>
  /// Name of FForm, which Hide and UnLoad reset to "". During design or streaming, SetFormName
  /// stores the assigned text here without looking any form up.
  /// </summary>
  internal string FFormName;
  internal bool FAssignColor;
  /// <summary>
  /// When set, SetActiveFormIndex swaps the active form's WindowProc for NewWndProc and keeps the
  /// previous handler in FOldWndProc for HideForm to put back. Only one saved handler is held,
  /// matching the single active form.
  /// </summary>
  internal bool FHook;
  /// <summary>
  /// When true, Execute and AddFormExt skip setting the VCL Parent. Execute still makes the form a
  /// Win32 child through SetParent.
  /// </summary>
  internal bool FUseRes;
  /// <summary>
  /// When true, forms are passed to ZALNETORFreeResources once hidden: in Hide, in HideForm, and
  /// when AddFormExt adds a form without displaying it.
  /// </summary>
  internal bool FSaveResources;
  internal Borland.Vcl.Controls.TWndMethod FOldWndProc;
  internal TLMDFDMessageEvent FOnMessage;
  /// <summary>
  /// List-mode forms in insertion order. FActiveIndex must stay aligned with it, which MoveForm and
  /// RemoveForm take care of.
  /// </summary>
  internal Borland.Vcl.Classes.TList FList;
  /// <summary>
  /// Index in FList of the visible form, or -1 when none is shown.
  /// </summary>
  internal int FActiveIndex;
  /// <summary>
  /// fdpClient makes the active form fill the control through alClient. Any other value is cast to
  /// TLMDAlignment and given to ZALNETORAlignRect, which places the form at its own client size
  /// inside BeveledRect.
  /// </summary>
  internal TLMDFormDisplayPosition FPosition;
  internal Borland.Vcl.Classes.TNotifyEvent FOnChange;
  internal TLMDFormDisplayChangeEvent FOnChanging;
  /// <summary>
  /// Win32 window-long indexes and style bits. They turn a top-level form window into a clipped
  /// child window with no extended styles.
  /// </summary>
  private const int GWL_STYLE = -16;
  private const int GWL_EXSTYLE = -20;
  private const int WS_CHILD = 0x40000000;
  private const int WS_CLIPSIBLINGS = 0x04000000;
  private const int WS_CLIPCHILDREN = 0x02000000;
  /// <summary>
  /// Assigning Form is the same as calling Execute, so it frees any previously loaded single form,
  /// and a null value throws.
  /// </summary>
  internal void SetForm(Borland.Vcl.Forms.TForm aValue) { Execute(aValue); }
  /// <summary>
  /// Acts only when the helper comparison with the current name gives nonzero. During design or
  /// reading the name is just recorded, because the forms may not exist yet. Otherwise
  /// CheckFormName looks the name up and loads or unloads.
  /// </summary>
  internal void SetFormName([System.Runtime.InteropServices.In]string aValue) { if ( (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, FFormName) != 0)) {
      if ( ((Borland.Vcl.Classes.TComponentState.csDesigning & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0) ||  ((Borland.Vcl.Classes.TComponentState.csReading & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0)) { FFormName = aValue; }
      else  { CheckFormName(aValue); } }
}
  /// <summary>
  /// A form not in the list, including null, has IndexOf -1 and is ignored. Setting ActiveFormIndex
  /// to -1 is the way to clear the active form.
  /// </summary>
  internal void SetActiveForm(Borland.Vcl.Forms.TCustomForm aValue) { var Index = FList.IndexOf(aValue);
    if ( Index != -1 ) {
      SetActiveFormIndex(Index); } }
  /// <summary>
  /// Choosing the index already active does nothing. OnChanging receives the candidate form (null
  /// for -1) and can veto by setting Abort, in which case nothing changes. Otherwise the current
  /// form is hidden while FActiveIndex still points at it, which HideForm depends on, and only then
  /// is the index updated.
  /// </summary>
  internal void SetActiveFormIndex(int aValue) { if ( aValue != FActiveIndex ) {
      Borland.Vcl.Forms.TCustomForm form;
      var Abort = false;
      if ( FOnChanging != null ) {
        FOnChanging( this,  this[aValue],  ref Abort); }
      if (! Abort ) {
        if ( FActiveIndex != -1)  {
          HideForm( this[FActiveIndex]); }
        FActiveIndex = aValue;
        if ( FActiveIndex != -1 ) {
          form = this[FActiveIndex];
          // A window handle must exist before SetWindowLong and SetParent can act on the form.
          if (! form.HandleAllocated()) {
            form.HandleNeeded(); }
          try  {
            // Replaces the whole style with the child and clipping flags and clears the extended
            // styles, so the caption, border and top-level behaviour are dropped. SetParent then
            // makes this control's window the parent.
            Borland.Vcl.Units.Windows.SetWindowLong(form.Handle,  GWL_STYLE,  new System.IntPtr(WS_CHILD | WS_CLIPSIBLINGS | WS_CLIPCHILDREN));
            Borland.Vcl.Units.Windows.SetWindowLong(form.Handle,  GWL_EXSTYLE,  System.IntPtr.Zero);
            Borland.Vcl.Units.Windows.SetParent(form.Handle, base.Handle);
            // With fdpClient the form gets alClient. Otherwise it keeps its client size and
            // ZALNETORAlignRect computes its BoundsRect inside BeveledRect, using FPosition as the
            // alignment.
            if ( FPosition == TLMDFormDisplayPosition.fdpClient ) {
              form.Align = Borland.Vcl.Controls.TAlign.alClient; }
            else  {
              form.Align = Borland.Vcl.Controls.TAlign.alNone;
              form.BoundsRect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignRect((TLMDAlignment)FPosition,  form.ClientRect, base.BeveledRect()); }
            // With AssignColor the form takes this control's Color.
            if ( FAssignColor ) {
              form.Color = Color; }
            // The hook is installed on each activation and removed again by HideForm.
            if ( FHook ) {
              FOldWndProc = form.WindowProc;
              form.WindowProc = new Borland.Vcl.Controls.TWndMethod(NewWndProc); }
            form.BringToFront(); }
          finally  {
            form.Visible = true;
            form.SetFocus();
ZALNETOR.Vcl.Units.ZALNETORFormDisplay.InvokeMethod(form,  "OnActivate",  new object[] {form});
            if ( FOnChange != null ) {
              FOnChange( this); } } } } } }
  /// <summary>
  /// Switches only the active form's Align and calls Realign. For positions other than fdpClient,
  /// AlignControls then recomputes the form's bounds.
  /// </summary>
  internal void SetPosition(TLMDFormDisplayPosition aValue) { if ( aValue != FPosition ) {
      FPosition = aValue;
      if ( ActiveForm != null ) {
        if ( FPosition == TLMDFormDisplayPosition.fdpClient ) {
          ActiveForm.Align = Borland.Vcl.Controls.TAlign.alClient; }
        else  {
          ActiveForm.Align = Borland.Vcl.Controls.TAlign.alNone; }
        Realign(); } } }
  /// <summary>
  /// Counts list-mode forms only. The single Form is not included.
  /// </summary>
  internal int GetCount() { int Result; Result = FList.Count;
 return Result; }
  /// <summary>
  /// Returns null when no list form is active.
  /// </summary>
  internal Borland.Vcl.Forms.TCustomForm GetActiveForm() { Borland.Vcl.Forms.TCustomForm Result; Result = null;
    if ( FActiveIndex != -1 ) { Result = FList.get_Items(FActiveIndex) as Borland.Vcl.Forms.TCustomForm; }
 return Result; }
  /// <summary>
  /// An index out of range returns null rather than raising, and the Forms indexer passes this on.
  /// </summary>
  internal Borland.Vcl.Forms.TCustomForm GetForms(int Index) { Borland.Vcl.Forms.TCustomForm forms; forms = null;
    if ( Index >= 0 && Index <  FList.Count ) { forms = FList.get_Items(Index) as Borland.Vcl.Forms.TCustomForm; }
 return forms; }
  /// <summary>
  /// Returns -1 for a form not in the list. With duplicate entries it returns the first position.
  /// </summary>
  internal int GetFormIndex(Borland.Vcl.Forms.TCustomForm Index) { int Result; Result = FList.IndexOf(Index);
 return Result; }
  /// <summary>
  /// Does nothing during design or reading. An empty name (per ZALNETORAnsiEmpty) unloads the
  /// current form. Otherwise Screen.Forms is scanned in order, and the first form whose name gives
  /// zero from the helper comparison goes to Execute. If none matches, nothing changes and
  /// FFormName keeps its old value.
  /// </summary>
  internal void CheckFormName([System.Runtime.InteropServices.In]string aValue) { if ( ((Borland.Vcl.Classes.TComponentState.csDesigning & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0) ||  ((Borland.Vcl.Classes.TComponentState.csReading & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0)) {
    }
    else
    if (! ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEmpty(aValue)) {
      Borland.Vcl.Forms.TForm found;
      found = null;
      int last = Borland.Vcl.Forms.Unit.Screen.FormCount - 1;
      for ( int i = 0; i <= last; i++ ) {
        if ( Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Vcl.Forms.Unit.Screen.get_Forms(i).Name, aValue) == 0 ) {
          found = Borland.Vcl.Forms.Unit.Screen.get_Forms(i);
          break;
        }
      }
      if ( found != null ) {
        Execute(found); }
    } else  { UnLoad(); } }
  /// <summary>
  /// Handles message 0x7. After the inherited handling, focus moves on to the active form only if
  /// this control is a tab stop and that form has an ActiveControl.
  /// </summary>
  [Borland.Delphi.System.MessageMethod(0x7)]
  public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Message) { base.WMSETFOCUS(ref Message);
    if ( TabStop ) {
      if ( ActiveForm != null ) {
        if ( ActiveForm.ActiveControl != null ) {
          ActiveForm.SetFocus(); } } } }
  /// <summary>
  /// After the inherited alignment, and outside design time, an active form with a non-client
  /// position is re-placed inside BeveledRect. DisableAlign and EnableAlign suspend this control's
  /// alignment while the bounds change. Message 0xb0ce is then broadcast to the form's controls.
  /// </summary>
  protected internal override void AlignControls(Borland.Vcl.Controls.TControl AControl, ref Borland.Vcl.Types.TRect Rect) { base.AlignControls(AControl, ref Rect);
    if ( (Borland.Vcl.Classes.TComponentState.csDesigning & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) == 0) {
      if ( FList.Count > 0 ) {
        if ( ActiveForm != null ) {
          if ( FPosition !=  TLMDFormDisplayPosition.fdpClient ) {
            DisableAlign();
            ActiveForm.BoundsRect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignRect((TLMDAlignment)FPosition,  ActiveForm.ClientRect, base.BeveledRect());
            Borland.Vcl.Messages.TMessage Msg; Msg = new Borland.Vcl.Messages.TMessage(); Msg.Msg = 0xb0ce;
            object MsgRef = Msg;
            ActiveForm.Broadcast(ref MsgRef);
            EnableAlign(); } } } } }
  /// <summary>
  /// Runs only while showing and not loading or reading. It sends message 0x31a with zero
  /// parameters to each TGraphicControl placed directly on the active form. These controls have no
  /// window of their own, so Perform delivers the message to them straight away. Controls nested
  /// deeper are not reached.
  /// </summary>
  protected internal override void DoThemeChanged() {
    Borland.Vcl.Forms.TCustomForm form;
    if ( Showing ) {
      if ( ((Borland.Vcl.Classes.TComponentState.csLoading | Borland.Vcl.Classes.TComponentState.csReading) & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) == 0) {
        if ( ActiveForm != null ) {
          form = ActiveForm;
          int last = form.ControlCount - 1;
          for ( int i = 0; i <= last; i++ ) {
            if ( form.get_Controls(i) is Borland.Vcl.Controls.TGraphicControl ) {
              form.get_Controls(i).Perform(0x31au,  System.IntPtr.Zero,  System.IntPtr.Zero); }
          }
        }
      }
    }
  }
  /// <summary>
  /// After the inherited handling, and unless designing or loading, the active list form is
  /// realigned. Otherwise the single form is fitted to BeveledRect. List mode wins when both modes
  /// are in use.
  /// </summary>
  protected internal override void GetChange(object Sender) { base.GetChange(Sender);
    if ( ((Borland.Vcl.Classes.TComponentState.csDesigning & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0) ||  ((Borland.Vcl.Classes.TComponentState.csLoading & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0)) {
    } else
    if ( FList.Count > 0 && ActiveForm != null ) {
        Realign(); } else
    if ( FForm != null ) { FForm.BoundsRect = base.BeveledRect(); } }
  /// <summary>
  /// Adds nothing to the inherited Loaded.
  /// </summary>
  protected internal override void Loaded() { base.Loaded(); }
  /// <summary>
  /// Becomes the active form's WindowProc when HookWindowProc is on. OnMessage sees each message
  /// first and can change it through ref. Messages 0x7 and 0x201 then pull focus to the active
  /// form. Finally the saved handler processes the message so the form keeps its normal behaviour,
  /// and if that handler is null the message goes no further.
  /// </summary>
  protected internal void NewWndProc(ref Borland.Vcl.Messages.TMessage Message) { if ( FOnMessage != null) {
      FOnMessage( this,  ref Message); }
      switch (Message.Msg) {
        case 0x7:
        case 0x201: {
          if ( ActiveForm != null ) {
            ActiveForm.SetFocus(); }
          break;
        }
    }
    if ( FOldWndProc != null ) { FOldWndProc(ref Message); } }
  /// <summary>
  /// Adds nothing to the inherited painting.
  /// </summary>
  protected internal override void Paint() { base.Paint(); }
  /// <summary>
  /// Uses the same layout rule as GetChange, but it also runs while loading; only design time is
  /// skipped.
  /// </summary>
  protected internal override void Resize() { base.Resize();
    if ( (Borland.Vcl.Classes.TComponentState.csDesigning & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) == 0) {
      if ( FList.Count > 0 && ActiveForm != null ) {
          Realign(); }
      else
      if ( FForm != null ) { FForm.BoundsRect = base.BeveledRect(); } } }
  /// <summary>
  /// The Disposed_ guard makes a second call do nothing. Only the list object is freed here; the
  /// forms held in it and the single form are not freed by this method.
  /// </summary>
  public override void Destroy() { if (! Disposed_) {
      FList.Free();
      base.Destroy();
      Disposed_ = true; } }
  /// <summary>
  /// Single-form loader. A null form throws. Passing the form already loaded returns false and
  /// changes nothing. Otherwise UnLoad frees the current form first. Then, unless this control is
  /// being destroyed, the new form becomes a borderless child sized to BeveledRect and is recorded
  /// in FForm and FFormName. The result is true only if all those steps finish; if one throws, the
  /// finally block still shows and focuses the form and the exception then propagates.
  /// </summary>
  public bool Execute(Borland.Vcl.Forms.TForm aForm) { bool Execute;
    Execute = false;
    if ( aForm == null) {
      throw new System.Exception("TLMDFormDisplay: Form not instanced!"); }
    if (!System.Object.Equals((object)aForm, (object)(FForm)) ) {
      UnLoad();
      if ( (Borland.Vcl.Classes.TComponentState.csDestroying != (Borland.Vcl.Classes.TComponentState.csDestroying & Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)))) {
        try  {
          // Without UseResForms the form also becomes one of this control's VCL child controls.
          // The Win32 calls below run either way.
          if (! FUseRes ) { aForm.Parent = this; }
          Borland.Vcl.Units.Windows.SetWindowLong(aForm.Handle,  GWL_STYLE,  new System.IntPtr(WS_CHILD | WS_CLIPSIBLINGS | WS_CLIPCHILDREN));
          Borland.Vcl.Units.Windows.SetWindowLong(aForm.Handle,  GWL_EXSTYLE,  System.IntPtr.Zero);
          Borland.Vcl.Units.Windows.SetParent(aForm.Handle, base.Handle);
          aForm.BoundsRect = base.BeveledRect();
          aForm.BringToFront();
          FForm = aForm;
          FFormName = aForm.Name;
          Execute = true; }
        finally  {
          aForm.Visible = true;
          aForm.SetFocus(); } } }
 return Execute; }
  /// <summary>
  /// Calls __n44d8890f883820620ec58307 on aForm with this control as argument and hands the result,
  /// cast to TForm, to Execute. Returns FForm on success and null otherwise. If the cast yields
  /// null, Execute throws.
  /// </summary>
  public Borland.Vcl.Forms.TForm ExecuteEnh([Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Vcl.Forms.TForm.__n5b1e0a34e8ae09a62a0eb5a3))] Borland.Vcl.Forms.TForm.__n5b1e0a34e8ae09a62a0eb5a3 aForm) { Borland.Vcl.Forms.TForm Result;
    Result = aForm.__n44d8890f883820620ec58307((System.ComponentModel.Component)this) as Borland.Vcl.Forms.TForm;
    if (Execute(Result) ) { Result = FForm; }
    else
    { Result = null; }
 return Result; }
  /// <summary>
  /// Detaches the single form without freeing it, leaving it hidden, with Align reset and its
  /// resources optionally released. Because FForm is cleared, a later Execute or UnLoad no longer
  /// touches it, so the caller keeps responsibility for that form.
  /// </summary>
  public void Hide() { if ( FForm != null ) {
      FForm.Align = Borland.Vcl.Controls.TAlign.alNone;
      FForm.Visible = false;
      if ( FSaveResources ) {
        ZALNETOR.Vcl.Units.ZALNETORResWinControl.ZALNETORFreeResources(FForm); }
      FForm = null;
      FFormName = ""; } }
  /// <summary>
  /// Frees the single form and clears the name. Execute calls this before loading another form.
  /// </summary>
  public void UnLoad() { if ( FForm != null ) {
      FForm.Free();
      FForm = null;
      FFormName = ""; } }
  [System.ComponentModel.Browsable(false)]
  public Borland.Vcl.Forms.TForm Form { get { Borland.Vcl.Forms.TForm Result; Result = FForm;
 return Result; } set { SetForm(value); } }
  /// <summary>
  /// Appends the form to FList without checking for duplicates and prepares it as a hidden,
  /// borderless, non-tab-stop form, with IsControl set through ZALNETORSetProperty. With Display,
  /// the form becomes active through ActiveFormIndex, which hides the previous one and can be
  /// vetoed by OnChanging. Otherwise its resources may be released. Returns the new index.
  /// </summary>
  public override int AddFormExt(Borland.Vcl.Forms.TCustomForm aValue, bool Display) { Borland.Vcl.Forms.TForm form;
    var Result = FList.Add(aValue);
    if ( Result != -1 ) {
      if (! FUseRes ) { aValue.Parent = this; }
      aValue.Visible = false;
      ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSetProperty(aValue, "IsControl", true);
      // The cast assumes a TForm. BorderStyle, BorderIcons, Position and TabStop are set on that
      // reference.
      form = aValue as Borland.Vcl.Forms.TForm;
      form.BorderStyle = Borland.Vcl.Forms.TFormBorderStyle.bsNone;
      form.BorderIcons = default(Borland.Vcl.Forms.TBorderIcons);
      form.Position = Borland.Vcl.Forms.TPosition.poDefault;
      form.TabStop = false;
      if ( Display ) { ActiveFormIndex = Result; }
      else
      if ( FSaveResources ) { ZALNETOR.Vcl.Units.ZALNETORResWinControl.ZALNETORFreeResources(aValue); } }
 return Result; }
  /// <summary>
  /// Creates a form by calling __n44d8890f883820620ec58307 on aValue with this control, then adds
  /// it through AddFormExt with the same Display flag.
  /// </summary>
  public int AddFormClass([Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Vcl.Forms.TForm.__n5b1e0a34e8ae09a62a0eb5a3))] Borland.Vcl.Forms.TForm.__n5b1e0a34e8ae09a62a0eb5a3 aValue, bool Display) { int Result;
    Result = AddFormExt((Borland.Vcl.Forms.TCustomForm)(aValue.__n44d8890f883820620ec58307((System.ComponentModel.Component)this) as Borland.Vcl.Forms.TForm), Display);
    return Result; }
  /// <summary>
  /// Steps away from CurForm's index in the chosen direction and returns the first entry that is
  /// not null. There is no wrap-around, so at either end the result is null, and a null or unlisted
  /// CurForm also gives null. Example: with [A,B,C] and CurForm C, forward gives null and backward
  /// gives B.
  /// </summary>
  public Borland.Vcl.Forms.TCustomForm FindNextForm(Borland.Vcl.Forms.TCustomForm CurForm, bool GoForward) { int Index;
    Borland.Vcl.Forms.TCustomForm Result;
    Result = null;
    Index = FList.IndexOf(CurForm);
    if ( CurForm == null || Index == -1 ) {
    } else
    if ( GoForward ) {
      Index++;
      for ( ; Index <  FList.Count; Index++ ) {
        if ( FList.get_Items(Index) != null) {
          Result = FList.get_Items(Index) as Borland.Vcl.Forms.TCustomForm;
          break; } } }
    else {
      Index--;
      if ( Index >= 0 ) {
        do  {
          if ( FList.get_Items(Index) != null) {
            Result = FList.get_Items(Index) as Borland.Vcl.Forms.TCustomForm;
            break; }
          Index--;
        }
        while (Index >= 0);
      }
    }
    return Result; }
  /// <summary>
  /// Acts only when aValue's index equals FActiveIndex. It invokes the OnDeactivate and then OnHide
  /// handlers by name, restores the saved window procedure when hooked, hides the form, optionally
  /// releases its resources, and sets FActiveIndex to -1.
  /// </summary>
  public void HideForm(Borland.Vcl.Forms.TCustomForm aValue) { int Index;
    Index = FList.IndexOf(aValue);
    if ( FActiveIndex == Index ) {
      ZALNETOR.Vcl.Units.ZALNETORFormDisplay.InvokeMethod(aValue,  "OnDeactivate",  new object[] {aValue});
ZALNETOR.Vcl.Units.ZALNETORFormDisplay.InvokeMethod(aValue,  "OnHide",  new object[] {aValue});
      if ( FHook ) {
        aValue.WindowProc = FOldWndProc;
        FOldWndProc = null; }
      aValue.Align = Borland.Vcl.Controls.TAlign.alNone;
      aValue.Visible = false;
      if ( FSaveResources ) { ZALNETOR.Vcl.Units.ZALNETORResWinControl.ZALNETORFreeResources(aValue); }
      FActiveIndex = -1; } }
  /// <summary>
  /// Hides the active form, moves the entry, then reactivates the old index number. The form shown
  /// afterwards is whichever now sits at that index. Example: with [A,B,C] and B active at 1,
  /// MoveForm(B,2) gives [A,C,B] and shows C. This works because HideForm reset FActiveIndex to -1,
  /// so the index differs. If no form was active, SetActiveFormIndex(-1) does nothing.
  /// </summary>
  public void MoveForm(Borland.Vcl.Forms.TCustomForm aValue, int NewIndex) { int Index, ActIndex;
    Index = FList.IndexOf(aValue);
    if ( Index != -1 ) {
      ActIndex = FActiveIndex;
      if ( FActiveIndex != -1 ) { HideForm(ActiveForm); }
      FList.Move(Index, NewIndex);
      SetActiveFormIndex(ActIndex); } }
  /// <summary>
  /// Hides the form if it is active, removes its first occurrence, and keeps FActiveIndex on the
  /// same form when an earlier entry goes. Example: with [A,B,C] and C active at 2, removing A
  /// leaves index 1, still C. Removing the active form itself leaves -1, because HideForm already
  /// set it, and no other form is shown in its place. With FreeForm the form is freed after
  /// removal.
  /// </summary>
  public void RemoveForm(Borland.Vcl.Forms.TCustomForm aValue, bool FreeForm) { int Index;
    Index = FList.IndexOf(aValue);
    if ( Index > -1) {
      if ( FActiveIndex == Index ) { HideForm(aValue); }
      FList.Remove(aValue);
      if ( Index < FActiveIndex ) { FActiveIndex--; }
      if ( FList.Count == 0 ) { FActiveIndex = -1; }
      else
      if ( FActiveIndex > FList.Count - 1) { FActiveIndex--; }
      if ( FreeForm ) { aValue.Free(); } } }
  /// <summary>
  /// Activates the neighbouring non-null form. At either end FindNextForm returns null, which
  /// SetActiveForm ignores, so the selection stays put; with no active form nothing happens either.
  /// </summary>
  public void SelectNextForm(bool GoForward) { SetActiveForm(FindNextForm(ActiveForm, GoForward)); }
  [System.ComponentModel.Browsable(false)]
  public int ActiveFormIndex { get { int Result; Result = FActiveIndex;
 return Result; } set { SetActiveFormIndex(value); } }
  [System.ComponentModel.Browsable(false)]
  public Borland.Vcl.Forms.TCustomForm ActiveForm { get { Borland.Vcl.Forms.TCustomForm Result; Result = GetActiveForm();
 return Result; } set { SetActiveForm(value); } }
  [System.ComponentModel.Browsable(false)]
  public int FormCount { get { int Result; Result = GetCount();
 return Result; } }
  [System.Runtime.CompilerServices.IndexerName("Forms")]
  [System.ComponentModel.Browsable(false)]
  public Borland.Vcl.Forms.TCustomForm this[int Index] { get { Borland.Vcl.Forms.TCustomForm Result; Result = GetForms(Index);
 return Result; } }
  [System.Runtime.CompilerServices.SpecialName]
  public int get_FormIndex(Borland.Vcl.Forms.TCustomForm Index) { int Result; Result = GetFormIndex(Index);
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  [return: TLMDAboutVar]
  public string get_About() { string Result; Result = base.About;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_About([TLMDAboutVar]string Value) { base.About = Value; }
  public bool stored_About() { bool Result; Result = base.stored_About();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)0)]
  public Borland.Vcl.Controls.TAlign Align { get { var Result = base.Align;
 return Result; } set { base.Align = value; } }
  [System.ComponentModel.Browsable(true)]
  public TLMDBevel Bevel { get { TLMDBevel Result;  Result = base.Bevel;
 return Result; } set { base.Bevel = value; } }
  [System.Runtime.CompilerServices.SpecialName]
  public Borland.Vcl.Graphics.TColor get_Color() { Borland.Vcl.Graphics.TColor Result; Result = base.Color;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_Color(Borland.Vcl.Graphics.TColor Value) { base.Color = Value; }
  public bool stored_Color() { bool Result; Result = base.stored_Color();
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public bool get_Enabled() { bool Result; Result = base.Enabled;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_Enabled(bool Value) { base.Enabled = Value; }
  public bool stored_Enabled() { bool Result; Result = base.stored_Enabled();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  public string FormName { get { string Result; Result = FFormName;
 // Reading returns the recorded name. Writing goes through SetFormName and can load or unload the
 // single form at run time.
 return Result; } [param: System.Runtime.InteropServices.In] set { SetFormName(value); } }
  [System.ComponentModel.DefaultValue((short)0)]
  [System.ComponentModel.Browsable(true)]
  public bool HookWindowProc { get { bool Result; Result = FHook;
 return Result; } set { FHook = value; } }
  [System.ComponentModel.DefaultValue((short)0)]
  [System.ComponentModel.Browsable(true)]
  public bool ParentColor { get { bool Result; Result = base.ParentColor;
 return Result; } set { base.ParentColor = value; } }
  [System.ComponentModel.Browsable(true)]
  public Borland.Vcl.Menus.TPopupMenu PopupMenu { get { var Result = base.PopupMenu;
 return Result; } set { base.PopupMenu = value; } }
  [System.ComponentModel.DefaultValue((short)0)]
  [System.ComponentModel.Browsable(true)]
  public bool SaveResources { get { bool Result; Result = FSaveResources;
 return Result; } set { FSaveResources = value; } }
  [System.ComponentModel.DefaultValue((short)0)]
  [System.ComponentModel.Browsable(true)]
  public bool TabStop { get { bool Result; Result = base.TabStop;
 return Result; } set { base.TabStop = value; } }
  [System.Runtime.CompilerServices.SpecialName]
  public bool get_Visible() { bool Result; Result = base.Visible;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_Visible(bool Value) { base.Visible = Value; }
  public bool stored_Visible() { bool Result; Result = base.stored_Visible();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)0)]
  public bool UseResForms { get { bool Result; Result = FUseRes;
 return Result; } set { FUseRes = value; } }
  [System.ComponentModel.DefaultValue((short)0)]
  [System.ComponentModel.Browsable(true)]
  public bool AssignColor { get { bool Result; Result = FAssignColor;
 return Result; } set { FAssignColor = value; } }
  [System.ComponentModel.DefaultValue((short)9)]
  [System.ComponentModel.Browsable(true)]
  public TLMDFormDisplayPosition Position { get { TLMDFormDisplayPosition Result;  Result = FPosition;
 return Result; } set { SetPosition(value); } }
  /// <summary>
  /// The accessors for the event fields are marked Synchronized.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Classes.TNotifyEvent get_OnChange() { Borland.Vcl.Classes.TNotifyEvent Result;  Result = FOnChange;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value) { FOnChange = Value; }
  /// <summary>
  /// Holds a single handler. Adding replaces any previous handler, and removing clears the slot
  /// only when the given handler is the current one. OnChanging and OnMessage below work the same
  /// way.
  /// </summary>
  public event Borland.Vcl.Classes.TNotifyEvent OnChange { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnChange(value); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove { if ( FOnChange == value ) { set_OnChange(null); } } }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public TLMDFormDisplayChangeEvent get_OnChanging() { TLMDFormDisplayChangeEvent Result;  Result = FOnChanging;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnChanging(TLMDFormDisplayChangeEvent Value) { FOnChanging = Value; }
  /// <summary>
  /// Raised by SetActiveFormIndex before anything changes. Setting the ref flag keeps the current
  /// form.
  /// </summary>
  public event TLMDFormDisplayChangeEvent OnChanging { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnChanging(value); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove { if ( FOnChanging == value ) { set_OnChanging(null); } } }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public TLMDFDMessageEvent get_OnMessage() { TLMDFDMessageEvent Result;  Result = FOnMessage;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnMessage(TLMDFDMessageEvent Value) { FOnMessage = Value; }
  /// <summary>
  /// Raised from NewWndProc for each message of a hooked active form, before the form's own handler
  /// runs.
  /// </summary>
  public event TLMDFDMessageEvent OnMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnMessage(value); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove { if ( FOnMessage == value ) { set_OnMessage(null); } } }
  [System.Runtime.CompilerServices.SpecialName]
  public bool get_Ctl3D() { bool Result;  Result = base.Ctl3D;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_Ctl3D(bool Value) { base.Ctl3D = Value; }
  public bool stored_Ctl3D() { bool Result; Result = base.stored_Ctl3D();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)-12)]
  public Borland.Vcl.Controls.TCursor DragCursor { get { var Result = base.DragCursor;
 return Result; } set { base.DragCursor = value; } }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)0)]
  public Borland.Vcl.Controls.TDragMode DragMode { get { var Result = base.DragMode;
 return Result; } set { base.DragMode = value; } }
  [System.Runtime.CompilerServices.SpecialName]
  public Borland.Vcl.Graphics.TFont get_Font() { var Result = base.Font;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_Font(Borland.Vcl.Graphics.TFont Value) { base.Font = Value; }
  public bool stored_Font() { bool Result; Result = base.stored_Font();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)-1)]
  public bool ParentCtl3D { get { bool Result;  Result = base.ParentCtl3D;
 return Result; } set { base.ParentCtl3D = value; } }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)-1)]
  public bool ParentFont { get { bool Result;  Result = base.ParentFont;
 return Result; } set { base.ParentFont = value; } }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)-1)]
  public bool ParentShowHint { get { bool Result;  Result = base.ParentShowHint;
 return Result; } set { base.ParentShowHint = value; } }
  [System.Runtime.CompilerServices.SpecialName]
  public bool get_ShowHint() { bool Result;  Result = base.ShowHint;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_ShowHint(bool Value) { base.ShowHint = Value; }
  public bool stored_ShowHint() { bool Result; Result = base.stored_ShowHint();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)-1)]
  public Borland.Vcl.Controls.TTabOrder TabOrder { get { var Result = base.TabOrder;
 return Result; } set { base.TabOrder = value; } }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue((short)0)]
  public bool Transparent { get { bool Result;  Result = base.Transparent;
 return Result; } set { base.Transparent = value; } }
  /// <summary>
  /// From here on, each accessor forwards to the inherited event or property unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Classes.TNotifyEvent get_OnClick() { var Result = base.OnClick;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value) { base.OnClick = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public bool stored_OnClick() { bool Result; Result = base.stored_OnClick();
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick() { var Result = base.OnDblClick;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value) { base.OnDblClick = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop() { var Result = base.OnDragDrop;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value) { base.OnDragDrop = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver() { var Result = base.OnDragOver;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value) { base.OnDragOver = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag() { var Result = base.OnEndDrag;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value) { base.OnEndDrag = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Classes.TNotifyEvent get_OnEnter() { var Result = base.OnEnter;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value) { base.OnEnter = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Classes.TNotifyEvent get_OnExit() { var Result = base.OnExit;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value) { base.OnExit = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TMouseEvent get_OnMouseDown() { var Result = base.OnMouseDown;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value) { base.OnMouseDown = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove() { var Result  = base.OnMouseMove;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value) { base.OnMouseMove = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TMouseEvent get_OnMouseUp() { var Result = base.OnMouseUp;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value) { base.OnMouseUp = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Classes.TNotifyEvent get_OnResize() { var Result = base.OnResize;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnResize(Borland.Vcl.Classes.TNotifyEvent Value) { base.OnResize = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag() { var Result = base.OnStartDrag;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value) { base.OnStartDrag = Value; }
  [System.Runtime.CompilerServices.SpecialName]
  public Borland.Vcl.Controls.TAnchors get_Anchors() { var Result = base.Anchors;
 return Result; }
  [System.Runtime.CompilerServices.SpecialName]
  public void set_Anchors(Borland.Vcl.Controls.TAnchors Value) { base.Anchors = Value; }
  public bool stored_Anchors() { bool Result; Result = base.stored_Anchors();
 return Result; }
  [System.ComponentModel.Browsable(true)]
  public Borland.Vcl.Controls.TSizeConstraints Constraints { get { Borland.Vcl.Controls.TSizeConstraints Result; Result = base.Constraints;
 return Result; } [param: System.Runtime.InteropServices.In] set { base.Constraints = value; } }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup() { var Result = base.OnContextPopup;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value) { base.OnContextPopup = Value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public Borland.Vcl.Controls.TMouseActivateEvent get_OnMouseActivate() { var Result = base.OnMouseActivate;
 return Result; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void set_OnMouseActivate(Borland.Vcl.Controls.TMouseActivateEvent Value) { base.OnMouseActivate = Value; }
  /// <summary>
  /// Runs the class constructor of ZALNETOR.Vcl.Units.ZALNETORFormDisplay, the unit whose
  /// InvokeMethod this class calls, so that unit's static state is set up before this class is
  /// used.
  /// </summary>
  static TLMDFormDisplay() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFormDisplay).TypeHandle);
  }
}

}
