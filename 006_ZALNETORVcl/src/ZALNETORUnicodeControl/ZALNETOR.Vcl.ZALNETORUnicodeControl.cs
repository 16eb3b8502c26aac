/*
 * Provides helpers that let controls create their native window, read and write their text, take a
 * character from a key message, stream wide-string properties, send messages and draw clipped
 * text. Both public handle-creating entry points call one routine. That routine creates the window
 * from the control's create parameters and writes the returned handle into the control's
 * WindowHandle property by name. Text goes through the same by-name property helpers, keyed on
 * "Text", so getter and setter share one path.
 */
namespace ZALNETOR.Vcl.ZALNETORUnicodeControl
{
    using System;
    using Borland.Delphi.System;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Variants;
    using Borland.Vcl.TypInfo;
    using Borland.Vcl.Themes;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.ZALNETORUnicode;
    using ZALNETOR.Vcl.ZALNETORProcs;

    public class Unit
    {
        /// <summary>
        /// Runs the listed units' class constructors in this order before init, so their static
        /// state exists before any helper here is used; init itself does nothing.
        /// </summary>
        static Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Themes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicode.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
            init();
        }

        /// <summary>
        /// Passes the window-shape fields of AParams straight to CreateWindowEx, with 0 as the menu
        /// argument and the hInstance of AParams.WindowClass; whatever handle comes back, including
        /// 0 when creation fails, is stored.
        /// </summary>
        internal static void _CreateCLRHandle(Borland.Vcl.Controls.TWinControl AControl, [System.Runtime.InteropServices.In] Borland.Vcl.Controls.TCreateParams AParams, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AStdClassName)
        {
            System.Int32 NewHandle;
            NewHandle = ((System.Int32)(Borland.Vcl.Windows.Unit.CreateWindowEx(AParams.ExStyle, AParams.WinClassName, AParams.Caption, AParams.Style, AParams.X, AParams.Y, AParams.Width, AParams.Height, AParams.WndParent, 0u, AParams.WindowClass.hInstance, AParams.Param)));
            // The handle is cast to Int32, then to UInt32 and boxed, because the property setter
            // takes an object; it is written to the control's WindowHandle property by name rather
            // than through a typed member.
            ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetPropertyEx(AControl, Borland.Vcl.Controls.TWinControl.__n5ba6374a88a2a02f3be7817a.__nb235c1e93c71e7796b98d39c, "WindowHandle", ((System.Object)(((System.UInt32)(NewHandle)))));
        }

        /// <summary>
        /// Delegates unchanged to _CreateCLRHandle, exactly as ZALNETORCreateMDIWindowHandle does.
        /// </summary>
        public static void ZALNETORCreateControlHandle(Borland.Vcl.Controls.TWinControl AControl, [System.Runtime.InteropServices.In] Borland.Vcl.Controls.TCreateParams AParams, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AStdClassName)
        {
            _CreateCLRHandle(AControl, AParams, AStdClassName);
        }

        /// <summary>
        /// Takes the same path as ZALNETORCreateControlHandle, so MDI windows get no extra handling
        /// here.
        /// </summary>
        public static void ZALNETORCreateMDIWindowHandle(Borland.Vcl.Controls.TWinControl AControl, [System.Runtime.InteropServices.In] Borland.Vcl.Controls.TCreateParams AParams, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AStdClassName)
        {
            _CreateCLRHandle(AControl, AParams, AStdClassName);
        }

        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
        public static string ZALNETORGetControlText(Borland.Vcl.Controls.TControl AControl)
        {
            // The 'as' cast yields null when the property value is not a string, so callers must
            // handle null as well as empty text.
            return (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORGetPropertyEx(AControl, Borland.Vcl.Controls.TControl.__n4ca8c4fc9c8d6b046098b255.__nb235c1e93c71e7796b98d39c, "Text") as System.String);
        }

        public static void ZALNETORSetControlText(Borland.Vcl.Controls.TControl AControl, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            // Writes through the same by-name property path the getter reads, so a value set here
            // is what ZALNETORGetControlText returns.
            ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetPropertyEx(AControl, Borland.Vcl.Controls.TControl.__n4ca8c4fc9c8d6b046098b255.__nb235c1e93c71e7796b98d39c, "Text", ((System.Object)(AValue)));
        }

        public static char ZALNETORGetCharFromMsg([System.Runtime.InteropServices.In] Borland.Vcl.Messages.TWMKey AMessage)
        {
            // The message's CharCode is cast straight to char with no further translation.
            return ((char)(AMessage.CharCode));
        }

        /// <summary>
        /// Gives a TLMDWideStringFiler one call per wide-string property of AInstance, so that
        /// filer defines those properties on AFiler.
        /// </summary>
        public static void ZALNETORDefineUnicodeProperties([System.Runtime.InteropServices.In] Borland.Vcl.Classes.TFiler AFiler, [System.Runtime.InteropServices.In] System.MarshalByRefObject AInstance)
        {
            System.Int32 I;
            TLMDWideStringFiler Filer;
            System.Int32 lI;
            System.Reflection.MemberInfo[] PropList;
            Borland.Delphi.System.AnsiString PropName;
            Filer = new TLMDWideStringFiler();
            // The type-kind mask sets only the tkWString bit (1 shifted by that kind's ordinal),
            // so only wide-string properties are listed; the final true asks for a sorted list.
            PropList = Borland.Vcl.TypInfo.Unit.GetPropList(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(((System.Object)(AInstance)))), ((Borland.Vcl.TypInfo.TTypeKinds)(1 << ((System.Int32)(Borland.Vcl.TypInfo.TTypeKind.tkWString)))), true);
            // A null list gives a count of 0, so the loop is skipped.
            lI = ((((((System.Object)(PropList)) == ((System.Object)(null)))) ? (0) : (((PropList).Length))));
            try
            {
                I = 0;
                while (I < lI)
                {
                    
                    if ((((PropList[I] != null))))
                    {
                        
                        // Each entry is checked for null and for kind tkWString again before use;
                        // any entry failing either check is skipped.
                        if ((((Borland.Vcl.TypInfo.TTypeInfoHelper.Kind((Borland.Vcl.TypInfo.TPropInfoHelper.PropType(PropList[I])))) == (Borland.Vcl.TypInfo.TTypeKind.tkWString))))
                        {
                            PropName = new Borland.Delphi.System.AnsiString();
                            // The member name is placed in a new AnsiString's Data field, because
                            // the filer takes the property name as an AnsiString.
                            PropName.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499((System.String)(PropList[I].Name));
                            Filer.DefineProperties(AFiler, AInstance, PropName);
                        }
                    }

                    { ++I; }
                }

            }
            finally
            {
                // The filer is freed in finally, so it is released even when defining a property
                // throws.
                Filer.Free();
            }
        }

        public static System.Int32 ZALNETORSendMessage([Borland.Vcl.Windows.HWND] System.UInt32 hWnd, System.UInt32 Msg, System.Int32 wParam, System.Int32 lParam)
        {
            // Arguments go to the Windows SendMessage unchanged, and its result is cast to Int32,
            // so the caller gets the window procedure's reply as a signed value.
            return ((System.Int32)(Borland.Vcl.Windows.Unit.SendMessage(hWnd, Msg, wParam, lParam)));
        }

        public static void ZALNETORTextRect(Borland.Vcl.Graphics.TCanvas ACanvas, Borland.Vcl.Types.TRect Rect, System.Int32 X, System.Int32 Y, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Text)
        {
            // Forwards to TCanvas.TextRect with Rect, X and Y used as given.
            ACanvas.TextRect(Rect, X, Y, Text);
        }

        public static void init()
        {
        }

    }

}
