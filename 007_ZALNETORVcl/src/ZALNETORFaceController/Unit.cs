using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;

using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.LMDCFCStateObject;
using ZALNETOR.Vcl.LMDCFCSettingObject;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORStyleMan;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using ZALNETOR.Vcl.intfZALNETORFaceController;
using ZALNETOR.Vcl.intfZALNETORFaceControllerPressable;
using ZALNETOR.Vcl.intfZALNETORFaceControllerEditable;


namespace ZALNETOR.Vcl.ZALNETORFaceController
{
	/// <summary> Controlled Face Controllers implementation unit </summary>

	public class Unit
	{
		/// <summary>
		/// Both values use the state flag encoding from LMDCFCStateObject, where 1 is StateOn and 2
		/// is StateOff.
		/// </summary>
		internal static byte[] defaultValues = new byte[] { 2, 1 };

		/// <summary>
		/// The registered state that matches the control's flags, each flag set as StateOn or StateOff
		/// in the order of TLMDStateKindStr. No copy declares it; written from its callers.
		/// </summary>
		internal static byte[] LMDCFCfindState(bool aDisabled, bool aWrongData, bool aFocused, bool aReadOnly, bool aMouseAbove, bool aPressed, bool aModified)
		{
			bool[] flags = new bool[] { aFocused, aMouseAbove, aPressed, aModified, aReadOnly, aWrongData, aDisabled };
			byte[] state = new byte[7];
			for (int i = 0; i < 7; i++)
				state[i] = defaultValues[flags[i] ? 1 : 0];
			return ZALNETOR.Vcl.LMDCFCStateObject.Unit.LMDCFCfindState(state);
		}
		
		/// <summary>
		/// Runs Initialization once, the first time the class is used. Initialization has nothing
		/// to do here.
		/// </summary>
		static Unit()
        {
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
