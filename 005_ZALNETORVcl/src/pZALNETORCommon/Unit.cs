/*
 * Reads the shared designer and tools option sets from the registry once, when the class is first
 * initialised, and exposes them as static fields. Each stored integer becomes a flag set by
 * copying its low bits: eight for the designer options, two for the tools options. Also loads a
 * JPEG resource into a picture and sends custom color lists to the registry section named by
 * SCustomColors.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Consts;
using Borland.Vcl.Graphics;
using Borland.Vcl.Registry;
using ZALNETOR.Vcl.ZALNETORBitmap;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.pLMDCPGetBase;
using ZALNETOR.Vcl.pZALNETORCst;
using System.Reflection;

namespace ZALNETOR.Vcl.pZALNETORCommon
{
	public class Unit
	{
		public static TLMDDsgnGlobalEditorOptions LMDGLOBALEDITOROPTIONS;

		public static TLMDToolsEditorOptions LMDTOOLSEDITOROPTIONS;

		static Unit()
		{
			// Both sets are read here once, before any member of the class is first used.
			LMDTOOLSEDITOROPTIONS = ZALNETORToolsGetOptions();
			LMDGLOBALEDITOROPTIONS = ZALNETORDsgnGetOptions();
		}

		internal static TLMDDsgnGlobalEditorOptions ZALNETORDsgnIntToOptions(int aValue)
		{
			TLMDDsgnGlobalEditorOptions result;
			result = (TLMDDsgnGlobalEditorOptions)0;
			int bit = 0;
			do
			{
				// Copies bit by bit, so the result equals aValue & 0xFF; 0x105 gives bits 0 and 2,
				// and any higher bits are dropped.
				if ((aValue & 1 << bit) == 1 << bit)
				{
					TLMDDsgnGlobalEditorOption option = (TLMDDsgnGlobalEditorOption)(byte)bit;
					// Always true here because bit stays below 8.
					if ((int)option < 8)
					{
						result = (TLMDDsgnGlobalEditorOptions)((int)result | 1 << (int)option);
					}
				}
				bit++;
			}
			while (bit != 8);

			return result;
		}

		internal static TLMDDsgnGlobalEditorOptions ZALNETORDsgnGetOptions()
		{
			TRegIniFile registry;
			TLMDDsgnGlobalEditorOptions result = (TLMDDsgnGlobalEditorOptions)0;
			registry = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007");

			try
			{
				// A missing value falls back to 255, which turns on all eight options.
				result = ZALNETORDsgnIntToOptions(registry.ReadInteger("Shared", "EditorOptions", 255));
			}
			finally
			{
				registry.Free();
			}

			return result;
		}

		internal static TLMDToolsEditorOptions ZALNETORToolsIntToOptions(int aValue)
		{
			TLMDToolsEditorOptions result = (TLMDToolsEditorOptions)0;
			int bit = 0;
			do
			{
				// Only bits 0 and 1 are examined, so the result is aValue & 3; a value of 6 yields
				// only bit 1.
				if ((aValue & 1 << bit) == 1 << bit)
				{
					TLMDToolsEditorOption option = (TLMDToolsEditorOption)(byte)bit;
					if ((int)option < 8)
					{
						result = (TLMDToolsEditorOptions)((int)result | 1 << (int)option);
					}
				}
				bit++;
			}
			while (bit != 2);

			return result;
		}

		internal static TLMDToolsEditorOptions ZALNETORToolsGetOptions()
		{
			TRegIniFile registry;
			TLMDToolsEditorOptions result = (TLMDToolsEditorOptions)0;
			registry = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007");

			try
			{
				// A missing value falls back to 1, which turns on only the first option.
				result = ZALNETORToolsIntToOptions(registry.ReadInteger("Shared", "ZALNETOROptions", 1));
			}
			finally
			{
				registry.Free();
			}

			return result;
		}

		public static void ZALNETORDsgnGetJPEGResource(int Instance, string aName, TPicture aPicture)
		{
			TLMDBitmap bitmap = new TLMDBitmap();
			bitmap.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
			try
			{
				// Looks up aName in the ZALNETORSplash resource set of this assembly, then copies
				// the loaded image into aPicture before the temporary bitmap is freed.
				bitmap.LoadFromResourceName(aName, "ZALNETORSplash", Assembly.GetExecutingAssembly());
				aPicture.Assign(bitmap);
			}
			finally
			{
				bitmap.Free();
			}
		}

		public static void ZALNETORComLoadDelphiCustomColor(TStrings aList)
		{
			// Opens the Shared key itself, so SCustomColors names a section below it.
			TRegIniFile registry = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Shared");

			try
			{
				ZALNETOR.Vcl.pLMDCPGetBase.Unit.ZALNETORComLoadCustomColorList(registry, Borland.Vcl.Consts.Unit.SCustomColors, aList);
			}
			finally
			{
				registry.Free();
			}
		}

		public static void ZALNETORComSaveDelphiCustomColor(TStrings aList)
		{
			TRegIniFile registry = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Shared");

			try
			{
				ZALNETOR.Vcl.pLMDCPGetBase.Unit.ZALNETORComSaveCustomColorList(registry, Borland.Vcl.Consts.Unit.SCustomColors, aList);
			}
			finally
			{
				registry.Free();
			}
		}
	}
}
