/*
 * Keeps a fixed 32-character string buffer with three integer positions: a start, a moving pointer
 * and an end mark. The constructor sizes the buffer and sets the positions. Clear rewinds the
 * pointer to the start, and Length measures how far it has moved from there. The remaining members
 * forward object-model queries to TObjectHelper.
 */
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.LMDXML
{
    internal partial class TLMDXmlToken
    {
        internal string FValueBuf;
        /// <summary>
        /// Positions count from 1: FValueStart is 1 after construction, FValuePtr minus FValueStart
        /// is the current length, and FValueEnd is start plus the buffer size.
        /// </summary>
        internal int FValueStart;
        internal int FValuePtr;
        internal int FValueEnd;
        public TLMDXmlToken()
        {
            string value;
            if (this.FValueBuf == null)
            {
                this.FValueBuf = string.Empty;
            }
            // PadRight then Substring(0, 32) leaves exactly 32 characters. A shorter value is
            // filled with spaces, and a longer one is cut to its first 32.
            value = this.FValueBuf.PadRight(32);
            this.FValueBuf = value.Substring(0, 32);
            this.FValueStart = 1;
            this.FValuePtr = this.FValueStart;
            // With start 1 the end mark is 33, one past the 32nd position. The pointer begins
            // equal to start, so Length() returns 0 until it moves.
            this.FValueEnd = this.FValueStart + 32;
        }

        public void Clear()
        {
            // Rewinds only the pointer; the buffer's characters are left as they were.
            this.FValuePtr = this.FValueStart;
        }

        public int Length()
        {
            return this.FValuePtr - this.FValueStart;
        }


        [BrowsableAttribute(false)]
        public int ValueStart
        {
            get
            {
                int result = this.FValueStart;
                return result;
            }
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }


        [return: TAliasTypeAttribute(typeof(TClass))]
        public TClass ClassType()
        {
            TClass result = TObjectHelper.ClassType(this);
            return result;
        }


        /// <summary>
        /// Static forwarders: Self is handed to TObjectHelper unchanged and its result returned.
        /// </summary>
        public static string ClassName(ep Self)
        {
            string result = TObjectHelper.ClassName(Self);
            return result;
        }


        public static bool ClassNameIs(ep Self, [In] String Name)
        {
            bool result = TObjectHelper.ClassNameIs(Self, Name);
            return result;
        }


        [return: TAliasTypeAttribute(typeof(TClass))]
        public static TClass ClassParent(ep Self)
        {
            TClass result = TObjectHelper.ClassParent(Self);
            return result;
        }


        public static Type ClassInfo(ep Self)
        {
            Type result = TObjectHelper.ClassInfo(Self);
            return result;
        }


        public static bool InheritsFrom(ep Self, TClass AClass)
        {
            bool result = TObjectHelper.InheritsFrom(Self, AClass);
            return result;
        }


        public static MemberInfo MethodAddress(ep Self, [In] String AName)
        {
            MemberInfo result = TObjectHelper.MethodAddress(Self, AName);
            return result;
        }


        public static string MethodName(ep Self, MemberInfo ACode)
        {
            string result = TObjectHelper.MethodName(Self, ACode);
            return result;
        }


        public object FieldAddress([In] String AName)
        {
            object result = TObjectHelper.FieldAddress(this, AName);
            return result;
        }


        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
}
