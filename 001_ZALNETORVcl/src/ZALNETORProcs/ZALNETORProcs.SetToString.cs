namespace ZALNETOR.Vcl.ZALNETORProcs
{
    public partial class Unit
    {
        /// <summary>
        /// Names the elements of the set AValue of type ATypeInfo, comma-separated and, with ABrackets, in
        /// square brackets: "[fsBold,fsItalic]". ATypeInfo is the set type (a flags enumeration, one bit per
        /// element) or its element type (bit n for the element of ordinal n).
        /// </summary>
        public static string ZALNETORSetToString(System.Type ATypeInfo, int AValue, bool ABrackets)
        {
            System.Text.StringBuilder Result = new System.Text.StringBuilder();
            if (ATypeInfo != null && ATypeInfo.IsEnum)
            {
                bool flags = ATypeInfo.IsDefined(typeof(System.FlagsAttribute), false);
                foreach (object element in System.Enum.GetValues(ATypeInfo))
                {
                    long bit = flags ? System.Convert.ToInt64(element) : 1L << (int)System.Convert.ToInt64(element);
                    if (bit == 0 || (bit & (bit - 1)) != 0 || (AValue & bit) == 0)
                        continue;
                    if (Result.Length > 0)
                        Result.Append(',');
                    Result.Append(System.Enum.GetName(ATypeInfo, element));
                }
            }
            return ABrackets ? "[" + Result.ToString() + "]" : Result.ToString();
        }
    }
}
