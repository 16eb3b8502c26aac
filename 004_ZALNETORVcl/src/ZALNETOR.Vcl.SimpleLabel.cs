/*
 * Republishes members of TLMDCustomSimpleLabel, such as caption, font, alignment, action, link
 * target and link colours, so they show in the designer. Every member forwards straight to the
 * base class and adds no state or behaviour of its own. The static constructor runs the unit's
 * class constructor before the type is first used.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Represents the TLMDSimpleLabel class. Defined in unit ZALNETOR.Vcl.ZALNETORSimpleLabel.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORSimpleLabel")]
    public  class TLMDSimpleLabel: TLMDCustomSimpleLabel {
      /// <summary>
      /// About, Caption and Font each come as a get, set and stored trio; stored only relays the
      /// base decision on whether the value is serialized.
      /// </summary>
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
      /// Properties marked Browsable(true) appear in the property grid; their values live entirely
      /// in the base class.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      public new TBasicAction Action {
        get   {
          TBasicAction result = base.Action;
          return result;
        }
        set   {
          base.Action = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)0)]
      public new TAlign Align {
        get   {
          TAlign result = base.Align;
          return result;
        }
        set   {
          base.Align = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)0)]
      public new bool FontSmoothing
      {
        get {
          bool result = base.FontSmoothing;
          return result;
        }
        [param: In]
        set {
          base.FontSmoothing = value;
        }
      }
      [return: TCaption]
      public new string get_Caption() {
      string result = base.Caption;
      return result;
    }
    
      public new void set_Caption([In] [TCaption] string Value) {
      base.Caption = Value;
    }
    
      public new bool stored_Caption() {
      bool result = base.stored_Caption();
      return result;
    }
    
      public new TFont get_Font() {
      TFont result = base.Font;
      return result;
    }
    
      public new void set_Font(TFont Value) {
      base.Font = Value;
    }
    
      public new bool stored_Font() {
      bool result = base.stored_Font();
      return result;
    }
    
      [System.ComponentModel.Browsable(true)]
      public new TLMD3DCaption Font3D {
        get   {
          TLMD3DCaption result = base.Font3D;
          return result;
        }
        set   {
          base.Font3D = value;
        }
      }

      /// <summary>
      /// Jump and the Jump properties after it pass the link settings through unchanged; how links
      /// behave is decided by the base class.
      /// </summary>
      [System.ComponentModel.Browsable(true)]
      public new string Jump {
        get   {
          string result = base.Jump;
          return result;
        }
        set   {
          base.Jump = value;
        }
      }

      /// <summary>
      /// DefaultValue attributes only guide the designer's reset and serialization; they do not set
      /// the starting value of the property.
      /// </summary>
      [System.ComponentModel.DefaultValue(8388736)]
      [System.ComponentModel.Browsable(true)]
      public new TColor ActiveColor {
        get   {
          TColor result = base.ActiveColor;
          return result;
        }
        set   {
          base.ActiveColor = value;
        }
      }

      [System.ComponentModel.DefaultValue(16711680)]
      [System.ComponentModel.Browsable(true)]
      public new TColor InActiveColor {
        get   {
          TColor result = base.InActiveColor;
          return result;
        }
        set   {
          base.InActiveColor = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      [System.ComponentModel.DefaultValue((short)(-1))]
      public new bool JumpUnderline {
        get   {
          bool result = base.JumpUnderline;
          return result;
        }
        set   {
          base.JumpUnderline = value;
        }
      }

      [System.ComponentModel.DefaultValue((short)2)]
      [System.ComponentModel.Browsable(true)]
      public new TLMDJumpModes JumpMode {
        get   {
          TLMDJumpModes result = base.JumpMode;
          return result;
        }
        set   {
          base.JumpMode = value;
        }
      }

      [System.ComponentModel.Browsable(true)]
      public new TLMDLabelOptions Options {
        get   {
          TLMDLabelOptions result = base.Options;
          return result;
        }
        set   {
          base.Options = value;
        }
      }

      [System.ComponentModel.DefaultValue((short)0)]
      [System.ComponentModel.Browsable(true)]
      public new bool ShowURLInHint {
        get   {
          bool result = base.ShowURLInHint;
          return result;
        }
        set   {
          base.ShowURLInHint = value;
        }
      }

      [System.ComponentModel.DefaultValue((short)0)]
      [System.ComponentModel.Browsable(true)]
      public new bool ShowURLMenu {
        get   {
          bool result = base.ShowURLMenu;
          return result;
        }
        set   {
          base.ShowURLMenu = value;
        }
      }

      /// <summary>
      /// Forces the static constructor of the unit class ZALNETORSimpleLabel to run before any
      /// instance exists. Anything the unit sets up is therefore ready first.
      /// </summary>
      static TLMDSimpleLabel()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSimpleLabel).TypeHandle);
      }

/// <summary>
/// Passes the owner to the base, which handles ownership and setup.
/// </summary>
public TLMDSimpleLabel(System.ComponentModel.Component AOwner) : base(AOwner) {}
    }
}
