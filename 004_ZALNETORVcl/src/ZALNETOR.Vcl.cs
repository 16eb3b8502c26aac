using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.StdCtrls;

using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    #region ZALNETOR.Vcl.ZALNETORImageListBox

    /// <summary>
    /// TLMDImageListBox provides a tListBox in which a graphic image displays next
    /// to each string in the list. TLMDImageListBox is ideal for displaying different
    /// thumbnail, special characters, or small images. TLMDImageListBox also includes expanded,
    /// documentable Items property, the ability to customize ItemHeight, and new events
    /// that provide access to the owner drawn ListBox.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORImageListBox")]
    public class TLMDImageListBox : TLMDCustomImageListBox
    {
        /// <summary>
        /// Returns the number of items in the listbox.
        /// </summary>
        ///
        /// <value>Property to get the number of items in the listbox.</value>
        [Browsable(false)]
        public new int Count
        {
            // The properties in this class re-declare the base members unchanged. They pass
            // straight through to the base so the members can be published with their attributes.
            get
            {
                int _Result = base.Count;
                return _Result;
            }
            [param: In]
            set
            {
                base.Count = value;
            }
        }

        /// <summary>
        /// Spedifies the maximum number of images to be displayed in the TLMDImageListBox, defaults to 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)1)]
        public new byte GlyphNumber
        {
            get
            {
                byte _Result = base.GlyphNumber;
                return _Result;
            }
            [param: In]
            set
            {
                base.GlyphNumber = value;
            }
        }

        /// <summary>
        /// Zero based index of image column to be drawn in one item.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new byte GlyphColumn
        {
            get
            {
                byte _Result = base.GlyphColumn;
                return _Result;
            }
            [param: In]
            set
            {
                base.GlyphColumn = value;
            }
        }

        /// <summary>
        /// Specifies the zero-based index of the selected item.
        /// </summary>
        [Browsable(true)]
        public new int ItemIndex
        {
            get
            {
                int _Result = base.ItemIndex;
                return _Result;
            }
            [param: In]
            set
            {
                base.ItemIndex = value;
            }
        }

        /// <unnamed />
        [SpecialName]
        public new TCustomImageList get_ImageList()
        {
            TCustomImageList _Result = base.ImageList;
            return _Result;
        }

        /// <unnamed />
        [SpecialName]
        public new void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }

        /// <summary>
        /// This passes through to the base's stored test, so whether ImageList is streamed is
        /// decided by TLMDCustomImageListBox.
        /// </summary>
        public new bool stored_ImageList()
        {
            bool _Result = base.stored_ImageList();
            return _Result;
        }

        /// <summary>
        /// Will invalidate the listbox ad scroll to the given line.
        /// </summary>
        ///
        /// <value>Zero based index  of the selected line.</value>
        [Browsable(true)]
        [DefaultValue(0)]
        public new int ListIndex
        {
            get
            {
                int _Result = base.ListIndex;
                return _Result;
            }
            set
            {
                base.ListIndex = value;
            }
        }

        /// <unnamed />
        [SpecialName]
        public new TStrings get_Items()
        {
            TStrings _Result = base.Items;
            return _Result;
        }

        /// <unnamed />
        [SpecialName]
        public new void set_Items(TStrings Value)
        {
            base.Items = Value;
        }

        public new bool stored_Items()
        {
            bool _Result = base.stored_Items();
            return _Result;
        }

        /// <summary>
        /// Spedifies how text and images are displayed along with each other.
        /// </summary>
        ///
        /// <returns>Set this property to change the layout of text and images. Note that
        /// this property has no effect if the <see cref="TLMDCustomImageListBox.Style"/>
        /// property is set to <see cref="TListBoxStyle.lbStandard"/> or <see
        /// cref="TListBoxStyle.lbVirtual"/>.</returns>
        [Browsable(true)]
        public new TLMDGlyphTextLayout Layout
        {
            get
            {
                TLMDGlyphTextLayout _Result = base.Layout;
                return _Result;
            }
            set
            {
                base.Layout = value;
            }
        }

        /// <summary>
        /// Value of <see cref="ImagesOnly"/> property. True if  string and  should not be
        /// drawn from the inherited items. Text string will not be available in the items
        /// list.
        /// </summary>
        /// <value>Set this property to show only Images in the listbox. Text strings will not
        /// be available.</value>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public new bool ImagesOnly
        {
            get
            {
                bool _Result = base.ImagesOnly;
                return _Result;
            }
            set
            {
                base.ImagesOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="MultiLine"/> property.
        /// </summary>
        ///
        /// <value>When this property is set to True, the items in the listbox would wrap if
        /// necessary.</value>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool MultiLine
        {
            get
            {
                bool _Result = base.MultiLine;
                return _Result;
            }
            set
            {
                base.MultiLine = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="TLMDCustomImageListBox.Margin"/> property.
        /// </summary>
        /// <value>Sets the margin from the horz. line to the next string in any direction.</value>
        [Browsable(true)]
        [DefaultValue((short)1)]
        public new byte Margin
        {
            get
            {
                byte _Result = base.Margin;
                return _Result;
            }
            [param: In]
            set
            {
                base.Margin = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="Columns"/> property.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        public new int Columns
        {
            get
            {
                int _Result = base.Columns;
                return _Result;
            }
            set
            {
                base.Columns = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="LargeTextOptions"/> property.
        /// </summary>
        /// <value>Set this property to wrap a long text into new line.</value>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public new TLMDListBoxLargeTextOptions LargeTextOptions
        {
            get
            {
                TLMDListBoxLargeTextOptions _Result = base.LargeTextOptions;
                return _Result;
            }
            [param: In]
            set
            {
                base.LargeTextOptions = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="VerticalScrollBar"/> property.
        /// </summary>
        /// <value>Set this property to show vertical scroll bar in the listbox.</value>
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public new bool VerticalScrollBar
        {
            get
            {
                bool _Result = base.VerticalScrollBar;
                return _Result;
            }
            [param: In]
            set
            {
                base.VerticalScrollBar = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="HorzGridColor"/> property.
        /// </summary>
        /// <value>Set this property to change the color of horizontal grid line drawn in the
        /// images only list box.</value>
        [Browsable(true)]
        [DefaultValue(12632256)]
        public new TColor HorzGridColor
        {
            get
            {
                TColor _Result = base.HorzGridColor;
                return _Result;
            }
            [param: In]
            set
            {
                base.HorzGridColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="HorzGridStyle"/> property.
        /// </summary>
        /// <value>Set this property to change the style of horizontal grid line drawn in the
        /// images only list box.</value>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TPenStyle HorzGridStyle
        {
            get
            {
                TPenStyle _Result = base.HorzGridStyle;
                return _Result;
            }
            [param: In]
            set
            {
                base.HorzGridStyle = value;
            }
        }

        /// <summary>
        /// Set this property to en/disable grid line drawn in the images only list box.
        /// </summary>
        /// <value>Set this property to en/disable horizontal grid line drawn in the images
        /// only list box.</value>
        ///
        /// <returns>When this property is set to True, a horizontal grid line might be
        /// drawn for each image, depending on the layout used (see <see
        /// cref="TLMDCustomImageListBox.Layout"/>)).</returns>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool HorzGridLine
        {
            get
            {
                bool _Result = base.HorzGridLine;
                return _Result;
            }
            [param: In]
            set
            {
                base.HorzGridLine = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="EditOptions"/> property.
        /// </summary>
        ///
        /// <value>Use EditOnEnter</value>
        ///
        /// <returns>EditOnTab, EditOnClick, EditOnKeyPress and AutoComplete properties to
        /// tune when item editor is started.</returns>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public new TLMDListBoxEditOptions EditOptions
        {
            get
            {
                TLMDListBoxEditOptions _Result = base.EditOptions;
                return _Result;
            }
            [param: In]
            set
            {
                base.EditOptions = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="OnEditShow"/> event.
        /// </summary>
        ///
        /// <value>OnEditShow event occurs before the editor is shown.</value>
        ///
        /// <returns>You can use it to set the properties of edit control.</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDListBoxEditShowEvent get_OnEditShow()
        {
            TLMDListBoxEditShowEvent _Result = base.get_OnEditShow();
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditShow(TLMDListBoxEditShowEvent Value)
        {
            base.set_OnEditShow(Value);
        }

        /// <unnamed />
        public new event TLMDListBoxEditShowEvent OnEditShow
        {
            // The Synchronized attribute locks on this instance for add and remove. Handlers are
            // still kept in the base event.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEditShow += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEditShow -= value; }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="OnEditMeasure"/> event.
        /// </summary>
        ///
        /// <value>OnEditMeasure event occurs when editor is going to change the text.</value>
        ///
        /// <returns>You can use it to measure new text or for validation.</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDListBoxEditMeasureEvent get_OnEditMeasure()
        {
            TLMDListBoxEditMeasureEvent _Result = base.get_OnEditMeasure();
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditMeasure(TLMDListBoxEditMeasureEvent Value)
        {
            base.set_OnEditMeasure(Value);
        }

        /// <unnamed />
        public new event TLMDListBoxEditMeasureEvent OnEditMeasure
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEditMeasure += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEditMeasure -= value; }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="OnEditChange"/> event.
        /// </summary>
        ///
        /// <value>OnEditChange event occurs after the text has been changed in the editor.</value>
        ///
        /// <returns>You can use it to update the text.</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDListBoxEditChangeEvent get_OnEditChange()
        {
            TLMDListBoxEditChangeEvent _Result = base.get_OnEditChange();
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditChange(TLMDListBoxEditChangeEvent Value)
        {
            base.set_OnEditChange(Value);
        }

        /// <unnamed />
        public new event TLMDListBoxEditChangeEvent OnEditChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEditChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEditChange -= value; }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="OnEditHide"/> event.
        /// </summary>
        ///
        /// <value>OnEditHide event occurs after the editor is hidden.</value>
        ///
        /// <returns>You can use it to update the text.</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnEditHide()
        {
            TNotifyEvent _Result = base.get_OnEditHide();
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditHide(TNotifyEvent Value)
        {
            base.set_OnEditHide(Value);
        }

        /// <unnamed />
        public new event TNotifyEvent OnEditHide
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEditHide += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEditHide -= value; }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="AutoComplete"/> property.
        /// </summary>
        ///
        /// <value>Use AutoComplete</value>
        ///
        /// <returns>property to turn autocomplete feature for the list.</returns>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new bool AutoComplete
        {
            get
            {
                bool _Result = base.AutoComplete;
                return _Result;
            }
            set
            {
                base.AutoComplete = value;
            }
        }

        /// <summary>
        /// Controls whether the list box is virtual, and ListIndex property is used to fill the list.
        /// </summary>
        ///
        /// <value>When this property is set to True, the items in the listbox would be
        /// retrieved by OnData or OnDataObject event handler. Both <see
        /// cref="ListIndex"/> and <see cref="ItemIndex"/> are not usable in the virtual
        /// mode!</value>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool VirtualMode
        {
            get
            {
                bool _Result = base.VirtualMode;
                return _Result;
            }
            [param: In]
            set
            {
                base.VirtualMode = value;
            }
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLBGetDataEvent get_OnData()
        {
            TLBGetDataEvent _Result = base.OnData;
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnData(TLBGetDataEvent Value)
        {
            base.OnData = Value;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLBGetDataObjectEvent get_OnDataObject()
        {
            TLBGetDataObjectEvent _Result = base.OnDataObject;
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDataObject(TLBGetDataObjectEvent Value)
        {
            base.OnDataObject = Value;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLBFindDataEvent get_OnDataFind()
        {
            TLBFindDataEvent _Result = base.OnDataFind;
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDataFind(TLBFindDataEvent Value)
        {
            base.OnDataFind = Value;
        }

        /// <summary>
        /// Constructor for TLMDImageListBox.
        /// </summary>
        /// <param name="AOwner">
        /// Component that creates this TLMDImageListBox.
        /// </param>
        public TLMDImageListBox(Component AOwner)
            : base(AOwner)
        {}
    }
    #endregion ZALNETOR.Vcl.ZALNETORImageListBox

    #region ZALNETOR.Vcl.ZALNETORImageListBox

    /// <summary>
    /// TLMDLabeledImageListBox provides a tImageListBoxLB component with
    /// a TLMDBoundLabel component attached to it. The label is shown either to the left,
    /// right, top, or bottom of the image list box.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORImageListBox")]
    public class TLMDLabeledImageListBox : TLMDImageListBox
    {
        /// <summary>
        /// Constructor for TLMDLabeledImageListBox.
        /// </summary>
        /// <param name="AOwner">
        /// Component that creates this TLMDLabeledImageListBox.
        /// </param>
        public TLMDLabeledImageListBox(Component AOwner)
            : base(AOwner)
        {
            // Setting HasBoundLabel here makes each instance of this class create its attached
            // caption label. The label is then reached through EditLabel.
            HasBoundLabel = true;
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="LabelPosition"/> property.
        /// </summary>
        /// <value>read-write property to determine where label is shown</value>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TLabelPosition LabelPosition
        {
            get
            {
                TLabelPosition _Result = base.LabelPosition;
                return _Result;
            }
            [param: In]
            set
            {
                base.LabelPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="LabelSpacing"/> property.
        /// </summary>
        /// <value>read-write property to specify the distance between LabelPosition and the
        /// actual component. </value>
        [Browsable(true)]
        [DefaultValue(3)]
        public new int LabelSpacing
        {
            get
            {
                int _Result = base.LabelSpacing;
                return _Result;
            }
            [param: In]
            set
            {
                base.LabelSpacing = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="LabelSync"/> property.
        /// </summary>
        /// <value>read-write Select this property will cause the bounded label</value>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public new bool LabelSync
        {
            get
            {
                bool _Result = base.LabelSync;
                return _Result;
            }
            [param: In]
            set
            {
                base.LabelSync = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="EditLabel"/> property.
        /// </summary>
        /// <value>read-only property which references bounded label</value>
        [Browsable(true)]
        public new TLMDBoundLabel EditLabel
        {
            get
            {
                TLMDBoundLabel _Result = base.EditLabel;
                return _Result;
            }
        }
    }
    #endregion ZALNETOR.Vcl.ZALNETORImageListBox

    #region ZALNETOR.Vcl.ZALNETORImageListVCLConnector

    /// <summary>
    /// Connector for Image List.
    /// </summary>
    /// <remarks>
    /// It exposes one image set of a TLMDImageList as a standard image list.
    /// </remarks>
    [TUnitName("ZALNETOR.Vcl.ZALNETORImageListVCLConnector")]
    public class TLMDImageListVCLConnector : TCustomImageList, ILMDComponent
    {
        #region Variables
        internal string FAbout;
        internal TLMDImageList FImageList;
        internal int FListIndex;
        internal byte FUpdateCount;
        internal TChangeLink FChangeLink;
        internal bool FMasked;
        #endregion Variables

        #region Property access methods
        internal void SetImageList(TLMDImageList aValue)
        {
            // The change link is taken off the old list before the field is replaced. Otherwise
            // the old list would keep calling ImageListChange and copy its images over those of
            // the new list.
            if (FImageList != null)
                (FImageList as TCustomImageList).UnRegisterChanges(FChangeLink);
            FImageList = aValue;
            if (FImageList != null)
            {
                (FImageList as TCustomImageList).RegisterChanges(FChangeLink);
                (FImageList as TCustomImageList).FreeNotification(this);
            }

            // The copy runs even when aValue is null or is the same list. With null, CopyImages
            // only clears the images, so unassigning the source empties this list.
            ImageListChange(null);
        }

        internal void SetListIndex([In] int aValue)
        {
            // Setting the same index does nothing. With no source list assigned, only the field is
            // stored, and the copy waits until a list is assigned or Loaded runs.
            if (aValue != FListIndex)
            {
                FListIndex = aValue;
                if (FImageList != null)
                    ImageListChange(null);
            }
        }

        internal void ReadLeft(TReader Reader)
        {
            int R = TComponentHelper.get_DesignInfo(this);
            // Only the low word is replaced by the streamed Left, and the high word (Top) already
            // in DesignInfo is kept. Reading Left before Top or after it gives the same result. A
            // streamed value outside 0..65535 is truncated to its low 16 bits, so 65537 is read as
            // 1.
            R = Windows.MakeLong((ushort)Reader.ReadInteger(), Windows.HiWord((uint)R));
            TComponentHelper.set_DesignInfo(this, R);
        }

        internal void ReadTop(TReader Reader)
        {
            int R = TComponentHelper.get_DesignInfo(this);
            // Only the high word is replaced by the streamed Top, and the low word (Left) is kept.
            // For example, Left 20 and Top 40 give DesignInfo 40 * 65536 + 20 = 2621460.
            R = Windows.MakeLong((ushort)R, (ushort)Reader.ReadInteger());
            TComponentHelper.set_DesignInfo(this, R);
        }

        internal void WriteLeft(TWriter Writer)
        {
            // The cast to ushort keeps only the low word, which is Left. The value written is
            // always in the range 0..65535.
            Writer.WriteInteger((int)(ushort)TComponentHelper.get_DesignInfo(this));
        }

        internal void WriteTop(TWriter Writer)
        {
            // Only the high word is written, which is Top. This mirrors ReadTop, so a value
            // written and then read back lands in the same half of DesignInfo.
            Writer.WriteInteger((int)Windows.HiWord((uint)TComponentHelper.get_DesignInfo(this)));
        }

        internal void SetMasked([In] bool Value)
        {
            // This follows the same pattern as SetListIndex. Masked affects how later images are
            // added, so a change copies them all again when a source list is present.
            if (Value != FMasked)
            {
                FMasked = Value;
                if (FImageList != null)
                    ImageListChange(null);
            }
        }
        #endregion Property access methods

        #region Methods
        /// <summary>
        /// FUpdateCount is a byte. Nesting past 255 levels wraps it to 0, and that would let Change
        /// fire during an update.
        /// </summary>
        protected internal void BeginUpdate()
        {
            FUpdateCount++;
        }

        /// <summary>
        /// Every BeginUpdate needs exactly one matching EndUpdate. An extra call wraps the byte
        /// counter from 0 to 255, and Change would then stay suppressed until 255 more EndUpdate
        /// calls arrive. Change fires only when the outermost call passes repaint = true.
        /// </summary>
        protected internal void EndUpdate(bool repaint = false)
        {
            FUpdateCount--;
            if (FUpdateCount == 0)
            {
                if (repaint)
                    Change();
            }
        }

        protected internal override void Change()
        {
            // Notifications are dropped while an update is open and while the component is being
            // destroyed. During destruction, clients of this list may already be gone.
            if (FUpdateCount != 0 || ((TComponentHelper.get_ComponentState(this) & TComponentState_Set.csDestroying) != 0))
                return;
            base.Change();
        }

        /// <summary>
        /// Copies images from given ZALNETOR image list.
        /// </summary>
        /// <param name="aList">
        /// Source image list.
        /// </param>
        /// <param name="aIndex">
        /// Zero based index of image to be copied.
        /// </param>
        protected internal void CopyImages(TLMDImageList aList, int aIndex)
        {
            // BeginUpdate holds back the Change notifications that base.Clear and each Add would
            // raise. Clients then receive one notification at the end instead of one per image.
            BeginUpdate();
            try
            {
                // The images are cleared before the bounds check. A null list or an index outside
                // the range leaves this list empty rather than keeping stale images.
                base.Clear();

                // With aList null, the null-conditional comparison is false, so nothing is copied.
                // A negative aIndex is not excluded by this check.
                if (aList?.Count > aIndex)
                {
                    // The size is set from the chosen image set before any image is added, because
                    // every image in the list has to match its Width and Height.
                    Width = aList.get_Items(aIndex).Width;
                    Height = aList.get_Items(aIndex).Height;

                    TBitmap bmp = new TBitmap();
                    try
                    {
                        // The scratch bitmap is sized once and reused for every image. GetBitmap
                        // fills it in each pass.
                        bmp.Height = Height;
                        bmp.Width = Width;
                        // The set's own mask takes precedence over this connector's Masked
                        // setting. When the set is masked, its mask bitmaps are copied as they
                        // are.
                        if (aList.get_Items(aIndex).Masked)
                        {   // both image list and its image are masked
                            TBitmap mask = new TBitmap();
                            try
                            {
                                // The mask bitmap is monochrome, so it holds the one-bit
                                // transparency mask that Add expects.
                                mask.Monochrome = true;
                                mask.Height = Height;
                                mask.Width = Width;
                                // ItemCount(aIndex) gives the number of images in the set. When it
                                // is 0, the list ends up sized but empty.
                                for (int i = 0; i <= aList.ItemCount(aIndex) - 1; i++)
                                {
                                    aList.get_Items(aIndex).GetBitmap(i, bmp);
                                    aList.get_Items(aIndex).GetMaskBitmap(i, mask);
                                    Add(bmp, mask);
                                }
                            }
                            finally
                            {
                                mask.Free();
                            }
                        }
                        else if (FMasked)
                        {   // image list is masked, but image is not
                            for (int i = 0; i <= aList.ItemCount(aIndex) - 1; i++)
                            {
                                aList.get_Items(aIndex).GetBitmap(i, bmp);
                                // Here the mask is derived from the bitmap's transparent color,
                                // because the source image set has no mask bitmaps of its own.
                                AddMasked(bmp, bmp.TransparentColor);
                            }
                        }
                        else
                        {   // image list is not masked
                            for (int i = 0; i <= aList.ItemCount(aIndex) - 1; i++)
                            {
                                aList.get_Items(aIndex).GetBitmap(i, bmp);
                                // Passing null as the mask adds the image with no transparency.
                                Add(bmp, null);
                            }
                        }
                    }
                    finally
                    {
                        bmp.Free();
                    }
                }
            }
            finally
            {
                // EndUpdate(true) runs in finally so the counter is always balanced and exactly
                // one Change fires, even if copying throws.
                EndUpdate(true);
            }
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            int i = 0;
            Component ancestor = Filer.Ancestor as Component;
            if (ancestor != null)
                i = TComponentHelper.get_DesignInfo(ancestor);
            // Left is written only when the low word of DesignInfo differs from the ancestor's low
            // word, so an inherited form stores only positions that changed. With no ancestor the
            // baseline is 0, so a connector placed at left 0 writes no Left value.
            Filer.DefineProperty("Left", ReadLeft, WriteLeft, ((ushort)TComponentHelper.get_DesignInfo(this) != (ushort)i));
            // Top is compared on the high word alone, independent of Left. Both words come from
            // one DesignInfo integer, so Left and Top are each kept within 0..65535 when they are
            // streamed.
            Filer.DefineProperty("Top", ReadTop, WriteTop, (Windows.HiWord((uint)TComponentHelper.get_DesignInfo(this)) != Windows.HiWord((uint)i)));
        }

        protected internal void ImageListChange(object Sender)
        {
            // While the form is loading, copies are skipped because ImageList and ListIndex may be
            // streamed in any order. Loaded then performs a single copy once both are set.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState_Set.csLoading) == 0)
                CopyImages(FImageList, FListIndex);
        }

        protected internal override void Loaded()
        {
            // The base Loaded runs first, and that clears csLoading. After it the full set of
            // streamed properties is copied in one pass.
            base.Loaded();
            CopyImages(FImageList, FListIndex);
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Only removal of the list this connector references is handled. SetImageList(null)
            // unregisters the change link and clears the images.
            if ((Operation == TOperation.opRemove) && (AComponent is TLMDImageList) &&
                Equals(AComponent, FImageList))
                SetImageList(null);
        }
        #endregion Methods

        #region Constructor & destructor methods
        /// <summary>
        /// Constructor for TLMDImageListVCLConnector.
        /// </summary>
        /// <param name="aOwner">
        /// Component that creates this TLMDImageListVCLConnector.
        /// </param>
        public TLMDImageListVCLConnector(Component aOwner)
            : base(aOwner)
        {
            FListIndex = 0;
            // Masked defaults to true, which matches DefaultValue(-1), the streamed form of true,
            // on the Masked property.
            FMasked = true;
            FImageList = null;
            // One change link lives for the whole life of the component. SetImageList moves it
            // from one source list to another instead of creating a new one.
            FChangeLink = new TChangeLink();
            FChangeLink.OnChange = ImageListChange;
        }

        public override void Destroy()
        {
            // Disposed_ makes Destroy idempotent, so a second call does not free FChangeLink
            // twice.
            if (!Disposed_)
            {
                // OnChange is cleared before Free so that no change raised while the link is freed
                // can call back into a connector that is partly destroyed.
                FChangeLink.OnChange = null;
                FChangeLink.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }
        #endregion Constructor & destructor methods

        /// <unnamed />
        public TLMDPackageID getZALNETORPackage()
        {
            TLMDPackageID _Result = TLMDPackageID.pidImageCollections;
            return _Result;
        }

        /// <unnamed />
        [SpecialName]
        [return: TLMDAboutVar]
        public new System.String get_About()
        {
            System.String _Result = FAbout;
            return _Result;
        }

        /// <unnamed />
        [SpecialName]
        public new void set_About([TLMDAboutVar] System.String Value)
        {
            FAbout = Value;
        }

        public new bool stored_About()
        {
            // About is never streamed to the form file.
            bool _Result = false;
            return _Result;
        }

        /// <summary>
        /// Masked option of the imagelist component.
        /// </summary>
        ///
        /// <value>Set this property to true to use the transparent color to draw images
        /// partially clear.</value>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new bool Masked
        {
            get
            {
                bool _Result = FMasked;
                return _Result;
            }
            [param: In]
            set
            {
                SetMasked(value);
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="ImageList"/> property.
        /// </summary>
        /// <value>Read-write.
        /// This property specifies the image list whose images are copied.</value>
        [Browsable(true)]
        public new TLMDImageList ImageList
        {
            get
            {
                TLMDImageList _Result = FImageList;
                return _Result;
            }
            set
            {
                SetImageList(value);
            }
        }

        /// <summary>
        /// Specifies zero-based index of the selected image set in the associated TLMDImageList.
        /// </summary>
        ///
        /// <value>Zero based index of selected image set.</value>
        ///
        /// <returns>If no image set is assigned or the image set's image count is zero,
        /// then ListIndex will be ignored.</returns>
        [Browsable(true)]
        [DefaultValue(0)]
        public new int ListIndex
        {
            get
            {
                int _Result = FListIndex;
                return _Result;
            }
            [param: In]
            set
            {
                SetListIndex(value);
            }
        }

        /// <summary>
        /// Gets or sets the value of default <see cref="OnChange"/> event.
        /// </summary>
        /// <value>Occurs anytime the images or size of TLMDImageListVCLConnector changes.</value>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnChange()
        {
            TNotifyEvent _Result = base.OnChange;
            return _Result;
        }

        /// <unnamed />
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnChange(TNotifyEvent Value)
        {
            base.OnChange = Value;
        }

        [TIdentifier("CreateSize")]
        public TLMDImageListVCLConnector(int AWidth, int AHeight, [In] TCustomImageList.__nd949bbf04837c28ed2eea5b7 aImageType = default(TCustomImageList.__nd949bbf04837c28ed2eea5b7))
            : base(AWidth, AHeight, aImageType)
        {
            FChangeLink = new TChangeLink();
            FChangeLink.OnChange = ImageListChange;
        }
    }
    #endregion ZALNETOR.Vcl.ZALNETORImageListVCLConnector
}
