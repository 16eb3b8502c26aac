/*
 * Maps nine settings classes to and from TLMDCFCSettingObjectKind values and registers those
 * classes with the VCL class registry. The static constructor runs the class constructors of the
 * units it depends on, then RegisterClasses, so the registry is filled before any lookup here
 * runs. LMDCFCGetSettingsKindObject finds an instance's class by name in that registry and passes
 * it to LMDCFCGetSettingsKindClass, which compares it with each of the nine classes in turn.
 * LMDCFCGetSettingsClass is the reverse mapping over the same nine pairs.
 */
using System;
using System.Drawing;

using Borland.Delphi;
using Borland.Delphi.System;

using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

using Borland.Vcl.Variants;
using Borland.Vcl.SysUtils;

using ZALNETOR.Vcl.LMDRTLXConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORProcs;

using Borland.Vcl.TypInfo;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;

namespace ZALNETOR.Vcl.LMDCFCSettingObject
{
  public class Unit
  {
    static Unit()
    {
      // Runs each dependent unit's static constructor before RegisterClasses reads class
      // references from those units.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDFXCaption.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFillObject.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
      // Registration happens inside the static constructor, so it has already run when any public
      // member of this class is first used.
      RegisterClasses();
    }

    /// <summary>
    /// The lookup goes by class name through the registry, so an object whose class was never
    /// registered gets no class back and ends as cfcUnknown. A registered subclass of one of the
    /// nine is found, but it still gives cfcUnknown because the match is exact.
    /// </summary>
    public static TLMDCFCSettingObjectKind LMDCFCGetSettingsKindObject(MarshalByRefObject aObject) => LMDCFCGetSettingsKindClass(Borland.Vcl.Classes.Unit.GetClass(Borland.Delphi.System.TObjectHelper.ClassName(aObject)));

    /// <summary>
    /// Exact class comparison with no inheritance check. It writes ctype into rtype only on a
    /// match, leaves rtype unchanged otherwise, and returns whether it matched so a chain of calls
    /// can stop at the first hit.
    /// </summary>
    internal static bool CheckAssExp(TClass aObject, TClass cClass, TLMDCFCSettingObjectKind ctype, ref TLMDCFCSettingObjectKind rtype)
    {
      bool matches = object.Equals(aObject, cClass);
      if (matches)
        rtype = ctype;
      return matches;
    }

    public static TLMDCFCSettingObjectKind LMDCFCGetSettingsKindClass([TAliasType(typeof(TPersistentClass))] TClass aObject)
    {
      TLMDCFCSettingObjectKind kind = TLMDCFCSettingObjectKind.cfcUnknown;
      // The || chain short-circuits, so at most one CheckAssExp writes kind; the if body is empty
      // because the result travels through the ref argument. Example: a TLMDBevel class fails the
      // font, 3D and FX checks, matches the fourth, and kind becomes cfcBevel with the remaining
      // checks skipped.
      if ((CheckAssExp(aObject, TFont.__nb539674dc4bf9c96fa2d5bf7.__nb235c1e93c71e7796b98d39c, TLMDCFCSettingObjectKind.cfcFont, ref kind) || CheckAssExp(aObject, TLMD3DCaption.ay.ih, TLMDCFCSettingObjectKind.cfcFont3D, ref kind) || CheckAssExp(aObject, TLMDFxCaption.az.ii, TLMDCFCSettingObjectKind.cfcFontFX, ref kind) || CheckAssExp(aObject, TLMDBevel.bg.iq, TLMDCFCSettingObjectKind.cfcBevel, ref kind) || CheckAssExp(aObject, TLMDBitmapEffectObject.co.jt, TLMDCFCSettingObjectKind.cfcBitmapEffect, ref kind) || CheckAssExp(aObject, TLMDFillObject.bf.ip, TLMDCFCSettingObjectKind.cfcFillObject, ref kind) || CheckAssExp(aObject, TLMDColorObject.di.kl, TLMDCFCSettingObjectKind.cfcColor, ref kind) || CheckAssExp(aObject, TLMDCtlSettings.dj.km, TLMDCFCSettingObjectKind.cfcCtlSettings, ref kind) || CheckAssExp(aObject, TLMDStyleObject.dk.kn, TLMDCFCSettingObjectKind.cfcStyle, ref kind)))
      {
      }
      return kind;
    }

    public static TClass LMDCFCGetSettingsClass(TLMDCFCSettingObjectKind aKind)
    {
      // Inverse of LMDCFCGetSettingsKindClass for the same nine pairs, so feeding the returned
      // class back gives the original kind. cfcUnknown and any other value return null.
      switch (aKind)
      {
        case TLMDCFCSettingObjectKind.cfcFont:
          return TFont.__nb539674dc4bf9c96fa2d5bf7.__nb235c1e93c71e7796b98d39c;
        case TLMDCFCSettingObjectKind.cfcFont3D:
          return TLMD3DCaption.ay.ih;
        case TLMDCFCSettingObjectKind.cfcFontFX:
          return TLMDFxCaption.az.ii;
        case TLMDCFCSettingObjectKind.cfcFillObject:
          return TLMDFillObject.bf.ip;
        case TLMDCFCSettingObjectKind.cfcBitmapEffect:
          return TLMDBitmapEffectObject.co.jt;
        case TLMDCFCSettingObjectKind.cfcBevel:
          return TLMDBevel.bg.iq;
        case TLMDCFCSettingObjectKind.cfcColor:
          return TLMDColorObject.di.kl;
        case TLMDCFCSettingObjectKind.cfcCtlSettings:
          return TLMDCtlSettings.dj.km;
        case TLMDCFCSettingObjectKind.cfcStyle:
          return TLMDStyleObject.dk.kn;
        default:
          return null;
      }
    }

    public static void RegisterClasses()
    {
      // Lists the same nine classes as the two mapping methods. A class added there must also be
      // added here, or LMDCFCGetSettingsKindObject will not find it by name.
      TClass[] StreamClasses = new TClass[9] {TLMDBevel.bg.iq, TLMD3DCaption.ay.ih, TLMDFxCaption.az.ii, TLMDFillObject.bf.ip, TFont.__nb539674dc4bf9c96fa2d5bf7.__nb235c1e93c71e7796b98d39c, TLMDBitmapEffectObject.co.jt, TLMDColorObject.di.kl, TLMDCtlSettings.dj.km, TLMDStyleObject.dk.kn};
      Borland.Vcl.Classes.Unit.RegisterClasses(StreamClasses);
    }
  }
}
