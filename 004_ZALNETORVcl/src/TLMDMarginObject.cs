/*
 * Holds a margin's width, alignment and fill, and fires this object's GetChange notification when
 * one of them changes. Width and Alignment compare before storing, so writing the current value
 * fires nothing. The fill object is created and owned here, its own OnChange is routed to the same
 * GetChange, and Dispose unhooks and frees it once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;


namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
    public class TLMDMarginObject : TLMDObject, IDisposable
    {
        internal Int32 FWidth;
        internal TLMDFillObject FFillObject;
        internal TLMDMarginAlignment FAlignment;
        protected internal bool Disposed_;

        /// <summary>
        /// Copies the incoming fill's settings into the owned instance rather than replacing the
        /// reference, so the OnChange hookup made in the constructor stays in place.
        /// </summary>
        internal void SetFillObject(TLMDFillObject aValue)
        {
            FFillObject.Assign(aValue);
        }
        internal void SetInteger(Int32 aValue)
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
                GetChange(null);
            }
        }

        /// <summary>
        /// Owner is not passed on; the base is always constructed with null.
        /// </summary>
        public TLMDMarginObject([DefaultParameterValue(null)] MarshalByRefObject Owner)
            : base(null)
        {
            FFillObject = new TLMDFillObject(null);
            // Routing the fill object's changes to GetChange makes an edit inside FillObject
            // surface as a change of this margin.
            FFillObject.OnChange = GetChange;
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // Detached before Free so the released fill object holds no handler pointing back
                // at this margin; Disposed_ makes a second Dispose do nothing.
                FFillObject.OnChange = null;
                FFillObject.Free();
                Disposed_ = true;
            }
        }

        [Browsable(true)]
        public TLMDFillObject FillObject
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDFillObject Result = FFillObject;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetFillObject(value);
            }
        }

        [DefaultValue((Int32)0)]
        [Browsable(true)]
        public Int32 Width
        {
            [DebuggerStepThrough()]
            get
            {
                Int32 Result = FWidth;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetInteger(value);
            }
        }

        [DefaultValue((Int16)0)]
        [Browsable(true)]
        public TLMDMarginAlignment Alignment
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDMarginAlignment Result = FAlignment;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetAlignment(value);
            }
        }
	}
}
