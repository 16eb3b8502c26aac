/*
 * Changes how the application window and the main form present themselves when LMDSIWindowsVista
 * is true, and undoes those changes; only one instance is allowed per process. Enabled drives
 * Install and UnInstall at run time. When the component is streamed in enabled, ReadState instead
 * chains into the owner form's OnShow, so Install runs when that form is shown. Install swaps two
 * style bits between the application window and the main form, saves and replaces the title, and
 * hooks the main window with a TLMDMainFormHelper whose presence marks the installed state. The
 * static ZALNETORVistaSupportEnable flag also gates ShowModalChildForm, FixFonts and the helper.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Mask;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using Borland.Vcl.ComCtrls;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;

namespace ZALNETOR.Vcl.ZALNETORFormVista
{
  public partial class TLMDFormVistaExtension
  : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, System.IDisposable
  {
    /// <summary>
    /// Window long values read at index -20 by Install and written back by UnInstall.
    /// </summary>
    internal int FAppStyle;
    internal int FMainFrmStyle;
    /// <summary>
    /// Title saved by Install and restored by UnInstall.
    /// </summary>
    internal string FOldTitle;
    internal bool FEnabled = false;
    /// <summary>
    /// OnShow handler the owner form had before ReadState replaced it; OwnerFormShow calls it
    /// first.
    /// </summary>
    internal TNotifyEvent FOwnerFormShow;
    protected internal bool Disposed_;
    private const int StateLoading = 1;
    private const int StateDesigning = 16;
    internal void  SetEnabled([In]bool Value)
    {
      // While loading or designing, only the value is stored, and installing waits for ReadState
      // and the form's OnShow. At run time, setting the value it already has does nothing.
      if( ( (int)TComponentHelper.get_ComponentState(this) & ( StateLoading | StateDesigning ) ) != 0 ) FEnabled = Value;
      else if( FEnabled != Value ){
        FEnabled = Value;
        if( FEnabled ) Install(  );
        else UnInstall(  );
      }
    }
    protected internal override void  ReadState(TReader Reader)
    {
      base.ReadState(Reader);
      // Hooking OnShow puts off Install until the owner form is shown, when the main form can
      // already have a handle.
      if( ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVista &&
        ( ( (int)TComponentHelper.get_ComponentState(this) & StateDesigning ) == 0 ) &&
        ( FEnabled ) ){
        FOwnerFormShow = ((TForm)(TComponentHelper.get_Owner(this) as TForm)).OnShow;
        ((TForm)(TComponentHelper.get_Owner(this) as TForm)).OnShow = new TNotifyEvent( OwnerFormShow );
      }
    }
    protected internal void  Install(  )
    {
      if( ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVista ){
        Unit.ZALNETORVistaSupportEnable = true;
        // The application window is hidden around the style change and shown again after it; index
        // -20 is read first so UnInstall can restore it.
        Borland.Vcl.Windows.Unit.ShowWindow( Borland.Vcl.Forms.Unit.Application.Handle, 0 );
        FAppStyle = Borland.Vcl.Windows.Unit.GetWindowLong( Borland.Vcl.Forms.Unit.Application.Handle, -20 );
        // -262145 is the complement of 262144, so this clears bit 262144 and sets bit 128; the
        // main form below gets the opposite, clearing 128 and setting 262144.
        Borland.Vcl.Windows.Unit.SetWindowLong( Borland.Vcl.Forms.Unit.Application.Handle, -20,
          ( ( FAppStyle & ( -262145 ) ) | 128 ) );
        FOldTitle = Borland.Vcl.Forms.Unit.Application.Title;
        Borland.Vcl.Forms.Unit.Application.Title = "";
        Borland.Vcl.Windows.Unit.ShowWindow( Borland.Vcl.Forms.Unit.Application.Handle, 5 );
        // The helper is kept in a static field, and UnInstall and OwnerFormShow treat a non-null
        // helper as the installed state.
        Unit.ZALNETORMainFormHelper = new TLMDMainFormHelper( );
        Borland.Vcl.Forms.Unit.Application.HookMainWindow( new TWindowHook( Unit.ZALNETORMainFormHelper.HookedWndProc ) );
        // If the main form has no handle yet, its style is left alone and FMainFrmStyle keeps its
        // previous value.
        if( ( Borland.Vcl.Forms.Unit.Application.MainForm != null ) &&
          (Borland.Vcl.Forms.Unit.Application.MainForm).HandleAllocated(  ) ) {
          Borland.Vcl.Windows.Unit.ShowWindow( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, 0 );
          FMainFrmStyle = Borland.Vcl.Windows.Unit.GetWindowLong( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, -20 );
          Borland.Vcl.Windows.Unit.SetWindowLong( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, -20,
           ( ( FMainFrmStyle & ( -129 ) ) | 262144 ) );
          Borland.Vcl.Windows.Unit.ShowWindow( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, 5 );
        }
      }
    }
    /// <summary>
    /// Restores styles and title saved by Install; does nothing until Install has run, since
    /// FAppStyle and FMainFrmStyle are only set there.
    /// </summary>
    protected internal void  UnInstall(  )
    {
      if( ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVista && ( Unit.ZALNETORMainFormHelper != null ) ){
        Borland.Vcl.Windows.Unit.ShowWindow( Borland.Vcl.Forms.Unit.Application.Handle, 0 );
        Borland.Vcl.Windows.Unit.SetWindowLong( Borland.Vcl.Forms.Unit.Application.Handle, -20, FAppStyle );
        Borland.Vcl.Forms.Unit.Application.Title = FOldTitle;
        Borland.Vcl.Windows.Unit.ShowWindow( Borland.Vcl.Forms.Unit.Application.Handle, 5 );
        if( ( Borland.Vcl.Forms.Unit.Application.MainForm != null ) &&
          (Borland.Vcl.Forms.Unit.Application.MainForm).HandleAllocated(  ) ) {
          Borland.Vcl.Windows.Unit.ShowWindow( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, 0 );
          Borland.Vcl.Windows.Unit.SetWindowLong( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, -20, FMainFrmStyle );
          Borland.Vcl.Windows.Unit.ShowWindow( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, 5 );
        }
        // A new delegate over the same helper method identifies the hook to remove.
        Borland.Vcl.Forms.Unit.Application.UnhookMainWindow( new TWindowHook( Unit.ZALNETORMainFormHelper.HookedWndProc ) );
        if( Unit.ZALNETORMainFormHelper != null ) {
          object helper = Unit.ZALNETORMainFormHelper;
          // FreeAndNil works on a local reference, so the result is written back; this leaves the
          // static helper null and allows a later Install.
          Borland.Vcl.SysUtils.Unit.FreeAndNil( ref helper );
          Unit.ZALNETORMainFormHelper = helper as TLMDMainFormHelper;
        }
      }
    }
    internal void  OwnerFormShow( object Sender )
    {
      if( FOwnerFormShow != null ) FOwnerFormShow.Invoke( Sender );
      // The previous handler runs first. Install then happens only at run time, while enabled, and
      // only while no helper exists, so later shows do not install again.
      if( ( ( (int)TComponentHelper.get_ComponentState(this) & StateDesigning ) == 0 ) &&
        ( Enabled ) && ( Unit.ZALNETORMainFormHelper == null ) ) Install(  );
    }
    public TLMDFormVistaExtension(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      // The count is static and shared by all instances, so a second constructor throws; Dispose
      // gives the count back.
      Unit.ZALNETORFormVistaCount++;
      if( Unit.ZALNETORFormVistaCount > 1 ) {
        throw new ZALNETOR.Vcl.ZALNETORClass.ELMDOneInstError( TObjectHelper.ClassName( TObjectHelper.ClassType( this ) ), 1 );
      }
    }
    public virtual void  Dispose(  )
    {
      if( !Disposed_ ) {
        // Disposed_ keeps a repeated Dispose from decrementing the count twice.
        Unit.ZALNETORFormVistaCount--;
        base.Dispose(  );
        Disposed_ = true;
      }
    }
    public void ShowModalChildForm([In] TCustomForm AForm)
    {
      // Only the popup parent waits for Vista support; the form is shown modally either way.
      if (ZALNETOR.Vcl.ZALNETORFormVista.Unit.ZALNETORVistaSupportEnable)
      {
        // The form that owns this component becomes the popup parent of the modal form.
        TCustomForm aOFrm = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetOwnerForm(this);
        AForm.PopupParent = aOFrm;
      }
      AForm.ShowModal();
    }
    public void  FixFonts([In]TCustomForm AForm)
    {
      if ( ZALNETOR.Vcl.ZALNETORFormVista.Unit.ZALNETORVistaSupportEnable && 
        ( AForm.Font.Name != "Segoe UI" ))
      {
        // Example: an 8-point font becomes a 9-point font, but only if the switch to the new name
        // was accepted.
        int fSize = AForm.Font.Size + 1;
        string fName = AForm.Font.Name;
        AForm.Font.Name = "Segoe UI";
        // Reading the name back shows whether the font was taken; if it was not, the previous name
        // is put back and the size is kept.
        if ( AForm.Font.Name != "Segoe UI" ) 
          AForm.Font.Name = fName;
        else AForm.Font.Size = fSize;
      }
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
    public bool Enabled
    {
      get { return FEnabled; }
      set { SetEnabled( value ); }
    }

  }
  
  /// <summary>
  /// Target of the application's main window hook; Install stores each new instance in the static
  /// ZALNETORMainFormHelper field.
  /// </summary>
  internal class TLMDMainFormHelper
  {
    protected internal bool HookedWndProc(ref TMessage Message)
    {
      bool Result = false;
      if( ZALNETOR.Vcl.ZALNETORFormVista.Unit.ZALNETORVistaSupportEnable ) {
        if( Message.Msg == Borland.Vcl.Messages.Unit.WM_SYSCOMMAND ) {
          // The low four bits of the WM_SYSCOMMAND wParam are masked off before the command values
          // are compared.
          int Command = ((int)Message.WParam & ((int)0xFFF0));
          switch (Command){
            case 0xF020  :
            case 0xF030  :
            case 0xF120  :
              {
                // These three commands go to DefWindowProc for the main form's handle, and
                // returning true stops further processing; other messages return false and take
                // the normal path.
                Message.Result = Borland.Vcl.Windows.Unit.DefWindowProc( (Borland.Vcl.Forms.Unit.Application.MainForm).Handle, (uint)Message.Msg, Message.WParam, Message.LParam ); 
                Result = true;
                break;
              }
          }
        }
      }
      return Result;

    }
  }
}
