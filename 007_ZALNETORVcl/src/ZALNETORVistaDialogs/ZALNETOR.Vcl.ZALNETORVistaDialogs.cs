/*
 * Maps a set of file-dialog options onto VCL TOpenOptions through a table indexed by option
 * ordinal, ORing in the entry for each option present.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
  public class Unit
  {
    /// <summary>
    /// Indexed by option ordinal. A zero entry adds no flag, so options with no VCL counterpart
    /// drop out, and the table's length bounds the converter's loop.
    /// </summary>
    internal static TOpenOptions[] USER_FLAGS_CONVERTER = new TOpenOptions[] { TOpenOptions.ofOverwritePrompt, TOpenOptions.ofExtensionDifferent, TOpenOptions.ofNoChangeDir, (TOpenOptions)0, (TOpenOptions)0, (TOpenOptions)0, TOpenOptions.ofNoValidate, TOpenOptions.ofAllowMultiSelect, TOpenOptions.ofPathMustExist, TOpenOptions.ofFileMustExist, TOpenOptions.ofCreatePrompt, TOpenOptions.ofShareAware, TOpenOptions.ofNoReadOnlyReturn, TOpenOptions.ofNoTestFileCreate, (TOpenOptions)0, (TOpenOptions)0, TOpenOptions.ofNoDereferenceLinks, TOpenOptions.ofDontAddToRecent, TOpenOptions.ofForceShowHidden, (TOpenOptions)0, (TOpenOptions)0 };

    /// <summary>
    ///   Converts TLMDFileDialogOptions to standard VCL TOpenOptions
    /// </summary>
    internal static TOpenOptions OptionsConverter(TLMDFileDialogOptions AOptions)
    {
      TOpenOptions FResult = default(TOpenOptions);
      FResult = (TOpenOptions)0;
      {
        TLMDFileDialogOption Option = TLMDFileDialogOption.fdoOverWritePrompt;
        do
        {
          // Bit n stands for ordinal n, so bits 0 and 7 give ofOverwritePrompt |
          // ofAllowMultiSelect.
          if (((byte)Option < 32) ? ((int)(uint)(AOptions) & 1 << (int)(byte)Option) != 0 : false) FResult = (TOpenOptions)((uint)(FResult) | (uint)(USER_FLAGS_CONVERTER[(int)Option]));
          Option++;
        } while ((int)Option < USER_FLAGS_CONVERTER.Length);
      }
      return FResult;
    }
  }
}
