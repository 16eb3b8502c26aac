/*
 * Declares an abstract component where PlaySound forwards the play mode unchanged to the
 * subclass-supplied PlaySoundExt and returns its result.
 */
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// play .wav files
	/// </summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORWaveComp")]
	public abstract class TLMDCustomWaveComp : TLMDCustomComponent 
	{
		/// <summary>
		/// Each concrete subclass supplies the actual playback here.
		/// </summary>
		public abstract bool PlaySoundExt(TLMDSndPlayMode aValue);

		public bool PlaySound(TLMDSndPlayMode aValue)
		{
			bool result = PlaySoundExt(aValue);
			return result;
		}

		public TLMDCustomWaveComp(Component AOwner)
			: base(AOwner)
		{
		}
	}
}
