using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORInteropServices
{
	/// <summary>
	/// Makes the callbacks handed to native code from static methods of a helper class. Written from
	/// its callers (the cabinet unit): CreateDelegate(AType, AName) gives a delegate of the static
	/// method AName of AType, of a plain (non-generic) delegate type with the method's parameters and
	/// their marshalling, called with the C calling convention. A leading "Object Self" parameter (the
	/// class reference of a class method) is bound to null and left out of the native signature.
	/// Each delegate is made once and kept, so native code can keep calling it.
	/// </summary>
	public class DelegateGenerator
	{
		private static readonly Dictionary<MethodInfo, MulticastDelegate> FDelegates = new Dictionary<MethodInfo, MulticastDelegate>();
		private static ModuleBuilder FModule;

		public static MulticastDelegate CreateDelegate(Type AType, string AName)
		{
			MethodInfo method = AType.GetMethod(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			if (method == null)
				throw new MissingMethodException(AType.FullName, AName);
			lock (FDelegates)
			{
				MulticastDelegate result;
				if (!FDelegates.TryGetValue(method, out result))
				{
					ParameterInfo[] parameters = method.GetParameters();
					bool hasSelf = parameters.Length > 0 && parameters[0].ParameterType == typeof(object) && parameters[0].Name == "Self";
					Type delegateType = DefineDelegateType(AType.Name + "_" + AName, method.ReturnParameter, parameters, hasSelf ? 1 : 0);
					result = (MulticastDelegate)(hasSelf
						? Delegate.CreateDelegate(delegateType, null, method)
						: Delegate.CreateDelegate(delegateType, method));
					FDelegates.Add(method, result);
				}
				return result;
			}
		}

		private static Type DefineDelegateType(string AName, ParameterInfo AReturn, ParameterInfo[] AParameters, int AFirst)
		{
			if (FModule == null)
				FModule = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("ZALNETOR.Vcl.InteropDelegates"), AssemblyBuilderAccess.Run).DefineDynamicModule("ZALNETOR.Vcl.InteropDelegates");
			TypeBuilder tb = FModule.DefineType("Delegate_" + AName, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(MulticastDelegate));
			tb.SetCustomAttribute(new CustomAttributeBuilder(typeof(UnmanagedFunctionPointerAttribute).GetConstructor(new Type[] { typeof(CallingConvention) }), new object[] { CallingConvention.Cdecl }));
			ConstructorBuilder ctor = tb.DefineConstructor(MethodAttributes.RTSpecialName | MethodAttributes.SpecialName | MethodAttributes.HideBySig | MethodAttributes.Public, CallingConventions.Standard, new Type[] { typeof(object), typeof(IntPtr) });
			ctor.SetImplementationFlags(MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			Type[] types = new Type[AParameters.Length - AFirst];
			for (int i = AFirst; i < AParameters.Length; i++)
				types[i - AFirst] = AParameters[i].ParameterType;
			MethodBuilder invoke = tb.DefineMethod("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, AReturn.ParameterType, types);
			invoke.SetImplementationFlags(MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			CopyMarshalAs(invoke.DefineParameter(0, ParameterAttributes.Retval, null), AReturn);
			for (int i = AFirst; i < AParameters.Length; i++)
				CopyMarshalAs(invoke.DefineParameter(i - AFirst + 1, AParameters[i].Attributes, AParameters[i].Name), AParameters[i]);
			return tb.CreateType();
		}

		private static void CopyMarshalAs(ParameterBuilder ABuilder, ParameterInfo AParameter)
		{
			object[] marshal = AParameter.GetCustomAttributes(typeof(MarshalAsAttribute), false);
			if (marshal.Length > 0)
				ABuilder.SetCustomAttribute(new CustomAttributeBuilder(typeof(MarshalAsAttribute).GetConstructor(new Type[] { typeof(UnmanagedType) }), new object[] { ((MarshalAsAttribute)marshal[0]).Value }));
		}
	}
}
