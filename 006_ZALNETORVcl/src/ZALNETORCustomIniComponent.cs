using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	/// <summary>Class definitions for TLMDCustomIniComponent.</summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORCustomIniComponent")]
	public partial class TLMDCustomIniComponent : TLMDCustomComponent, System.IDisposable
	{
	  /// <summary>Restores the state when the owner form is created, then calls its original handler.</summary>
    internal void OwnerFormCreate(object Sender)
    {
      // The state is restored before the form's own OnCreate handler runs. The restore is skipped
      // when component state bit 16 is set.
      if ((((int) TComponentHelper.get_ComponentState(this)) & 16) == 0)
        RestoreState();
      if ((object) FOwnerFormCreate != null)
        FOwnerFormCreate(Sender);
    }

    /// <summary>Saves the state when the owner form is destroyed, then calls its original handler.</summary>
    internal void OwnerFormDestroy(object Sender)
    {
      // The state is saved before the form's own OnDestroy handler runs, and is skipped under the
      // same state bit as in OwnerFormCreate.
      if ((((int) TComponentHelper.get_ComponentState(this)) & 16) == 0)
        SaveState();
      if ((object) FOwnerFormDestroy != null)
        FOwnerFormDestroy(Sender);
    }

    /// <summary>set linked IniFile control.</summary>
    internal void SetIniLink(TLMDIniCtrl aValue)
    {
      // FreeNotification makes the linked control call Notification when it is removed, which
      // clears FIniLink.
      FIniLink = aValue;
      if (FIniLink != null)
        FIniLink.FreeNotification(this);
    }

    /// <summary>set section for ini file.</summary>
    internal void SetSection([In] String aValue)
    {
      if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, FSection) != 0)
      {
        // CreateSectionDefault may overwrite the new value, so Section can read back differently
        // from what was assigned.
        FSection = aValue;
        SetSectionDefault();
      }
    }

    internal String GetSection()
    {
      String result = FSection;
      return result;
    }

    /// <summary>override to set default section.</summary>
    protected internal virtual void CreateSectionDefault(ref String aValue)
    {
    }

    /// <summary>set section property to default.</summary>
    protected internal void SetSectionDefault()
    {
      // FSection is passed by reference, so an override writes the default straight into the
      // field.
      CreateSectionDefault(ref FSection);
    }

    /// <summary>Clears the ini link when the linked control is removed.</summary>
    protected internal override void Notification(System.ComponentModel.Component aComponent, Borland.Vcl.Classes.TOperation Operation)
    {
      base.Notification(aComponent, Operation);
      // Only the removal of the linked control drops the reference; other removals leave the link
      // as it is.
      if ((Operation == Borland.Vcl.Classes.TOperation.opRemove) && object.Equals(aComponent, FIniLink))
        FIniLink = null;
    }

    /// <summary>looks if we can take nearest ZALNETORIniCtrl.</summary>
    protected internal void NotificationStandard(System.ComponentModel.Component aComponent)
    {
      // With global use, a notified TLMDIniCtrl is adopted only while no link exists yet.
      if ((FIniUse == TLMDIniUse.ioUseGlobal) && ((object) aComponent is TLMDIniCtrl) && (FIniLink == null))
        IniLink = (TLMDIniCtrl) aComponent;
      if (((object) TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) && object.Equals(aComponent, this))
      {
        Borland.Vcl.Forms.TForm OwnerForm = TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm;
        int AIndex = 0;
        // A link is made only when the owner form holds exactly one TLMDIniCtrl, and it replaces
        // any existing link. With none or several, FIniLink is left unchanged.
        if (FIniUse == TLMDIniUse.ioUseGlobal)
        {
          int AComponentsCount = 0;
          int LastIndex = TComponentHelper.get_ComponentCount(OwnerForm) - 1;
          for (int i = 0; i <= LastIndex; i++)
          {
            if (TComponentHelper.get_Components(OwnerForm, i) is TLMDIniCtrl)
            {
              AIndex = i;
              AComponentsCount++;
            } // if
          }
          if (AComponentsCount == 1)
            FIniLink = TComponentHelper.get_Components(OwnerForm, AIndex) as TLMDIniCtrl;
        } // if FIniUse
      } // if Owner is TForm
    }

    /// <summary>Hooks the owner form's create and destroy events.</summary>
    protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader)
    {
      base.ReadState(Reader);
      Borland.Vcl.Forms.TForm OwnerForm = TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm;
      if (((((int) TComponentHelper.get_ComponentState(this)) & 16) == 0) && (OwnerForm != null))
      {
        // The form's existing handlers are saved before being replaced, so OwnerFormCreate and
        // OwnerFormDestroy can still call them. Hooking happens only for a TForm owner and when
        // state bit 16 is clear.
        FOwnerFormCreate = OwnerForm.OnCreate;
        OwnerForm.OnCreate = OwnerFormCreate;
        FOwnerFormDestroy = OwnerForm.OnDestroy;
        OwnerForm.OnDestroy = OwnerFormDestroy;
      } // if
    }

    /// <summary>Constructor</summary>
    public TLMDCustomIniComponent(System.ComponentModel.Component aOwner)
      : base(aOwner)
    {
      // The owner must be a TForm or a TDataModule. Any other owner, including null, throws, and
      // the message carries the class name.
      if (!(TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) && !(TComponentHelper.get_Owner(this) is Borland.Vcl.Classes.TDataModule))
        throw new System.Exception(TLMDCustomComponent.ClassName(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(this) as TLMDCustomIniComponent.ZalnetorCustomIniComponentMetaclass) + "\rInvalid Owner (<>TForm and <>TDataModule)");
      // Global use is the default, so NotificationStandard may pick a link from the owner form.
      FIniUse = TLMDIniUse.ioUseGlobal;
    }

    /// <summary>Destroy</summary>
    public virtual void Dispose()
    {
      // base.Dispose runs only on the first call.
      if (!Disposed_)
      {
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>Restore state from ini file and Section.</summary>
    public virtual void RestoreState()
    {
    }

    /// <summary>Save state from ini file and Section.</summary>
    public virtual void SaveState()
    {
    }

    /// <summary>link to IniFile control.</summary>
    [Browsable(false)]
    public TLMDIniCtrl IniLink
    {
      get
      {
        TLMDIniCtrl result = FIniLink;
        return result;
      }
      set
      {
        SetIniLink(value);
      }
    }

    /// <summary>IniLoad option.</summary>
    [Browsable(false)]
    public TLMDIniUse IniUse
    {
      get
      {
        TLMDIniUse result = FIniUse;
        return result;
      }
      set
      {
        FIniUse = value;
      }
    }

    /// <summary>Section, where to load and save in ini file.</summary>
    [Browsable(false)]
    public String Section
    {
      get
      {
        String result = GetSection();
        return result;
      }
      [param: In]
      set
      {
        SetSection(value);
      }
    }

    /// <summary>Runs the unit initialization.</summary>
    static TLMDCustomIniComponent()
    {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomIniComponent).TypeHandle);
    }

    /// <summary>Metaclass of TLMDCustomIniComponent.</summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class ZalnetorCustomIniComponentMetaclass : TLMDCustomComponent.CustomComponentFactory
    {
      /// <summary>Creates a new instance.</summary>
      public override object CreateInstance(System.ComponentModel.Component aOwner)
      {
        object result = new TLMDCustomIniComponent(aOwner);
        return result;
      }

      /// <summary>Default constructor. Initializes self reference.</summary>
      public ZalnetorCustomIniComponentMetaclass()
      {
        FInstanceTypeHandle = typeof(TLMDCustomIniComponent).TypeHandle;
        FClassParent = TLMDCustomComponent.CustomComponentFactory.mj;
      }

      /// <summary>Class initialization.</summary>
      static ZalnetorCustomIniComponentMetaclass()
      {
        Instance = new TLMDCustomIniComponent.ZalnetorCustomIniComponentMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomIniComponent).TypeHandle);
      }
    }
  }
}
