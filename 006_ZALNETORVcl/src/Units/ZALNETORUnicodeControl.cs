/*
 * Provides static helpers that VCL controls use for Win32 and property work. It creates a native
 * window from a control's TCreateParams and stores the handle in the control's WindowHandle, and
 * it gets or sets a control's Text through the ZALNETORProcs property helpers. Other helpers turn
 * a key message's code into a Char, send window messages, draw clipped text on a canvas, and
 * register each wide-string property of an object with a TFiler. The static constructor runs the
 * static initialisation of the listed units before InitializeModule.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.Units
{
  public sealed class ZALNETORUnicodeControl
  {
    /// <summary>
    /// A type-kind set holding only the tkWString bit, so GetPropList returns just wide-string
    /// properties.
    /// </summary>
    private const TTypeKinds WideStringKinds = (TTypeKinds)(1 << (int)TTypeKind.tkWString);

    // Methods

     static ZALNETORUnicodeControl()
    {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicodeControl).TypeHandle);
      // Forces the class constructors of the listed units to run in this order before
      // InitializeModule is called.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Themes).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
      InitializeModule();
      return;
    }

    internal static void _CreateCLRHandle(TWinControl AControl, [In()] TCreateParams AParams, [In()] [TLMDString] String AStdClassName)
    {
      IntPtr handle;
      // Every window attribute comes from AParams, and the menu handle is always IntPtr.Zero. The
      // result is not checked, so if CreateWindowEx fails its zero handle is stored as it is.
      handle = Windows.CreateWindowEx(AParams.ExStyle, AParams.WinClassName, AParams.Caption, AParams.Style, AParams.X, AParams.Y, AParams.Width, AParams.Height, AParams.WndParent, IntPtr.Zero, AParams.WindowClass.hInstance, AParams.Param);
      // The new handle is written into the control's WindowHandle through ZALNETORSetPropertyEx,
      // with TWinControl as the declaring type; AStdClassName is not used.
      ZALNETORProcs.ZALNETORSetPropertyEx(AControl, typeof(TWinControl), "WindowHandle", handle);
      return;
    }

    /// <summary>
    /// Public entry point that only forwards to _CreateCLRHandle.
    /// </summary>
    public static void ZALNETORCreateControlHandle(TWinControl AControl, [In()] TCreateParams AParams, [In()] [TLMDString] String AStdClassName)
    {
      _CreateCLRHandle(AControl, AParams, AStdClassName);
      return;
    }

    [return: TLMDString]
    public static String ZALNETORGetControlText(TControl AControl)
    {
      Object value;
      String text;
      // Reads Text through the property helper, with TControl as the declaring type.
      value = ZALNETORProcs.ZALNETORGetPropertyEx(AControl, typeof(TControl), "Text");
      // The `as` cast returns null when the value is null or is not a String.
      text = value as String;
      return text;
    }

    public static void ZALNETORSetControlText(TControl AControl, [In()] [TLMDString] String AValue)
    {
      ZALNETORProcs.ZALNETORSetPropertyEx(AControl, typeof(TControl), "Text", AValue);
      return;
    }

    public static Char ZALNETORGetCharFromMsg([In()] TWMKey AMessage)
    {
      Char result;
      // Plain numeric conversion, so a CharCode of 65 yields 'A'.
      result = ((Char)(AMessage.CharCode));
      return result;
    }

    public static void ZALNETORDefineUnicodeProperties([In()] TFiler AFiler, [In()] MarshalByRefObject AInstance)
    {
      PlainObject definer = new PlainObject();
      // Gets the properties of the instance's class, filtered by WideStringKinds.
      MemberInfo[] props = Borland.Vcl.TypInfo.Unit.GetPropList(TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc((Object)AInstance)), WideStringKinds, true);
      // A null list is treated as empty, so the loop does not run.
      int count = props != null ? props.Length : 0;
      try
      {
        for (int i = 0; i < count; i++)
        {
          if (props[i] == null)
          {
            continue;
          }
          // Checks the kind again, so only tkWString properties are passed on.
          if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(props[i])) == TTypeKind.tkWString)
          {
            AnsiString propName = new AnsiString();
            // Fills the AnsiString with the converted property name before it is passed to
            // DefineProperties.
            propName.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(props[i].Name);
            definer.DefineProperties(AFiler, AInstance, propName);
          }
        }
      }
      finally
      {
        // Runs even if DefineProperties throws, so the definer is always freed.
        definer.Free();
      }
      return;
    }

    [return: THandle]
    public static IntPtr ZALNETORSendMessage([THandle] IntPtr hWnd, UInt32 Msg, [THandle] IntPtr wParam, [THandle] IntPtr lParam)
    {
      IntPtr result;
      // SendMessage blocks until the target window procedure returns, and its result is passed
      // back.
      result = Windows.SendMessage(hWnd, Msg, wParam, lParam);
      return result;
    }

    public static void ZALNETORTextRect(TCanvas ACanvas, TRect Rect, int X, int Y, [In()] [TLMDString] String Text)
    {
      // Draws Text starting at X,Y, clipped to Rect.
      ACanvas.TextRect(Rect, X, Y, Text);
      return;
    }

    /// <summary>
    /// Has no body and is called last by the static constructor.
    /// </summary>
    public static void InitializeModule()
    {
      return;
    }

    private static class HintWindowHolder
    {
      // Fields
      private static THintWindow TLMDHintWindow;
    }

 }
}
