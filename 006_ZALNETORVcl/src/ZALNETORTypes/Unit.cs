/*
 * Holds a public table of package records, each given a Name, Version and ReleaseDate, and fills
 * it in the static constructor. The constructor builds the table first, then forces the class
 * constructors of five Borland units to run, and last calls UnitInitialization, which is empty.
 * Because all of this happens in a static constructor, the table is ready the first time any
 * member of this class is touched.
 */
using System;
namespace ZALNETOR.Vcl.ZALNETORTypes
{
	using Borland.Delphi.System;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.SysUtils;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Windows;
	using Borland.Vcl.Messages;

	public class Unit
	{
		/// <summary>
		/// The static constructor fills this with 25 entries. The field is public and not readonly,
		/// so callers can replace the array or edit entries after that.
		/// </summary>
		public static j[] ZALNETORPackageInfo;

		static Unit()
		{
			// Entries are positional: some names repeat and two are empty strings, so read entries
			// by index rather than by name.
			ZALNETORPackageInfo = new j[25]
			{
				new j { Name = "ZALNETOR BarPack",		Version = "2.03",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR ChartPack",		Version = "1.03",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR-Tools",			Version = "8.13",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR DesignPack",	Version = "4.05",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR ElPack",		Version = "6.14",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR ElPack",		Version = "6.14",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR FxPack",		Version = "2.01",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR IDE-Tools",		Version = "1.13.50",	ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR-Tools",			Version = "8.13",		ReleaseDate = "18-12-2008" },
				new j { Name = "",					Version = "1.0",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR ParsePack",		Version = "4.01",		ReleaseDate = "18-12-2008" },
				new j { Name = "",					Version = "1.0",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR PrintPack",		Version = "1.0",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR RichPack",		Version = "4.08",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR-Tools",			Version = "8.13",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR-Tools",			Version = "8.13",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR ScriptPack",	Version = "4.0",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR SearchPack",	Version = "3.01",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR ShellPack",		Version = "4.02",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR StoragePack",	Version = "2.03",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR SyntaxEdit",	Version = "1.28",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR SysPack",		Version = "3.01.50",	ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR-Tools",			Version = "8.13",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR TextPack",		Version = "8.13",		ReleaseDate = "18-12-2008" },
				new j { Name = "ZALNETOR WebPack",		Version = "4.01",		ReleaseDate = "18-12-2008" }
			};

			// RunClassConstructor runs each listed unit's static constructor if it has not run
			// yet, so their setup is complete before UnitInitialization is called. The units
			// initialize in the order of these calls.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			UnitInitialization();
		}
		public static void UnitInitialization()
		{
		}
	}
}
