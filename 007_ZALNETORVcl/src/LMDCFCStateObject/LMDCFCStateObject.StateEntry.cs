namespace ZALNETOR.Vcl.LMDCFCStateObject {
    /// <summary>
    /// One registered state: its seven state bytes and its name, as addState stores them in
    /// AvailableStates. No copy declares it; written from those callers.
    /// </summary>
    internal class TLMDStateEntry {
        internal byte[] sl = new byte[7];
        internal string name;
    }
}
