/*
 * Holds a transparency mode and a key color. The setters call Change only when the value differs,
 * while Assign always calls it after copying. Transparent reports true for ptColor and
 * ptUserDefined and false for every other mode. TLMDCustomNImage reads Mode and Color from it to
 * choose its draw flags and key color.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORTransparent
{

using Borland.Vcl.Graphics;

using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;


// class TLMDTransparent /////////////////////////////////////////
public class TLMDTransparent : TLMDObject
{
    internal TColor FColor;

    internal TLMDTransparentMode FStyle;

    internal void SetColor(TColor AValue)
    {
        if (AValue != FColor)
        {
            FColor = AValue;
            Change();
        }
    }

    internal void SetStyle(TLMDTransparentMode AValue)
    {
        if (AValue != FStyle)
        {
            FStyle = AValue;
            Change();
        }
    }

    /// <summary>
    /// ptAuto counts as not transparent here, although the image's Paint gives it its own draw
    /// flag.
    /// </summary>
    internal bool GetTransparent()
    {
        switch (Mode)
        {
            case TLMDTransparentMode.ptFromBitmap:
            case TLMDTransparentMode.ptAuto:
                return false;
            case TLMDTransparentMode.ptColor:
            case TLMDTransparentMode.ptUserDefined:
                return true;
        }
        return false;
    }

    // Constructors & Destructors
    // ==========================
    public TLMDTransparent(MarshalByRefObject Owner = null): base(Owner)
    {
        // These defaults match the DefaultValue attributes on Color and Mode.
        FColor = TColor.clBtnFace;
        FStyle = TLMDTransparentMode.ptFromBitmap;
    }

    public override void Assign(MarshalByRefObject Source)
    {

        // Self-assignment is skipped, and Change runs once after both fields are copied.
        if (!object.Equals(Source, this))
            if (Source is TLMDTransparent)
            {
                FColor = (Source as TLMDTransparent).Color;
                FStyle = (Source as TLMDTransparent).Mode;
                this.Change();
            }
            else
                base.Assign(Source);
    }


    // Properties
    // ==========
    [Browsable(false)]
    public bool Transparent
    {
        get
        {
            return GetTransparent();
        }
    }

    [Browsable(true)]
    [DefaultValue(TColor.clBtnFace)]
    public TColor Color
    {
        get
        {
            return FColor;
        }
        set
        {
            SetColor(value);
        }
    }

    [Browsable(true)]
    [DefaultValue(TLMDTransparentMode.ptFromBitmap)]
    public TLMDTransparentMode Mode
    {
        get
        {
            return FStyle;
        }
        set
        {
            SetStyle(value);
        }
    }

}
}
