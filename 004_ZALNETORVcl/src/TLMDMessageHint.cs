/*
 * Shows a shaped hint window on demand, either at a screen point or centred on a control, and
 * removes it again. FControl holds the live window, and every show frees any previous one first.
 * ShowMessage passes this object as the caller through ActivateHintExt, which puts the window in
 * custom mode. In custom mode the window reads SetCapture back to decide whether it takes mouse
 * capture.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMessageHint")]
public class TLMDMessageHint : ZALNETOR.Vcl.TLMDCustomShapeHint
{
    internal bool FSetCapture;
    
    internal bool GetState()
    {
        bool result;
        result = FControl != null;
        return result;
    }
    
    protected internal override void SetEnabled(bool aValue)
    {
        
    }
    
    [System.ComponentModel.Browsable(false)]
    public bool IsDisplaying
    {
        get
        {
            bool result;
            result = GetState();
            return result;
        }
        
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)(-1))]
    public bool SetCapture
    {
        get
        {
            bool result;
            result = FSetCapture;
            return result;
        }
        set
        {
            FSetCapture = value;
        }
    }
    
    public TLMDMessageHint(System.ComponentModel.Component AOwner) : 
            base(AOwner)
    {
        FSetCapture = true;
    }
    /// <summary>
    /// Frees the window and clears FControl, so IsDisplaying turns false. With nothing shown, the
    /// call does nothing.
    /// </summary>
    public void HideMessage()
    {
        if (FControl != null)
        {
            ((Borland.Vcl.Controls.TControl)(FControl as ZALNETOR.Vcl.TLMDShapeHintWindow)).Free();
            FControl = null;
        }
    }
    public void ShowMessage([System.Runtime.InteropServices.In]  string Msg, int x, int y)
    {
        if (FControl != null)
        {    
            HideMessage();
        }
        // A right and bottom of -1 tell the window to anchor at x and y instead of at the cursor
        // position.
        FControl = new ZALNETOR.Vcl.TLMDShapeHintWindow(this);
        (FControl as ZALNETOR.Vcl.TLMDShapeHintWindow).ActivateHintExt(Borland.Vcl.Types.Unit.Rect(x, y, -1, -1), Msg, this);
    }
    public void ShowControlMessage([System.Runtime.InteropServices.In]  string Msg, Borland.Vcl.Controls.TControl aControl)
    {
        Borland.Vcl.Types.TPoint P = default(Borland.Vcl.Types.TPoint);
        int W, Wt;
        if (FControl != null)
        {    
            HideMessage();
        }
        // An invisible or parentless control gets no hint, although any previous hint has already
        // been hidden.
        if (aControl.Visible && aControl.Parent != null)
        {
            P = aControl.Parent.ClientToScreen(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top));
            // W and Wt are the control's centre in screen coordinates. For example, Left 10, Top
            // 20, Width 80 and Height 24, with the parent's client origin at screen (300,200),
            // give (350,232).
            W = P.X + aControl.Width / 2;
            Wt = aControl.Parent.ClientToScreen(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top)).Y + aControl.Height / 2;
            // When this comparison returns zero, the control's own Hint text is shown in place of
            // Msg.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Msg, "") == 0)
            {
                ShowMessage(aControl.Hint, W, Wt);
            }
            else
            {
                ShowMessage(Msg, W, Wt);
            }
        }
    }
    static TLMDMessageHint()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORMessageHint).TypeHandle);
    }
}
}
