/*
 * Orders validator items for sorting: ValidatorItemsCompare compares two TLMDValidatorItem objects
 * by the ErrorLevel of their Validator. The static constructor first runs the class constructors
 * of the listed units, then calls InitializeUnit, which does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORVldBase
{
	static public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);

			InitializeUnit();
		} // Initialization

		/// <summary>
		/// Returns -1, 0 or 1 by ascending Validator.ErrorLevel; for example, levels 2 and 5 give
		/// -1. A null item, a null validator or equal levels give 0.
		/// </summary>
		static public int ValidatorItemsCompare(
			object Item1, 
			object Item2)
		{
			TLMDValidatorItem vItem1;
			TLMDValidatorItem vItem2;

			int result;

			result = 0;
			// Any exception during the comparison, such as from an item that is not a
			// TLMDValidatorItem, is caught, and the result as set so far is returned.
			try {
				if ((Item1 != null) && (Item2 != null)) {
					vItem1 = Item1 as TLMDValidatorItem;
					vItem2 = Item2 as TLMDValidatorItem;
					if ((vItem1.Validator != null) && (vItem2.Validator != null)) {
						if (vItem1.Validator.ErrorLevel > vItem2.Validator.ErrorLevel)
							result = 1;

						if (vItem1.Validator.ErrorLevel < vItem2.Validator.ErrorLevel)
							result = -1;
					} // if
				} // if
			} catch (System.Exception E) {
				// The exception, unwrapped from RuntimeWrappedException when needed, is stored in
				// a runtime field and cleared at once, so nothing of it is kept.
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E is RuntimeWrappedException ? ((RuntimeWrappedException) E).WrappedException : E;
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
			}

			return result;
		} // ValidatorItemsCompare
		static public void InitializeUnit()
		{
		}
	} // Unit
} // namespace ZALNETOR.Vcl.ZALNETORVldBase
