using Borland.Vcl;
using Borland.Vcl.Classes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl
{
    ///<summary>Manages an ordered collections of TLMDGraphicListItem objects.</summary>
    ///<remarks>Use for adding, deleting, getting, or setting a graphic
    ///	items in a TLMDGraphicList object.  The entries are indexed starting
    ///	with 0.</remarks>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORGraphicList")]
    public class TLMDGraphicListItems : TCollection
    {
        #region TLMDGraphicListItems
        internal TLMDGraphicList FConnector;
        internal TLMDGraphicListItem GetItem(int Index)
        {
            TLMDGraphicListItem tmp = base.GetItem(Index) as TLMDGraphicListItem;
            return tmp;
        }
        internal void SetItem(int Index, TLMDGraphicListItem aValue)
        {
            base.SetItem(Index, aValue);
        }
        /// <summary>
        /// The list is reported as the owner, which is how items reach their list.
        /// </summary>
        protected internal override MarshalByRefObject GetOwner()
        {
            MarshalByRefObject tmp = FConnector;
            return tmp;
        }
        /**
         * This method is called whenever the collection (or one of its items) is changed.
         */
        protected internal override void Update(TCollectionItem Item)
        {
        	(FConnector as TLMDCustomImageList).Change();
        }

        /**
         * Component's constructor.
         * 
         * @param   Connector   Component's collection owner
         * 
         * @return  Reference to its own class.
         */
        public TLMDGraphicListItems(TLMDGraphicList Connector)
            : base(TLMDGraphicListItem.MetaClass.Instance)
        {
            FConnector = Connector;
        }

        public override void Destroy()
        {
            if (!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }

        /**
         * Add() method adds an item to the collection.
         */
        public TLMDGraphicListItem Add()
        {
            TLMDGraphicListItem tmp = (base.Add()) as TLMDGraphicListItem;
            return tmp;
        }
        [IndexerName("Items")]
        [Browsable(false)]
        public TLMDGraphicListItem this[int Index]
        {
            // property get...
            get {
                    TLMDGraphicListItem tmp = GetItem(Index);
                    return tmp;
            }
            // property set...
            set {
                    // Replacing an item assigns the given item's content into the existing slot.
                    SetItem(Index, value);
                }
            }

        #endregion TLMDGraphicListItems
    }
}
