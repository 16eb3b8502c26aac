using System;

using Borland.Delphi;


using Borland.Vcl;


using Borland.Vcl.Classes;




using Borland.Vcl.ImgList;

using Borland.Vcl.Types;

using Borland.Vcl.Windows;

using Borland.Vcl.Graphics;

using Borland.Vcl.StdCtrls;

using Borland.Vcl.Controls;

using Borland.Vcl.Forms;


using Borland.Vcl.SysUtils;


using ZALNETOR.Vcl;


using ZALNETOR.Vcl.ZALNETORTypes;

using ZALNETOR.Vcl.intfZALNETORBase;

using ZALNETOR.Vcl.ZALNETORProcs;

using ZALNETOR.Vcl.ZALNETORCustomContainer;

using ZALNETOR.Vcl.ZALNETORStreamUtils;

using ZALNETOR.Vcl.ZALNETORGraph;

using ZALNETOR.Vcl.ZALNETORGraphUtils;

using Borland.Vcl.ComCtrls;

using ZALNETOR.Vcl.ZALNETORGraphicList;


namespace ZALNETOR.Vcl.ZALNETORCustomImageList
{



	/// <summary>
	/// Autoresizing container-based image list
	/// </summary>
	public abstract partial class TLMDCustomImageList : Borland.Vcl.ImgList.TCustomImageList, ILMDComponent {
		protected internal bool Disposed_;
		public TLMDCustomImageList(System.ComponentModel.Component aOwner) : base(aOwner) {
			FDefault = false;
			FList = new Borland.Vcl.Classes.TList();
			FSource = ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDContainerSource.sdComponent;
			FFileName = "";
			FPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppProgram;
		}

		public TLMDCustomImageList(int AWidth, int AHeight, Borland.Vcl.ImgList.TCreateSize Dummy) : this((System.ComponentModel.Component)null) {
			Width = AWidth;
			Height = AHeight;
		}

		public TLMDCustomImageList(int AWidth, int AHeight, Borland.Vcl.ImgList.TImageType ImageType) : this(AWidth, AHeight, default(Borland.Vcl.ImgList.TCreateSize)) {
			this.ImageType = ImageType;
		}



		public override void Destroy() {
			if (!Disposed_) {
				FList.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Assign accepts a TLMDCustomImageList source of this class or of an ancestor class; any
		/// other source goes to the ancestor's Assign. Items are copied rather than shared, and
		/// the default compression flag is taken over. Running inside an update raises only one
		/// Change.
		/// </summary>
		public override void Assign(MarshalByRefObject Source) {
			if (Source is TLMDCustomImageList && ((Borland.Delphi.System.TObjectHelper.ClassType(this)).InstanceType.IsInstanceOfType(Source) || Borland.Delphi.System.TObjectHelper.InheritsFrom(Borland.Delphi.System.TObjectHelper.ClassType(this), Borland.Delphi.System.TObjectHelper.ClassType(Source)))) {
				BeginUpdate();
				try {
					Clear();
					FDefault = ((TLMDCustomImageList)Source).DefaultCompressed;
					AddList((TLMDCustomImageList)Source);
				}
				finally {
					EndUpdate(true);
				}
			}
			else
				base.Assign(Source);
		}

		/// <summary>
		/// Creates a new ZALNETOR Image List item and appends it to the end of the list
		/// </summary>
		/// <param name="aValue">List Item (optional)</param>
		public int Add(ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem aValue = null)
		{
			int result;
			if (aValue == null)
				result = FList.Add(FListClass.Create(this) as TLMDListItem); 
			else
				result = FList.Add(aValue); 
			Change();
			return result;
		}

		/// <param name="aValue">List to add</param>
		public void AddList(TLMDCustomImageList aValue) {
			int idx;
			var last = aValue.Count - 1;
			for (idx = 0; idx <= last; idx ++) {
				FList.Add(FListClass.Create(this) as TLMDListItem);
				((TLMDListItem)FList.Last()).Assign(aValue[idx]);
			}
			Change();
		}

		/// <summary> 
		/// Clears the List
		/// </summary>
		public void Clear() {
			// Items are freed and their slots set to null before FList.Clear. The list owns its
			// items, including those passed to Add or Insert.
			int idx;
			var last = FList.Count - 1;
			for (idx = 0; idx <= last; idx ++) {
				((TLMDListItem)FList.get_Items(idx)).Free();
				FList.set_Items(idx, null);
			}
			FList.Clear();
			Change();
		}

		/// <summary>
		/// Deletes a list item from a certain position and free its resources
		/// </summary>
		/// <param name="Index">Index position</param>
		public void Delete(int Index) {
			((TLMDListItem)FList.get_Items(Index)).Free();
			FList.set_Items(Index, null);
			FList.Delete(Index);
			Change();
		}

		public int IndexOf(TLMDListItem aValue) => FList.IndexOf(aValue);

		/// <summary>
		/// Inserts a list item at a certain position
		/// </summary>
		/// <param name="Index">Index of the list item</param>
		/// <param name="aValue">List Item (optional)</param>
		public void Insert(int Index, ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem aValue = null)
		{
			if (aValue == null)
				FList.Insert(Index, FListClass.Create(this) as TLMDListItem); 
			else
				FList.Insert(Index, aValue);
			Change();
		}
		/// <summary>
		/// Moves a list item from one place to another
		/// </summary>
		/// <param name="OldIndex">Current index uf the item</param>
		/// <param name="NewIndex">New index of the item</param>
		public void Move(int OldIndex, int NewIndex) {
			// Moving an item to its own position raises no Change.
			if (OldIndex != NewIndex) {
				FList.Move(OldIndex, NewIndex);
				Change();
			}
		}
		/// <summary>
		/// Loads the image list from a file
		/// </summary>
		/// <param name="Filename">File name of the source file</param>
		public void LoadFromFile(string Filename)
		{
			TStream Reader;
			byte[] Temp;
			int tmpLength;
			// The file must begin with one length byte, followed by that many header bytes. The
			// header must match the entry of ZALNETOR_ICInfo for this list's FListType. Otherwise
			// nothing is read and an exception is raised.
			Reader = new TFileStream(Filename, (ushort)0);
			try {
				tmpLength = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadByte(Reader);
				Temp = new byte[tmpLength < 0 ? 0 : tmpLength];
				Reader.Read(ref Temp, Temp.Length);
				if (string.CompareOrdinal(System.Text.Encoding.Default.GetString(Temp), Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[(int)(byte)FListType])) == 0) {
					ReadStream(Reader, true);
				}
				else
					throw new System.Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[] {Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SFOpenError"), Borland.Delphi.System.TObjectHelper.ClassName(Borland.Delphi.System.TObjectHelper.ClassType(this))}));
			}
			finally {
				Reader.Free();
			}
		}

		/// <summary>
		/// Loads the image list from a strea
		/// </summary>
		/// <param name="Stream">Source stream</param>
		public void LoadFromStream(Borland.Vcl.Classes.TStream Stream)
		{
			ReadStream(Stream, false);
		}
		/// <summary>
		/// Writes the integrated image list into a file
		/// </summary>
		/// <param name="Filename">Name of the target file</param>
		public void SaveToFile(string Filename)
		{
			TStream Writer;
			byte[] tmpChunkID;
			// Writes a one-byte header length and the header that LoadFromFile checks, then the
			// list with its offset table.
			Writer = new TFileStream(Filename, (System.UInt16)65535);
			try
			{
				tmpChunkID = Borland.Delphi.System.Unit.BytesOf(Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[(int)((byte)FListType)]));
				// The length is stored as a single byte, matching stReadByte in LoadFromFile.
				Writer.Write((tmpChunkID ?? new byte[0]).Length, 1);
				Writer.Write(tmpChunkID, (tmpChunkID ?? new byte[0]).Length);
				WriteStream(Writer, true);
			}
			finally
			{
				Writer.Free();
			}
		}

		/// <summary>
		/// Writes the integrated image list into a stream
		/// </summary>
		/// <param name="Stream">Target stream</param>
		public void SaveToStream(Borland.Vcl.Classes.TStream Stream)
		{
			WriteStream(Stream, false);
		}

		/// <summary>
		/// Prepares the instance for Begin-End Update changes
		/// </summary>
		public void BeginUpdate() => FUpdateCount++;

		public bool IsUpdating() => FUpdateCount != 0;

		/// <summary>
		/// Finalizes the updating cycle.
		/// </summary>
		/// <param name="aValue">Set Change if <b>true</b></param>
		public void EndUpdate(bool aValue = true) {
			if (FUpdateCount > 0)
				FUpdateCount--;
			if (FUpdateCount == 0)
			{
				if (aValue)
					Change();
			}
		}

		public ZALNETOR.Vcl.ZALNETORTypes.TLMDPackageID getZALNETORPackage() => TLMDPackageID.pi_ZALNETOR_RTLX;

		public abstract Borland.Vcl.Graphics.TCanvas BmpCanvas(int index);

		public abstract Borland.Vcl.Types.TRect ItemRect(int index, int item);

		public abstract int Dimensions(int index, byte tp);

		public abstract int ItemCount(int index);

		public abstract bool IsValidItem(int index, int item);

		public abstract void GetBitmapItem(int index, int item, Borland.Vcl.Graphics.TBitmap tb);

		public abstract bool Masked(int index);

		[return: Borland.Vcl.Windows.HPALETTE]
		public abstract uint Palette(int index);

		public abstract Borland.Vcl.Graphics.TColor TransparentColor(int index, int item);

		public abstract Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item);

		public abstract void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int ListIndex, int Index);

		public abstract Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index);

		public abstract void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index);

		/// <summary>
		/// Returns the first item whose Description matches exactly, using an ordinal comparison. A
		/// null name and a null Description both count as empty strings. Returns null when nothing
		/// matches.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem GetItemByName(string index) {
			int idx;
			TLMDListItem item;
			item = null;
			for (idx = 0; idx < FList.Count; idx ++) {
				if (string.CompareOrdinal(((TLMDListItem)FList.get_Items(idx)).Description ?? string.Empty, index ?? string.Empty) == 0) {
					item = ((TLMDListItem)FList.get_Items(idx));
					break;
				}
			}
			return item;
		}

		[System.ComponentModel.Browsable(false)]
		public int Index {
			get {
				return FIndex;
			}
			set {
				SetIndex(value);
			}
		}

		/// <summary>
		/// Only values at or above Count are rejected with a list index error. Setting the current
		/// value again does nothing.
		/// </summary>
		internal void SetIndex(int aValue) {
			if (aValue != FIndex) {
				if (aValue < FList.Count)
					FIndex = aValue;
				else
					Unit.InvalidOperation(Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SListIndexError"));
			}
		}

		internal void SetSource(ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDContainerSource aValue) {
			int idx;
			if (FSource != aValue) {
				// While the component is loading, item data is kept, because the source value is
				// being restored from the stream. At other times, changing the source frees each
				// item's data.
				if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0) {
					var last = FList.Count - 1;
					for (idx = 0; idx <= last; idx ++)
						((TLMDListItem)FList.get_Items(idx)).FreeData();
				}
				FSource = aValue;
				Change();
			}
		}

		internal void SetPrefix(ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix aValue) {
			if (aValue != FPrefix) {
				FPrefix = aValue;
				Change();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDSavePixelFormat DefaultPixelFormat {
			get {
				return FDefaultPixel;
			}
			set {
				FDefaultPixel = value;
			}
		}

		/// <summary>
		/// Gets the number of list items
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int Count {
			get {
				return GetCount();
			}
		}

		/// <summary>
		/// Gets the emptiness of the list
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool Empty {
			get {
				return GetEmpty();
			}
		}

		/// <summary>
		/// Gives direct access to the list items
		/// </summary>
		/// <example> Extended1.Contents[0].Data.LoadFromFile (ZALNETOR_AppPath() + '\..\Images\BeOS.bmp');</example>
		/// <param name="index">Index of the list item</param>
		[System.Runtime.CompilerServices.IndexerName("Contents")]
		[System.ComponentModel.Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem this[int index] {
			get {
				return GetItem(index);
			}
		}

		/// <param name="index">Description string of the item</param>
		public ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem get_ContentsByName(string index) => GetItemByName(index);

		/// <summary>
		/// Forces the container to compress new items
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool DefaultCompressed {
			get {
				return FDefault;
			}
			set {
				FDefault = value;
			}
		}

		/// <summary>
		/// Defines the data leading strategy for file items
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDContainerSource Source {
			get {
				return FSource;
			}
			set {
				SetSource(value);
			}
		}

		/// <summary>
		/// Defines the image list item's data origin
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string FileName {
			[param: Borland.Vcl.SysUtils.TFileName]
			set {
				FFileName = value;
			}
			[return: Borland.Vcl.SysUtils.TFileName]
			get {
				return FFileName;
			}
		}

		/// <summary>
		/// Applies the path prefix to the file names
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix FilePrefix {
			get {
				return FPrefix;
			}
			set {
				SetPrefix(value);
			}
		}

		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
		public string get_About() => FAbout;

		public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value) => FAbout = Value;

		public bool stored_About() => false;

		/// <summary>
		/// Defines the procedure which will be called if the contants of the list has been changed (e.g. for screen updating)
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnChange() => base.OnChange;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value) => base.OnChange = Value;

		/// <summary>
		/// Left and Top are stored in DesignInfo, with Left in the low word and Top in the high
		/// word. Each is written only when it differs from the ancestor's value. Example:
		/// DesignInfo 0x00640032 means Left 50 and Top 100.
		/// </summary>
		protected internal override void DefineProperties(TFiler Filer) {
			int tmpAncestorPosition;
			tmpAncestorPosition = 0;
			if (Filer.Ancestor is System.ComponentModel.Component)
				tmpAncestorPosition = Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(((System.ComponentModel.Component)Filer.Ancestor));
			Filer.DefineProperty("Left", new Borland.Vcl.Classes.TReaderProc(ReadLeft), new Borland.Vcl.Classes.TWriterProc(WriteLeft), (ushort)Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(this) != (ushort)tmpAncestorPosition);
			Filer.DefineProperty("Top", new Borland.Vcl.Classes.TReaderProc(ReadTop), new Borland.Vcl.Classes.TWriterProc(WriteTop), Borland.Vcl.Windows.Unit.HiWord((uint)Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(this)) != Borland.Vcl.Windows.Unit.HiWord((uint)(tmpAncestorPosition)));
		}

		/// <summary>
		/// Streams each item as a child component, so the items are saved together with the owning
		/// form.
		/// </summary>
		protected internal override void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
			int idx;
			var last = FList.Count - 1;
			for (idx = 0; idx <= last; idx ++)
				Proc.Invoke((TLMDListItem)FList.get_Items(idx));
		}

		protected internal override System.ComponentModel.Component GetChildOwner() => this;

		protected internal override void ReadData(TStream Stream) {
		}

		protected internal override void WriteData(TStream Stream) {
		}

		/// <summary>
		/// Change is suppressed while an update is open and while the component is being destroyed.
		/// During destruction, items are freed and would otherwise notify listeners.
		/// </summary>
		protected internal override void Change() {
			if (FUpdateCount <= 0 && ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentStateDestroying) == 0)
				base.Change();
		}

		/// <summary>
		/// Returns the number of list items
		/// </summary>
		protected internal virtual int GetCount() => FList.Count;

		/// <summary>
		/// Returns the emptiness of the list<br></br>
		/// If there are no items in the List
		/// </summary>
		protected internal virtual bool GetEmpty() => FList.Count == 0;

		/// <summary>
		/// Returns one list item
		/// </summary>
		/// <param name="index">Index of the list item</param>
		protected internal virtual ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem GetItem(int index) => FList.get_Items(index) as TLMDListItem;

		/// <summary>
		/// Reads a TLMDImageList from the Stream.
		/// </summary>
		/// <param name="Stream">Stream with encoded image data</param>
		/// <param name="offsetTable">Make relative to stream position</param>
		protected internal virtual void ReadStream(TStream Stream,bool offsetTable) {
			// The offset table written by WriteStream with offsetTable true is skipped here, and the
			// items are read one after another. Example: with l = 3 the position moves 12 bytes
			// forward. The list is cleared first, and the whole load runs inside one update, so
			// listeners see a single Change at the end.
			int l = 0, i;
			BeginUpdate();
			try {
				Clear();
				// The first 4 bytes are the item count. For a count of zero or less, no item is
				// read and the list stays empty.
				Stream.Read(ref l, 4);
				if (offsetTable && l > 0)
					Stream.Position = Stream.Position + (l << 2);
				var last = l - 1;
				for (i = 0; i <= last; i ++)
					((TLMDListItem)FList.get_Items(Add(null))).LoadFromStream(Stream);
			}
			finally {
				EndUpdate(true);
			}
		}
		/// <summary>
		/// With offsetTable true the layout is: the count, then a table of count 4-byte stream positions
		/// (one per item), then the items. The table is filled in after the items are written,
		/// because their positions are only known then. With offsetTable false the layout is the count
		/// followed directly by the items. ReadStream must be called with the same offsetTable value.
		/// </summary>
		protected internal virtual void WriteStream(TStream Stream,bool offsetTable) {
			int idx;
			int pos;
			int i;
			int count;
			TList StreamPosition;
			count = FList.Count;
			Stream.Write(count, 4);
			if (offsetTable) {
				if (count > 0) {
					StreamPosition = new TList();
					try {
						pos = (int)(Stream.Position);
						// Reserve room for the offset table. Example: with 3 items and pos = 104,
						// the first item starts at 116.
						Stream.Position = (pos + (count << 2));
						var last = count - 1;
						for (i = 0; i <= last; i ++) {
							StreamPosition.Add((int)(Stream.Position));
							((TLMDListItem)FList.get_Items(i)).SaveToStream(Stream);
						}
						// Remember the end of the data so the stream can be left after the last
						// item once the table has been patched.
						idx = (int)(Stream.Position);
						Stream.Position = (pos);
						for (i = 0; i <= last; i ++)
							ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, (int)StreamPosition.get_Items(i));
						Stream.Position = (idx);
					}
					finally {
						StreamPosition.Free();
					}
				}
			}
			else {
				var last = count - 1;
				for (i = 0; i <= last; i ++)
					((TLMDListItem)FList.get_Items(i)).SaveToStream(Stream);
			}
		}

		/// <summary>
		/// Forwards to the OnChange handler directly, even during an update.
		/// </summary>
		protected internal void Update(object Sender) {
			Borland.Vcl.Classes.TNotifyEvent tmpEvent;
			tmpEvent = get_OnChange();
			if (tmpEvent != null)
				tmpEvent.Invoke(Sender);
		}

		/// <summary>
		/// Reads the position of the component upon loading.<br></br>
		/// This method is not intended for direct use.
		/// </summary>
		internal void ReadLeft(Borland.Vcl.Classes.TReader Reader) {
			int tmpDesignInfo;
			tmpDesignInfo = Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(this);
			// Replaces only the low word, keeping Top. ReadTop does the reverse.
			tmpDesignInfo = Borland.Vcl.Windows.Unit.MakeLong((ushort)(Reader.ReadInteger()), Borland.Vcl.Windows.Unit.HiWord((uint)(tmpDesignInfo)));
			Borland.Vcl.Classes.TComponentHelper.set_DesignInfo(this, tmpDesignInfo);
		}

		/// <summary>
		/// Reads the position of the component upon loading.<br></br>
		/// This method is not intended for direct use.
		/// </summary>
		internal void ReadTop(Borland.Vcl.Classes.TReader Reader) {
			int tmpDesignInfo;
			tmpDesignInfo = Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(this);
			tmpDesignInfo = Borland.Vcl.Windows.Unit.MakeLong((ushort)(tmpDesignInfo), (ushort)(Reader.ReadInteger()));
			Borland.Vcl.Classes.TComponentHelper.set_DesignInfo(this, tmpDesignInfo);
		}

		/// <summary>
		/// Writes the position of the component upon saving.<br></br>
		/// This method is not intended for direct use.
		/// </summary>
		internal void WriteLeft(Borland.Vcl.Classes.TWriter Writer) => Writer.WriteInteger((int)((ushort)Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(this)));

		/// <summary>
		/// Writes the position of the component upon saving.<br></br>
		/// This method is not intended for direct use.
		/// </summary>
		internal void WriteTop(Borland.Vcl.Classes.TWriter Writer) => Writer.WriteInteger((int)(Borland.Vcl.Windows.Unit.HiWord((uint)(Borland.Vcl.Classes.TComponentHelper.get_DesignInfo(this)))));



		static TLMDCustomImageList() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		/// <summary>
		/// These values are bit masks tested against ComponentState.
		/// </summary>
		private const int ComponentStateLoading = 1;

		private const int ComponentStateDestroying = 8;

		internal string FAbout;

		internal ushort FUpdateCount;

		protected internal bool FDefault;

		protected internal ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix FPrefix;

		protected internal ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDContainerSource FSource;

		protected internal string FFileName;

		protected internal Borland.Vcl.Classes.TList FList;

		protected internal ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItemClassType FListType;
		/// <summary>The class of the items Add, Insert and the loaders create.</summary>
		protected internal ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem.bp FListClass;

		protected internal int FIndex;

		protected internal ZALNETOR.Vcl.ZALNETORGraph.TLMDSavePixelFormat FDefaultPixel;
	}


}


namespace ZALNETOR.Vcl.ZALNETORGraphicList
{


	/// <summary>
	/// GraphicList is an image list containing any derivants of TGraphics
	/// </summary>
	public partial class TLMDGraphicList : ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList {
		/// <summary>
		/// FDummyItem is the single object that GetItem hands out, and FImageList holds the actual
		/// pictures.
		/// </summary>
		public TLMDGraphicList(System.ComponentModel.Component aOwner) : base(aOwner) {
			FDummyItem = new ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem(this);
			FImageList = new TLMDGraphicListItems(this);
		}

		/// <summary>
		/// The dummy item and the collection are freed before the base destructor runs.
		/// </summary>
		public override void Destroy() {
			if (!Disposed_) {
				FDummyItem.Free();
				FImageList.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		public override Borland.Vcl.Graphics.TCanvas BmpCanvas(int index) => null;

		public override Borland.Vcl.Types.TRect ItemRect(int index, int item) {
			Borland.Vcl.Types.TRect rect;
			Borland.Vcl.Windows.Unit.SetRectEmpty(out rect);
			if (IsValidItem(index, 0))
				rect = Borland.Vcl.Types.Unit.Rect(0, 0, FImageList[index].Picture.Graphic.Width, FImageList[index].Picture.Graphic.Height);
			return rect;
		}

		/// <summary>
		/// tp 0 gives the width and tp 1 gives the height. Any other value, or an invalid item,
		/// gives 0.
		/// </summary>
		public override int Dimensions(int index, byte tp) {
			int size;
			size = 0;
			if (index < FImageList.Count && IsValidItem(index, 0)) {
				switch (tp) {
				case 0:
					size = FImageList[index].Picture.Width;
					break;
				case 1:
					size = FImageList[index].Picture.Height;
					break;
				}
			}
			return size;
		}

		/// <summary>
		/// Bitmaps are copied as they are. Any other graphic is drawn onto a new bitmap the size of
		/// its ItemRect, filled first with a background color. An invalid item leaves tb untouched.
		/// </summary>
		public override void GetBitmapItem(int index, int item, Borland.Vcl.Graphics.TBitmap tb) {
			if (IsValidItem(index, 0)) {
				if (FImageList[index].Picture.Graphic is Borland.Vcl.Graphics.TBitmap)
					tb.Assign(FImageList[index].Picture.Bitmap);
				else {
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(tb, ItemRect(index, 0), unchecked((Borland.Vcl.Graphics.TColor)(16777215)));
					tb.Canvas.Draw(0, 0, FImageList[index].Picture.Graphic);
				}
			}
		}

		/// <summary>
		/// An item is valid only if its index is within Count and its picture holds a graphic.
		/// </summary>
		public override bool IsValidItem(int index, int item) {
			bool isValid;
			if (index < 0 || index >= FImageList.Count || FImageList[index].Picture.Graphic == null)
				isValid = false;
			else
				isValid = true;
			return isValid;
		}

		/// <summary>
		/// Each graphic counts as one item, so the result is always 0 or 1.
		/// </summary>
		public override int ItemCount(int index) {
			int graphicCount;
			graphicCount = 0;
			if (IsValidItem(index, 0))
				graphicCount = 1;
			return graphicCount;
		}

		public override bool Masked(int index) => false;

		[return: Borland.Vcl.Windows.HPALETTE]
		public override uint Palette(int index) {
			uint paletteHandle;
			paletteHandle = 0;
			if (IsValidItem(index, 0) && FImageList[index].Picture.Graphic is Borland.Vcl.Graphics.TBitmap)
				paletteHandle = FImageList[index].Picture.Bitmap.Palette;
			return paletteHandle;
		}

		/// <summary>
		/// The constant returned when the item is invalid. For a graphic that is not a bitmap, the
		/// color is taken from a temporary bitmap conversion.
		/// </summary>
		public override Borland.Vcl.Graphics.TColor TransparentColor(int index, int item) {
			Borland.Vcl.Graphics.TColor color;
			Borland.Vcl.Graphics.TBitmap tmpBitmap;
			color = unchecked((Borland.Vcl.Graphics.TColor)(536870911));
			if (IsValidItem(index, 0)) {
				if (FImageList[index].Picture.Graphic is Borland.Vcl.Graphics.TBitmap)
					color = FImageList[index].Picture.Bitmap.TransparentColor;
				else {
					tmpBitmap = new Borland.Vcl.Graphics.TBitmap();
					try {
						GetBitmapItem(index, item, tmpBitmap);
						color = tmpBitmap.TransparentColor;
					}
					finally {
						tmpBitmap.Free();
					}
				}
			}
			return color;
		}

		public override Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item) => unchecked((Borland.Vcl.Graphics.TColor)(16777215));

		public override void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int ListIndex, int Index) => Canvas.Draw(X, Y, FImageList[ListIndex].Picture.Graphic);

		/// <summary>
		/// The item is converted to a bitmap first, so any graphic type can be drawn with the
		/// bitmap's own transparent color.
		/// </summary>
		public override Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index) {
			Borland.Vcl.Graphics.TBitmap tmpBitmap;
			tmpBitmap = new Borland.Vcl.Graphics.TBitmap();
			try {
				GetBitmapItem(ListIndex, Index, tmpBitmap);
				return ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(Canvas, target, tmpBitmap, flags, tmpBitmap.TransparentColor);
			}
			finally {
				tmpBitmap.Free();
			}
		}

		/// <summary>
		/// Unlike DrawExt, this uses the transparent color supplied by the caller.
		/// </summary>
		public override void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index) {
			Borland.Vcl.Graphics.TBitmap tmpBitmap;
			tmpBitmap = new Borland.Vcl.Graphics.TBitmap();
			try {
				GetBitmapItem(ListIndex, index, tmpBitmap);
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDraw(Canvas, target, tmpBitmap, flags, pos, transColor);
			}
			finally {
				tmpBitmap.Free();
			}
		}

		/// <summary>
		/// Gives direct access to the image list items
		/// </summary>
		/// <param name="Index">Index of the list item</param>
		[System.Runtime.CompilerServices.IndexerName("Contents")]
		[System.ComponentModel.Browsable(false)]
		public new ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem this[int Index] {
			get {
				return GetItem(Index);
			}
		}

		[System.ComponentModel.Browsable(true)]
		public TLMDGraphicListItems Graphics {
			get {
				return FImageList;
			}
			set {
				SetImageList(value);
			}
		}

		internal void SetImageList(TLMDGraphicListItems aValue) => FImageList.Assign(aValue);

		/// <summary>
		/// Gets the number of list items
		/// </summary>
		protected internal override int GetCount() => FImageList.Count;

		/// <summary>
		/// Gets the emptiness of the list
		/// </summary>
		protected internal override bool GetEmpty() => FImageList.Count == 0;

		/// <summary>
		/// Gets the image item mwthdo
		/// </summary>
		protected internal override ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem GetItem(int Index) {
			FDummyItem.Description = FImageList[Index].Name;
			return FDummyItem;
		}

		protected internal override void Notification(System.ComponentModel.Component aComponent, Borland.Vcl.Classes.TOperation Operation) => base.Notification(aComponent, Operation);



		static TLMDGraphicList() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		internal TLMDGraphicListItems FImageList;

		internal ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItem FDummyItem;
	}




	/// <summary>
	/// Actual list item of TLMDGraphicList
	/// </summary>
	public class TLMDGraphicListItem : Borland.Vcl.Classes.TCollectionItem {
		protected internal bool Disposed_;
		public TLMDGraphicListItem(Borland.Vcl.Classes.TCollection Collection) : base(Collection) {
			FPicture = new Borland.Vcl.Graphics.TPicture();
			FPicture.OnChange = ImageListChange;
		}

		/// <summary>
		/// OnChange is detached before the picture is freed, so that freeing it does not call
		/// Change on the host list.
		/// </summary>
		public override void Destroy() {
			if (!Disposed_) {
				FPicture.OnChange = null;
				FPicture.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Copies the picture and the name. A source of any other type is ignored without error.
		/// </summary>
		public override void Assign(MarshalByRefObject Source) {
			if (Source is TLMDGraphicListItem) {
				FPicture.Assign(((TLMDGraphicListItem)Source).Picture);
				FName = ((TLMDGraphicListItem)Source).Name;
			}
		}

		/// <summary>
		/// Any edit to the picture raises Change on the owning GraphicList.
		/// </summary>
		public void ImageListChange(object Sender) => ((ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)GraphicList).Change();

		/// <summary>
		/// Gets the host GraphicList
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLMDGraphicList GraphicList {
			get {
				return GetConnector();
			}
		}

		/// <summary>
		/// Name of the list item<br></br>
		/// If empty the index will be usewd instead
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string Name {
			get {
				return FName;
			}
			set {
				SetName(value);
			}
		}

		/// <summary>
		/// Image item
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Graphics.TPicture Picture {
			get {
				return FPicture;
			}
			set {
				SetPicture(value);
			}
		}

		[System.ComponentModel.Browsable(true)]
		public new int Index {
			get {
				return base.Index;
			}
			set {
				base.Index = value;
			}
		}

		internal void SetPicture(Borland.Vcl.Graphics.TPicture aValue) => FPicture.Assign(aValue);

		/// <summary>
		/// DisplayName is refreshed only when the name actually changes. Null and empty strings
		/// count as equal.
		/// </summary>
		internal void SetName(string aValue) {
			if (string.CompareOrdinal(aValue ?? string.Empty, FName ?? string.Empty) != 0) {
				FName = aValue;
				DisplayName = GetDisplayName();
			}
		}

		/// <summary>
		/// Gets the host GraphicList
		/// </summary>
		internal TLMDGraphicList GetConnector() => (Collection as TLMDGraphicListItems).GetOwner() as TLMDGraphicList;

		/// <summary>
		/// With an empty name, the collection's default display name is used.
		/// </summary>
		protected internal override string GetDisplayName() {
			if (string.IsNullOrEmpty(FName))
				return base.GetDisplayName();
			return FName;
		}



		static TLMDGraphicListItem() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		internal Borland.Vcl.Graphics.TPicture FPicture;

		internal string FName;
	}


	/// <summary>
	/// Collection of the TLMDGraphicList items
	/// </summary>
	public class TLMDGraphicListItems : Borland.Vcl.Classes.TCollection {
		protected internal bool Disposed_;
		/// <summary>
		/// The connector becomes the collection's owner, which GetConnector relies on to find the
		/// host list.
		/// </summary>
		public TLMDGraphicListItems(TLMDGraphicList Connector) : base(typeof(TLMDGraphicListItem)) => FConnector = Connector;

		public override void Destroy() {
			if (!Disposed_) {
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Creates a new image list item and appends it to the end of the list
		/// </summary>
		public TLMDGraphicListItem Add() => base.Add() as TLMDGraphicListItem;

		/// <summary>
		/// Gives direct access to list items
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public TLMDGraphicListItem this[int Index] {
			get {
				return GetItem(Index);
			}
			set {
				SetItem(Index, value);
			}
		}

		internal TLMDGraphicListItem GetItem(int Index) => base.GetItem(Index) as TLMDGraphicListItem;

		internal void SetItem(int Index, TLMDGraphicListItem aValue) => base.SetItem(Index, aValue);

		/// <summary>
		/// Gets the host GraphicList
		/// </summary>
		protected internal override MarshalByRefObject GetOwner() => FConnector;

		/// <param name="Item">an item of the list</param>
		protected internal override void Update(Borland.Vcl.Classes.TCollectionItem Item) => ((ZALNETOR.Vcl.ZALNETORCustomImageList.TLMDCustomImageList)FConnector).Change();



		static TLMDGraphicListItems() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		internal TLMDGraphicList FConnector;
	}


}
