/*
 * Keeps an ordered list of sheet controls and shows one of them at a time, as the abstract base
 * for a page-switching panel. Every change of the active page goes through the ActiveSheet setter.
 * It lets the subclass veto the switch, shows the new page, hides the old one, can free the hidden
 * pages' window resources, and then raises OnChange. The navigation methods (first, last, next,
 * previous, by caption or by name) look for Included pages and assign ActiveSheet. InsertPage,
 * RemovePage and FreePage maintain the list and pick a neighbouring page to take over. Most
 * members after the event accessors only re-declare inherited properties and events, delegating to
 * the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORResWinControl;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORCustomSheetControl
{
	/// <summary>
	/// General description of class <see cref="TLMDCustomSheetControl"/>:
	/// Base class for controls that hold a list of sheets and show one sheet at a time.
	/// </summary>
	public abstract class TLMDCustomSheetControl : TLMDCustomPanel
	{
		private const int CM_ENABLEDCHANGED = 0xB000 + 12;
		private const int WM_ERASEBKGND = 0x0014;
		/// <summary>
		/// Added to the window style in CreateParams so the control's own painting does not draw
		/// over its child sheets.
		/// </summary>
		private const uint WS_CLIPCHILDREN = 0x02000000u;
		/// <summary>
		/// Cleared together with CS_HREDRAW in CreateParams so resizing does not force Windows to
		/// repaint the whole client area.
		/// </summary>
		private const uint CS_VREDRAW = 0x0001u;
		private const uint CS_HREDRAW = 0x0002u;
		
		/// <summary>
		/// When true at run time, a newly activated page that can take focus gets SelectFirst
		/// called on it. Defaults to true.
		/// </summary>
		internal bool FAutoFocus;
		/// <summary>
		/// Changed only inside SetActiveSheet; null means no page is shown.
		/// </summary>
		internal TLMDCustomSheet FActivePage;
		internal TNotifyEvent FOnChange;
		/// <summary>
		/// The list order defines the order that FindNextPage, FirstPage, LastPage, NextPage and
		/// PrevPage walk in. Created in the constructor and freed in Destroy.
		/// </summary>
		internal TList FPages;
		/// <summary>
		/// When true, CleanResources runs after each completed page switch and after Loaded.
		/// </summary>
		internal bool FSaveResources;
		/// <summary>
		/// When true, Loaded activates the first included page at run time. Defaults to true.
		/// </summary>
		internal bool FStartFirstPage;
		
		/// <summary>
		/// Called before any page visibility changes. Setting Cancel to true leaves the current
		/// page and all handlers untouched.
		/// </summary>
		protected internal abstract void DoPageChange( TLMDCustomSheet NewPage, ref bool Cancel );
		/// <summary>
		/// The class of the pages this control holds, or null where it builds no sheet objects.
		/// </summary>
		[return: TAliasType( typeof( TLMDSheetClass ) )]
		public abstract TLMDCustomSheet.SheetFactory GetSheetClass();
		
		/// <summary>
		/// -1 maps to a null page, which clears the active sheet; any other value indexes FPages
		/// directly. For example, with pages [A,B,C], a value of 2 selects C. During loading or
		/// reading, the value is reassigned even when it matches the current page, so the streamed
		/// value still passes through SetActiveSheet.
		/// </summary>
		internal void SetPageIndex(int aValue)
		{
			TLMDCustomSheet PageTmpVar = null;
			if (aValue != -1)
			{
				PageTmpVar = (TLMDCustomSheet)(FPages[aValue]);
			}
			if (!(ActiveSheet == PageTmpVar) || (((int)(TComponentHelper.get_ComponentState(this))) & ((int)(TComponentState.csLoading | TComponentState.csReading))) != 0)
			{
				ActiveSheet = PageTmpVar;
			}
		}
		
		internal void SetActiveSheet(TLMDCustomSheet aValue)
		{
			bool Cancel;
			// First branch: clearing. The outgoing page gets its FOnAfterShowPage call and is
			// hidden, unless it is already being destroyed.
			if (ReferenceEquals(aValue, null))
			{
				if (!ReferenceEquals(FActivePage, null) && (((int)(TComponentHelper.get_ComponentState(FActivePage))) & ((int)TComponentState.csDestroying)) == 0)
				{
					if (FActivePage.FOnAfterShowPage != null)
					{
						FActivePage.FOnAfterShowPage(FActivePage);
					}
					FActivePage.Visible = false;
				}
				FActivePage = null;
				if (NeedInvalidate)
				{
					GetChange(null);
				}
			}
			else if (ReferenceEquals(aValue, FActivePage ) || FPages.IndexOf(aValue) == -1 || IsUpdating())
			{
				if (NeedInvalidate)
				{
					GetChange(null);
				}
			}
			else
			{
				Cancel = false;
				DoPageChange(aValue, ref Cancel);
				if (!Cancel)
				{
					// The new page is made visible and brought to front before the old page is
					// hidden, with its alignment suspended until FActivePage is updated.
					aValue.DisableAlign();
					aValue.Visible = true;
					aValue.BringToFront();
					if ((((int)(TComponentHelper.get_ComponentState(aValue))) & ((int)TComponentState.csDesigning)) == 0)
					{
						if (aValue.CanFocus() && FAutoFocus)
						{
							aValue.SelectFirst();
						}
					}
					if (!ReferenceEquals(FActivePage, null))
					{
						if (FActivePage.FOnAfterShowPage != null)
						{
							FActivePage.FOnAfterShowPage(FActivePage);
						}
						FActivePage.Visible = false;
					}
					// FOnBeforeShowPage runs after the new page is already visible and the old one
					// hidden, but before FActivePage points at it.
					if (aValue.FOnBeforeShowPage != null)
					{
						aValue.FOnBeforeShowPage(aValue);
					}
					FActivePage = aValue;
					aValue.EnableAlign();
					// Runs after FActivePage is updated, so CleanResources skips the page just
					// shown.
					if (FSaveResources)
					{
						CleanResources();
					}
					// OnChange is suppressed while the new page itself is loading, reading or
					// being destroyed.
					if (!ReferenceEquals(FOnChange, null) && (((int)(TComponentHelper.get_ComponentState(aValue))) & ((int)(TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying))) == 0)
					{
						FOnChange(this);
					}
					if (NeedInvalidate)
					{
						GetChange(this);
					}
				}
			}
		}
		
		internal TLMDCustomSheet GetSheet(int Index)
		{
			return (TLMDCustomSheet)(FPages[Index]);
		}
		
		/// <summary>
		/// Returns -1 when no page is active or the active page is not in the list.
		/// </summary>
		internal int GetPageIndex()
		{
			return FPages.IndexOf(FActivePage);
		}
		
		[MessageMethod( CM_ENABLEDCHANGED )]
		public virtual void CMEnabledChanged( ref Borland.Vcl.Messages.TMessage Message )
		{
			base.CMEnabledChanged( ref Message );
		}
		
		[MessageMethod( WM_ERASEBKGND )]
		public virtual void WMERASEBKGND( ref Borland.Vcl.Messages.TWMEraseBkgnd Message )
		{
			TRect R = default( TRect );
			// With theming on, the tab theme background is painted over the client rectangle grown
			// by 4 pixels on every side. Result 1 tells Windows the background is already erased.
			if (UseXP)
			{
				R = ClientRect;
				Borland.Vcl.Windows.Unit.InflateRect( ref R, 4, 4 );
				ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground( ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ TLMDThemedItem.tiTab ], (uint)Message.DC, 9, 0, R, IntPtr.Zero );
				Message.Result = (IntPtr)1;
			}
			else
			{
				base.WMERASEBKGND( ref Message );
			}
		}
		
		protected internal override void AlignControls( TControl aControl, ref TRect Rect )
		{
			base.AlignControls( aControl, ref Rect );
		}
		
		/// <summary>
		/// The style changes from WS_CLIPCHILDREN and the class style bits above are applied on top
		/// of whatever the base class sets.
		/// </summary>
		protected internal override void CreateParams( ref Borland.Vcl.Controls.TCreateParams Params )
		{
			base.CreateParams( ref Params );
			Params.Style = Params.Style|(int)WS_CLIPCHILDREN;
			Params.WindowClass.style = Params.WindowClass.style& ~( CS_HREDRAW|CS_VREDRAW );
		}
		
		/// <summary>
		/// Frees window resources of every page except the active one. Pages whose handle was never
		/// allocated are skipped.
		/// </summary>
		protected internal void CleanResources()
		{
			for (
			int i = 0, _maxi = FPages.Count - 1; i <= _maxi; i++)
			{
				if (!ReferenceEquals(ActiveSheet, this[i]) && this[i].HandleAllocated())
				{
					ZALNETOR.Vcl.ZALNETORResWinControl.Unit.ZALNETORFreeResources(this[i]);
				}
			}
		}
		
		protected internal void DoChange()
		{
			GetChange(null);
		}
		
		/// <summary>
		/// Returns the nearest page after (GoForward) or before CurPage. When CheckInclude is true,
		/// pages whose Included is false are skipped. It does not wrap around and returns null when
		/// CurPage is null or not listed. For example, with [A,B,C] and B excluded, forward from A
		/// gives C, while backward from A gives null.
		/// </summary>
		protected internal TLMDCustomSheet FindNextPage( TLMDCustomSheet CurPage, bool GoForward, bool CheckInclude )
		{
			int i = 0;
			TLMDCustomSheet Result = null;
			i = FPages.IndexOf(CurPage);
			if (!ReferenceEquals(CurPage, null) && i != -1)
			{
				if( GoForward )
				{
					i++;
					for (; i < FPages.Count; i++)
					{
						if (!CheckInclude || ((TLMDCustomSheet)FPages[i]).Included)
						{
							Result = (TLMDCustomSheet)(FPages[i]);
							break;
						}
					}
				}
				else
				{
					i--;
					if (i >= 0)
					{
						do
						{
							if (!CheckInclude || ((TLMDCustomSheet)FPages[i]).Included)
							{
								Result = (TLMDCustomSheet)(FPages[i]);
								break;
							}
							i--;
						} while(!(i < 0));
					}
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Prefers the next included page and falls back to the previous one. With [A,B,C], CurPage
		/// C yields B and CurPage A yields B. It returns null when there is no other included page
		/// or CurPage is not listed.
		/// </summary>
		protected internal TLMDCustomSheet FindNewActiveSheet( TLMDCustomSheet CurPage )
		{
			TLMDCustomSheet Result = null;
			if (FPages.Count > 0)
			{
				int CurPos = FPages.IndexOf(CurPage);
				if (CurPos != -1)
				{
					Result = FindNextPage(CurPage, true, true);
					if (ReferenceEquals(Result, null))
					{
						Result = FindNextPage(CurPage, false, true);
					}
					if (ReferenceEquals(Result, CurPage))
					{
						Result = null;
					}
				}
			}
			return Result;
		}
		
		/// <summary>
		/// After streaming finishes, the first included page is activated at run time only.
		/// CleanResources then runs last, so the pages that were not chosen release their handles.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
			if (FStartFirstPage && (((int)(TComponentHelper.get_ComponentState(this))) & ((int)TComponentState.csDesigning)) == 0)
			{
				InitPages();
			}
			if (FSaveResources)
			{
				CleanResources();
			}
		}
		
		/// <summary>
		/// Nothing is drawn while updating. At design time, an empty control shows a dashed frame
		/// and a hint. At run time, the base panel paints only when no page counts as visible and
		/// theming is off.
		/// </summary>
		protected internal override void Paint()
		{
			if (!IsUpdating())
			{
				if (UseXP && !IsNotOpaque())
				{
					DrawThemedBackground(this);
				}
				if ((((int)(TComponentHelper.get_ComponentState(this))) & ((int)TComponentState.csDesigning)) != 0)
				{
					if (!UseXP || Transparent)
					{
						base.Paint();
					}
					if (FPages.Count == 0)
					{
						DrawDashedFrame();
						Canvas.TextOut( 5,  5,  "No Pages available (use Context Menu to add pages)." );
					}
				}
				else
				{
					if (GetVisibleCount() == 0 && !UseXP)
					{
						base.Paint();
					}
				}
			}
		}
		
		protected internal override bool ControlSupportsXP()
		{
			return true;
		}
		
		protected internal int GetCount()
		{
			return FPages.Count;
		}
		
		protected internal override Component GetChildOwner()
		{
			return base.GetChildOwner();
		}
		
		/// <summary>
		/// At design time every page counts as visible; at run time a page counts only if its
		/// Included is true.
		/// </summary>
		protected internal virtual bool GetVisible(int Index)
		{
			bool Result = false;
			if ((((int)(TComponentHelper.get_ComponentState(this))) & ((int)TComponentState.csDesigning)) != 0)
			{
				return true;
			}
			Result = this[Index].Included;
			return Result;
		}
		
		protected internal virtual int GetVisibleCount()
		{
			int Result = 0;
			int I;
			Result = 0;
			for (
			I = 0; I <= FPages.Count - 1; I++)
			{
				Result += GetVisible(I) ? 1 : 0;
			}
			return Result;
		}
		
		protected internal int get_PageIndex()
		{
			return GetPageIndex();
		}
		
		protected internal void set_PageIndex(int aValue)
		{
			SetPageIndex(aValue);
		}
		
		/// <summary>
		/// Returning false keeps PageIndex out of the stream.
		/// </summary>
		protected internal bool stored_PageIndex()
		{
			return false;
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public TLMDCustomSheetControl( Component AnOwner ) : base( AnOwner )
		{
			// Clearing csAcceptsControls stops controls from being dropped straight onto this
			// control; pages are attached through InsertPage.
			unchecked
			{
				ControlStyle = ControlStyle& ~TControlStyle.csAcceptsControls;
				FAutoFocus = true;
				FStartFirstPage = true;
				FPages = new TList();
			}
		}
		
		public override void Destroy()
		{
			// The Disposed_ flag makes repeated calls a no-op. Only the list object is freed here,
			// not the sheets in it.
			if( !Disposed_ )
			{
				FPages.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}
		
		[Browsable( false )]
		public bool AutoFocus
		{
			get
			{
				return FAutoFocus;
			}
			set
			{
				FAutoFocus = value;
			}
		}
		
		/// <summary>
		/// Hands every page to Proc in list order, so the streaming system writes the pages as this
		/// control's children.
		/// </summary>
		protected internal override void GetChildren( TGetChildProc Proc, Component Root )
		{
			for (
			int i = 0, _maxi = FPages.Count - 1; i <= _maxi; i++)
			{
				Proc((Component)FPages[i]);
			}
		}
		
		/// <summary>
		/// Activates the first included page whose caption is aValue.
		/// </summary>
		public void ActivePageByCaption( [In] string aValue )
		{
			if (FPages.Count > 0)
			{
				for (
				int I = 0; I <= Count - 1; I++)
				{
					if (this[I].Included && String.CompareOrdinal(aValue, this[I].Caption) == 0)
					{
						ActiveSheet = this[I];
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Activates the first included page whose Name matches aValue, using an ordinal,
		/// case-sensitive comparison. If nothing matches, the active page stays unchanged.
		/// </summary>
		public void ActivePageByName( [In] string aValue )
		{
			if (FPages.Count > 0)
			{
				for (
				int I = 0; I <= Count - 1; I++)
				{
					if (this[I].Included && String.CompareOrdinal(aValue, this[I].Name) == 0)
					{
						ActiveSheet = this[I];
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the ActiveSheet property to the first included page.
		/// </summary>
		public virtual void FirstPage()
		{
			if (FPages.Count > 0)
			{
				for (
				int I = 0; I <= Count - 1; I++)
				{
					if (this[I].Included)
					{
						ActiveSheet = this[I];
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Called from Loaded when StartFirstPage is set and the control is not in design mode.
		/// </summary>
		public void InitPages()
		{
			FirstPage();
		}
		
		/// <summary>
		/// Adds a page to the page list if it is not already there and parents it to this control.
		/// If Active is true (the default), the page is made the active page.
		/// </summary>
		public void InsertPage(  TLMDCustomSheet aValue, [DefaultParameterValue(true)]  bool Active )
		{
			if (!ReferenceEquals(aValue, null))
			{
				if (FPages.IndexOf(aValue) == -1)
				{
					FPages.Add(aValue);
				}
				aValue.Parent = this;
				aValue.FSheetControl = this;
				if (Active && (((int)(TComponentHelper.get_ComponentState(this))) & ((int)(TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying))) == 0)
				{
					ActiveSheet = aValue;
				}
			}
		}
		
		/// <summary>
		/// Sets the ActiveSheet property to the last included page.
		/// </summary>
		public void LastPage()
		{
			if (FPages.Count > 0)
			{
				for (
				int I = Count - 1; I >= 0; I--)
				{
					if (this[I].Included)
					{
						ActiveSheet = this[I];
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Moves the page at position OldIndex to the position denoted by NewIndex.
		/// </summary>
		public virtual void MovePage(  int OldIndex, int NewIndex )
		{
			FPages.Move(OldIndex, NewIndex);
		}
		
		/// <summary>
		/// Moves to the next included page, unless the active page's OnNextPage handler cancels the move.
		/// </summary>
		public void NextPage()
		{
			TLMDCustomSheet Found;
			bool Cancel;
			Cancel = false;
			if (!ReferenceEquals(ActiveSheet, null) && ActiveSheet.FOnNextPage != null)
			{
				ActiveSheet.FOnNextPage(this, ref Cancel);
			}
			if (!Cancel)
			{
				Found = FindNextPage(ActiveSheet, true, true);
				if (!ReferenceEquals(Found, null))
				{
					ActiveSheet = Found;
				}
			}
		}
		
		/// <summary>
		/// Moves to the previous included page.
		/// </summary>
		public void PrevPage()
		{
			TLMDCustomSheet Found = FindNextPage(ActiveSheet, false, true);
			if (!ReferenceEquals(Found, null))
			{
				ActiveSheet = Found;
			}
		}
		
		/// <summary>
		/// Removes the specified page from the page list. The page itself is not freed.
		/// </summary>
		public void RemovePage( TLMDCustomSheet aValue )
		{
			int Pos = 0;
			if (FPages.Count > 0)
			{
				Pos = FPages.IndexOf(aValue);
			}
			else
			{
				Pos = -1;
			}
			if (Pos != -1)
			{
				TLMDCustomSheet NewSheet = FindNewActiveSheet(aValue);
				FPages.Delete(Pos);
				aValue.FSheetControl = null;
				if ((((int)(TComponentHelper.get_ComponentState(this))) & ((int)TComponentState.csDestroying)) == 0)
				{
					ActiveSheet = NewSheet;
				}
			}
			// Once the list is empty, any remaining active sheet is cleared through
			// SetActiveSheet's null branch.
			if (!ReferenceEquals(FPages, null) && (((int)(TComponentHelper.get_ComponentState(this))) & ((int)TComponentState.csDestroying)) == 0 && FPages.Count == 0 && !ReferenceEquals(ActiveSheet, null))
			{
				ActiveSheet = null;
			}
		}
		
		/// <summary>
		/// Removes the specified page from the page list and frees the page.
		/// </summary>
		public void FreePage( TLMDCustomSheet aValue )
		{
			object ATmpVar;
			int Pos = 0;
			if (!ReferenceEquals(aValue, null))
			{
				Pos = FPages.IndexOf(aValue);
				if (Pos != -1)
				{
					RemovePage(aValue);
					ATmpVar =  aValue;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref ATmpVar);
					aValue = ATmpVar as TLMDCustomSheet;
				}
			}
		}
		
		/// <summary>
		/// Frees all pages.
		/// </summary>
		public void FreePages()
		{
			BeginUpdate();
			try
			{
				while (FPages.Count > 0)
				{
					FreePage(this[FPages.Count - 1]);
				}
			}
			finally
			{
				EndUpdate(true);
			}
		}
		
		/// <summary>
		/// Use Sheets to access the TList that holds pages owned by the SheetControl Component.
		/// </summary>
		[Browsable( false )]
		public TList Sheets
		{
			get
			{
				return FPages;
			}
		}
		
		/// <summary>
		/// The number of pages contained by the SheetControl Component.
		/// </summary>
		[Browsable( false )]
		public int Count
		{
			get
			{
				return GetCount();
			}
		}
		
		/// <summary>
		/// Lists the pages of the SheetControl. Pages are indexed like a zero based array.
		/// </summary>
		[IndexerName( "Sheet" )]
		[Browsable( false )]
		public TLMDCustomSheet this[int Index]
		{
			get
			{
				return GetSheet(Index);
			}
		}
		
		/// <summary>
		/// Contains the active Sheet Component of the SheetControl Component.
		/// </summary>
		[Browsable( false )]
		public TLMDCustomSheet ActiveSheet
		{
			get
			{
				return FActivePage;
			}
			// Every assignment goes through SetActiveSheet, including the veto and handler
			// sequence.
			set
			{
				SetActiveSheet(value);
			}
		}
		
		/// <summary>
		/// The members from here on re-declare inherited properties and events with new, mainly to
		/// change Browsable and DefaultValue attributes; reads and writes go straight to the base
		/// class. A DefaultValue of (short)0 stands for false, and (short)-1 stands for true.
		/// </summary>
		[Browsable( false )]
		public new bool CtlXP
		{
			get
			{
				return base.CtlXP;
			}
			set
			{
				base.CtlXP = value;
			}
		}
		
		public new string About
		{
			[return: TLMDAboutVar]
			get
			{
				return base.About;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}
		
		public new bool stored_About()
		{
			return base.stored_About();
		}
		
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public new bool Transparent
		{
			get
			{
				return base.Transparent;
			}
			set
			{
				base.Transparent = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public bool SaveResources
		{
			get
			{
				return FSaveResources;
			}
			set
			{
				FSaveResources = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)-1 )]
		public bool StartFirstPage
		{
			get
			{
				return FStartFirstPage;
			}
			set
			{
				FStartFirstPage = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange( TNotifyEvent Value )
		{
			FOnChange = Value;
		}
		
		/// <summary>
		/// You can use OnChange event to perform tasks after the active page changes.
		/// </summary>
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (object.Equals(get_OnChange(), value))
				{
					set_OnChange(null);
				}
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)TAlign.alNone )]
		public new TAlign Align
		{
			get
			{
				return base.Align;
			}
			set
			{
				base.Align = value;
			}
		}
		
		public new TColor Color
		{
			get
			{
				return base.Color;
			}
			set
			{
				base.Color = value;
			}
		}
		
		public new bool stored_Color()
		{
			return base.stored_Color();
		}
		
		[Browsable( true )]
		[DefaultValue( (short)-12 )]
		public new TCursor DragCursor
		{
			get
			{
				return base.DragCursor;
			}
			set
			{
				base.DragCursor = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)TDragMode.dmManual )]
		public new TDragMode DragMode
		{
			get
			{
				return base.DragMode;
			}
			set
			{
				base.DragMode = value;
			}
		}
		
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}
		
		public new bool stored_Enabled()
		{
			return base.stored_Enabled();
		}
		
		public new TFont Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}
		
		public new bool stored_Font()
		{
			return base.stored_Font();
		}
		
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public new bool ParentColor
		{
			get
			{
				return base.ParentColor;
			}
			set
			{
				base.ParentColor = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)-1 )]
		public new bool ParentFont
		{
			get
			{
				return base.ParentFont;
			}
			set
			{
				base.ParentFont = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)-1 )]
		public new bool ParentShowHint
		{
			get
			{
				return base.ParentShowHint;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}
		
		[Browsable( true )]
		public new TPopupMenu PopupMenu
		{
			get
			{
				return base.PopupMenu;
			}
			set
			{
				base.PopupMenu = value;
			}
		}
		
		public new bool ShowHint
		{
			get
			{
				return base.ShowHint;
			}
			set
			{
				base.ShowHint = value;
			}
		}
		
		public new bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}
		
		[Browsable( true )]
		[DefaultValue( (short)-1 )]
		public new TTabOrder TabOrder
		{
			get
			{
				return base.TabOrder;
			}
			set
			{
				base.TabOrder = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public new bool TabStop
		{
			get
			{
				return base.TabStop;
			}
			set
			{
				base.TabStop = value;
			}
		}
		
		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
		
		public new bool stored_Visible()
		{
			return base.stored_Visible();
		}
		
		/// <summary>
		/// The event accessors are synchronized on this instance and read or write the base class
		/// events directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop()
		{
			return base.OnDragDrop;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop( TDragDropEvent Value )
		{
			base.OnDragDrop = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver()
		{
			return base.OnDragOver;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver( TDragOverEvent Value )
		{
			base.OnDragOver = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag()
		{
			return base.OnEndDrag;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag( TEndDragEvent Value )
		{
			base.OnEndDrag = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEnter()
		{
			return base.OnEnter;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEnter( TNotifyEvent Value )
		{
			base.OnEnter = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnExit()
		{
			return base.OnExit;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnExit( TNotifyEvent Value )
		{
			base.OnExit = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			return base.OnMouseDown;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown( TMouseEvent Value )
		{
			base.OnMouseDown = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove()
		{
			return base.OnMouseMove;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove( TMouseMoveEvent Value )
		{
			base.OnMouseMove = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp()
		{
			return base.OnMouseUp;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp( TMouseEvent Value )
		{
			base.OnMouseUp = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag()
		{
			return base.OnStartDrag;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag( TStartDragEvent Value )
		{
			base.OnStartDrag = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TContextPopupEvent get_OnContextPopup()
		{
			return base.OnContextPopup;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnContextPopup( TContextPopupEvent Value )
		{
			base.OnContextPopup = Value;
		}
		
		public new TAnchors Anchors
		{
			get
			{
				return base.Anchors;
			}
			set
			{
				base.Anchors = value;
			}
		}
		
		public new bool stored_Anchors()
		{
			return base.stored_Anchors();
		}
		
		[Browsable( true )]
		public new TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			[param: In]
			set
			{
				base.Constraints = value;
			}
		}
		
		[Browsable( true )]
		[DefaultValue( (short)TDragKind.dkDrag )]
		public new TDragKind DragKind
		{
			get
			{
				return base.DragKind;
			}
			set
			{
				base.DragKind = value;
			}
		}
		
		public new TBiDiMode BiDiMode
		{
			get
			{
				return base.BiDiMode;
			}
			set
			{
				base.BiDiMode = value;
			}
		}
		
		public new bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}
		
		[Browsable( true )]
		[DefaultValue( (short)-1 )]
		public new bool ParentBiDiMode
		{
			get
			{
				return base.ParentBiDiMode;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			return base.OnEndDock;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock( TEndDragEvent Value )
		{
			base.OnEndDock = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			return base.OnStartDock;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock( TStartDockEvent Value )
		{
			base.OnStartDock = Value;
		}
		
		/// <summary>
		/// Draws the same themed tab background as WMERASEBKGND, but onto the control's Canvas.
		/// Paint calls it when theming is on and the control is opaque.
		/// </summary>
		private static void DrawThemedBackground( [In] TLMDCustomSheetControl Self )
		{
			TRect R = Self.ClientRect;
			Borland.Vcl.Windows.Unit.InflateRect( ref R, 4, 4 );
			ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground( ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ TLMDThemedItem.tiTab ], Self.Canvas.Handle, 9, 0, R, IntPtr.Zero );
		}
	}
	
	/// <summary>
	/// Alias marker that maps to TLMDCustomSheet.SheetFactory. The TAliasType attribute on
	/// GetSheetClass's return value refers to it.
	/// </summary>
	public class TLMDSheetClass : TAliasTypeBase
	{
		public TLMDSheetClass()
		{
		}
		
		public Type GetOriginalType()
		{
			return typeof( TLMDCustomSheet.SheetFactory );
		}
	}
	
}
