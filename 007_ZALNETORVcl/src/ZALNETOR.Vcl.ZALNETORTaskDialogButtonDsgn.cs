namespace ZALNETOR.Vcl
{
    using System.ComponentModel;
    using Borland.Vcl;
    using Borland.Vcl.ComCtrls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.StdCtrls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TfrmButtonDesigner class
    /// </summary>
    public class TfrmButtonDesigner : TForm
    {
        /// <summary>
        /// Control: GroupBox1
        /// </summary>
        public TGroupBox GroupBox1;

        /// <summary>
        /// Control: Button1
        /// </summary>
        public TButton Button1;

        /// <summary>
        /// Control: Button2
        /// </summary>
        public TButton Button2;

        /// <summary>
        /// Control: Label1
        /// </summary>
        public TLabel Label1;

        /// <summary>
        /// Control: edtButtonCaption
        /// </summary>
        public TEdit edtButtonCaption;

        /// <summary>
        /// Control: Label2
        /// </summary>
        public TLabel Label2;

        /// <summary>
        /// Control: updId
        /// </summary>
        public TUpDown updId;

        /// <summary>
        /// Control: edtButtonID
        /// </summary>
        public TEdit edtButtonID;

        /// <summary>
        /// Constructor for TfrmButtonDesigner class
        /// </summary>
        /// <param name="AOwner">TfrmButtonDesigner Owner</param>
        public TfrmButtonDesigner(Component AOwner) : 
                base(AOwner)
        {
        }

        /// <summary>
        /// Constructor for TfrmButtonDesigner class
        /// </summary>
        /// <param name="AOwner">TfrmButtonDesigner Owner</param>
        /// <param name="Dummy" type="int">Overload dummy argument</param>
        /// <param name="CreateNew">Overload dummy argument</param>
        public TfrmButtonDesigner(Component AOwner, int Dummy = 0, [In] TCustomForm.__n0be0df517a220723ab663310 CreateNew = default(TCustomForm.__n0be0df517a220723ab663310)) : 
                base(AOwner, Dummy, CreateNew)
        {
        }
    }
}
