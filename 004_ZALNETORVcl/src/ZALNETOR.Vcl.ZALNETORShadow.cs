/*
 * Holds a shadow's colour, depth and style, with defaults set in the constructor. Each setter
 * calls Change only when the value actually differs. Assign copies all three from another shadow
 * and fires a single Change, and GetSetStr builds a short text summary.
 */
namespace ZALNETOR.Vcl
{
using System;

using Borland.Vcl;
using Borland.Vcl.Graphics;

using System.ComponentModel;
using ZALNETOR.Vcl.Units;

public class TLMDShadow : TLMDObject
{
	internal TColor FColor;
	internal TLMDShadowDepth FDepth;
	protected internal TLMDShadowStyle FStyle;
	internal void SetColor( TColor AValue )
	{
		if ( AValue != FColor )
		{
			FColor = AValue;
			Change();
		}
	}
	
	internal void SetDepth( TLMDShadowDepth AValue )
	{
		if ( AValue != FDepth )
		{
			FDepth = AValue;
			Change();
		}
	}
	
	internal void SetStyle( TLMDShadowStyle AValue )
	{
		if ( AValue != FStyle )
		{
			FStyle = AValue;
			Change();
		}
	}
	
	public TLMDShadow( MarshalByRefObject Owner = default ) : base( null )
	{
		FColor = TColor.clBtnShadow;
		FStyle = TLMDShadowStyle.ssSoft;
		FDepth = TLMDShadowDepth.dp6;
	}
	
	public override void Assign( MarshalByRefObject Source )
	{
		// Assigning an object to itself does nothing; non-shadow sources go to the base class.
		if ( !Equals( Source, this ) )
		{
			if ( Source is TLMDShadow )
			{
				FStyle = ( Source as TLMDShadow ).Style;
				FColor = ( Source as TLMDShadow ).Color;
				FDepth = ( Source as TLMDShadow ).Depth;
				Change();
			}
			else
			{
				base.Assign( Source );
			}
		}
	}
	
	public override string GetSetStr()
	{
		string Result;
		Result = Borland.Vcl.TypInfo.Unit.GetEnumName( typeof( TLMDShadowStyle ), ( sbyte ) FStyle );
		// Drops the first two characters of the enum name; for example, ssSoft gives "{Soft".
		// Names of two characters or fewer give an empty name.
		Result = "{" + ( Result.Length > 2 ? Result.Substring( 2 ) : string.Empty );
		// Depth is appended as its integer value only when a shadow style is set, so ssNone gives
		// "{None}".
		if ( FStyle != TLMDShadowStyle.ssNone )
		{
			Result = Result + ", " + Borland.Vcl.SysUtils.Unit.IntToStr( ( int ) FDepth );
		}
		Result = Result + "}";
		return Result;
	}
	
	[Browsable( true )]
	[DefaultValue( TColor.clBtnShadow )]
	public TColor Color
	{
		get
		{
			TColor Result;
			Result = FColor;
			return Result;
		}
		set
		{
			SetColor( value );
		}
	}
	
	[DefaultValue( TLMDShadowDepth.dp6 )]
	[Browsable( true )]
	public TLMDShadowDepth Depth
	{
		get
		{
			TLMDShadowDepth Result;
			Result = FDepth;
			return Result;
		}
		set
		{
			SetDepth( value );
		}
	}
	
	[DefaultValue( TLMDShadowStyle.ssSoft )]
	[Browsable( true )]
	public TLMDShadowStyle Style
	{
		get
		{
			TLMDShadowStyle Result;
			Result = FStyle;
			return Result;
		}
		set
		{
			SetStyle( value );
		}
	}
}

} // namespace ZALNETOR.Vcl
