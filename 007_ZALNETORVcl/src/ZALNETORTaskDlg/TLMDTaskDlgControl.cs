/*
 * Serves as the abstract base for controls hosted in a task dialog; each control keeps the dialog
 * it belongs to, and descendants send their messages through it. Persistence and object-query
 * members forward to TPersistentHelper and TObjectHelper. The explicit interface methods forward
 * to the protected virtual ones, so overrides in descendants also answer calls made through the
 * interface. Class-level queries take the class reference explicitly as Self.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
	public abstract partial class TLMDTaskDlgControl : MarshalByRefObject, __n25f2fd84ce619450d147d096
	{
		/// <summary>The task dialog this control belongs to; its messages go to that dialog.</summary>
		internal TLMDTaskDialog FOwner;

		public TLMDTaskDlgControl(TLMDTaskDialog AOwner)
		{
			TPersistentHelper.Create(this);
			FOwner = AOwner;
		}

		/// <summary>
		/// Sends the control's stored state to the live dialog; the task dialog calls it once the
		/// dialog exists. Each kind of control says what it sends.
		/// </summary>
		protected internal abstract void InitControl();

		protected internal virtual void AssignTo(MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}

		void __n25f2fd84ce619450d147d096.AssignTo(MarshalByRefObject Dest)
		{
			AssignTo(Dest);
		}

		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TPersistentHelper.DefineProperties(this, Filer);
		}

		void __n25f2fd84ce619450d147d096.DefineProperties(TFiler Filer)
		{
			DefineProperties(Filer);
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return TPersistentHelper.GetOwner(this);
		}

		MarshalByRefObject __n25f2fd84ce619450d147d096.GetOwner()
		{
			return GetOwner();
		}

		/// <summary>
		/// Public entry point for copying; descendants such as the progress bar override it and
		/// fall back here for sources they do not handle.
		/// </summary>
		public virtual void Assign(MarshalByRefObject Source)
		{
			TPersistentHelper.Assign(this, Source);
		}

		public virtual string GetNamePath()
		{
			return TPersistentHelper.GetNamePath(this);
		}

		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		public static string ClassName([In] ft Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		public static bool ClassNameIs([In] ft Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent([In] ft Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		public static Type ClassInfo([In] ft Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		public static bool InheritsFrom([In] ft Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		public static System.Reflection.MemberInfo MethodAddress([In] ft Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		public static string MethodName([In] ft Self, [In] System.Reflection.MemberInfo ACode)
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

		/// <summary>
		/// Runs the static constructor of this namespace's Unit class before anything of this type
		/// is used.
		/// </summary>
		static TLMDTaskDlgControl()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTaskDlg.Unit).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class ft : TClass
		{
			/// <summary>
			/// Records only the type handle; no parent class reference is set here.
			/// </summary>
			public ft()
			{
				FInstanceTypeHandle = typeof(TLMDTaskDlgControl).TypeHandle;
			}

			/// <summary>The class reference of TLMDTaskDlgControl.</summary>
			public static ft mu;

			static ft()
			{
				mu = new ft();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDTaskDlgControl).TypeHandle);
			}

			/// <summary>
			/// Asks Activator for a TLMDTaskDlgControl with this owner; class references of
			/// concrete controls, such as fv, override this to call their own constructor.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDTaskDialog AOwner)
			{
				return Activator.CreateInstance(typeof(TLMDTaskDlgControl), AOwner);
			}
		}
	}
}
