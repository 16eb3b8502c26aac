/*
 * Provides a label that sits as a sub-component of its owner control and notifies that owner when
 * its geometry changes. Width and height setters, and CorrectBounds, send CM_LMDBOUNDLABELCHANGE
 * to the owner's window handle so the owner can reposition the label. The setters notify only
 * outside the two lowest component-state flags, while CorrectBounds notifies only inside them.
 * Left, Top, Anchors and Constraints are re-exposed as read-only.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORGraph;
namespace ZALNETOR.Vcl.ZALNETORBoundLabel
{
	public class TLMDBoundLabel : ZALNETOR.Vcl.ZALNETORCustomSimpleLabel.TLMDCustomSimpleLabel
	{
		internal int GetTop()
		{
			return base.Top;
		}
		
		internal int GetLeft()
		{
			return base.Left;
		}
		
		internal int GetWidth()
		{
			return base.Width;
		}
		
		internal int GetHeight()
		{
			return base.Height;
		}
		
		internal void SetWidth([In] int Value)
		{
			base.Width = Value;
			// Notifies only when AutoSize is off and neither of the two lowest component-state
			// flags is set; the owner is cast to TWinControl for its handle.
			if (!this.AutoSize && (3 & (int)TComponentHelper.get_ComponentState(this)) == 0)
				Borland.Vcl.Windows.Unit.SendMessage((TComponentHelper.get_Owner(this) as TWinControl).Handle, ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBOUNDLABELCHANGE, 0, 0);
		}
		
		internal void SetHeight([In] int Value)
		{
			base.Height = Value;
			if (!this.AutoSize && (3 & (int)TComponentHelper.get_ComponentState(this)) == 0)
				Borland.Vcl.Windows.Unit.SendMessage((TComponentHelper.get_Owner(this) as TWinControl).Handle, ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBOUNDLABELCHANGE, 0, 0);
		}
		
		/// <summary>
		/// The FocusControl is compared with the owner itself, which drives whether FocusControl
		/// gets stored.
		/// </summary>
		internal bool IsNotParent()
		{
			return !object.Equals(this.FocusControl, TComponentHelper.get_Owner(this));
		}
		
		internal TAnchors GetAnchors()
		{
			return base.Anchors;
		}
		
		internal TSizeConstraints GetConstraints()
		{
			return base.Constraints;
		}
		
		[Browsable(true)]
		public int Height
		{
			get
			{
				return this.GetHeight();
			}
			
			[param: In]
			set
			{
				this.SetHeight(value);
			}
			
		}
		
		/// <summary>
		/// Left, Top, Anchors and Constraints have getters only, so callers cannot set them through
		/// this class.
		/// </summary>
		[Browsable(true)]
		public int Left
		{
			get
			{
				return this.GetLeft();
			}
		}
		
		[Browsable(true)]
		public int Top
		{
			get
			{
				return this.GetTop();
			}
		}
		
		[Browsable(true)]
		public int Width
		{
			get
			{
				return this.GetWidth();
			}
			
			[param: In]
			set
			{
				this.SetWidth(value);
			}
			
		}
		
		[Browsable(true)]
		public TAnchors Anchors
		{
			get
			{
				return this.GetAnchors();
			}
		}
		
		[Browsable(true)]
		public TSizeConstraints Constraints
		{
			get
			{
				return this.GetConstraints();
			}
		}
		
		public override void CorrectBounds()
		{
			base.CorrectBounds();
			// This is the reverse of the setters' check: it notifies only while one of the two
			// lowest state flags is set, and only if the owner is a TWinControl whose handle
			// already exists.
			if (
			  (3 & (int)TComponentHelper.get_ComponentState(this)) != 0 &&
			  TComponentHelper.get_Owner(this) is TWinControl &&
			  (TComponentHelper.get_Owner(this) as TWinControl).HandleAllocated()
			)
				Borland.Vcl.Windows.Unit.SendMessage((TComponentHelper.get_Owner(this) as TWinControl).Handle, ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBOUNDLABELCHANGE, 0, 0);
		}
		
		/// <summary>
		/// Names the label SubLabel, aligns it top-left, marks it as a sub-component and, if an
		/// owner is given, copies the owner's name into the caption.
		/// </summary>
		public TLMDBoundLabel(Component AOwner)
		: base(AOwner)
		{
			this.Name = "SubLabel";
			base.Alignment = TLMDAlignment.agTopLeft;
			TComponentHelper.SetSubComponent(this, true);
			if (AOwner != null)
				this.Caption = TComponentHelper.get_Name(AOwner);
		}
		#pragma warning disable 1591
		
		static TLMDBoundLabel()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		
		[DefaultValue((short)3)]
		[Browsable(true)]
		public TLMDAlignment Alignment
		{
			get
			{
				return base.Alignment;
			}
			
			set
			{
				base.Alignment = value;
			}
			
		}
		
		[SpecialName]
		[return: TCaption]
		public new string get_Caption()
		{
			return base.Caption;
		}
		
		[SpecialName]
		public void set_Caption([In, TCaption] string Value)
		{
			base.Caption = Value;
		}
		
		public bool stored_Caption()
		{
			return base.stored_Caption();
		}
		
		[SpecialName]
		public new TWinControl get_FocusControl()
		{
			return base.FocusControl;
		}
		
		[SpecialName]
		public void set_FocusControl(TWinControl aValue)
		{
			base.FocusControl = aValue;
		}
		
		/// <summary>
		/// FocusControl is stored only when it differs from the owner.
		/// </summary>
		public bool stored_FocusControl()
		{
			return this.IsNotParent();
		}
		#pragma warning restore 1591
	}
}
