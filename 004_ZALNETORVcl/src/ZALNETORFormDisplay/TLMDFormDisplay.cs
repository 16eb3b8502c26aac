/*
 * Hosts other forms inside this control as borderless child windows, in two independent ways that
 * share the bevelled client area. Execute embeds a single form held in FForm and named by
 * FormName; UnLoad frees it and Hide only hides it. The list API (AddFormExt, AddFormClass,
 * MoveForm, RemoveForm) keeps many forms in FList, of which at most one, at FActiveIndex, is
 * shown. Every path that shows a listed form goes through SetActiveFormIndex, which hides the old
 * one through HideForm, restyles and reparents the new one and fires OnChanging and OnChange.
 * Resize, GetChange and AlignControls keep the shown form sized or placed according to BeveledRect
 * and Position.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORResWinControl;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORFormDisplay
{
	public partial class TLMDFormDisplay : TLMDCustomFormDisplay
	{	
		/// <summary>
		/// Bit masks tested against ComponentState with a bitwise AND, so several can hold at once;
		/// for example a state of 18 (16 | 2) counts as both designing and reading.
		/// </summary>
		private const int StateLoading = 1;
		private const int StateReading = 2;
		private const int StateDestroying = 8;
		private const int StateDesigning = 16;
		/// <summary>
		/// Message id that AlignControls broadcasts to the active form's controls after moving that
		/// form.
		/// </summary>
		private const int CM_PARENTFONT_CHANGED = 45262;
		
		/// <summary>
		/// The form embedded by Execute, or null when none is loaded; it is separate from the forms
		/// in FList.
		/// </summary>
		internal Borland.Vcl.Forms.TForm FForm;
		
		/// <summary>
		/// Set to FForm.Name by Execute and cleared to "" by Hide and UnLoad; at design or read
		/// time it can hold a name with no form loaded.
		/// </summary>
		internal string FFormName;
		
		/// <summary>
		/// When true, SetActiveFormIndex copies this control's Color to each listed form it shows;
		/// Execute does not use it.
		/// </summary>
		internal bool FAssignColor;
		
		/// <summary>
		/// Read when a listed form is shown and again when it is hidden, so it should only change
		/// while no form is active; HideForm restores the saved WindowProc only if this is still
		/// true.
		/// </summary>
		internal bool FHook;
		
		/// <summary>
		/// When true, Execute and AddFormExt skip setting the VCL Parent and rely only on the Win32
		/// SetParent call.
		/// </summary>
		internal bool FUseRes;
		
		//When true free resources on hide 
		internal bool FSaveResources;
		
		// old WindowProc when HookWindowProc=True
		internal TWndMethod FOldWndProc;
		
		/// <summary>
		/// Called by NewWndProc for each message of the hooked form, before the saved window
		/// procedure runs; the message is passed by ref.
		/// </summary>
		internal TLMDFDMessageEvent FOnMessage;
		
		/// <summary>
		/// Listed forms in display order; positions in this list are the indexes used by
		/// ActiveFormIndex, the Forms indexer, MoveForm and RemoveForm.
		/// </summary>
		internal Borland.Vcl.Classes.TList FList;
		
		/// <summary>
		/// Position of the shown form in FList, or -1 when no listed form is shown.
		/// </summary>
		internal int FActiveIndex;
		
		/// <summary>
		/// fdpClient makes the shown form fill the area with alClient; any other value is cast to
		/// TLMDAlignment and used to place it.
		/// </summary>
		internal TLMDFormDisplayPosition FPosition;
		
		internal TNotifyEvent FOnChange;
		
		internal TLMDFormDisplayChangeEvent FOnChanging;
		
		#region  __pp_Class
		/// <summary>
		/// Re-exposes inherited properties and events with designer attributes; each accessor here
		/// only forwards to base.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[return:TLMDAboutVar]
		public string get_About()
		{
			return base.About;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_About([TLMDAboutVar]string Value)
		{
			base.About = Value;
		}
		
		  public bool stored_About()
		  {
		  	return base.stored_About();
		  }
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Controls.TAlign Align
		{
		  get {return base.Align;}
		  set {base.Align = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
		{
		  get {return base.Bevel;}
		  set {base.Bevel = value;}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Borland.Vcl.Graphics.TColor get_Color()
		{
			return base.Color;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_Color(Borland.Vcl.Graphics.TColor Value)
		{
			base.Color = Value;
		}
		
		  public bool stored_Color()
		  {
		  	return base.stored_Color();
		  }
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool get_Enabled()
		{
			return base.Enabled;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}
		
		  public bool stored_Enabled()
		  {
		  	return base.stored_Enabled();
		  }
		
		/// <summary>
		/// The setter goes through SetFormName, so at run time assigning a name looks up and loads
		/// an open form.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string FormName
		{
		  get {return FFormName;}
		  [param:System.Runtime.InteropServices.InAttribute()]
		  set {SetFormName(value);}
		}
		
		/// <summary>
		/// Takes effect the next time a listed form is activated; the form already shown keeps its
		/// current window procedure.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool HookWindowProc
		{
		  get {return FHook;}
		  set {FHook = value;
		}}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public bool ParentColor
		{
		  get {return base.ParentColor;}
		  set {base.ParentColor = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
		  get {return base.PopupMenu;}
		  set {base.PopupMenu = value;}
		}
		
		/// <summary>
		/// When true, hidden forms have ZALNETORFreeResources called on them by Hide, HideForm and
		/// AddFormExt.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool SaveResources
		{
		  get {return FSaveResources;}
		  set {FSaveResources = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool TabStop
		{
		  get {return base.TabStop;}
		  set {base.TabStop = value;}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool get_Visible()
		{
			return base.Visible;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_Visible(bool Value)
		{
			base.Visible = Value;
		}
		
		  public bool stored_Visible()
		  {
		  	return base.stored_Visible();
		  }
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool UseResForms
		{
		  get {return FUseRes;}
		  set {FUseRes = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool AssignColor
		{
		  get {return FAssignColor;}
		  set {FAssignColor = value;
		}}
		
		[System.ComponentModel.DefaultValue((short)9)]
		[System.ComponentModel.Browsable(true)]
		public TLMDFormDisplayPosition Position
		{
		  // The setter goes through SetPosition, which realigns the active listed form.
		  get {return FPosition;}
		  set {SetPosition(value);}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnChange = Value;
		}
		
		/// <summary>
		/// Holds a single handler: adding replaces the current one, and removing clears it only
		/// when the same delegate is passed.
		/// </summary>
		public event Borland.Vcl.Classes.TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnChange (value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnChange () == value )
				  this.set_OnChange (null);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDFormDisplayChangeEvent get_OnChanging()
		{
			return FOnChanging;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChanging(TLMDFormDisplayChangeEvent Value)
		{
			FOnChanging = Value;
		}
		
		/// <summary>
		/// Same single-handler scheme as OnChange.
		/// </summary>
		public event TLMDFormDisplayChangeEvent OnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnChanging (value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnChanging () == value )
				  this.set_OnChanging (null);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDFDMessageEvent get_OnMessage()
		{
			return FOnMessage;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMessage(TLMDFDMessageEvent Value)
		{
			FOnMessage = Value;
		}
		
		/// <summary>
		/// Same single-handler scheme as OnChange.
		/// </summary>
		public event TLMDFDMessageEvent OnMessage
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnMessage (value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnMessage () == value )
				  this.set_OnMessage (null);
			}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool get_Ctl3D()
		{
			return base.Ctl3D;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_Ctl3D(bool Value)
		{
			base.Ctl3D = Value;
		}
		
		  public bool stored_Ctl3D()
		  {
		  	return base.stored_Ctl3D();
		  }
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-12))]
		public Borland.Vcl.Controls.TCursor DragCursor
		{
		  get {return base.DragCursor;}
		  set {base.DragCursor = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public Borland.Vcl.Controls.TDragMode DragMode
		{
		  get {return base.DragMode;}
		  set {base.DragMode = value;}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Borland.Vcl.Graphics.TFont get_Font()
		{
			return base.Font;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_Font(Borland.Vcl.Graphics.TFont Value)
		{
			base.Font = Value;
		}
		
		  public bool stored_Font()
		  {
		  	return base.stored_Font();
		  }
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentCtl3D
		{
		  get {return base.ParentCtl3D;}
		  set {base.ParentCtl3D = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentFont
		{
		  get {return base.ParentFont;}
		  set {base.ParentFont = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentShowHint
		{
		  get {return base.ParentShowHint;}
		  set {base.ParentShowHint = value;}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool get_ShowHint()
		{
			return base.ShowHint;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}
		
		  public bool stored_ShowHint()
		  {
		  	return base.stored_ShowHint();
		  }
		
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Controls.TTabOrder TabOrder
		{
		  get {return base.TabOrder;}
		  set {base.TabOrder = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool Transparent
		{
		  get {return base.Transparent;}
		  set {base.Transparent = value;}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnClick()
		{
			return base.OnClick;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnClick = Value;
		}
		
		  [MethodImpl(MethodImplOptions.Synchronized)]
		  public bool stored_OnClick()
		  {
		  	return base.stored_OnClick();
		  }
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick()
		{
			return base.OnDblClick;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop()
		{
			return base.OnDragDrop;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver()
		{
			return base.OnDragOver;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag()
		{
			return base.OnEndDrag;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnEnter()
		{
			return base.OnEnter;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnExit()
		{
			return base.OnExit;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnExit = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TMouseEvent get_OnMouseDown()
		{
			return base.OnMouseDown;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove()
		{
			return base.OnMouseMove;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TMouseEvent get_OnMouseUp()
		{
			return base.OnMouseUp;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnResize()
		{
			return base.OnResize;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnResize(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnResize = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag()
		{
			return base.OnStartDrag;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Borland.Vcl.Controls.TAnchors get_Anchors()
		{
			return base.Anchors;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void set_Anchors(Borland.Vcl.Controls.TAnchors Value)
		{
			base.Anchors = Value;
		}
		
		  public bool stored_Anchors()
		  {
		  	return base.stored_Anchors();
		  }
		
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Controls.TSizeConstraints Constraints
		{
		  get {return base.Constraints;}
		  [param:System.Runtime.InteropServices.InAttribute()]
		  set {base.Constraints = value;}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup()
		{
			return base.OnContextPopup;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Backs the Form setter; passing null makes Execute throw.
		/// </summary>
		internal void SetForm(Borland.Vcl.Forms.TForm aValue)
		{
			Execute(aValue);
		}//SetForm
		
		
		internal void SetFormName([System.Runtime.InteropServices.In()]string aValue)
		{
			// Null is compared as "", so changing between null and "" does nothing; the compare is
			// ordinal and case-sensitive.
			if(string.CompareOrdinal(aValue ?? "", FFormName ?? "") != 0)
			{
			  // While designing or reading, the name is only stored. At run time CheckFormName
			  // loads the matching open form, which updates FFormName through Execute; if no form
			  // matches, the stored name is unchanged.
			  if(((int)TComponentHelper.get_ComponentState(this) & StateDesigning) != 0 || ((int)TComponentHelper.get_ComponentState(this) & StateReading) != 0)
			    FFormName = aValue;
			  else
			    CheckFormName(aValue);
			}
		}//SetFormName
		
		
		/// <summary>
		/// Forms not in FList, null included, are ignored; SelectNextForm relies on this to stay on
		/// the current form when there is no next one.
		/// </summary>
		internal void SetActiveForm(Borland.Vcl.Forms.TCustomForm aValue)
		{
			int i = FList.IndexOf(aValue);
			if(i != -1)
			  SetActiveFormIndex(i);
		}//SetActiveForm
		
		
		internal void SetActiveFormIndex(int aValue)
		{
			// Setting the current index again does nothing and fires no events.
			if(aValue != FActiveIndex)
			{
			  TCustomForm aF = null;
			  bool aCancel = false;
			  // The handler gets the candidate form, which is null for -1 or an out-of-range index
			  // because the indexer returns null, and can cancel the switch by setting the ref
			  // flag.
			  if(!(FOnChanging == null))
			    FOnChanging(this, this[aValue], ref aCancel);
			
			  if(!aCancel)
			  {
			
			    //hide old active form first
			    if(FActiveIndex != -1)
			      HideForm(this[FActiveIndex]);
			
			    //show new active form
			
			    FActiveIndex = aValue;
			
			    // For -1 the old form stays hidden, nothing is shown and OnChange is not fired.
			    if(FActiveIndex != -1)
			    {
			      aF = this[FActiveIndex];
			      // A window handle must exist before its style and parent can be changed below.
			      if(!aF.HandleAllocated())
			        aF.HandleNeeded();
			
			      try
			      {
			        // Replaces the whole style with child flags only, which removes caption and
			        // borders; the extended style is then cleared.
			        Borland.Vcl.Windows.Unit.SetWindowLong(aF.Handle, Borland.Vcl.Windows.Unit.GWL_STYLE, Borland.Vcl.Windows.Unit.WS_CHILD | Borland.Vcl.Windows.Unit.WS_CLIPSIBLINGS | Borland.Vcl.Windows.Unit.WS_CLIPCHILDREN);
			
			        Borland.Vcl.Windows.Unit.SetWindowLong( aF.Handle, Borland.Vcl.Windows.Unit.GWL_EXSTYLE, 0);
			
			        // Reparents at Win32 level into this control's window, whether or not the VCL
			        // Parent was set in AddFormExt.
			        Borland.Vcl.Windows.Unit.SetParent(aF.Handle, Handle);
			
			        if(FPosition == TLMDFormDisplayPosition.fdpClient)
			          aF.Align = TAlign.alClient;
			        else
			        {
			          aF.Align = TAlign.alNone;
			          // The byte value of Position is cast to TLMDAlignment, and ZALNETORAlignRect
			          // places the form's client rect within BeveledRect.
			          aF.BoundsRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignRect((TLMDAlignment)(byte)FPosition, aF.ClientRect, BeveledRect());
			        };
			        if(FAssignColor)
			          aF.Color = Color;
			
			        if(FHook)
			        {
			          // Only one old procedure is saved; HideForm puts it back when this form
			          // stops being active.
			          FOldWndProc = aF.WindowProc;
			          aF.WindowProc = NewWndProc;
			        }
			
			        aF.BringToFront();
			      }
			      finally
			      {
			        // The finally block runs even if restyling throws, so the form is still made
			        // visible and focused. Unit.InvokeMethod is then given the form, the name
			        // OnActivate and the form as the only argument, and OnChange follows.
			        aF.Visible = true;
			        aF.SetFocus();
			        Unit.InvokeMethod(aF, "OnActivate",new object[]{aF});
			        if(!(FOnChange == null))
			          FOnChange(this);
			      }
			    }
			  }//cancel
			}
		}//SetActiveFormIndex
		
		
		/// <summary>
		/// Only an active listed form is affected; FForm is not moved.
		/// </summary>
		internal void SetPosition(TLMDFormDisplayPosition aValue)
		{
			if(aValue != FPosition)
			{
			  FPosition = aValue;
			  if(ActiveForm != null)
			  {
			    if(FPosition == TLMDFormDisplayPosition.fdpClient)
			      ActiveForm.Align = TAlign.alClient;
			    else
			      ActiveForm.Align = TAlign.alNone;
			
			    // Realign leads to AlignControls, which places the form when Position is not
			    // fdpClient.
			    Realign();
			  }
			}
		}//SetPosition
		
		
		internal int GetCount()
		{
			return FList.Count;
		}//GetCount
		
		
		/// <summary>
		/// Returns null when FActiveIndex is -1.
		/// </summary>
		internal Borland.Vcl.Forms.TCustomForm GetActiveForm()
		{
			TCustomForm Result = null;
			if(FActiveIndex != -1)
			  Result = FList.get_Items (FActiveIndex) as TCustomForm;
			return Result;
		}//GetActiveForm
		
		
		/// <summary>
		/// Returns null for an out-of-range index instead of throwing; the Forms indexer uses this,
		/// so this[-1] is null.
		/// </summary>
		internal Borland.Vcl.Forms.TCustomForm GetForms(int Index)
		{
			TCustomForm Result = null;
			if(Index >= 0 && Index < FList.Count)
			  Result = FList.get_Items (Index) as TCustomForm;
			return Result;
		}//GetForms
		
		
		internal int GetFormIndex(Borland.Vcl.Forms.TCustomForm Index)
		{
			return FList.IndexOf(Index);
		}//GetFormIndex
		
		
		/// <summary>
		/// Does nothing while designing or reading. At run time an empty name, as judged by
		/// ZALNETORAnsiEmpty, unloads and frees FForm; otherwise the first open form in
		/// Screen.Forms whose name matches is loaded through Execute.
		/// </summary>
		internal void CheckFormName([System.Runtime.InteropServices.In()]string aValue)
		{
			if(((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0 && ((int)TComponentHelper.get_ComponentState(this) & StateReading) == 0)
			  if(!ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(aValue))
			  {
			    TForm aForm = null;
			    {
			      int i,stop2;
			      stop2 = Borland.Vcl.Forms.Unit.Screen.FormCount - 1;
			      for(i = 0; i <= stop2; i++)
			      {
			        // Ordinal compare, so "Form1" does not match "form1"; a null form name is
			        // compared as "".
			        if(string.CompareOrdinal(Borland.Vcl.Forms.Unit.Screen.get_Forms (i).Name ?? "", aValue) == 0)
			        {
			          aForm = (Borland.Vcl.Forms.TForm)Borland.Vcl.Forms.Unit.Screen.get_Forms (i);
			          break;
			        };
			      }
			    }
			
			    if(!(aForm == null))
			      Execute(aForm);
			  }
			  else
			    UnLoad();
		}//CheckFormName
		
		/// <summary>
		/// After the base handling, focus moves into the active form only when TabStop is set and
		/// that form has an ActiveControl.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
		public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Message)
		{
			base.WMSETFOCUS(ref Message);
			if(TabStop && !(ActiveForm == null) && !(ActiveForm.ActiveControl == null))
			  ActiveForm.SetFocus();
		}//WMSetFocus
		
		
		/// <summary>
		/// The base pass places alClient children. Afterwards, at run time and only for positions
		/// other than fdpClient, the active form is placed again within BeveledRect.
		/// </summary>
		protected internal override void AlignControls(Borland.Vcl.Controls.TControl AControl, ref Borland.Vcl.Types.TRect Rect)
		{
			base.AlignControls(AControl, ref Rect);
			if(((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0 && FList.Count > 0 && !(ActiveForm == null) && FPosition != TLMDFormDisplayPosition.fdpClient)
			{
			  // The DisableAlign and EnableAlign calls bracket the BoundsRect change, so it does
			  // not start another alignment pass before this one finishes.
			  DisableAlign();
			  ActiveForm.BoundsRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignRect((TLMDAlignment)(byte)FPosition, ActiveForm.ClientRect, BeveledRect());
			  Borland.Vcl.Messages.TMessage aMsg = new Borland.Vcl.Messages.TMessage();
			  aMsg.Msg = CM_PARENTFONT_CHANGED;
			  object aMsgObj = aMsg;
			  // Broadcast sends the message to the active form's controls, boxed as an object
			  // passed by ref.
			  ActiveForm.Broadcast(ref aMsgObj);
			  EnableAlign();
			}
		}//AlignControls
		
		
		/// <summary>
		/// Runs only while showing and not loading or reading. WM_THEMECHANGED is resent to the
		/// active form's direct TGraphicControl children only; windowed controls and nested graphic
		/// controls are not reached here.
		/// </summary>
		protected internal override void DoThemeChanged()
		{
			if(Showing && ((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateReading)) == 0 && !(ActiveForm == null))
			{
			  TCustomForm aForm = ActiveForm;
			  int i,stop2;
			  stop2 = aForm.ControlCount - 1;
			  for(i = 0; i <= stop2; i++)
			  {
			    if(aForm.get_Controls (i) is TGraphicControl)
			      aForm.get_Controls (i).Perform(Borland.Vcl.Messages.Unit.WM_THEMECHANGED, 0, 0);
			  }
			}
		}//DoThemeChanged
		
		
		/// <summary>
		/// After the base handling, when not loading or designing, an active listed form is
		/// realigned; otherwise FForm, if set, is sized to BeveledRect. The listed form takes
		/// priority when both exist.
		/// </summary>
		protected internal override void GetChange(object Sender)
		{
			base.GetChange(Sender);
			if(((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0 && ((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0)
			  if(FList.Count > 0 && !(ActiveForm == null))
			    Realign();
			  else
			    if(FForm != null)
			      FForm.BoundsRect = BeveledRect();
		}//GetChange
		
		
		protected internal override void Loaded()
		{
			base.Loaded();
		}//Loaded
		
		
		/// <summary>
		/// OnMessage sees each message first and can change it through the ref. Focus messages and
		/// left-button presses on the hooked form refocus the active form, and the saved procedure
		/// then handles the message as usual.
		/// </summary>
		protected internal void NewWndProc(ref Borland.Vcl.Messages.TMessage Message)
		{
			if(!(FOnMessage == null))
			  FOnMessage(this, ref Message);
			switch(Message.Msg)
			{
			  case Borland.Vcl.Messages.Unit.WM_SETFOCUS: 
			  case Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN: 
			     if(ActiveForm != null)
			    ActiveForm.SetFocus();
			 break;
			};
			// The saved procedure can be null if it was cleared by HideForm; in that case the
			// message goes no further.
			if(FOldWndProc != null)
			  FOldWndProc(ref Message);
		}//NewWndProc
		
		
		protected internal override void Paint()
		{
			base.Paint();
		}//Paint
		
		
		/// <summary>
		/// Same resizing rule as GetChange, except that it also runs while loading and is skipped
		/// only when designing.
		/// </summary>
		protected internal override void Resize()
		{
			base.Resize();
			if(((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0)
			  if(FList.Count > 0 && !(ActiveForm == null))
			    Realign();
			  else
			    if(FForm != null)
			      FForm.BoundsRect = BeveledRect();
		}//Resize
		
		
		/// <summary>
		/// FActiveIndex starts at -1, so activating index 0 counts as a change. The bevel mode is
		/// set inside BeginUpdate and EndUpdate(false).
		/// </summary>
		public TLMDFormDisplay(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FSaveResources = false;
			FForm = null;
			FList = new TList();
			FActiveIndex = (int)-1;
			FPosition = TLMDFormDisplayPosition.fdpClient;
			Bevel.BeginUpdate();
			Bevel.Mode = TLMDBevelMode.bmEdge;
			Bevel.EndUpdate(false);
			
			FOldWndProc = null;
		}//Create
		
		
		/// <summary>
		/// The Disposed_ flag makes repeated calls do nothing. Only the list container is freed
		/// here; the forms it references are not freed by this method.
		/// </summary>
		public override void Destroy()
		{
			if(!Disposed_)
			{
			  FList.Free();
			  base.Destroy();
			  Disposed_ = true;
			}
		}//Destroy
		
		
		/// <summary>
		/// Throws on null. Passing the current FForm returns false and changes nothing. Otherwise
		/// the previous FForm is freed by UnLoad first, and while the component is being destroyed
		/// the method returns false with nothing loaded.
		/// </summary>
		public bool Execute(Borland.Vcl.Forms.TForm aForm)
		{
			bool Result;
			Result = false;
			if(aForm == null)
			  throw new Exception("TLMDFormDisplay: Form not instanced!");
			
			if(!Equals(aForm, FForm))
			{
			  UnLoad();
			  if(((int)TComponentHelper.get_ComponentState(this) & StateDestroying) == 0)
			  {
			    try
			    {
			      if(!FUseRes)
			        aForm.Parent = this;
			
			      Borland.Vcl.Windows.Unit.SetWindowLong(aForm.Handle, Borland.Vcl.Windows.Unit.GWL_STYLE, Borland.Vcl.Windows.Unit.WS_CHILD | Borland.Vcl.Windows.Unit.WS_CLIPSIBLINGS | Borland.Vcl.Windows.Unit.WS_CLIPCHILDREN);
			
			      Borland.Vcl.Windows.Unit.SetWindowLong(aForm.Handle, Borland.Vcl.Windows.Unit.GWL_EXSTYLE, 0);
			
			      Borland.Vcl.Windows.Unit.SetParent(aForm.Handle, Handle);
			
			      // Fills the whole bevelled area; Position applies only to listed forms.
			      aForm.BoundsRect = BeveledRect();
			
			      aForm.BringToFront();
			
			      FForm = aForm;
			
			      FFormName = aForm.Name;
			
			      Result = true;
			    }
			    finally
			    {
			      // This runs even when restyling throws; in that case Result stays false and
			      // FForm is not set.
			      aForm.Visible = true;
			      aForm.SetFocus();
			    }
			  }
			}
			
			return Result;
		}//Execute
		
		
		/// <summary>
		/// Creates the form with this control as owner. A new instance never equals FForm, so null
		/// is returned only when Execute fails, for example while this component is being
		/// destroyed.
		/// </summary>
		public Borland.Vcl.Forms.TForm ExecuteEnh([TAliasType(typeof(TFormClass))]Borland.Vcl.Forms.TForm.FormClassRef aForm)
		{
			Borland.Vcl.Forms.TForm Result;
			Result = aForm.CreateInstance(this) as TForm;
			if(Execute(Result))
			  Result = FForm;
			else
			  Result = null;
			return Result;
		}//ExecuteEnh
		
		
		/// <summary>
		/// Unlike UnLoad, this hides and forgets FForm without freeing it, so the form remains
		/// alive for whoever else holds it.
		/// </summary>
		public void Hide()
		{
			if(FForm != null)
			{
			  FForm.Align = TAlign.alNone;
			  FForm.Visible = false;
			  if(FSaveResources)
			    ZALNETOR.Vcl.ZALNETORResWinControl.Unit.ZALNETORFreeResources(FForm);
			
			  FForm = null;
			  FFormName = "";
			}
		}//Hide
		
		
		/// <summary>
		/// Frees FForm and clears the name; Execute calls this before loading a different form.
		/// </summary>
		public void UnLoad()
		{
			if(FForm != null)
			{
			  FForm.Free();
			  FForm = null;
			  FFormName = "";
			}
		}//UnLoad
		
		
		/// <summary>
		/// Add appends, so the result is the new form's index. The form is hidden, made borderless
		/// and flagged by setting its IsControl property by name through ZALNETORSetProperty.
		/// </summary>
		public override int AddFormExt(Borland.Vcl.Forms.TCustomForm aValue, bool Display)
		{
			int Result;
			Result = FList.Add(aValue);
			if(Result != -1)
			{
			  if(!FUseRes)
			    aValue.Parent = this;
			
			  aValue.Visible = false;
			  ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetProperty(aValue, "IsControl", true);
			  TForm aForm = aValue as TForm;
			  aForm.BorderStyle = TFormBorderStyle.bsNone;
			  aForm.BorderIcons = (TBorderIcons)0;
			  aForm.Position = TPosition.poDefault;
			  aForm.TabStop = false;
			
			  // Display activates the new form at once, hiding the previous one. Otherwise the
			  // form stays hidden, and its resources are freed right away if SaveResources is set.
			  if(Display)
			    ActiveFormIndex = Result;
			  else
			    if(FSaveResources)
			      ZALNETOR.Vcl.ZALNETORResWinControl.Unit.ZALNETORFreeResources(aValue);
			
			}
			return Result;
		}//AddFormExt
		
		
		/// <summary>
		/// Creates the form with this control as owner, then adds it as in AddFormExt.
		/// </summary>
		public int AddFormClass([TAliasType(typeof(TFormClass))]Borland.Vcl.Forms.TForm.FormClassRef aValue, bool Display)
		{
			return AddFormExt(aValue.CreateInstance(this) as TForm, Display);
		}//AddFormClass
		
		
		/// <summary>
		/// Skips null entries and does not wrap around, and returns null when CurForm is null or
		/// not listed. Example: for [A, null, B], forward from A gives B, while forward from B and
		/// back from A give null.
		/// </summary>
		public Borland.Vcl.Forms.TCustomForm FindNextForm(Borland.Vcl.Forms.TCustomForm CurForm, bool GoForward)
		{
			Borland.Vcl.Forms.TCustomForm Result;
			int i;
			Result = null;
			i = FList.IndexOf(CurForm);
			if(CurForm != null && i != -1)
			  if(GoForward)
			  {
			    i++;
			    while(i < FList.Count)
			    {
			      if(FList.get_Items (i) != null)
			      {
			        Result = FList.get_Items (i) as TCustomForm;
			        break;
			      };
			      i++;
			    }
			
			  }
			  else
			  {
			    i--;
			    if(i >= 0)
			    {
			      do {
			        if(FList.get_Items (i) != null)
			        {
			          Result = FList.get_Items (i) as TCustomForm;
			          break;
			        };
			        i--;
			      } while (!(i < 0));
			
			    }
			  }
			
			return Result;
		}//FindNextForm
		
		
		/// <summary>
		/// Acts only when the index found for the form equals FActiveIndex. OnDeactivate and OnHide
		/// are invoked before the window procedure is restored and the form is hidden.
		/// </summary>
		public void HideForm(Borland.Vcl.Forms.TCustomForm aValue)
		{
			int i;
			i = FList.IndexOf(aValue);
			if(FActiveIndex == i)
			{
			  Unit.InvokeMethod(aValue, "OnDeactivate",new object[]{aValue});
			  Unit.InvokeMethod(aValue, "OnHide",new object[]{aValue});
			  if(FHook)
			  {
			    // Restores the procedure saved in SetActiveFormIndex and clears the slot, so the
			    // next activation saves a fresh one.
			    aValue.WindowProc = FOldWndProc;
			    FOldWndProc = null;
			  }
			
			  aValue.Align = TAlign.alNone;
			  aValue.Visible = false;
			  if(FSaveResources)
			    ZALNETOR.Vcl.ZALNETORResWinControl.Unit.ZALNETORFreeResources(aValue);
			
			  FActiveIndex = (int)-1;
			}
		}//HideForm
		
		
		public void MoveForm(Borland.Vcl.Forms.TCustomForm aValue, int NewIndex)
		{
			int i;
			int aIdx;
			i = FList.IndexOf(aValue);
			if(i != -1)
			{
			  // The index is saved before HideForm, because HideForm sets FActiveIndex to -1.
			  // After the move the index is looked up again, so the same form is shown again.
			  aIdx = FActiveIndex;
			  TCustomForm aF = this.ActiveForm;
			  if(FActiveIndex != -1)
			    HideForm(this.ActiveForm);
			
			  // Example: for [A, B, C] with B active at 1, moving A to 2 gives [B, C, A]. B is
			  // found at 0 and shown again, firing OnChanging and OnChange.
			  FList.Move(i, NewIndex);
			  if(aIdx != -1)
			    aIdx = FList.IndexOf(aF);
			  // HideForm already set FActiveIndex to -1, so this re-shows the form even when its
			  // index did not change. With no active form, both values are -1 and nothing happens.
			  SetActiveFormIndex(aIdx);
			}
		}//MoveForm
		
		
		public void RemoveForm(Borland.Vcl.Forms.TCustomForm aValue, bool FreeForm)
		{
			int i;
			i = FList.IndexOf(aValue);
			if(i > -1)
			{
			  if(FActiveIndex == i)
			    HideForm(aValue);
			
			
			  FList.Remove(aValue);
			  // If the removed form was active, FActiveIndex is already -1 here. The decrement
			  // applies when the removed form was below the active form, since the entries have
			  // shifted.
			  if(FList.Count == 0)
			    FActiveIndex = (int)-1;
			  else
			    if(FActiveIndex > i)
			      FActiveIndex--;
			
			  // Example: for [A, B, C] with C active at 2, removing A gives [B, C] and the active
			  // index becomes 1. The form is freed only after it has left the list.
			  if(FreeForm)
			    aValue.Free();
			}
		}//RemoveForm
		
		
		/// <summary>
		/// Does not wrap: at either end FindNextForm returns null and the current form stays
		/// active.
		/// </summary>
		public void SelectNextForm(bool GoForward)
		{
			SetActiveForm(FindNextForm(this.ActiveForm, GoForward));
		}//SelectNextForm
		#endregion
		
		#region Properties
		/// <summary>
		/// The setter runs the full switch in SetActiveFormIndex, including OnChanging, OnChange
		/// and cancellation.
		/// </summary>
		[BrowsableAttribute(false)]
		public int ActiveFormIndex
		{
		  get {return FActiveIndex;}
		  set {SetActiveFormIndex(value);
		}}
		
		[BrowsableAttribute(false)]
		public Borland.Vcl.Forms.TCustomForm ActiveForm
		{
		  get {return GetActiveForm();}
		  set {SetActiveForm(value);}
		}
		
		[BrowsableAttribute(false)]
		public int FormCount
		{
		  get {return GetCount();
		}}
		
		/// <summary>
		/// Read-only; returns null outside 0 to FormCount - 1.
		/// </summary>
		[IndexerName("Forms")]
		[BrowsableAttribute(false)]
		public Borland.Vcl.Forms.TCustomForm this[int Index]
		{
		  get {return GetForms(Index);
		}}
		
		[System.Runtime.CompilerServices.SpecialName]
		public int get_FormIndex(Borland.Vcl.Forms.TCustomForm Index)
		{
			return GetFormIndex(Index);
		}
		
		/// <summary>
		/// The single-form slot used by Execute, independent of the listed forms.
		/// </summary>
		[BrowsableAttribute(false)]
		public Borland.Vcl.Forms.TForm Form
		{
		  get {return FForm;}
		  set {SetForm(value);
		}}
		#endregion
	
		
		
		
		static TLMDFormDisplay()
		{
			// Forces the static constructor of the Unit class to run before this type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFormDisplay.Unit).TypeHandle);
		}
	}
}
