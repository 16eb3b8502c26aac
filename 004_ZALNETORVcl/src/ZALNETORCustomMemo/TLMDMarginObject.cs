/*
 * Holds a margin's width, alignment and an owned fill object, and turns each real change into a
 * GetChange call. The Width and Alignment setters skip values equal to the current one. The fill
 * object's own OnChange is wired to GetChange in the constructor, so edits made directly through
 * FillObject notify the same way. Dispose unhooks and frees the fill object, and Disposed_ makes
 * it run only once.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORCustomMemo
{

using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORFillObject;

using Borland.Vcl;
using Borland.Vcl.SysUtils;


// TLMDMarginObject ///////////////////////////////////////////////////

public class TLMDMarginObject : TLMDObject, IDisposable
{
    internal int FWidth;

    internal ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FFillObject;

    internal TLMDMarginAlignment FAlignment;

    protected internal bool Disposed_;

		internal void SetFillObject(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject aValue)
		{
			// Copies the settings into the fill object created in the constructor rather than
			// swapping the reference, so its OnChange hookup is kept.
			FFillObject.Assign(aValue);
		}

		internal void SetInteger(int aValue)
		{
			if (aValue != FWidth)
			{
				FWidth = aValue;
				GetChange(null);
			}
		}

		internal void SetAlignment(TLMDMarginAlignment aValue)
		{
			if (aValue != FAlignment)
			{
				FAlignment = aValue;
				this.GetChange(null);
			}
		}
		
		// Constructors & Destructors
		// ==========================
		public TLMDMarginObject(MarshalByRefObject Owner = null): base(null)
		{
			FFillObject = new TLMDFillObject(null);
            FFillObject.set_OnChange(GetChange);
		}

		public virtual void Dispose()
		{

			if (!Disposed_)
			{
				// The handler is cleared before Free so the fill object cannot call back into
				// GetChange while it is being freed.
				FFillObject.set_OnChange(null);
				FFillObject.Free();
				this.Disposed_ = true;
			}
		}
		// Properties
		// ==========================
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FillObject
		{
			get {
				return FFillObject;
			}
			set {
				SetFillObject(value);
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int Width
		{
			get {
				return FWidth;
			}
			set {
				SetInteger(value);
			}
		}

		[Browsable(true)]
		[DefaultValue(TLMDMarginAlignment.maLeft)]
		public TLMDMarginAlignment Alignment
		{
			get {
				return FAlignment;
			}
			set {
				this.SetAlignment(value);
			}
		}

}
}
