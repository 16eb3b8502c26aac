/*
 * Holds a scroll bar's look and behaviour settings and copies them onto a TLMDScrollBar or from
 * another settings object. Each property setter goes through a shared indexed helper that writes
 * the field and calls GetChange only when the value really differs. The fill and bevel sub-objects
 * are also wired to GetChange, so edits made inside them report through the same change path. The
 * constructor creates both sub-objects, and Dispose releases them once.
 */
using Borland.Delphi;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using static Borland.Vcl.Graphics.Unit;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Bundles the settings that AssignToScrollBar pushes onto a live scroll bar, and raises change
	/// notification when a setter alters them.
	/// </summary>
	public class TLMDScrollBarObject : TLMDObject, IDisposable
	{

	/// <summary>
	/// Created in the constructor and kept for the object's lifetime; its OnChange forwards to
	/// GetChange until Dispose detaches it.
	/// </summary>
	protected internal TLMDFillObject FBack = default;

	protected internal TLMDBevel FBevel = default;

	protected internal bool FAllowMousePos = default;

	protected internal bool FTransparent = default;

	protected internal bool FCtl3D = default;

	protected internal bool FParentCtl3D = default;

	protected internal int FButtonWidth = default;

	protected internal int FLargeChange = default;

	protected internal int FSmallChange = default;

	protected internal TCursor FCursor = default;

	protected internal TColor FColor = default;

	protected internal TColor FThumbColor = default;

	protected internal TLMDBackStyle FBackStyle = default;

	protected internal int FBarWidth = default;

	/// <summary>
	/// Set once Dispose has run, so a second Dispose call does nothing.
	/// </summary>
	protected internal bool Disposed_ = default;

    /// <summary>
    /// Copies the contents of aValue into the existing fill object rather than replacing the
    /// reference, so the OnChange wiring from the constructor stays in place.
    /// </summary>
    internal void SetBack( TLMDFillObject aValue )
    {
    	FBack.Assign(aValue);

    }

    internal void SetBevel( TLMDBevel aValue )
    {
    	FBevel.Assign(aValue);

    }

    /// <summary>
    /// Index 0 is Transparent, 1 is Ctl3D and 2 is ParentCtl3D; any other index is ignored. Writing
    /// the value a field already holds raises no change.
    /// </summary>
    internal void SetBoolean(int index, bool aValue )
    {
    	switch (index) 
		{
        case 0:
    		if ( aValue != FTransparent )
    		{
    		    FTransparent = aValue;
    		    GetChange(this);
    		}

    	    break;

        case 1:
    		if ( aValue != FCtl3D )
    		{
    		    FCtl3D = aValue;
    		    GetChange(this);
    		}

    	    break;

        case 2:
    		if ( aValue != FParentCtl3D )
    		{
    		    FParentCtl3D = aValue;
    		    GetChange(this);
    		}

    	    break; 
		}

    }

    /// <summary>
    /// Index 0 is ButtonWidth, 1 is SmallChange and 2 is LargeChange; for example, setting
    /// SmallChange to 1 when it is already 1 calls nothing.
    /// </summary>
    internal void SetInteger(int index, int aValue )
    {
    	switch (index) 
		{
        case 0:
    		if ( aValue != FButtonWidth )
    		{
    		    FButtonWidth = aValue;
    		    GetChange(this);
    		}

    	    break;

        case 1:
    		if ( aValue != FSmallChange )
    		{
    		    FSmallChange = aValue;
    		    GetChange(this);
    		}

    		break;

        case 2:
    		if ( aValue != FLargeChange )
    		{
    		    FLargeChange = aValue;
    		    GetChange(this);
    		}

    	    break; 
		}


    }

    /// <summary>
    /// Index 0 is the bar colour and 1 is the thumb colour, both starting as clBtnFace.
    /// </summary>
    internal void SetColor(int index, TColor aColor )
    {
    	switch (index) 
		{
        case 0:
    		if ( FColor != aColor )
    		{
    		    FColor = aColor;
    		    GetChange(this);
    		}

    	    break;

        case 1:
    		if ( FThumbColor != aColor )
    		{
    		    FThumbColor = aColor;
    		    GetChange(this);
    		}

    	    break; 
		}

    }

    internal void SetBarWidth( [In()] int Value )
    {
    	if ( FBarWidth != Value )
    	{
    	    FBarWidth = Value;
    	    GetChange(this);
    	}

    }

    public TLMDScrollBarObject( [DefaultParameterValue(null)] MarshalByRefObject Owner ) : base(null)
    {
    	// Both sub-objects are created with no owner, so this object owns them and frees them in
    	// Dispose.
    	FBack = new TLMDFillObject(null);
    	// Routing the fill's changes to GetChange makes edits to Back notify listeners of this
    	// object as well.
    	FBack.OnChange = GetChange;
    	FBack.Style = TLMDFillStyle.bsRectangle;
    	FBack.Brush.Style = TBrushStyle.bsSolid;
    	FBack.Brush.Color = clBlue;

        FBevel = new TLMDBevel(null);
    	FBevel.OnChange = GetChange;
        FBevel.Mode = TLMDBevelMode.bmStandard;
    	FBevel.StandardStyle = TLMDBorderStyle.bsInset;

        FTransparent = false;
    	FCtl3D = true;
    	FParentCtl3D = true;
    	FAllowMousePos = true;
    	FButtonWidth = 16;
    	FSmallChange = 1;
    	FLargeChange = 10;
    	FCursor = TCursor.crDefault;
    	FBackStyle = TLMDBackStyle.bsDefault;
    	FColor = clBtnFace;
    	FThumbColor = clBtnFace;
    	FBarWidth = 16;
    }

    public virtual void Dispose()
    {
    	if ( !Disposed_ )
    	{
    	    // OnChange is cleared before each Free, so no notification raised while the sub-object
    	    // is freed reaches this object.
    	    FBevel.OnChange = null;
    	    FBevel.Free();
    	    FBack.OnChange = null;
    	    FBack.Free();
    	    Disposed_ = true;
    	}

    }

    /// <summary>
    /// Back and Bevel are copied by Assign into the scroll bar's own sub-objects; the other
    /// settings go through the scroll bar's property setters.
    /// </summary>
    public void AssignToScrollBar( TLMDScrollBar aValue )
    {
    	aValue.Back.Assign(FBack);
		aValue.Bevel.Assign(FBevel);
    	aValue.Transparent = FTransparent;
    	aValue.Ctl3D = FCtl3D;
    	aValue.ParentCtl3D = FParentCtl3D;
    	aValue.ButtonWidth = FButtonWidth;
    	aValue.SmallChange = FSmallChange;
    	aValue.LargeChange = FLargeChange;
    	aValue.AllowMousePos = FAllowMousePos;
    	aValue.BackStyle = FBackStyle;
    	aValue.Color = FColor;
    	aValue.ThumbColor = FThumbColor;
    	aValue.BarWidth = FBarWidth;
    }

    /// <summary>
    /// Another TLMDScrollBarObject is copied field by field; any other source falls through to the
    /// base Assign.
    /// </summary>
    public override void Assign( MarshalByRefObject Source )
    {
    	if ( Source is TLMDScrollBarObject )
    	{
    	    TLMDScrollBarObject lSource = Source as TLMDScrollBarObject;
    	    FBack.Assign(lSource.Back);
    	    FBevel.Assign(lSource.Bevel);
    	    // These fields are written directly, bypassing the indexed setters, so copying them
    	    // calls no GetChange of its own.
    	    FTransparent = lSource.Transparent;
    	    FCtl3D = lSource.Ctl3D;
    	    FParentCtl3D = lSource.ParentCtl3D;
    	    FButtonWidth = lSource.ButtonWidth;
    	    FLargeChange = lSource.LargeChange;
    	    FSmallChange = lSource.SmallChange;
    	    FAllowMousePos = lSource.AllowMousePos;
    	    FBackStyle = lSource.BackStyle;
    	    FColor = lSource.Color;
    	    FThumbColor = lSource.ThumbColor;
    	    FBarWidth = lSource.BarWidth;

    		return;
    	}

    	base.Assign(Source);

    }

    [Browsable(true)]
    public TLMDFillObject Back
    {
    	get
		{
			return FBack;
		}
		
		set
		{
			SetBack(value);
		}
    }

    [DefaultValue(-16777201)]
    [Browsable(true)]
    public TColor Color
    {
    	get
		{
			return FColor;
		}
		
		set
		{
			SetColor(0, value);
		}
    }

    [DefaultValue(-16777201)]
    [Browsable(true)]
    public TColor ThumbColor
    {
    	get
		{
			return FThumbColor;
		}
		
		set
		{
			SetColor(1, value);
		}
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TCursor Cursor
    {
    	get
		{
			return FCursor;
		}
		
		set
		{
			FCursor = value;
		}
    }

    [Browsable(true)]
    public TLMDBevel Bevel
    {
    	get
		{
			return FBevel;
		}
		
		set
		{
			SetBevel(value);
		}
    }

    [DefaultValue(16)]
    [Browsable(true)]
    public int ButtonWidth
    {
    	get
		{
			return FButtonWidth;
		}
		
		set
		{
			SetInteger(0, value);
		}
    }

    [DefaultValue(1)]
    [Browsable(true)]
    public int SmallChange
    {
    	get
		{
			return FSmallChange;
		}
		
		set
		{
			SetInteger(1, value);
		}
    }

    [DefaultValue(10)]
    [Browsable(true)]
    public int LargeChange
    {
    	get
		{
			return FLargeChange;
		}
		
		set
		{
			SetInteger(2, value);
		}
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Transparent
    {
    	get
		{
			return FTransparent;
		}
		
		set
		{
			SetBoolean(0, value);
		}
    }

    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool Ctl3D
    {
    	get
		{
			return FCtl3D;
		}
		
		set
		{
			SetBoolean(1, value);
		}
    }

    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool ParentCtl3D
    {
    	get
		{
			return FParentCtl3D;
		}
		
		set
		{
			SetBoolean(2, value);
		}
    }

    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool AllowMousePos
    {
    	get
		{
			return FAllowMousePos;
		}
		
		set
		{
			FAllowMousePos = value;
		}
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDBackStyle BackStyle
    {
    	get
		{
			return FBackStyle;
		}
		
		set
		{
			FBackStyle = value;
		}
    }

    [DefaultValue(16)]
    [Browsable(true)]
    public int BarWidth
    {
    	get
		{
			return FBarWidth;
		}
		
		set
		{
			SetBarWidth(value);
		}
    }

    /// <summary>
    /// Synchronized locks on this instance while reading the handler stored by the base class.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnChange()
    {
    TNotifyEvent result = default;
    	result = base.OnChange;

    	return result;
    }

    /// <summary>
    /// Stores the handler on the base class under the same instance lock as get_OnChange.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange( TNotifyEvent Value )
    {
    	base.OnChange = Value;

    }

	}
}
