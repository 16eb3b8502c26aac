/*
 * Tab sheet for a page control, built on a generic sheet. PageControl maps to SheetControl and
 * TabVisible maps to Included. Changes to TabEnabled, the colour or the caption notify the owning
 * page control through DoChange or UpdateTab. Paint draws the fill and then the bevel, and skips
 * both while state bit 1 or 2 is set or the sheet is not showing.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORPageControl")]
    public class TLMDTabSheet
        : global::ZALNETOR.Vcl.TLMDCustomSheet
    {
        /// <summary>
        /// Starts true and is stored separately from TabVisible, which maps to Included.
        /// </summary>
        internal bool FTabEnabled;

        internal void SetPageControl([global::System.Runtime.InteropServices.In] global::ZALNETOR.Vcl.TLMDPageControl Value)
        {
            this.SheetControl = Value;
        }

        internal void SetTabVisible(bool Value)
        {
            this.Included = Value;
        }

        internal global::ZALNETOR.Vcl.TLMDPageControl GetPageControl()
        {
            // Returns null when the sheet has no SheetControl or that control is not a
            // TLMDPageControl.
            TLMDPageControl result = this.SheetControl as global::ZALNETOR.Vcl.TLMDPageControl;
            return result;
        }

        internal bool GetTabVisible()
        {
            bool result = this.Included;
            return result;
        }

        internal void SetTabEnabled([global::System.Runtime.InteropServices.In] bool Value)
        {
            // Only a real change has an effect. The sheet's enabled state is applied through
            // ZALNETORSetEnabledState, and then the page control, if any, is told through
            // DoChange.
            if (this.FTabEnabled != Value)
            {
                this.FTabEnabled = Value;
                global::ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORSetEnabledState(this, this.FTabEnabled);
                if (this.PageControl != null)
                {
                    this.PageControl.DoChange();
                }
            }
        }

        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Controls.Unit.CM_COLORCHANGED)]
        public virtual void CMColorChanged(ref global::Borland.Vcl.Messages.TMessage Message)
        {
            base.CMColorChanged(ref Message);

            if (this.PageControl != null)
            {
                // Controls on the sheet are notified unless UseXP is on and the sheet is not
                // opaque.
                if (!this.UseXP || !this.IsNotOpaque())
                    base.NotifyControls((ushort)0xB0D6);

                // Only an included sheet makes the page control run DoChange.
                if (this.Included)
                {
                    this.PageControl.DoChange();
                }
            }
        }

        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref global::Borland.Vcl.Messages.TMessage Message)
        {
            // Caption changes on sheets that are not included, or that have no page control, are
            // ignored. Otherwise UpdateTab is called with -2.
            if (this.Included &&
                 (this.PageControl != null))
            {
                this.PageControl.UpdateTab(unchecked((int)0xFFFFFFFE));
            }
        }

        protected internal override void Paint()
        {
            // Painting is skipped while either of the two lowest component state bits is set or
            // the sheet is not showing.
            if (((3 & (int)global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) != 0)
                 || (!this.Showing))
                return;

            this.FillControl();
            // The fill is drawn first and the bevel over it, using the client rectangle and
            // TransparentBorder.
            this.GetBevel().PaintBevel(this.Canvas, this.GetClientRect(), this.TransparentBorder);
        }

        [global::System.ComponentModel.Browsable(false)]
        public global::ZALNETOR.Vcl.TLMDPageControl PageControl
        {
            get { global::ZALNETOR.Vcl.TLMDPageControl result = this.GetPageControl(); return result; }
            [param: global::System.Runtime.InteropServices.In]
            set { this.SetPageControl(value); }
        }
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DefaultValue(0)]
        public global::Borland.Vcl.Controls.TBorderWidth BorderWidth
        {
            get { global::Borland.Vcl.Controls.TBorderWidth result = base.BorderWidth; return result; }
            set { base.BorderWidth = value; }
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        public new global::Borland.Vcl.ImgList.TCustomImageList get_ImageList() { global::Borland.Vcl.ImgList.TCustomImageList result = base.ImageList; return result; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public new void set_ImageList(global::Borland.Vcl.ImgList.TCustomImageList aValue) { base.ImageList = aValue; }
        public new bool stored_ImageList() { bool result = base.stored_ImageList(); return result; }

        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int ImageIndex
        {
            get { int result = base.ImageIndex; return result; }
            set { base.ImageIndex = value; }
        }

        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int ListIndex
        {
            get { int result = base.ListIndex; return result; }
            set { base.ListIndex = value; }
        }
        [global::System.ComponentModel.DefaultValue(unchecked((short)-1))]
        [global::System.ComponentModel.Browsable(true)]
        public bool TabEnabled
        {
            get { bool result = this.FTabEnabled; return result; }
            [param: global::System.Runtime.InteropServices.In]
            set { this.SetTabEnabled(value); }
        }
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DefaultValue(unchecked((short)-1))]
        public bool TabVisible
        {
            get { bool result = this.GetTabVisible(); return result; }
            set { this.SetTabVisible(value); }
        }

        static TLMDTabSheet()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORPageControl).TypeHandle);
        }

        public TLMDTabSheet(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // Tabs start enabled.
            this.FTabEnabled = true;
        }
    }
}
