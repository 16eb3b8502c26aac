/*
 * Sets up a zlib stream record's memory callbacks, and makes sure the zlib common, compress,
 * uncompress and runtime-constant units initialize before this unit does.
 */
namespace ZALNETOR.Vcl.LMDZLib;

using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.LMDZCommonUnit;
using ZALNETOR.Vcl.LMDZCompressUnit;
using ZALNETOR.Vcl.LMDZUncompressUnit;
using ZALNETOR.Vcl.LMDRTLConst;

public class Unit
{
    /// <summary>
    /// Forces each dependency's static constructor to run first, so their static state exists
    /// before this class is used; types already initialized are not run again.
    /// </summary>
    static Unit()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZCommonUnit.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZCompressUnit.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZUncompressUnit.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
        pl();
    }
    
    /// <summary>
    /// The record is passed by ref so the caller's own record gets both delegates; all its other
    /// fields are left unchanged.
    /// </summary>
    public static void FillZStreamRec(ref ZALNETOR.Vcl.LMDZCommonUnit.TZStreamRec AStrm)
    {
        AStrm.zalloc = new ZALNETOR.Vcl.LMDZCommonUnit.TAlloc(ZALNETOR.Vcl.LMDZCommonUnit.Unit.zlibAllocMem);
        AStrm.zfree = new ZALNETOR.Vcl.LMDZCommonUnit.TFree(ZALNETOR.Vcl.LMDZCommonUnit.Unit.zlibFreeMem);
    }
    
    public static void pl() { }
}
