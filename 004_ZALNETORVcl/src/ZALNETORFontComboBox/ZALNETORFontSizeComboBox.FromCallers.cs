namespace ZALNETOR.Vcl.ZALNETORFontSizeComboBox
{
	/// <summary>
	/// The sixteen sizes the size combo box lists for an outline font (EnumFontFamiliesProc reads
	/// csizes[0..15]).
	/// </summary>
	internal static class StandardFontSizes
	{
		internal static readonly int[] csizes = { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };
	}

	public partial class TLMDFontSizeComboBox
	{
		/// <summary>
		/// A size is typed in digits; control characters (backspace, Enter, Escape) pass too.
		/// KeyPress swallows any other key.
		/// </summary>
		protected internal virtual bool IsValidChar(char Key)
		{
			return (Key >= '0' && Key <= '9') || Key < ' ';
		}
	}
}
