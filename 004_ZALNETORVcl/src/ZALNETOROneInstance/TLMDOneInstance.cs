/*
 * Enforces a single running copy of the application when the form finishes loading. A static
 * counter in Unit allows only one component of this kind per process, and the constructor throws
 * ELMDOneInstError for a second. After loading, Loaded acts only if Enabled is set, the component
 * is not at design time, the code is not running in a library, and a previous instance is running.
 * It then acts by Mode: it activates the previous instance, shows a message first, or raises
 * OnCustom. In every case it then terminates the application. Dispose lowers the counter again.
 */
using System.ComponentModel;
using System;
using System.Runtime.CompilerServices;

using Borland.Vcl.Classes;
using Borland.Vcl;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;

namespace ZALNETOR.Vcl.ZALNETOROneInstance
{
public partial class TLMDOneInstance : TLMDCustomComponent, IDisposable
{

  internal TLMDOneInstanceMode FMode;
  internal bool FEnabled;
  internal TNotifyEvent FCustomEvent;

  [DefaultValue((short) - 1)]
  [Browsable(true)]
  public bool Enabled
  {
    get
    {
      return FEnabled;
    }
    set
    {
      FEnabled = value;
    }
  }

  [DefaultValue((short)0)]
  [Browsable(true)]
  public TLMDOneInstanceMode Mode
  {
    get
    {
      return FMode;
    }
    set
    {
      FMode = value;
    }
  }

  /// <summary>
  /// The event holds at most one handler. Adding replaces the current one, and removing clears it
  /// only if the given handler is the one stored.
  /// </summary>
  public event TNotifyEvent OnCustom
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
			set_OnCustom(value);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      if (get_OnCustom() == value)
        set_OnCustom(null);
    }
	} // OnCustom

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnCustom()
	{
		return FCustomEvent;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnCustom(TNotifyEvent Value)
	{
		FCustomEvent = Value;
	}

	protected internal bool Disposed_;
	protected internal override void Loaded()
	{
		base.Loaded();
		if (FEnabled && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && !Borland.Delphi.System.Unit.IsLibrary && ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.IsPrevRunning)
		{
			switch (FMode)
			{
				case TLMDOneInstanceMode.oiActivateOnly:
					ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORActivatePrevInstance();
					break;
				case TLMDOneInstanceMode.oiDefaultMessage:
					// The message is the quoted application title followed by a resource string.
					Borland.Vcl.Dialogs.Unit.MessageDlg("\"" + Borland.Vcl.Forms.Unit.Application.Title + "\" " + Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.ZALNETORConst.Unit), ZALNETOR.Vcl.ZALNETORConst.Unit.IDS_ALREADYSTARTED)
					                                    , TMsgDlgType.mtInformation
					                                    , TMsgDlgButtons.mbOK
					                                    , 0);
					ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORActivatePrevInstance();
					break;
				case TLMDOneInstanceMode.oiCustom:
					// With no OnCustom handler, oiCustom falls back to activating the previous
					// instance.
					if (FCustomEvent != null)
						FCustomEvent.Invoke(this);
					else
						ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORActivatePrevInstance();
					break;
			}
			// Terminate current app instance
			Borland.Vcl.Forms.Unit.Application.Terminate();
		}
	}

	public TLMDOneInstance(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
		// The counter is raised before the check, so the first create makes it 1 and passes, and a
		// second makes it 2 and throws.
		Unit.ZALNETORInstanceCounter++;
		if (Unit.ZALNETORInstanceCounter > 1)
			throw new ELMDOneInstError(TLMDCustomComponent.ClassName(Borland.Delphi.System.Unit.GetMetaFromObject(this)), 1);
		FEnabled = true;
		FMode = TLMDOneInstanceMode.oiActivateOnly;
	}

	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			// The Disposed_ guard keeps a repeated Dispose from lowering the counter twice.
			Unit.ZALNETORInstanceCounter--;
			base.Dispose();
			Disposed_ = true;
		}
	}

	public new string About
	{
		[return: TLMDAboutVar]
		get
		{
			return base.About;
		}
		[param: TLMDAboutVar]
		set
		{
			base.About = value;
		}
	}

	public new bool stored_About()
	{
		return base.stored_About();
	}
} // TLMDOneInstance
} // ZALNETOROneInstance
