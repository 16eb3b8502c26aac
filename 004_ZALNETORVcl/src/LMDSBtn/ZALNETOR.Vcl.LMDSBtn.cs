/*
 * Keeps an ordered collection of TLMDSpecialButton items belonging to a windowed control. Every
 * item update raises OnChange first. When the collection was built with inform set, the update
 * then asks the owner to lay out again: a TLMDButtonPanel owner gets SetBorders directly, and a
 * TLMDCustomEdit owner with an existing window gets a queued WM_SIZE. The typed Add and indexer
 * cast the base items to TLMDSpecialButton.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.LMDSBtn
{
	/// <remarks>
	/// Collection <c>TLMDSpecialButtons</c>.
	/// </remarks>
	public partial class TLMDSpecialButtons : TCollection
	{
		private const uint WM_SIZE = 0x0005;

		internal TWinControl FOwner;
		internal bool FInform;
		internal TNotifyEvent FOnChange;

		internal new TLMDSpecialButton GetItem(int Index)
		{
			return base.GetItem(Index) as TLMDSpecialButton;
		}

		internal new void SetItem(int Index, TLMDSpecialButton Value)
		{
			base.SetItem(Index, Value);
		}

		protected internal void Change()
		{
			if (FOnChange != null)
			{
				FOnChange(this);
			}
		}

		/// <summary>
		/// Returning the owning control lets the base collection resolve its owner.
		/// </summary>
		protected internal override MarshalByRefObject GetOwner()
		{
			return FOwner;
		}

		protected internal override void Update(TCollectionItem Item)
		{
			Change();
			if (FInform && (FOwner as TLMDButtonPanel) != null)
			{
				(FOwner as TLMDButtonPanel).SetBorders();
			}

			// PostMessage queues the resize instead of running it now; the HandleAllocated test
			// limits this to edits that already have a window.
			if (FInform && (FOwner as ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit) != null && FOwner.HandleAllocated())
			{
				Borland.Vcl.Windows.Unit.PostMessage((uint)FOwner.Handle, WM_SIZE, 0, 0);
			}
		}

		public TLMDSpecialButtons(TWinControl Owner, bool inform) : base((TCollectionItemClass)TLMDSpecialButton.SpecialButtonFactory.oa)
		{
			FOwner = Owner;
			FInform = inform;
		}

		public override void Destroy()
		{
			// Disposed_ makes repeated Destroy calls do nothing after the first.
			if (!Disposed_)
			{
				FOwner = null;
				base.Destroy();
				Disposed_ = true;
			}
		}

		public new TLMDSpecialButton Add()
		{
			return base.Add() as TLMDSpecialButton;
		}

		#region Properties/published

		[IndexerName("Items")]
		[BrowsableAttribute(false)]
		public new TLMDSpecialButton this[int Index]
		{
			get { return GetItem(Index); }
			set { SetItem(Index, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}

		[BrowsableAttribute(false)]
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnChange(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnChange() == value) set_OnChange(null);
			}
		}

		#endregion
	}
}
