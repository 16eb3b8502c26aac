/*
 * Holds three public values for one tab list entry, RefIndex, Line and the rectangle pRect, with
 * no logic of its own, plus TObject-style members that each forward straight to TObjectHelper.
 */
namespace ZALNETOR.Vcl.ZALNETORPageControl
{
	internal partial class TLMDTabListItem
	{
		#region Public fields

		public int RefIndex;
		public int Line;
		public Borland.Vcl.Types.TRect pRect;

		#endregion
	  #region TObject

		/// <summary>
		/// Free and the other instance members pass this to the helper, while the static members
		/// take the object as an explicit Self argument and pass that instead.
		/// </summary>
		public void Free() => Borland.Delphi.System.TObjectHelper.Free(this);
	  [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType() => Borland.Delphi.System.TObjectHelper.ClassType(this);
	  public static string ClassName(ObjectRef Self) => Borland.Delphi.System.TObjectHelper.ClassName(Self);
	  public static bool ClassNameIs(ObjectRef Self, [System.Runtime.InteropServices.In] string Name) => Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
	  [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(ObjectRef Self) => Borland.Delphi.System.TObjectHelper.ClassParent(Self);
	  public static System.Type ClassInfo(ObjectRef Self) => Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
	  public static bool InheritsFrom(ObjectRef Self, Borland.Delphi.System.ClassRef AClass) => Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
	  public static System.Reflection.MemberInfo MethodAddress(ObjectRef Self, [System.Runtime.InteropServices.In] string AName) => Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
	  public static string MethodName(ObjectRef Self, System.Reflection.MemberInfo ACode) => Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
	  public object FieldAddress([System.Runtime.InteropServices.In] string AName) => Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
	  /// <summary>
	  /// Message is passed by reference, so the helper can replace the caller's message object.
	  /// </summary>
	  public void Dispatch(ref object Message) => Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
	  #endregion
	}
}
