/*
 * Presents the pages of a page control as the tabs of a tab control, backed by TLMDTabSheet pages.
 * The tab queries for index, count, caption, color and enabled state are each answered from the
 * page at that position, so the tab strip and the page list share one order. Selecting a page
 * raises OnChangingEx first, and the handler may cancel the switch. Closing a page raises
 * OnPageClose, which may also cancel, and then either frees the page or only hides its tab, as
 * FreeClosedPages decides.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl {
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORPageControl")]
    public class TLMDPageControl : TLMDCustomTabControl {
        /// <summary>
        /// Backs OnChangingEx; DoPageChange calls it when it is not null.
        /// </summary>
        internal TLMDPageChangeEvent FOnPageChanging;
        internal TLMDPageCloseEvent FOnPageClose;
        /// <summary>
        /// Backs FreeClosedPages; the constructor sets it true, so closed pages are freed unless
        /// this is changed.
        /// </summary>
        internal bool FXPages;
        internal TLMDTabSheet FDefaultPage;
        
        #region Methods
		
		internal void SetActivePage(TLMDTabSheet aValue)
		{
			ActiveSheet = aValue;
		}
        
		internal TLMDTabSheet GetPage(int Index )
		{
			// The as cast yields null when the sheet at Index is not a TLMDTabSheet, rather than
			// throwing.
			TLMDTabSheet result = (object)base[Index] as TLMDTabSheet;
			return result;
		}
		
		internal TLMDTabSheet GetActivePage()
		{
			TLMDTabSheet result = (object)ActiveSheet as TLMDTabSheet;
			return result;
		}
		
		internal int GetActivePageIndex()
		{
			int result = TabIndex;
			return result;
		}
		
		internal void SetActivePageIndex(int Value )
		{
			TabIndex = Value;
		}
		
        protected internal override void DoPageChange(TLMDCustomSheet NewPage, ref bool   Cancel )
		{
			if (FOnPageChanging != null)
			{
				// Cancel is passed by reference, so the handler vetoes the switch by setting it
				// true.
				FOnPageChanging(this, (object)NewPage as TLMDTabSheet, ref Cancel);
			}
			
			// A cancelled switch and multiline mode both skip scrolling the new tab into view.
			if (Cancel || FMultiline)
				return;
			
			MakeTabVisible(Sheets.IndexOf((object)NewPage));
		}
		
		protected internal override void DoPageClose(int PageIndex )
		{
			// Starts false, so the page is closed unless the OnPageClose handler sets it true.
			bool Cancel = false;
			
			if (FOnPageClose != null)
			{
				FOnPageClose(this, this[PageIndex], ref Cancel);
			}
			
			if (Cancel)
				return;
			
			// For example, with FreeClosedPages left true, closing page 2 frees that page; with it
			// false, page 2 stays in the list and PageCount is unchanged, but its tab is hidden.
			if (FXPages)
			{
				FreePage(this[PageIndex]);
			}
			else
			{
				this[PageIndex].TabVisible = false;
			}
		}
		
		protected internal override int GetTabIndex()
		{
			// Gives -1 when no sheet is active, such as on an empty control.
			int result = -1;
			if (ActiveSheet != null)
			{
				result = ActiveSheet.PageIndex;
			}
			return result;
		}
		
		protected internal override int GetTabCount()
		{
			int result = Count;
			return result;
		}
		
		protected internal override TColor GetTabColor(int Index )
		{
			TColor result;
			
			// With XP styling and a page that uses its parent's background, the tab takes the
			// control's Color; otherwise it takes the page's own Color.
			if((base.UseXP) && (this[Index].ParentBackground))
				result = Color;
			else
				result = this[Index].Color;
			
			return result;
		}
		
		protected internal override string GetTabText(int Index )
		{
			string result = this[Index].Caption;
			return result;
		}
		
		protected internal override bool GetTabEnabled(int Index )
		{
			bool result = this[Index].TabEnabled;
			return result;
		}
        
		protected internal override void SetTabIndex(int Value )
		{
			PageIndex = Value;
		}
        
		#endregion
		
		#region Constructors
		
		public TLMDPageControl(System.ComponentModel.Component AOwner)
            : base(AOwner)
		  
		{
            // Adds style flags to the inherited ControlStyle with a bitwise OR, so the existing
            // flags are kept.
            ControlStyle = (TControlStyle)((int)ControlStyle | 0x80080);
			FXPages = true;
			if (FDefaultPage != null)
			{
				ActivePage = FDefaultPage;
			}
			// The shared flag means the sheet class is registered only by the first control
			// constructed.
			if (!ZALNETOR.Vcl.Units.ZALNETORPageControl.tsRegistered)
			{
				Borland.Vcl.Classes.Unit.RegisterClass(TLMDTabSheet.MetaTLMDTabSheet.Instance);
				ZALNETOR.Vcl.Units.ZALNETORPageControl.tsRegistered = true;
			}
		}
		
		#endregion
        
		#region Destructors
		
		public override void Destroy()
		{
			// The Disposed_ guard makes repeated Destroy calls run the base teardown only once.
			if (!Disposed_)
			{
                base.Destroy();
                Disposed_ = true;
			}
		}
		
		#endregion
		
		#region Methods
		public override TLMDCustomSheet.MetaTLMDCustomSheet GetSheetClass()
		{
			// Reports TLMDTabSheet as this control's sheet class.
			TLMDCustomSheet.MetaTLMDCustomSheet result = TLMDTabSheet.MetaTLMDTabSheet.Instance;
			return result;
		}
		
		public override void MovePage(int OldIndex, int NewIndex )
		{
			base.MovePage(OldIndex, NewIndex);
			// After the base reorders the pages, it calls GetChange with no sender.
			GetChange(null);
		}
		
		public override bool NextTab()
		{
			TLMDCustomSheet NextSheet;
			bool result = false;
			
			// Searches forward from the active sheet; if no page is found, it returns false and
			// the selection stays as it was.
			NextSheet = FindNextPage((TLMDCustomSheet)ActiveSheet, true, true);
			if (NextSheet != null)
			{
				TabIndex = NextSheet.PageIndex;
				result = true;
			}
			
			return result;
		}
		
		public override bool PrevTab()
		{
			TLMDCustomSheet NextSheet;
			bool result = false;
			
			// Same as NextTab, but it searches backward.
			NextSheet = FindNextPage((TLMDCustomSheet)ActiveSheet, false, true);
			if (NextSheet != null)
			{
				TabIndex = NextSheet.PageIndex;
				result = true;
			}
			
			return result;
		}
		#endregion
        
		#region Properties
		
		[System.ComponentModel.Browsable(false)]
		public int ActivePageIndex
		{
			get
			{
				// Reads TabIndex, which GetTabIndex derives from the active sheet's PageIndex.
				int result = GetActivePageIndex();
				
				return result;
			}
			
			set
			{
				SetActivePageIndex(value);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public int PageCount
		{
			get
			{
				// Counts every page, hidden tabs included, because the count comes from Count.
				int result = GetTabCount();
				
				return result;
			}
		}
		
		[System.Runtime.CompilerServices.IndexerName("Pages")]
		[System.ComponentModel.Browsable(false)]
		public TLMDTabSheet this[int Index]
		{
			get
			{
				TLMDTabSheet result = GetPage(Index);
				
				return result;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public TLMDTabSheet DefaultPage
		{
			get
			{
				TLMDTabSheet result = FDefaultPage;
				
				return result;
			}
			
			set
			{
				FDefaultPage = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public TLMDTabSheet ActivePage
		{
			get
			{
				TLMDTabSheet result = GetActivePage();
				
				return result;
			}
			
			set
			{
				SetActivePage(value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool FreeClosedPages
		{
			get
			{
				bool result = FXPages;
				
				return result;
			}
			
			set
			{
				FXPages = value;
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDPageChangeEvent get_OnChangingEx()
		{
			TLMDPageChangeEvent result = FOnPageChanging;
			
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnChangingEx(TLMDPageChangeEvent Value)
		{
			FOnPageChanging = Value;
		}
		
		public event TLMDPageChangeEvent OnChangingEx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnChangingEx(value);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Removal uses Delegate.Remove, so removing a handler that is not the stored one
				// leaves the field unchanged.
				FOnPageChanging = (TLMDPageChangeEvent)System.Delegate.Remove(FOnPageChanging, value);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDPageCloseEvent get_OnPageClose()
		{
			TLMDPageCloseEvent result = FOnPageClose;
			
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnPageClose(TLMDPageCloseEvent Value)
		{
			FOnPageClose = Value;
		}
		
		public event TLMDPageCloseEvent OnPageClose
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnPageClose(value);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				FOnPageClose = (TLMDPageCloseEvent)System.Delegate.Remove(FOnPageClose, value);
			}
		}
		#endregion
	}
}
