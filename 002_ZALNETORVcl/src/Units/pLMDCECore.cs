/*
 * Holds a design-time caption constant, a two-entry table of length-prefixed byte strings and two
 * helpers, and its static constructor makes sure a long list of other unit and component types are
 * initialized before any of that is used. The static constructor runs once, before the first
 * access to any static member, so BoolStr is always filled and the listed types initialized by the
 * time either helper runs. LMDCPIsDBControl tests a component's runtime class name.
 * LMDCPGetColorCP loads the saved custom colours into a temporary list, passes them with the
 * starting colour to pLMDCPGetCore.LMDCPGetColor, and saves the list back only when the returned
 * colour differs.
 */
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units {

    /// <summary>
    /// Sealed, so it cannot be inherited from; every member shown is static, but since the class is
    /// not declared static, instances can still be created.
    /// </summary>
    public sealed class pLMDCECore {

     /// <summary>
     /// Being const, this value is compiled into every assembly that references it, so a changed
     /// text only reaches callers once they are recompiled.
     /// </summary>
     public const string
      IDS_UPDATECTLXP  = "Form: Update CtlXP property";
      /// <summary>
      /// Index 0 holds the false text and index 1 the true text. The first byte of each entry is a
      /// count of the text bytes that follow: 8 for the eight characters of " [False]" and 7 for
      /// the seven of " [True]". Both arrays are 10 bytes long, so a reader that honours the count
      /// stops before the trailing bytes. The field is public, static and not readonly, so any
      /// caller can replace the table or overwrite its bytes.
      /// </summary>
      public static byte[][] BoolStr;

    /// <summary>
    /// BoolStr is assigned before any other unit is touched. If one of the initializers run below
    /// reads this class back on the same thread, the runtime does not block on the cycle, and that
    /// reader sees BoolStr set but the rest of this constructor unfinished.
    /// </summary>
    static pLMDCECore() {
      BoolStr                         = new byte[][]{
                                new byte[]{ 8,  (byte)' ', (byte)'[', (byte)'F', (byte)'a', (byte)'l', (byte)'s', (byte)'e', (byte)']', 0x00 }, 
                                new byte[]{ 7,  (byte)' ', (byte)'[', (byte)'T', (byte)'r', (byte)'u', (byte)'e', (byte)']', 28    , 4    },
                              }; 

      // RunClassConstructor runs a type's static constructor if it has not run yet and does
      // nothing otherwise. The order of these calls therefore fixes the order in which
      // still-uninitialized units initialize, and reordering them can change which unit's static
      // state already exists when another unit's initializer runs.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

      // Initializes the design-time units together with the core library units they sit beside,
      // before any of the component types below.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
      // From here on, the calls cover the component and helper types of this library; listing a
      // type here forces its static state to exist before the helpers below are called.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORPageControl).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Contnrs.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);

      // pLMDCPGetCore and pZALNETORCommon, which LMDCPGetColorCP calls, are both initialized in
      // this block, so the helper never triggers their initialization on its first call.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pLMDCPGetCore).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pLMDCPGetBase).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCst).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCommon).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomCheckListDlg).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMaskEdit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomExtSpinEdit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseDialog).TypeHandle);
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomExtCombo).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORListBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStatusBar).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomFormFill).TypeHandle);
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormDisplay).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBackPanel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSimplePanel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormStyler).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomLImage).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageListBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageComboBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomNImage).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDNImage).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontComboBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORColorComboBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWaveComp).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBrowseEdit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSplt).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDSBar).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORStatusBarEditorDlg).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontSizeComboBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomMemo).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomListBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageListBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMeter).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomProgress).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProgress).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProgressFill).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomLabel).TypeHandle);
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSimpleLabel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomGlyphLabel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButton).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGroupBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShadowFill).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomTrackBar).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORInformationLabel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButtonGroup).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFill).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMousePositioner).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORPanelFill).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonControl).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomCheckBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORRadioButton).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDrawEdge).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHint).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphLabel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSimpleLabel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDLImage).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDHTMLLabel).TypeHandle);
      
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonPanel).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORDsgnCPGetX).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCore).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORThemes).TypeHandle);

      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomColorComboBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSheetControl).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomProgressFill).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomGroupBox).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageComboBox).TypeHandle);
      // If any listed type initializer throws, the call throws TypeInitializationException out of
      // this constructor. pLMDCECore itself then stays uninitialized, and later accesses to it
      // throw again.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORScrollBox).TypeHandle);
    }

// {------------------------------------------------------------------------------}
// {-           B A S I C    F U N C T I O N S                                     -}
// 
// {Tools}
  public static bool	LMDCPIsDBControl(System.ComponentModel.Component aValue) {
      // Pos is a 1-based, case-sensitive substring search that returns 0 when nothing is found, so
      // the test is true wherever "TLMDDB" occurs in the class name, not only at the start. For
      // example, "TLMDDBEdit" gives 1 and so true, while "TLMDEdit" gives 0 and so false.
      return Borland.Delphi.System.Unit.Pos("TLMDDB", Borland.Delphi.System.TObjectHelper.ClassName(aValue) ) > 0;           
  }


  /// <summary>
  /// Returns the colour produced by pLMDCPGetCore.LMDCPGetColor when it starts from aColor and the
  /// saved custom colour list. The list is written back only when the resulting colour differs from
  /// aColor.
  /// </summary>
  public static Borland.Vcl.Graphics.TColor	LMDCPGetColorCP(Borland.Vcl.Graphics.TColor  aColor) {
    // The list is created before the try block, so if its constructor throws, there is nothing to
    // free.
    Borland.Vcl.Classes.TStringList	lList = new Borland.Vcl.Classes.TStringList();

    // The local variable has the method's own name and takes the place of a Delphi function
    // result. It is assigned inside the try block and is read only after that block has completed
    // normally.
    Borland.Vcl.Graphics.TColor LMDCPGetColorCP;
    try {
	// The saved custom colours must be in lList before the lookup, because the same list is handed
	// to LMDCPGetColor and is the one saved afterwards.
	pZALNETORCommon.ZALNETORComLoadDelphiCustomColor(lList);
	// Whatever LMDCPGetColor leaves in lList is what the save below persists.
	LMDCPGetColorCP = pLMDCPGetCore.LMDCPGetColor(aColor, lList);
	// Whether anything is saved depends only on the colour. If aColor is 255 and the result is
	// also 255, nothing is saved, even if the list was changed. If the result is 0, the list is
	// saved.
	if (LMDCPGetColorCP != aColor)
	  pZALNETORCommon.ZALNETORComSaveDelphiCustomColor(lList);
    }
    finally {
	// Free sits in the finally block, so the list is released even when loading, the lookup or
	// saving throws. In that case the exception propagates and no colour is returned.
	lList.Free();
    }
    return LMDCPGetColorCP;
  }
    } // pLMDCECore
} // namespace
