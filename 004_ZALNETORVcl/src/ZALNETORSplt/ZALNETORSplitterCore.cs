/*
 * Defines the bar-item collection of a splitter panel and the pane control that lives inside one.
 * The collection passes every item change back to its owning panel, calling UpdateBar for one item
 * or UpdateBars when the whole set changed. A pane keeps a two-way link with its panel. Setting
 * ParentControl unregisters the pane from the old panel, reparents the window and registers it
 * with the new one. Loading from a stream goes through that same setter, and destruction
 * unregisters the pane. The pane can also mirror the panel's CtlXP setting.
 */
#pragma warning disable CS1591
#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS1717

using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORScrollBox;
using ZALNETOR.Vcl.ZALNETORSplt;

namespace ZALNETOR.Vcl.ZALNETORSplt
{
    #region TLMDSplitterBarItems

    /// <summary>
    /// Collection of TLMDSplitterBarItem entries tied to one splitter panel, which it reports as
    /// its owner and notifies of changes.
    /// </summary>
    public class TLMDSplitterBarItems : TCollection
    {
        #region (internal) Members

        /// <summary>
        /// Owning panel, set by the constructor; Update and GetOwner use it directly, so a null
        /// here fails on the first change notification.
        /// </summary>
        internal TLMDSplitterPanel FSplitControl;

        /// <summary>
        /// Typed view of the base lookup; the as-cast yields null if the stored item is of another
        /// type.
        /// </summary>
        internal TLMDSplitterBarItem GetItem(int Index)
            => base.GetItem(Index) as TLMDSplitterBarItem;

        internal void SetItem(int Index, TLMDSplitterBarItem Value)
            => base.SetItem(Index, Value);

        #endregion (internal) Members

        #region Overidden members

        /// <summary>
        /// Returns the panel, so owner lookups that go through the collection reach the control
        /// holding it.
        /// </summary>
        protected internal override MarshalByRefObject GetOwner()
            => FSplitControl;

        /// <summary>
        /// A null Item means the collection as a whole changed, so all bars are rebuilt; otherwise
        /// only the bar at that item's index is refreshed.
        /// </summary>
        protected internal override void Update(
            TCollectionItem Item)
        {
            if (Item != null)
                FSplitControl.UpdateBar(Item.Index);
            else
                FSplitControl.UpdateBars();
        }

        #endregion Overidden members

        /// <summary>
        /// The item class given to the base decides what Add creates, which is why Add can cast its
        /// result to TLMDSplitterBarItem.
        /// </summary>
        public TLMDSplitterBarItems(TLMDSplitterPanel SplitControl)
            : base(TLMDSplitterBarItem.SplitterBarItemMeta.SplitterBarItemClass)
            => FSplitControl = SplitControl;

        #region Methods

        public TLMDSplitterBarItem Add()
            => base.Add() as TLMDSplitterBarItem;

        #endregion Methods

        #region Properties

        [System.Runtime.CompilerServices.IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public TLMDSplitterBarItem this[int Index]
        {
            get => GetItem(Index);
            set => SetItem(Index, value);
        }

        #endregion Properties

        /// <summary>
        /// Forces the Unit class constructor to run before this type is first used, so unit-level
        /// initialization is complete.
        /// </summary>
        static TLMDSplitterBarItems()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }

    #endregion TLMDSplitterBarItems

    #region TLMDSplitterPane

    public partial class TLMDSplitterPane : TLMDScrollBox
    {
        #region (internal) Members

        /// <summary>
        /// Position of the pane within its panel; the constructor sets it to -1, and it stays there
        /// until something assigns PaneIndex.
        /// </summary>
        internal int FPaneIndex;
        internal TLMDSplitterPanel FParentControl;
        /// <summary>
        /// When true, CtlXP is copied from the panel each time CM_LMDPARENTCTLXPCHANGED arrives.
        /// </summary>
        internal Boolean FParentCtlXP;

        /// <summary>
        /// The Equals guard skips the remove-and-add cycle when the same panel is assigned again,
        /// so reassigning does not register the pane a second time.
        /// </summary>
        internal void SetParentControl(TLMDSplitterPanel aValue)
        {
            if (!Equals(FParentControl, aValue))
            {
                // Unregisters the pane before reparenting, so the old panel drops it while it is
                // still that panel's child.
                if (FParentControl != null)
                    FParentControl.RemovePane(this);

                // this is not dynamic cast and will raise exception in wrong case.
                Parent = aValue == null ? null : (TWinControl)(Object)aValue;

                // Registration comes after Parent is set, so AddPane sees the pane already
                // parented to the new panel.
                if (aValue != null)
                    aValue.AddPane(this);
            }
        }

        /// <summary>
        /// The message is sent on either change while attached, but its handler copies CtlXP only
        /// when the flag is now true; with no panel, only the flag changes.
        /// </summary>
        internal void SetParentCtlXP(Boolean aValue)
        {
            if (FParentCtlXP != aValue)
            {
                FParentCtlXP = aValue;
                if (FParentControl != null)
                    Perform(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDPARENTCTLXPCHANGED, 0, 0);
            }
        }

        internal TAlign GetAlign()
            => TAlign.alNone;

        #endregion (internal) Members

        #region VCL message handler

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_VISIBLECHANGED)]
        public virtual void CMVisibleChanged(ref TMessage Message)
        {
            base.CMVisibleChanged(ref Message);

            // Acts only while bit 1 of ComponentState is clear and the pane belongs to a panel.
            if (((int)TComponentHelper.get_ComponentState(this) & 1) == 0)
                if (ParentControl != null)
                {
                    // A visibility change turns cross orientation into spVertRight before the bars
                    // are rebuilt.
                    if (ParentControl.FOrientation == TLMDSplitterOrientation.spCross)
                        ParentControl.FOrientation = TLMDSplitterOrientation.spVertRight;
                    ParentControl.UpdateBars();
                }
        }
        
        [MessageMethod(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDPARENTCTLXPCHANGED)]
        public virtual void CMLMDParentCtlXPChanged(ref TMessage Message)
        {
            if (((int)TComponentHelper.get_ComponentState(this) & 1) == 0)
                if (ParentControl != null)
                    if (FParentCtlXP)
                        CtlXP = ParentControl.CtlXP;
        }

        #endregion VCL message handler

        #region Overrides

        protected internal override void ReadState(
            TReader Reader)
        {
            base.ReadState(Reader);
            // After streaming, the pane reattaches through the ParentControl setter, so it is
            // registered with the panel it was read into.
            if (Reader.Parent is TLMDSplitterPanel)
                ParentControl = Reader.Parent as TLMDSplitterPanel;
        }

        #endregion Overrides

        #region Constructor & Destructor

        public TLMDSplitterPane(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // A new pane starts with CtlXP off but set to follow its panel.
            CtlXP = false;
            FParentCtlXP = true;
            FPaneIndex = -1;
        }

        public override void Destroy()
        {
            // The Disposed_ guard makes a repeated Destroy do nothing; the pane leaves its panel
            // before base teardown runs.
            if (!Disposed_)
            {
                if (ParentControl != null)
                    ParentControl.RemovePane(this);

                base.Destroy();
                Disposed_ = true;
            }
        }

        #endregion Constructor & Destructor

        #region Properties

        [System.ComponentModel.Browsable(false)]
        public TLMDSplitterPanel ParentControl
        {
            get => FParentControl;
            set => SetParentControl(value);
        }

        [System.ComponentModel.Browsable(false)]
        public int PaneIndex
        {
            get => FPaneIndex;
            set => FPaneIndex = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new Boolean CtlXP
        {
            get => base.CtlXP;
            set => base.CtlXP = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public Boolean ParentCtlXP
        {
            get => FParentCtlXP;
            set => SetParentCtlXP(value);
        }

        [System.ComponentModel.Browsable(true)]
        public new TAlign Align
            => GetAlign();

        public new int Height { get => base.Height;
            set => base.Height = value; }

        /// <summary>
        /// The size, position and tab-order stored_ functions return a constant false.
        /// </summary>
        public bool stored_Height() => false;

        public new int Left { get => base.Left;
            set => base.Left = value; }

        public bool stored_Left() => false;

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new Boolean ParentColor { get => base.ParentColor;
            set => base.ParentColor = value; }

        public new TTabOrder TabOrder {
            get => base.TabOrder;
            set => base.TabOrder = value; }

        public bool stored_TabOrder() => false;

        public new int Top { get => base.Top;
            set => base.Top = value; }

        public bool stored_Top() => false;

        public new int Width { get => base.Width;
            set => base.Width = value; }

        public bool stored_Width() => false;

        #endregion Properties

        static TLMDSplitterPane()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }

    #endregion TLMDSplitterPane
}
