/*
 * Holds a reusable set of scrollbar appearance and behaviour settings and can push them onto a
 * TLMDScrollBar. Most scalar settings go through indexed setters that store a value and call
 * GetChange only when it differs from the current one. The owned Back fill and Bevel objects have
 * their OnChange wired to GetChange, so edits made directly on them report through the same path.
 * Assign copies another instance field by field, and AssignToScrollBar writes every setting into a
 * scrollbar's public properties. Dispose unhooks and frees the two owned objects.
 */
namespace ZALNETOR.Vcl.LMDSBar {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ZALNETOR.Vcl.ZALNETORObject;
    using ZALNETOR.Vcl.ZALNETORFillObject;
    using ZALNETOR.Vcl.ZALNETORBevel;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Classes;
    using Borland.Vcl;
    using Borland.Vcl.SysInit;

    public class TLMDScrollBarObject : TLMDObject, IDisposable {
        /// <summary>
        /// Owned by this object: created in the constructor and released in Dispose; the Back
        /// setter copies into it with Assign instead of replacing the reference.
        /// </summary>
        internal TLMDFillObject FBack;
        internal TLMDBevel FBevel;
        internal bool FAllowMousePos;
        internal bool FTransparent;
        internal bool FCtl3D;
        internal bool FParentCtl3D;
        internal int FButtonWidth;
        internal int FLargeChange;
        internal int FSmallChange;
        internal TCursor FCursor;
        internal TColor FColor;
        internal TColor FThumbColor;
        internal TLMDBackStyle FBackStyle;
        internal int FBarWidth;
        /// <summary>
        /// Set once Dispose has run, so a second Dispose call does nothing.
        /// </summary>
        protected internal bool Disposed_;

        internal void SetBack(TLMDFillObject aValue) { FBack.Assign(aValue); }
        internal void SetBevel(TLMDBevel aValue) { FBevel.Assign(aValue); }

        /// <summary>
        /// Index selects the field: 0 Transparent, 1 Ctl3D, 2 ParentCtl3D; any other index is
        /// ignored. Setting a field to its current value raises no GetChange.
        /// </summary>
        internal void SetBoolean(int index, bool aValue) {
            switch (index) {
                case 0:
                    if (aValue != FTransparent) {
                        FTransparent = aValue;
                        GetChange(this);
                    }
                    break;
                case 1:
                    if (aValue != FCtl3D) {
                        FCtl3D = aValue;
                        GetChange(this);
                    }
                    break;
                case 2:
                    if (aValue != FParentCtl3D) {
                        FParentCtl3D = aValue;
                        GetChange(this);
                    }
                    break;
            }
        }

        /// <summary>
        /// Index 0 is ButtonWidth, 1 SmallChange, 2 LargeChange; other indices do nothing. There is
        /// no range check, so zero or negative widths and steps are stored as given.
        /// </summary>
        internal void SetInteger(int index, int aValue) {
            switch (index) {
                case 0:
                    if (aValue != FButtonWidth) {
                        FButtonWidth = aValue;
                        GetChange(this);
                    }
                    break;
                case 1:
                    if (aValue != FSmallChange) {
                        FSmallChange = aValue;
                        GetChange(this);
                    }
                    break;
                case 2:
                    if (aValue != FLargeChange) {
                        FLargeChange = aValue;
                        GetChange(this);
                    }
                    break;
            }
        }

        /// <summary>
        /// Index 0 is Color and 1 is ThumbColor; assigning the color already held raises no
        /// notification.
        /// </summary>
        internal void SetColor(int index, TColor aColor) {
            switch (index) {
                case 0:
                    if (FColor != aColor) {
                        FColor = aColor;
                        GetChange(this);
                    }
                    break;
                case 1:
                    if (FThumbColor != aColor) {
                        FThumbColor = aColor;
                        GetChange(this);
                    }
                    break;
            }
        }

        /// <summary>
        /// Follows the same rule as the indexed setters: GetChange runs only when the width
        /// actually differs.
        /// </summary>
        internal void SetBarWidth([In] int Value) {
            if (FBarWidth != Value) {
                FBarWidth = Value;
                GetChange(this);
            }
        }

        /// <summary>
        /// Each DefaultValue here matches what the constructor assigns, which is what
        /// ComponentModel compares against to treat a property as unchanged.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(-16777201)]
        public TColor Color {
            get { return FColor; }
            set { SetColor(0, value); }
        }
        [Browsable(true)]
        [DefaultValue(-16777201)]
        public TColor ThumbColor {
            get { return FThumbColor; }
            set { SetColor(1, value); }
        }
        [Browsable(true)]
        [DefaultValue(16)]
        public int BarWidth {
            get { return FBarWidth; }
            [param: In] set { SetBarWidth(value); }
        }
        [Browsable(true), DefaultValue((short)(-1))]
        public bool AllowMousePos {
            get { return FAllowMousePos; }
            // Unlike the indexed setters, AllowMousePos, BackStyle and Cursor are stored directly
            // and never call GetChange.
            set { FAllowMousePos = value; }
        }
        [Browsable(true), DefaultValue((short)0)]
        public TLMDBackStyle BackStyle {
            get { return FBackStyle; }
            set { FBackStyle = value; }
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TCursor Cursor {
            get { return FCursor; }
            set { FCursor = value; }
        }
        [Browsable(true)]
        public TLMDFillObject Back {
            get { return FBack; }
            // Copying into the existing FBack, rather than storing aValue, keeps the OnChange hook
            // the constructor attached.
            set { SetBack(value); }
        }
        [Browsable(true)]
        public TLMDBevel Bevel {
            get { return FBevel; }
            set { SetBevel(value); }
        }
        [Browsable(true)]
        [DefaultValue(16)]
        public int ButtonWidth {
            get { return FButtonWidth; }
            set { SetInteger(0, value); }
        }
        [Browsable(true)]
        [DefaultValue(1)]
        public int SmallChange {
            get { return FSmallChange; }
            set { SetInteger(1, value); }
        }
        [Browsable(true)]
        [DefaultValue(10)]
        public int LargeChange {
            get { return FLargeChange; }
            set { SetInteger(2, value); }
        }
        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool Transparent {
            get { return FTransparent; }
            set { SetBoolean(0, value); }
        }
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool Ctl3D {
            get { return FCtl3D; }
            set { SetBoolean(1, value); }
        }
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool ParentCtl3D {
            get { return FParentCtl3D; }
            set { SetBoolean(2, value); }
        }

        /// <summary>
        /// The Owner argument is not used: the base and both child objects get a null owner.
        /// </summary>
        public TLMDScrollBarObject([DefaultParameterValue(null)] MarshalByRefObject Owner) : base((MarshalByRefObject)null) {
            FBack = new TLMDFillObject((MarshalByRefObject)null);
            // Routes change notifications from the fill object into this object's own GetChange.
            FBack.set_OnChange(new TNotifyEvent(GetChange));
            FBack.Style = TLMDFillStyle.sfBrush;
            FBack.Brush.Style = TBrushStyle.bsSolid;
            FBack.Brush.Color = (TColor)16711680;
            FBevel = new TLMDBevel((MarshalByRefObject)null);
            FBevel.set_OnChange(new TNotifyEvent(GetChange));
            FBevel.Mode = TLMDBevelMode.bmStandard;
            FBevel.StandardStyle = TLMDBorderStyle.lsNone;
            // Scalar fields are written directly, not through the setters, so none of these
            // assignments calls GetChange.
            FTransparent = false;
            FCtl3D = true;
            FParentCtl3D = true;
            FAllowMousePos = true;
            FButtonWidth = 16;
            FSmallChange = 1;
            FLargeChange = 10;
            FCursor = (TCursor)0;
            FBackStyle = TLMDBackStyle.bsDefault;
            FColor = unchecked((TColor)(-16777201));
            FThumbColor = unchecked((TColor)(-16777201));
            FBarWidth = 16;
        }

        /// <summary>
        /// Each handler is detached before its Free, so freeing Back or Bevel cannot call back into
        /// GetChange while this object is being torn down.
        /// </summary>
        public virtual void Dispose() {
            if (!Disposed_) {
                FBevel.set_OnChange(null);
                FBevel.Free();
                FBack.set_OnChange(null);
                FBack.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Back and Bevel are copied with Assign into the scrollbar's own objects. The remaining
        /// settings go through the scrollbar's property setters, so any side effects those setters
        /// have apply one property at a time.
        /// </summary>
        public void AssignToScrollBar(TLMDScrollBar aValue) {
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
        /// A TLMDScrollBarObject source is copied into the backing fields, bypassing the setters.
        /// Only the Assign calls on Back and Bevel can reach GetChange, and only through their
        /// OnChange hooks. Any other source, including null, goes to the base Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject Source) {
            if (Source is TLMDScrollBarObject) {
                TLMDScrollBarObject b = Source as TLMDScrollBarObject;
                FBack.Assign(b.Back);
                FBevel.Assign(b.Bevel);
                FTransparent = b.Transparent;
                FCtl3D = b.Ctl3D;
                FParentCtl3D = b.ParentCtl3D;
                FButtonWidth = b.ButtonWidth;
                FLargeChange = b.LargeChange;
                FSmallChange = b.SmallChange;
                FAllowMousePos = b.AllowMousePos;
                FBackStyle = b.BackStyle;
                FColor = b.Color;
                FThumbColor = b.ThumbColor;
                FBarWidth = b.BarWidth;
            } else {
                base.Assign(Source);
            }
        }

        /// <summary>
        /// Synchronized locks on this instance, so calls to these handler wrappers are serialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnChange() { return base.get_OnChange(); }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnChange(TNotifyEvent Value) { base.set_OnChange(Value); }
    }
}
