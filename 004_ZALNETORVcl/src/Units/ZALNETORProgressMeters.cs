namespace ZALNETOR.Vcl {
	namespace ZALNETORCustomProgress {
	public sealed class Unit {
		/// <summary>
		/// Runs when any static member is first touched, and at most once per application domain.
		/// Each dependency below is started before InitializeUnit, so this unit's start-up step
		/// sees them already set up.
		/// </summary>
		static Unit() {
			// Asking for this type's own class constructor while it is already running on this
			// thread returns at once without re-entering. So this line never recurses and never
			// deadlocks.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			// Dependencies start in the order listed. A unit already set up returns at once. If
			// one of them in turn reaches back into this unit on the same thread, it sees this
			// unit only partly set up.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORSmallBar.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseMeter.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// Called last so that every unit named above has finished its own start-up first.
			// Moving it higher would let it run before those units are ready.
			InitializeUnit();
		}

		/// <summary>
		/// Public and callable again after start-up. It has an empty body, so a repeat call changes
		/// nothing.
		/// </summary>
		public static void InitializeUnit() {
		}
		
		/// <summary>
		/// Declares a field of each type this unit holds, so the unit names its widget types. The
		/// fields are never read, so their values do not matter.
		/// </summary>
		private class UnitTypes {
			private global::ZALNETOR.Vcl.ZALNETORCustomProgress.TLMDProgressStyle TLMDProgressStyle;
			private global::ZALNETOR.Vcl.ZALNETORCustomProgress.TLMDProgressPaintEvent TLMDProgressPaintEvent;
			private global::ZALNETOR.Vcl.ZALNETORCustomProgress.TLMDProgressColorEvent TLMDProgressColorEvent;
			private global::ZALNETOR.Vcl.ZALNETORCustomProgress.TLMDCustomProgress TLMDCustomProgress;
		}
	}
	}

	namespace ZALNETORCustomProgressFill {
	public sealed class Unit {
		/// <summary>
		/// Same pattern as the progress meter unit: the self call, then dependencies in order, then
		/// InitializeUnit. A type already started returns at once, so the many units shared with
		/// the other classes start only once.
		/// </summary>
		static Unit() {
			// Returns at once because this type's constructor is already running on this thread.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFillObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseMeter.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORShapeFill.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// Runs only after the fill, shape fill and image list units above are set up.
			InitializeUnit();
		}

		/// <summary>
		/// An empty body, so calling it again has no effect.
		/// </summary>
		public static void InitializeUnit() {
		}
		
		/// <summary>
		/// Names the single widget type held by this unit. The field is never read.
		/// </summary>
		private class UnitTypes {
			private global::ZALNETOR.Vcl.ZALNETORCustomProgressFill.TLMDCustomProgressFill TLMDCustomProgressFill;
		}
	}
	}

	}

	namespace ZALNETORCustomSheetControl {
	public sealed class Unit {
		/// <summary>
		/// The longest list among these units. It starts the panel, bevel, button and theme units
		/// the sheet control builds on before its own step.
		/// </summary>
		static Unit() {
			// Returns at once because this type's constructor is already running on this thread.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomPanelFill.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORResWinControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORButtonBase.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			// Last in the list yet still before InitializeUnit. Order only matters between units
			// whose start-up reads another's state.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			// Runs after every unit listed above has finished its start-up.
			InitializeUnit();
		}

		/// <summary>
		/// An empty body, so calling it again has no effect.
		/// </summary>
		public static void InitializeUnit() {
		}
		
		/// <summary>
		/// Names the sheet and the sheet control types held by this unit. The fields are never
		/// read.
		/// </summary>
		private class UnitTypes {
			private global::ZALNETOR.Vcl.ZALNETORCustomSheetControl.TLMDCustomSheet TLMDCustomSheet;
			private global::ZALNETOR.Vcl.ZALNETORCustomSheetControl.TLMDCustomSheetControl TLMDCustomSheetControl;
		}
	}
	}

	namespace ZALNETORCustomTrackBar {
	public sealed class Unit {
		/// <summary>
		/// Same pattern as the other units. Shared units such as the graph and theme manager units
		/// may already be started by another widget unit; in that case those lines return at once.
		/// </summary>
		static Unit() {
			// Returns at once because this type's constructor is already running on this thread.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFillObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// Runs after every unit listed above has finished its start-up.
			InitializeUnit();
		}

		/// <summary>
		/// An empty body, so calling it again has no effect.
		/// </summary>
		public static void InitializeUnit() {
		}
		
		/// <summary>
		/// Names the thumb, tick, focus style, tick drawing event and track bar types held by this
		/// unit. The fields are never read.
		/// </summary>
		private class UnitTypes {
			private global::ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDThumbStyle TLMDThumbStyle;
			private global::ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDTickStyle TLMDTickStyle;
			private global::ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDTickMarks TLMDTickMarks;
			private global::ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDDrawTickEvent TLMDDrawTickEvent;
			private global::ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDTrackBarFocusStyle TLMDTrackBarFocusStyle;
			private global::ZALNETOR.Vcl.ZALNETORCustomTrackBar.TLMDCustomTrackBar TLMDCustomTrackBar;
		}
	}
	}
}
