using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORHashTable
{
	/// <summary>
	/// One entry of a TLMDStringHashTable: key, value and object; FNext chains the entries of a
	/// slot.
	/// </summary>
	public partial class TLMDStringHashNode
	{
		[TLMDString]
		internal string FKey;
		[TLMDString]
		internal string FValue;
		internal object FData;
		internal TLMDStringHashNode FNext;

		[TLMDString]
		public string Key { get { return FKey; } }
		[TLMDString]
		public string Value { get { return FValue; } }
		public object Data { get { return FData; } }

		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
	}

	/// <summary>
	/// Position of a walk over a TLMDStringHashTable: the slot index and the entry in its chain.
	/// </summary>
	public struct TLMDStringHashIterator
	{
		public int InternalIndex;
		public TLMDStringHashNode CurrentNode;
	}
}
