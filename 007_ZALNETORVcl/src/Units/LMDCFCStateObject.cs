/*
 * Keeps a static, ordered registry of named seven-slot state patterns and looks patterns up by
 * content, by name or by position. Each slot holds StateIgnore, StateOn or StateOff, and the slots
 * follow the order of TLMDStateKindStr. The static constructor fills AvailableStates once through
 * initAvailableStatesList, and each lookup walks that list from the start and returns the first
 * match. Lookups return fresh seven-byte copies, so callers can change them freely. Finalization
 * frees the entries and then the list, so no lookup may run after it.
 */
using System;
using ms2xdelphi;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units {
[StandardModule]
public sealed class LMDCFCStateObject {
    public const sbyte CFCSELFLINK = -2;
    public const sbyte CFCCONTROLLINK = -1;
    /// <summary>
    /// Slot values in a state pattern. LMDCFCCompareStates tests bytes for exact equality, so a 0
    /// only matches another 0 and is not treated as a wildcard there.
    /// </summary>
    public const byte StateIgnore = 0;
    public const byte StateOn = 1;
    public const byte StateOff = 2;

    /// <summary>
    /// All slots are off. This pattern is also the fallback that LMDCFCfindState and
    /// LMDCFCGetStateByDescription return when nothing matches.
    /// </summary>
    public static byte[] stateNormal = new byte[7] {2, 2, 2, 2, 2, 2, 2};

    /// <summary>
    /// Each named pattern turns on the one slot whose TLMDStateKindStr name matches; here that is
    /// index 6, "Disabled". Slots set to 0 are the kinds the pattern does not care about.
    /// </summary>
    public static byte[] stateDisabled = new byte[7] {0, 0, 0, 0, 0, 0, 1};

    public static byte[] stateError = new byte[7] {0, 0, 0, 0, 0, 1, 2};

    public static byte[] stateFocused = new byte[7] {1, 0, 0, 0, 0, 2, 2};

    public static byte[] stateReadOnly = new byte[7] {2, 0, 0, 0, 1, 2, 2};

    public static byte[] stateHot = new byte[7] {2, 1, 0, 0, 2, 2, 2};

    public static byte[] statePressed = new byte[7] {2, 2, 1, 0, 2, 2, 2};

    public static byte[] stateModified = new byte[7] {2, 2, 2, 1, 2, 2, 2};

    public static string[] TLMDStateKindStr = new string[7]
{"Focused", "MouseAbove", "Down", "Modified", "ReadOnly", "WrongData", "Disabled"};

    /// <summary>
    /// Holds av entries, each a seven-byte copy plus a name, in the order initAvailableStatesList
    /// adds them.
    /// </summary>
    internal static TList AvailableStates;

    static LMDCFCStateObject() {
        AvailableStates = new TList();
        initAvailableStatesList();
    }

    /// <summary>
    /// Returns a copy of the first registered pattern that equals state byte for byte, and a copy
    /// of stateNormal otherwise. state must be non-null and hold at least seven bytes, because
    /// LMDCFCCompareStates indexes it directly.
    /// </summary>
    internal static byte[] LMDCFCfindState(byte[] state) {
        if (state != null)
            state = (byte[])state.Clone();
        int i = 0;
        byte[] result = new byte[7];
        int loopEnd = LMDCFCGetAvailableStatesCount() - 1;
        for (i = 0; i <= loopEnd; i++) {
            if (LMDCFCCompareStates(state, LMDCFCGetAvailableState(i))) {
                Array.Copy(LMDCFCGetAvailableState(i), result, 7);
                return result;
            }
        }
        Array.Copy(LMDCFCStateObject.stateNormal, result, 7);
        return result;
    }

    /// <summary>
    /// Copies the first seven bytes into a new entry, so later changes to the public arrays do not
    /// affect the registry. aState must hold at least seven bytes.
    /// </summary>
    internal static void addState(byte[] aState, string str) {
        if (aState != null)
            aState = (byte[])aState.Clone();
        av aa = new av();
        Array.Copy(aState, aa.sl, 7);
        aa.name = str;
        AvailableStates.Add(aa);
    }

    /// <summary>
    /// The order matters because every lookup returns the first match. These names, such as
    /// "Error", "Hot" and "Pressed", are the ones LMDCFCGetStateByDescription matches, not the
    /// TLMDStateKindStr names.
    /// </summary>
    internal static void initAvailableStatesList() {
          addState(LMDCFCStateObject.stateDisabled, "Disabled");
          addState(LMDCFCStateObject.stateError, "Error");
          addState(LMDCFCStateObject.stateFocused, "Focused");
          addState(LMDCFCStateObject.stateReadOnly, "ReadOnly");
          addState(LMDCFCStateObject.stateHot, "Hot");
          addState(LMDCFCStateObject.statePressed, "Pressed");
          addState(LMDCFCStateObject.stateModified, "Modified");
          addState(LMDCFCStateObject.stateNormal, "Normal");
    }

    public static int LMDCFCGetAvailableStatesCount() {
        int result = AvailableStates.Count;
        return result;
    }

    public static byte[] LMDCFCGetAvailableState(int index) {
        byte[] result = new byte[7];
        Array.Copy(((av)(AvailableStates.get_Items(index))).sl, result, 7);
        return result;
    }

    /// <summary>
    /// Matches names case-insensitively with AnsiCompareText and falls back to stateNormal. For
    /// example, "hot" matches entry 4 and returns {2, 1, 0, 0, 2, 2, 2}, while "MouseAbove" matches
    /// nothing and returns all 2s.
    /// </summary>
    public static byte[] LMDCFCGetStateByDescription(string des) {
        int i = 0;
        byte[] result = new byte[7];
        Array.Copy(LMDCFCStateObject.stateNormal, result, 7);
        int loopEnd = LMDCFCGetAvailableStatesCount() - 1;
        for (i = 0; i <= loopEnd; i++) {
            if (ZALNETORStrings.AnsiCompareText(LMDCFCGetStateDescription(i), des) == 0) {
                Array.Copy(LMDCFCGetAvailableState(i), result, 7);
                break;
            }
        }
        return result;
    }

    internal static string getAvailableStateDescription(int index) {
        string result = ((av)(AvailableStates.get_Items(index))).name;
        return result;
    }

    /// <summary>
    /// Frees each entry object but leaves the list itself in place. Finalization frees the list
    /// afterwards.
    /// </summary>
    internal static void freeStates() {
        int i = 0;
        int loopEnd = LMDCFCGetAvailableStatesCount() - 1;
        for (i = 0; i <= loopEnd; i++) {
            TObjectHelper.Free(AvailableStates.get_Items(i));
        }
    }

    /// <summary>
    /// Compares only indexes 0 to 6. Both arrays must be non-null and hold at least seven bytes.
    /// </summary>
    public static bool LMDCFCCompareStates(byte[] s1, byte[] s2) {
        if (s2 != null)
            s2 = (byte[])s2.Clone();
        if (s1 != null)
            s1 = (byte[])s1.Clone();
        bool result = true;
        for (int i = 0; i < 7; i++) {
            result = s1[i] == s2[i];
            if (!result)
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns the registered name of the first exactly equal pattern, or "" if none matches.
    /// </summary>
    public static string LMDCFCGetStateDescription(byte[] state) {
        if (state != null)
            state = (byte[])state.Clone();
        int i = 0;
        string result = "";
        while (i < LMDCFCGetAvailableStatesCount() && !LMDCFCCompareStates(state, LMDCFCGetAvailableState(i)))
            i++;
        if (i < LMDCFCGetAvailableStatesCount()) {
            if (LMDCFCCompareStates(state, LMDCFCGetAvailableState(i))) {
                result = getAvailableStateDescription(i);
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the name by list position. The index is passed straight to TList.
    /// </summary>
    public static string LMDCFCGetStateDescription(int index) {
        string result = getAvailableStateDescription(index);
        return result;
    }
    #region Finalization
    /// <summary>
    /// Must run once, and only after all lookups are done.
    /// </summary>
    public static void Finalization() {
        freeStates();
        AvailableStates.Free();
    }
    #endregion Finalization
}
} 
