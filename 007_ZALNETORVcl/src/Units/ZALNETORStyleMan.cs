/*
 * Declares the constants used to form style names: default and temporary names, delimiters, a
 * prefix and a style-kind key. StateStyleNames lists one suffix per state kind. The static
 * constructor and Finalization do nothing.
 */
using System.Windows.Forms;
using ms2xdelphi;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units {
#region ZALNETORStyle
[StandardModule]
public sealed class ZALNETORStyleMan {
    #region constants
    public const string sDefaultStyleName = "(Default)";
    public const string sTempStyleName = "...Temp";
    public const char AncestorDelim = '|';
    public const char TypeNameDelim = ':';
    public const char StylePrefix = '.';
    public const string StyleKindStringID = "_StyleKind";
    #endregion

    /// <summary>
    /// Each entry begins with StylePrefix and follows the slot order of TLMDStateKindStr, so index
    /// 1, ".hot", goes with "MouseAbove".
    /// </summary>
    public static string[] StateStyleNames = new string[7]
{".focused", ".hot", ".pressed", ".modified", ".readonly", ".wrongdata", ".disabled"};

    #region Initialization
    static ZALNETORStyleMan() {
    }
    #endregion Initialization

    #region Finalization
    public static void Finalization() {
    }
    #endregion Finalization
}
#endregion
} 
