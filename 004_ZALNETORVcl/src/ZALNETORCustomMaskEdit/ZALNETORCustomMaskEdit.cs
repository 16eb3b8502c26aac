/*
 * Declares an exception type and a record type whose object-model operations (class name, parent
 * class, inheritance checks, method and field lookup, message dispatch, freeing) each forward to
 * ExceptionHelper or TObjectHelper. Instance members pass the object itself, and static members
 * take an explicit class reference Self, which they cast to ClassRef before forwarding. Both
 * types' static constructors force Unit's class constructor to run first, so Unit's static state
 * is set up before either type is used. A final marker class declares AnsiCharSet as a set whose
 * element type is AnsiChar.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit
{
    public partial class ELMDWrongDataType : System.Exception
    {
        public ELMDWrongDataType()
        {
        }
        public ELMDWrongDataType(string message) : base(message)
        {
        }
        public ELMDWrongDataType(string message, System.Exception innerException) : base(message, innerException)
        {
        }
        /// <summary>
        /// Static factory: it takes the exception class reference as Self rather than an instance
        /// and lets ExceptionHelper build the exception from Msg combined with Args, so a caller
        /// can pick a descendant class at run time.
        /// </summary>
        public static System.Exception CreateFmt(WrongDataTypeClass Self, string Msg, params object[] Args)
        {
            return ExceptionHelper.CreateFmt((ClassRef)Self, Msg, Args);
        }
        public static System.Exception CreateHelp(WrongDataTypeClass Self, string Msg, int AHelpContext)
        {
            return ExceptionHelper.CreateHelp((ClassRef)Self, Msg, AHelpContext);
        }
        /// <summary>
        /// Combines the formatted message of CreateFmt with the help context of CreateHelp in one
        /// call.
        /// </summary>
        public static System.Exception CreateFmtHelp(WrongDataTypeClass Self, string Msg, object[] Args, int AHelpContext)
        {
            return ExceptionHelper.CreateFmtHelp((ClassRef)Self, Msg, Args, AHelpContext);
        }
        public int HResult()
        {
            return ExceptionHelper.HResult(this);
        }
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        /// <summary>
        /// The attribute marks the returned ClassRef as the TClass alias, so callers see a class
        /// reference typed as TClass.
        /// </summary>
        [return: TAliasTypeAttribute(typeof(TClass))]
        public ClassRef ClassType()
        {
            return (ClassRef)TObjectHelper.ClassType(this);
        }
        public static string ClassName(WrongDataTypeClass Self)
        {
            return TObjectHelper.ClassName((ClassRef)Self);
        }
        public static bool ClassNameIs(WrongDataTypeClass Self, string Name)
        {
            return TObjectHelper.ClassNameIs((ClassRef)Self, Name);
        }
        [return: TAliasTypeAttribute(typeof(TClass))]
        public static ClassRef ClassParent(WrongDataTypeClass Self)
        {
            return (ClassRef)TObjectHelper.ClassParent((ClassRef)Self);
        }
        public static Type ClassInfo(WrongDataTypeClass Self)
        {
            return TObjectHelper.ClassInfo((ClassRef)Self);
        }
        public static bool InheritsFrom(WrongDataTypeClass Self, ClassRef AClass)
        {
            return TObjectHelper.InheritsFrom((ClassRef)Self, AClass);
        }
        public static System.Reflection.MemberInfo MethodAddress(WrongDataTypeClass Self, string AName)
        {
            return TObjectHelper.MethodAddress((ClassRef)Self, AName);
        }
        public static string MethodName(WrongDataTypeClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName((ClassRef)Self, ACode);
        }
        public object FieldAddress(string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        /// <summary>
        /// Runs Unit's class constructor before any member of this type executes; without it, code
        /// here could see Unit's static fields before they are initialized.
        /// </summary>
        static ELMDWrongDataType()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
    public partial class TLMDParsedMaskRecord
    {
        /// <summary>
        /// Byte buffer kept per record; this type only stores it and never reads it.
        /// </summary>
        public byte[] chars;
        public bool inputallowed;
        /// <summary>
        /// Flag stored alongside top and bottom; nothing in this type reads the three together or
        /// checks their order.
        /// </summary>
        public bool rangecheck;
        public int top;
        public int bottom;
        /// <summary>
        /// next and prev point to other records of the same type, so records can be chained in both
        /// directions; they are plain fields, and whoever links two records must set both sides.
        /// </summary>
        public TLMDParsedMaskRecord next;
        public TLMDParsedMaskRecord prev;
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        [return: TAliasTypeAttribute(typeof(TClass))]
        public ClassRef ClassType()
        {
            return (ClassRef)TObjectHelper.ClassType(this);
        }
        public static string ClassName(ParsedMaskRecordClass Self)
        {
            return TObjectHelper.ClassName((ClassRef)Self);
        }
        public static bool ClassNameIs(ParsedMaskRecordClass Self, string Name)
        {
            return TObjectHelper.ClassNameIs((ClassRef)Self, Name);
        }
        [return: TAliasTypeAttribute(typeof(TClass))]
        public static ClassRef ClassParent(ParsedMaskRecordClass Self)
        {
            return (ClassRef)TObjectHelper.ClassParent((ClassRef)Self);
        }
        public static Type ClassInfo(ParsedMaskRecordClass Self)
        {
            return TObjectHelper.ClassInfo((ClassRef)Self);
        }
        public static bool InheritsFrom(ParsedMaskRecordClass Self, ClassRef AClass)
        {
            return TObjectHelper.InheritsFrom((ClassRef)Self, AClass);
        }
        public static System.Reflection.MemberInfo MethodAddress(ParsedMaskRecordClass Self, string AName)
        {
            return TObjectHelper.MethodAddress((ClassRef)Self, AName);
        }
        public static string MethodName(ParsedMaskRecordClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName((ClassRef)Self, ACode);
        }
        public object FieldAddress(string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        /// <summary>
        /// Same ordering guarantee as the exception type: Unit is initialized before this record
        /// type is first used.
        /// </summary>
        static TLMDParsedMaskRecord()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
    /// <summary>
    /// The attribute names AnsiChar as the element type, so the set modifier applies to AnsiChar
    /// values.
    /// </summary>
    [TSetElementTypeAttribute(typeof(AnsiChar))]
    public class AnsiCharSet : TUniqueTypeModifier
    {
    }
}
