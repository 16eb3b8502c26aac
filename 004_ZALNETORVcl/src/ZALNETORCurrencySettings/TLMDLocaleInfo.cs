namespace ZALNETOR.Vcl.ZALNETORSysIn
{
	/// <summary>
	/// Written from its callers: the indexes ZALNETORGetLocalInfo takes for the locale values the
	/// currency settings read (its switch maps each index to the Win32 LOCALE_ type).
	/// </summary>
	public static class TLMDLocaleInfo
	{
		public const int LOCALE_ICURRDIGITS = 1;
		public const int LOCALE_ICURRENCY = 2;
		public const int LOCALE_INEGCURR = 8;
		public const int LOCALE_SCURRENCY = 13;
		public const int LOCALE_SMONDECIMALSEP = 19;
		public const int LOCALE_SMONGROUPING = 20;
		public const int LOCALE_SMONTHOUSANDSEP = 21;
	}
}
