/*
 * Represents a log level as a numeric value paired with a display name, and compares levels by
 * value only. IsAllow treats the receiver as a threshold that passes any level whose value is the
 * same or higher. The object-style members (Free, ClassType, ClassName and the rest) forward to
 * TObjectHelper. The static constructor makes sure the ZALNETORLogMessage unit's class constructor
 * has run before this type is used.
 */
using System;

namespace ZALNETOR.Vcl
{
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public partial class TLMDLogLevel
	{
		[global::System.ComponentModel.Browsable(false)]
		public uint Value
		{
			get { return this.FValue; }
		}
		
		[global::System.ComponentModel.Browsable(false)]
		public string Name
		{
			get { return this.FName; }
		}
		
		public TLMDLogLevel(uint ALevelValue, string ALevelName)
		{
			// Both arguments are stored as given with no validation, so two instances may share a
			// value or a name.
			this.FValue = ALevelValue;
			this.FName = ALevelName;
		}
		
		public bool IsAllow(TLMDLogLevel ALevel)
		{
			bool Result = false;
			// A null argument yields false. Otherwise the receiver is the threshold: with
			// this.Value 2, a level of 3 passes (2 <= 3) but a level of 1 does not.
			if (ALevel != null && this.Value <= ALevel.Value)
			{
				Result = true;
			}
			return Result;
		}
		
		public bool IsEqual(TLMDLogLevel ALevel)
		{
			bool Result = false;
			// Only Value is compared, so levels with equal values but different names count as
			// equal. With no null check here, a null argument throws NullReferenceException when
			// its Value is read.
			if (this.Value == ALevel.Value)
			{
				Result = true;
			}
			return Result;
		}
		
		public bool IsGreaterThan(TLMDLogLevel ALevel)
		{
			bool Result = false;
			// The comparison is strict, so equal values make both IsGreaterThan and IsLessThan
			// return false.
			if (this.Value > ALevel.Value)
			{
				Result = true;
			}
			return Result;
		}
		
		public bool IsLessThan(TLMDLogLevel Alevel)
		{
			bool Result = false;
			if (this.Value < Alevel.Value)
			{
				Result = true;
			}
			return Result;
		}
		
		public void Free()
		{
			global::Borland.Delphi.System.TObjectHelper.Free((object) this);
		}
		
		[return: global::Borland.Delphi.System.TAliasTypeAttribute(typeof(global::Borland.Delphi.System.ClassReference))]
		public global::Borland.Delphi.System.ClassReference ClassType()
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassType((object) this);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static string ClassName(LogLevelClassRef Self)
		{
			// The static class-level methods take the class reference as Self and cast it to
			// ClassReference before forwarding.
			return global::Borland.Delphi.System.TObjectHelper.ClassName((global::Borland.Delphi.System.ClassReference) Self);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static bool ClassNameIs(LogLevelClassRef Self, [global::System.Runtime.InteropServices.In] string Name)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassNameIs((global::Borland.Delphi.System.ClassReference) Self, Name);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		[return: global::Borland.Delphi.System.TAliasTypeAttribute(typeof(global::Borland.Delphi.System.ClassReference))]
		public static global::Borland.Delphi.System.ClassReference ClassParent(LogLevelClassRef Self)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassParent((global::Borland.Delphi.System.ClassReference) Self);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static global::System.Type ClassInfo(LogLevelClassRef Self)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassInfo((global::Borland.Delphi.System.ClassReference) Self);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static bool InheritsFrom(LogLevelClassRef Self, global::Borland.Delphi.System.ClassReference AClass)
		{
			return global::Borland.Delphi.System.TObjectHelper.InheritsFrom((global::Borland.Delphi.System.ClassReference) Self, AClass);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static global::System.Reflection.MemberInfo MethodAddress(LogLevelClassRef Self, [global::System.Runtime.InteropServices.In] string AName)
		{
			return global::Borland.Delphi.System.TObjectHelper.MethodAddress((global::Borland.Delphi.System.ClassReference) Self, AName);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static string MethodName(LogLevelClassRef Self, global::System.Reflection.MemberInfo ACode)
		{
			return global::Borland.Delphi.System.TObjectHelper.MethodName((global::Borland.Delphi.System.ClassReference) Self, ACode);
		}
		
		public object FieldAddress([global::System.Runtime.InteropServices.In] string AName)
		{
			return global::Borland.Delphi.System.TObjectHelper.FieldAddress((object) this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			global::Borland.Delphi.System.TObjectHelper.Dispatch((object) this, ref Message);
		}
		
		/// <summary>
		/// FValue and FName are assigned only in the constructor in this code, so the Value and
		/// Name properties keep whatever it stored.
		/// </summary>
		internal uint FValue;
		
		internal string FName;
		
		static TLMDLogLevel()
		{
			// This forces the ZALNETORLogMessage unit's class constructor to run first, so its
			// static setup is complete before any TLMDLogLevel member runs.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORLogMessage).TypeHandle);
		}
	}
}
