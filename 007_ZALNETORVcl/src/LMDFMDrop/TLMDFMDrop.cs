/*
 * Lets a hooked windowed control accept files dragged from the shell and reports each drop to a
 * single handler. Init registers the control's window for drops and RestoreState withdraws that
 * registration. The after-message hook calls Init again when the window is recreated. The
 * before-message hook passes WM_DROPFILES to HandleMessage only while a handler is assigned.
 * HandleMessage reads the dropped names, applies the CharCase setting, and hands the count, drop
 * point and list to the handler before releasing the drop handle.
 */
using System.Text;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.SysUtils;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.ActiveX;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.ZALNETORHookComponent;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORShUtils;
using ZALNETOR.Vcl.ZALNETORControl;

namespace ZALNETOR.Vcl.LMDFMDrop
{
  public partial class TLMDFMDrop
  : TLMDCustomHookComponent
  {
    /// <summary>
    /// Single drop handler; the event's add accessor replaces it rather than chaining, so at most
    /// one handler is called per drop.
    /// </summary>
    internal TLMDFMDragDropEvent FOnDragDrop;
    /// <summary>
    /// Starts at zero, matching the default value attribute on CharCase.
    /// </summary>
    internal ZALNETOR.Vcl.ZALNETORClass.TLMDCharCase FCharCase = 0;
    /// <summary>
    /// Component state bits: a set Designing bit blocks drop registration in Init, and either bit
    /// blocks unregistration in RestoreState.
    /// </summary>
    private const int StateDestroying = 8;
    private const int StateDesigning = 16;
    protected internal void  HandleMessage( ref TMessage Message )
    {
      if (Message.Msg == Borland.Vcl.Messages.Unit.WM_DROPFILES) {
        System.IntPtr i;
        int N;
        int Files;
        TPoint Point;
        StringBuilder buff = new StringBuilder( 260 );
        i = Message.WParam;
        // With an index of 0xFFFFFFFF and a null buffer, DragQueryFile returns the number of
        // dropped files instead of a name.
        Files = (int)Borland.Vcl.Units.ShellAPI.DragQueryFile(i, 0xFFFFFFFF, (StringBuilder)null, 0);
        if (Files > 0){
          Borland.Vcl.Units.ShellAPI.DragQueryPoint( i, out Point );
          TStringList List = new TStringList(  );
          try{
            // fileIndex runs from 0 to Files - 1; stop is raised by one because the loop test
            // comes after each pass.
            int stop = Files - 1;
            int fileIndex = 0;
            if (stop >= fileIndex) {
              stop++;
              do {
                // A null buffer returns the length of the name at fileIndex without its
                // terminating null. Names of 260 characters or more are skipped, so List can hold
                // fewer entries than Files; three files with one 300-character path give Files = 3
                // and two list entries.
                N = (int)Borland.Vcl.Units.ShellAPI.DragQueryFile(i, (uint)fileIndex, (StringBuilder)null, 0);
                if (N < 260){
                  // N + 1 leaves room for the terminating null; buff keeps its capacity of 260 on
                  // every pass.
                  Borland.Vcl.Units.ShellAPI.DragQueryFile(i, (uint)fileIndex, buff, (uint)(N + 1));
                  string TempCaseFile = buff.ToString();
                  switch (FCharCase){
                    case ZALNETOR.Vcl.ZALNETORClass.TLMDCharCase.ccNormal  :
                      {
                        List.Add(TempCaseFile);
                        break;
                      }
                    case ZALNETOR.Vcl.ZALNETORClass.TLMDCharCase.ccUpperCase  :
                      {
                        // For example, with ccUpperCase the path c:\data\a.txt is added as
                        // C:\DATA\A.TXT.
                        List.Add(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiUpperCase(TempCaseFile));
                        break;
                      }
                    case ZALNETOR.Vcl.ZALNETORClass.TLMDCharCase.ccLowerCase  :
                      {
                        List.Add(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiLowerCase(TempCaseFile));
                        break;
                      }
                  }
                }
                fileIndex++;
              } while (fileIndex != stop);
            }
            // The handler receives the full count from the shell, not List.Count, and the point in
            // the client coordinates of the window that received the drop.
            FOnDragDrop.Invoke( this, Files, Point.X, Point.Y, List );
          }
          finally{
            // The list is freed as soon as the handler returns, so the handler must copy any names
            // it wants to keep.
            List.Free(  );
          }
        }
        // Releases the memory the shell allocated for the drop; this also runs when the count is
        // zero.
        Borland.Vcl.Units.ShellAPI.DragFinish( i );
      }
    }
    protected internal override void  Init(  )
    {
      base.Init(  );
      // Registers only at run time, and only for an enabled component whose control owns a window
      // handle; -1 is passed as the true value.
      if( Enabled &&
        HasControl(  ) &&
        ( Control is TWinControl ) &&
        ( ( (int)TComponentHelper.get_ComponentState(this) & StateDesigning ) == 0 ) )
        Borland.Vcl.Units.ShellAPI.DragAcceptFiles( ((TWinControl)(Control as TWinControl)).Handle, unchecked((LongBool)(-1)) );
    }
    protected internal override void  RestoreState(  )
    {
      // Withdraws registration before the base restores the control, except while the component is
      // being destroyed or designed.
      if( ( (int)TComponentHelper.get_ComponentState(this) & ( StateDestroying | StateDesigning ) ) == 0 )
        if( HasControl(  ) && ( Control is TWinControl ) )
          Borland.Vcl.Units.ShellAPI.DragAcceptFiles( ((TWinControl)(Control as TWinControl)).Handle, (LongBool)(0) );
      base.RestoreState(  );
    }
    protected internal override void  TriggerBeforeProcessEvent(ref TMessage Msg,
      ref bool Handled)
    {
      // The drop is read here, before the base processes the message; with no handler assigned,
      // the message goes to the base untouched.
      if( ( Msg.Msg == Borland.Vcl.Messages.Unit.WM_DROPFILES ) && ( FOnDragDrop != null ) ) HandleMessage( ref Msg );
      base.TriggerBeforeProcessEvent(ref Msg, ref Handled);
    }
    protected internal override void  TriggerAfterProcessEvent(ref TMessage Msg,
      ref bool Handled)
    {
      // After CM_RECREATEWND, drop registration is applied again to the control's recreated
      // window.
      if( Msg.Msg == Borland.Vcl.Controls.Unit.CM_RECREATEWND ) Init(  );
      base.TriggerAfterProcessEvent(ref Msg, ref Handled);
    }
    public TLMDFMDrop(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      // Both message filter changes are made once per component, at construction, before Init can
      // register the control.
      ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORChangeWindowMessageFilter(0x49, true);
      ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORChangeWindowMessageFilter(0x233, true);
    }
    [return: TLMDAboutVar]
    public string get_About()
    {
      return base.About;
    }
    
    public void set_About([TLMDAboutVar]string Value)
    {
      base.About = Value;
    }
    
    public bool stored_About()
    {
      return base.stored_About();
    }
    
  [System.ComponentModel.DefaultValueAttribute((short)0), System.ComponentModel.BrowsableAttribute(true)]
    public ZALNETOR.Vcl.ZALNETORClass.TLMDCharCase CharCase
    {
      get { return FCharCase; }
      set { FCharCase = value; }
    }
    public TControl get_Control()
    {
      return base.Control;
    }
    
    public void set_Control(TControl newValue)
    {
      base.Control = newValue;
    }
    
    public bool stored_Control()
    {
      return base.stored_Control();
    }
    
  [System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)(-1))]
    public bool Enabled
    {
      get { return base.Enabled; }
      set { base.Enabled = value; }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public TLMDFMDragDropEvent get_OnFMDragDrop()
    {
      return FOnDragDrop;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnFMDragDrop(TLMDFMDragDropEvent Value)
    {
      FOnDragDrop = Value;
    }
    public event TLMDFMDragDropEvent OnFMDragDrop
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        // Adding replaces any existing handler instead of combining delegates.
        set_OnFMDragDrop(value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        // Removing clears the handler only when the same delegate is passed.
        if (get_OnFMDragDrop() == value) set_OnFMDragDrop(null);
      }
    }
  }
}
