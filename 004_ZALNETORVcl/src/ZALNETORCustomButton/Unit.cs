/*
 * Forces thirty-five runtime and ZALNETOR units, then calls the empty InitializeCustomButton hook,
 * and exposes one string constant. None of the units it forces is LMDSBtn, ZALNETORButtonPanel,
 * ZALNETORCustomEdit or another of the units here, so its own list re-enters none of them
 * directly. ZALNETORButton reaches it by forcing it second, right after the runtime unit.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ActnList;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDXPThemeManager;
using Borland.Vcl.WinUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Consts;
using Borland.Vcl.Forms;
using Borland.Vcl.TypInfo;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORObject;
namespace ZALNETOR.Vcl.ZALNETORCustomButton
{
  public class Unit
  {
    /// <summary>
    /// A const is copied into each caller's compiled code, so reading IDS_Style never runs this
    /// unit's static constructor. A change to the value reaches other assemblies only when they are
    /// rebuilt.
    /// </summary>
    public const string IDS_Style = "Style";
    /// <summary>
    /// If any forced initializer throws, RunClassConstructor raises a TypeInitializationException
    /// and this constructor fails. After that, every later call to a static method of Unit throws
    /// again without retrying.
    /// </summary>
    static Unit()
    {
      // Borland.Delphi.System comes first here, as in every unit of this set, so the base runtime
      // is up before any other initializer runs.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBackGround.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORThemes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseController.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDXPThemeManager.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject.Unit).TypeHandle);
      // This call comes last, so each of the thirty-five units above has finished or, in a
      // same-thread cycle, is at least mid-initialization; the hook's body is empty.
      InitializeCustomButton();
    }
    public static void InitializeCustomButton()
    {
    }
  }
}
