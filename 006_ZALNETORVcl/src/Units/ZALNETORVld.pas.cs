/*
 * Orders validator items by the error level of their validators, returning -1, 0 or 1 as a sort
 * comparer would; a static constructor also calls an initialization hook that does nothing.
 */
using System;
namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORVldBase
    {
        private ZALNETORVldBase()
        {
        }

        static ZALNETORVldBase()
        {
            ZALNETORVldBase.InitializeValidationBase();
        }

        public static int ValidatorItemsCompare(Object Item1, Object Item2)
        {
            #region var
            int Result = 0;
            TLMDValidatorItem Val1 = default(TLMDValidatorItem);
            TLMDValidatorItem Val2 = default(TLMDValidatorItem);
            #endregion
            try
            {
                // A null item, or an item whose Validator is null, leaves the result at 0, so it
                // ranks equal to anything.
                if (Item1 != null && Item2 != null)
                {
                    Val1 = Item1 as TLMDValidatorItem;
                    Val2 = Item2 as TLMDValidatorItem;
                    if (Val1.Validator != null && Val2.Validator != null)
                    {
                        // Item1 at level 3 against Item2 at level 1 gives 1; equal levels keep 0.
                        if (Val1.Validator.ErrorLevel > Val2.Validator.ErrorLevel)
                        {
                            Result = 1;
                        }
                        if (Val1.Validator.ErrorLevel < Val2.Validator.ErrorLevel)
                        {
                            Result = -1;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            #region Result
            return Result;
            #endregion
        }

        public static void InitializeValidationBase()
        {
        }
    }
}
