/*
 * Declares three field-less classes, TTheme, TThemeManager and TThemePart, that each carry the
 * same set of object helper methods. Every method forwards to Borland.Delphi.System.TObjectHelper:
 * instance methods pass this, while the static class-level methods take their target explicitly as
 * Self. The classes hold no state of their own, so each result depends only on what TObjectHelper
 * returns for the object and arguments given.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	//========TTheme========
	///.Unit ZALNETORThemesGeneral
	///.File ZALNETORThemesGeneral.pas
	public class TTheme
	{
		/// <summary>
		/// Hands this to TObjectHelper.Free; the class adds no cleanup of its own.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		public Borland.Delphi.System.__na21253d601aa31a4612b438b ClassType()
		{
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static string ClassName(gm Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassName(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static bool ClassNameIs(gm Self, [In] string Name)
		{
			return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static Borland.Delphi.System.__na21253d601aa31a4612b438b ClassParent(gm Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static System.Type ClassInfo(gm Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static bool InheritsFrom(gm Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static System.Reflection.MemberInfo MethodAddress(gm Self, [In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static string MethodName(gm Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
		}
		
		/// <summary>
		/// Looks up by name on this instance; the result is typed object, so callers must cast it
		/// to use it.
		/// </summary>
		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}
		
		/// <summary>
		/// Message is passed by ref, so the helper can replace the caller's object during dispatch.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
	}
	
	//========TThemeManager========
	///.Unit ZALNETORThemesGeneral
	///.File ZALNETORThemesGeneral.pas
	public class TThemeManager
	{
		/// <summary>
		/// Same forwarding set as TTheme; only the Self parameter type of the static methods
		/// differs.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		public Borland.Delphi.System.__na21253d601aa31a4612b438b ClassType()
		{
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static string ClassName(gn Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassName(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static bool ClassNameIs(gn Self, [In] string Name)
		{
			return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static Borland.Delphi.System.__na21253d601aa31a4612b438b ClassParent(gn Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static System.Type ClassInfo(gn Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static bool InheritsFrom(gn Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static System.Reflection.MemberInfo MethodAddress(gn Self, [In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static string MethodName(gn Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}
		
		/// <summary>
		/// By-ref Message lets any replacement made by the handler reach the caller.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
	}
	
	//========TThemePart========
	///.Unit ZALNETORThemesGeneral
	///.File ZALNETORThemesGeneral.pas
	public class TThemePart
	{
		/// <summary>
		/// Forwards to TObjectHelper.Free like the two classes above; TThemePart has no fields of
		/// its own to release.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		public Borland.Delphi.System.__na21253d601aa31a4612b438b ClassType()
		{
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static string ClassName(go Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassName(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static bool ClassNameIs(go Self, [In] string Name)
		{
			return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static Borland.Delphi.System.__na21253d601aa31a4612b438b ClassParent(go Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static System.Type ClassInfo(go Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static bool InheritsFrom(go Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static System.Reflection.MemberInfo MethodAddress(go Self, [In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
		}
		
		[Borland.Delphi.System.TMethod(4u)]
		public new static string MethodName(go Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}
		
		/// <summary>
		/// As in the other two classes, dispatch is left wholly to TObjectHelper, and Message may
		/// come back replaced.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
	}
}
