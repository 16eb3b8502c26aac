/*
 * Base class for validation components. The constructor sets ErrorLevel to 1 and Active to true,
 * and Validate(Sender) calls the two-argument overload with true. AcceptControl and ReleaseControl
 * do nothing here and are left for subclasses to override. About and stored_About pass straight
 * through to the base component.
 */
using Borland.Delphi;

using Borland.Vcl;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
 [TUnitName("ZALNETOR.Vcl.ZALNETORVldBase")]
 public abstract partial class TLMDValidationEntity : TLMDCustomComponent
  {
   protected internal int ErrorLevel
    {
      get
      {
       int _result = FErrorLevel;
       return _result;
      }
      set
      {
      FErrorLevel = value;
      }
    }

   protected internal bool Active
    {
      get
      {
       bool _result = FActive;
       return _result;
      }
      set
      {
      FActive = value;
      }
    }

   public TLMDValidationEntity(System.ComponentModel.Component AComponent) 
    : base(AComponent)
    {

     ErrorLevel = 1;
     Active = true;
    }
   public int Validate(ILMDValidatedControl Sender)
    {
     int _result = Validate(Sender, true);
     return _result;
    }

   public virtual void AcceptControl(ILMDValidatedControl Control)
    {
    }
   public virtual void ReleaseControl(ILMDValidatedControl Control)
    {
    }
   [TLMDAboutVar]
   public new string About
    {
      get
      {
       string _result = base.About;
       return _result;
      }
      set
      {
      base.About = value;
      }
    }
    public new bool stored_About()
    {
     bool _result = base.stored_About();
     return _result;
    }
  }
}
