/*
 * Collection of TLMDCFCStateObject items, built through the item metaclass, that also holds the
 * setting-object list its items resolve names against. ItemByKind finds an item by its kind bytes,
 * and Synchronize and SynchronizeNames forward to every item in index order. Items read FObjects
 * through their Collection, so SettingsObjects must be assigned before any item adds or
 * synchronizes settings.
 */
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using ZALNETOR.Vcl.LMDCFCSettingObject;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.LMDCFCStateObject {
    public partial class TLMDCFCStateObjects : TLMDCollection {
        protected internal bool Disposed_;
        internal TLMDCFCSettingObjects FObjects;

        /// <summary>
        /// Passing MetaClass.Instance makes Add create TLMDCFCStateObject items.
        /// </summary>
        public TLMDCFCStateObjects(TLMDCustomComponent Owner) : base(Owner, TLMDCFCStateObject.MetaClass.Instance) {
        }

        public override void Destroy() {
            // Disposed_ makes repeated Destroy calls do nothing.
            if(!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }

        internal TLMDCFCStateObject GetItem(int Index) {
            return base.GetItem(Index) as TLMDCFCStateObject;
        }

        internal void SetItem(int Index, TLMDCFCStateObject Value) {
            base.SetItem(Index, Value);
        }

        public TLMDCFCStateObject Add() {
            return base.Add() as TLMDCFCStateObject;
        }
        /// <summary>
        /// Empty override, so item changes trigger no collection-level update.
        /// </summary>
        protected internal override void Update(TCollectionItem Item) {
        }

        internal void SetObjects([In] TLMDCFCSettingObjects aValue) {
            // Only stores the reference; the items' settings lists are not rebound until
            // Synchronize or SynchronizeNames is called.
            FObjects = aValue;
        }

        public int ItemByKind(byte[] Index) {
            // Works on a clone of the argument and returns the index of the first item whose kind
            // LMDCFCCompareStates accepts, or -1 when nothing matches or the collection is empty.
            Index = (byte[])Index.Clone();
            int Result = -1;
            int J;
            J = 0;
            int I = this.Count - 1;
            if(I >= J) {
                I++;
                do {
                    if(Unit.LMDCFCCompareStates(Index, this[J].getKind())) {
                        Result = J;
                        break;
                    }

                    J++;
                } while(J != I);
            }

            return Result;
        }

        [IndexerNameAttribute("Items")]
        [BrowsableAttribute(false)]
        public TLMDCFCStateObject this[int Index] { get => GetItem(Index); set => SetItem(Index, value); }
        [BrowsableAttribute(false)]
        public TLMDCFCSettingObjects SettingsObjects { get => FObjects; set => SetObjects(value); }
        /// <summary>
        /// Calls Synchronize on each item from index 0 up; an empty collection does nothing.
        /// </summary>
        public void Synchronize() {
            int H = 0;
            int I = this.Count - 1;
            if(I >= H) {
                I++;
                do {
                    this[H].Synchronize();
                    H++;
                } while(H != I);
            }
        }

        public void SynchronizeNames() {
            int H = 0;
            int I = this.Count - 1;
            if(I >= H) {
                I++;
                do {
                    this[H].SynchronizeName();
                    H++;
                } while(H != I);
            }
        }

        static TLMDCFCStateObjects() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDCFCStateObject.Unit).TypeHandle);
        }
    }
}
