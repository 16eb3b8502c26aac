/*
 * Design-time component editors that build the designer's right-click verbs for a graphic button,
 * a color combo box and a font combo box. The designer first calls GetVerbCount and then asks
 * GetVerb for a caption at each index below that count. The combo-box editors also perform the
 * chosen verb in ExecuteVerb: they edit the component and then call Designer.Modified. Some
 * captions end with a BoolStr entry chosen from a current boolean property, so they are rebuilt
 * from the component's live state on each call.
 */
using System;
using Borland.Vcl.Design;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
        [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDBaseGraphicButtonComponentEditor  : Borland.Vcl.Design.DesignEditors.TDefaultEditor 
    {
        /// <summary>
        /// Indexes 0–10 apply to any TLMDBaseGraphicButton. Indexes 11–14 are reached only when
        /// GetVerbCount returned 15, which happens only for a TLMDCustomSpeedButton. An index not
        /// matched by any case returns the default null string.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string Result = default(string);
            switch (Index)
            {
                case 0:
                    Result = "OnClick...";
                    break;
                case 1:
                    Result = "Glyph";
                    break;
                case 2:
                    Result = "Select Glyph";
                    break;
                case 3:
                    Result = "Caption";
                    break;
                case 4:
                    Result = "ButtonLayout";
                    break;
                case 5:
                    Result = "Color";
                    break;
                case 6:
                    // The boolean picks BoolStr entry 1 when true and entry 0 when false. That
                    // entry, passed through systemS, is appended to "Enabled", so the caption
                    // follows the button's current state.
                    Result = "Enabled" + Borland.Delphi.System.Unit.systemS(pLMDCECore.BoolStr[((TLMDBaseGraphicButton)(this.Component as TLMDBaseGraphicButton)).Enabled == true ? 1 : 0]);
                    break;
                case 7:
                    Result = "EnterColor";
                    break;
                case 8:
                    Result = "EnterColorChange" + Borland.Delphi.System.Unit.systemS(pLMDCECore.BoolStr[((TLMDBaseGraphicButton)(this.Component as TLMDBaseGraphicButton)).EnterColorChange == true ? 1 : 0]);
                    break;
                case 9:
                    Result = "Font";
                    break;
                case 10:
                    Result = "FontFX";
                    break;
                case 11:
                    Result = "ButtonStyle";
                    break;
                case 12:
                    // The cast to TLMDCustomSpeedButton holds here because index 12 is requested
                    // only when GetVerbCount has already confirmed that type.
                    Result = "CtlXP" + Borland.Delphi.System.Unit.systemS(pLMDCECore.BoolStr[((TLMDCustomSpeedButton)(this.Component as TLMDCustomSpeedButton)).CtlXP == true ? 1 : 0]);
                    break;
                case 13:
                    // In a VCL menu a caption of "-" is drawn as a separator line, which splits
                    // the property verbs from the form-wide verb that follows.
                    Result = "-";
                    break;
                case 14:
                    Result = "Form: Update CtlXP property";
                    break;
            }
            return Result;
        }
        public override int GetVerbCount()
        {
            // Every graphic button gets the 11 verbs at indexes 0–10. A speed button gets 4 more,
            // for 15 in total, which unlocks indexes 11–14 in GetVerb.
            int Result = 11;

            if (this.Component is TLMDCustomSpeedButton)
                Result += 4;

            return Result;
        }
        /// <summary>
        /// Forces the class constructor of ZALNETOR.Vcl.Units.pLMDCECore to run before this
        /// editor's members are used. The other editors' static constructors do the same.
        /// </summary>
        static TLMDBaseGraphicButtonComponentEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDBaseGraphicButtonComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) : base(AComponent, ADesigner) { }
    }
        [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDColorComboBoxComponentEditor  : Borland.Vcl.Design.DesignEditors.TComponentEditor 
    {
	/// <summary>
	/// Index 0 passes the current color to a picker and stores whatever it returns. Index 1 toggles
	/// Enabled. Index 2 edits the font in place and returns early, without marking the form
	/// modified, when the font dialog reports false. Indexes with no case still reach
	/// Designer.Modified.
	/// </summary>
	public override void ExecuteVerb(int Index) 
	{
		TLMDColorComboBox cb = this.Component as TLMDColorComboBox;
		switch(Index)
		{
			case 0:
				cb.Color = pLMDCECore.LMDCPGetColorCP(cb.Color);
				break;
			case 1:
				cb.Enabled = ! cb.Enabled;
				break;
			case 2:
				if (!pLMDCPGetCore.LMDCPGetFont(cb.Font))
					return;
				break;
		}
		// Tells the designer that the component changed, so the form is marked as needing to be
		// saved.
		this.Designer.Modified();
	}

	public override string GetVerb(int Index) 
	{
		string Result = default(string);
		switch(Index)
		{
			case 0:
				Result = "Color";
				break;
			case 1:
				// The suffix is BoolStr[1] when the combo box is enabled and BoolStr[0] when it is
				// not, so the caption shows the state that a click would toggle away from.
				Result = "Enabled" + Borland.Delphi.System.Unit.systemS(pLMDCECore.BoolStr[((TLMDColorComboBox)(this.Component as TLMDColorComboBox)).Enabled == true ? 1 : 0]);
				break;
			case 2:
				Result = "Font";
				break;
		}
		return Result;
	}

	public override int GetVerbCount() 
	{
		// This count must stay equal to the number of cases in GetVerb and ExecuteVerb. Otherwise
		// the menu shows null captions or hides verbs.
		int Result = 3;
		return Result;
	}
        static TLMDColorComboBoxComponentEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDColorComboBoxComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) : base(AComponent, ADesigner) { }
    }
     [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDFontComboBoxComponentEditor  : Borland.Vcl.Design.DesignEditors.TComponentEditor 
    {
	/// <summary>
	/// Index 0 toggles Enabled and index 1 edits the font in place, returning early without
	/// Modified if the dialog reports false. Index 2 opens a value-selection dialog for the
	/// "Options" property. It ignores that dialog's outcome, so Modified runs after it in every
	/// case.
	/// </summary>
	public override void ExecuteVerb(int Index) 
	{
		TLMDFontComboBox cb = this.Component as TLMDFontComboBox;
		switch(Index)
		{
			case 0:
				cb.Enabled = !cb.Enabled;
				break;
			case 1:
				if (!pLMDCPGetCore.LMDCPGetFont(cb.Font))
					return;
				break;
			case 2:
				ZALNETOR.Vcl.Units.ZALNETORCustomCheckListDlg.LMDCPSelectValueDialog(this.Component, "Options", false);
				break;
		}
		this.Designer.Modified();
	}

	public override string GetVerb(int Index) 
	{
		string Result = default(string);
		switch(Index)
		{
			case 0:
				Result = "Enabled" + Borland.Delphi.System.Unit.systemS(pLMDCECore.BoolStr[((TLMDFontComboBox)(this.Component as TLMDFontComboBox)).Enabled == true ? 1 : 0]);
				break;
			case 1:
				Result = "Font";
				break;
			case 2:
				Result = "Options";
				break;
		}
		return Result;
	}

	public override int GetVerbCount() 
	{
		// Matches the three captions in GetVerb and the three cases in ExecuteVerb.
		int Result = 3;
		return Result;
	}
        static TLMDFontComboBoxComponentEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDFontComboBoxComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) : base(AComponent, ADesigner) { }
    }
}
