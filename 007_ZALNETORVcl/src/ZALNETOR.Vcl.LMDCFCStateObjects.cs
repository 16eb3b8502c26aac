/*
 * Holds a typed collection of TLMDCFCStateObject items owned by a TLMDCustomComponent. It wraps
 * the base collection's untyped accessors with casts, so the Items indexer, Add and lookups all
 * return state objects. ItemByKind scans the items in order for a matching kind, while Synchronize
 * and SynchronizeNames forward to every item in turn. A TLMDCFCSettingObjects reference is kept
 * alongside the items through SettingsObjects.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.Runtime.CompilerServices;

    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDCFCStateObject")]
    public partial class TLMDCFCStateObjects : ZALNETOR.Vcl.TLMDCollection
    {
        internal ZALNETOR.Vcl.TLMDCFCStateObject GetItem(int Index)
        {
            // The as cast yields null rather than throwing when the stored item is not a
            // TLMDCFCStateObject.
            return base.GetItem(Index) as ZALNETOR.Vcl.TLMDCFCStateObject;
        }

        internal void SetItem(int Index, ZALNETOR.Vcl.TLMDCFCStateObject Value)
        {
            base.SetItem(Index, Value);
        }

        internal void SetObjects(ZALNETOR.Vcl.TLMDCFCSettingObjects aValue)
        {
            this.FObjects = aValue;
        }

        /// <summary>
        /// Left empty, so item changes reported by the base collection trigger no work here.
        /// </summary>
        protected internal override void Update(Borland.Vcl.Classes.TCollectionItem Item)
        {
        }

        public TLMDCFCStateObjects(ZALNETOR.Vcl.TLMDCustomComponent Owner) : base(Owner, ZALNETOR.Vcl.TLMDCFCStateObject.eb.ol)
        {
        }

        public override void Destroy()
        {
            // The guard makes repeated Destroy calls no-ops; the flag is set only after
            // base.Destroy returns.
            if (this.Disposed_)
            {
                return;
            }
            base.Destroy();
            this.Disposed_ = true;
        }

        public ZALNETOR.Vcl.TLMDCFCStateObject Add()
        {
            return base.Add() as ZALNETOR.Vcl.TLMDCFCStateObject;
        }

        /// <summary>
        /// Returns the index of the first item whose kind LMDCFCCompareStates matches, or -1 when
        /// none matches or the collection is empty. A non-null key is cloned first, so the
        /// comparison works on a copy of the caller's array, while null is passed through as is.
        /// </summary>
        public int ItemByKind(byte[] Index)
        {
            int Result;
            if (Index != null)
            {
                Index = (byte[]) Index.Clone();
            }
            int num2 = base.Count;
            for (int i = 0; i < num2; i++)
            {
                if (ZALNETOR.Vcl.Units.LMDCFCStateObject.LMDCFCCompareStates(Index, this[i].getKind()))
                {
                    Result = i;
                    return Result;
                }
            }
            Result = -1;
            return Result;
        }

        [IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public ZALNETOR.Vcl.TLMDCFCStateObject this[int Index]
        {
            get
            {
                return this.GetItem(Index);
            }
            set
            {
                this.SetItem(Index, value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public ZALNETOR.Vcl.TLMDCFCSettingObjects SettingsObjects
        {
            get
            {
                return this.FObjects;
            }
            set
            {
                this.SetObjects(value);
            }
        }

        public void Synchronize()
        {
            int num2 = base.Count;
            for (int i = 0; i < num2; i++)
            {
                this[i].Synchronize();
            }
        }

        public void SynchronizeNames()
        {
            int num2 = base.Count;
            for (int i = 0; i < num2; i++)
            {
                this[i].SynchronizeName();
            }
        }

        /// <summary>
        /// Forces the LMDCFCStateObject unit's type initializer to run before this class is first
        /// used.
        /// </summary>
        static TLMDCFCStateObjects()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDCFCStateObject).TypeHandle);
        }
    }
}
