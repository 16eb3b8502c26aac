/*
 * An exception type deriving from System.Exception, with the three usual constructors. The other
 * members are thin forwarders. Instance members pass this, and static members take a Self value,
 * convert it, and hand it to ExceptionHelper or TObjectHelper, which do the formatting,
 * help-context and class-query work. A static constructor makes sure Unit's class constructor has
 * run before this type is used.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Vcl.ZALNETORArray
{
	internal partial class ELMDArrayError : Exception
	{
		/// <summary>
		/// Running Unit's class constructor here ensures its static initialization is done before
		/// any member of this exception is first used.
		/// </summary>
		static ELMDArrayError()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		public ELMDArrayError()
		{
		}

		public ELMDArrayError(string message) : base(message)
		{
		}

		public ELMDArrayError(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Each Create* helper converts Self to the type ExceptionHelper expects, passes along the
		/// message, arguments and/or help context, and returns the exception that helper builds.
		/// </summary>
		public static Exception CreateFmt(ELMDArrayError.bz Self, [In] string Msg, [In] params object[] Args)
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Msg, Args);
		}

		public static Exception CreateHelp(ELMDArrayError.bz Self, [In] string Msg, int AHelpContext)
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.CreateHelp((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Msg, AHelpContext);
		}

		public static Exception CreateFmtHelp(ELMDArrayError.bz Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.CreateFmtHelp((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Msg, Args, AHelpContext);
		}

		/// <summary>
		/// This method reads HResult through ExceptionHelper for this instance viewed as a
		/// System.Exception. Because it shares the inherited property's name, it hides the HResult
		/// property on this type.
		/// </summary>
		public int HResult()
		{
			return Borland.Vcl.SysUtils.ExceptionHelper.HResult((Exception)this);
		}
	}

	internal partial class ELMDArrayError
	{
		/// <summary>
		/// Free and ClassType forward this to TObjectHelper, giving the exception the same lifetime
		/// and class-query calls that TLMDArray has.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}

		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
	}

	internal partial class ELMDArrayError
	{
		/// <summary>
		/// Each class-query static converts Self to the class-reference type TObjectHelper works on
		/// and returns that helper's answer unchanged.
		/// </summary>
		public static string ClassName(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
		}

		public static bool ClassNameIs(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self, [In] string Name)
		{
			return Borland.Delphi.System.TObjectHelper.ClassNameIs((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Name);
		}

		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassParent((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
		}

		public static global::System.Type ClassInfo(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassInfo((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
		}

		public static bool InheritsFrom(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return Borland.Delphi.System.TObjectHelper.InheritsFrom((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AClass);
		}

		public static global::System.Reflection.MemberInfo MethodAddress(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self, [In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.MethodAddress((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AName);
		}

		public static string MethodName(ZALNETOR.Vcl.ZALNETORArray.ELMDArrayError.bz Self, global::System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.System.TObjectHelper.MethodName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}

		/// <summary>
		/// Message is passed by ref, so the helper can replace the value the caller holds.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
	}
}
