/*
 * Wraps one TLMDWave created in the constructor and forwards file loading, saving, playback and
 * stopping to it. Assigning the Wave property copies into that same instance, so FWave is never
 * replaced. Dispose frees it once.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORWaveComp")]
    public class TLMDWaveComp : TLMDCustomWaveComp, IDisposable
    {
        [Browsable(true)]
        public TLMDWave Wave { get { return FWave; } set { SetWave(value); } }

        internal TLMDWave FWave = null;
        protected internal bool Disposed_ = false;

        /// <summary>
        /// Copies aValue's contents through Assign instead of storing the reference, so the
        /// instance this component frees stays the one it created.
        /// </summary>
        internal void SetWave(TLMDWave aValue) { FWave.Assign(aValue); }

        public TLMDWaveComp(Component AOwner) : base(AOwner)
        {
            FWave = new TLMDWave(null);
        }

        public virtual void Dispose()
        {
            // Guards against a second Dispose call freeing FWave and disposing the base again.
            if (!Disposed_)
            {
                FWave.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        public virtual void LoadFromFile(string Filename) { FWave.LoadFromFile(Filename); }
        public virtual void SaveToFile(string FileName) { FWave.SaveToFile(FileName); }
        public bool Play() { return FWave.Play(); }

        /// <summary>
        /// Replaces the base class's playback with the owned wave's own.
        /// </summary>
        public override bool PlaySoundExt(TLMDSndPlayMode aValue) { return FWave.PlaySoundExt(aValue); }
        public void Stop() { FWave.Stop(); }
        [TLMDAboutVar]
        public new string About { get { return base.About; } set { base.About = value; } }
        public new bool stored_About()
        {
            return base.stored_About();
        }
    }
}
