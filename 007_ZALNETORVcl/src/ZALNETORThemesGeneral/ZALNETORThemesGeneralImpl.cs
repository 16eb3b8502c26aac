/*
 * Declares three classes without fields, TTheme, TThemeManager and TThemePart, and gives each the
 * same eleven Delphi-style TObject members. Every member forwards to the matching TObjectHelper
 * static method. Instance members pass this, and static members take the class reference as an
 * explicit Self argument.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
namespace ZALNETOR.Vcl.ZALNETORThemesGeneral
{
    /// <summary>
    /// Free, ClassType, FieldAddress and Dispatch act on this instance. The other members are
    /// static and act on the TClass passed as Self, so they work without an instance.
    /// </summary>
    public class TTheme
    {
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        public static string ClassName(TClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        /// <summary>
        /// MarshalAs(UnmanagedType.LPWStr) affects Name only when the method is called through
        /// native interop; managed callers pass an ordinary string.
        /// </summary>
        public static bool ClassNameIs(TClass Self, [MarshalAs(UnmanagedType.LPWStr)] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        public static TClass ClassParent(TClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        public static Type ClassInfo(TClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        public static bool InheritsFrom(TClass Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        /// <summary>
        /// MethodAddress returns a reflection MemberInfo rather than a code pointer. MethodName
        /// takes such a MemberInfo and returns a string.
        /// </summary>
        public static MemberInfo MethodAddress(TClass Self, [MarshalAs(UnmanagedType.LPWStr)] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        public static string MethodName(TClass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>
        /// Message is passed by ref, so TObjectHelper.Dispatch can replace the caller's object.
        /// </summary>
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
    /// <summary>
    /// Has the same members and forwarding as TTheme. The engine's CurrentTheme, Themes indexer and
    /// GetThemeByHandle are typed as this class.
    /// </summary>
    public class TThemeManager
    {
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        public static string ClassName(TClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        public static bool ClassNameIs(TClass Self, [MarshalAs(UnmanagedType.LPWStr)] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        public static TClass ClassParent(TClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        public static Type ClassInfo(TClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        public static bool InheritsFrom(TClass Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        public static MemberInfo MethodAddress(TClass Self, [MarshalAs(UnmanagedType.LPWStr)] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        public static string MethodName(TClass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
    /// <summary>
    /// Has the same eleven forwarding members as TTheme and TThemeManager, with the same split
    /// between instance and static calls.
    /// </summary>
    public class TThemePart
    {
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        public static string ClassName(TClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        public static bool ClassNameIs(TClass Self, [MarshalAs(UnmanagedType.LPWStr)] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        public static TClass ClassParent(TClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        public static Type ClassInfo(TClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        public static bool InheritsFrom(TClass Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        public static MemberInfo MethodAddress(TClass Self, [MarshalAs(UnmanagedType.LPWStr)] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        public static string MethodName(TClass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

    }
}
