/*
 * Implements a label that can act as a hyperlink: depending on JumpMode a click opens a URL
 * through ZALNETORFireURL, passes the target to the shell, or runs the ordinary click.
 * SetJumpMode, ResetCounter, MouseDown, MouseUp and Execute share the font color, underline style
 * and FCounter, so a change to a jump mode restyles the font and clears the counter. Click, the
 * hint and the clipboard copy all take their text from Jump when it is not blank after trimming,
 * and otherwise from the label text. At runtime an internet label with no popup menu of its own
 * can get a built-in two-item menu, and Paint and CorrectBounds draw and size the caption using
 * the Font3D settings.
 */
using ZALNETOR.Vcl.ZALNETOR3DCaption;using ZALNETOR.Vcl.ZALNETORBaseLabel;using Borland.Vcl.Graphics;using ZALNETOR.Vcl.ZALNETORGraph;using Borland.Vcl.Controls;using Borland.Vcl.Classes;using System.ComponentModel;using ZALNETOR.Vcl.ZALNETORGraphUtils;using Borland.Vcl.Types;using Borland.Vcl.Menus;using Borland.Vcl.Clipbrd;using ZALNETOR.Vcl.ZALNETORProcs;using ZALNETOR.Vcl.ZALNETORStrings;using ZALNETOR.Vcl.ZALNETORConst;using Borland.Vcl.Messages;using System.Runtime.CompilerServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using ZALNETORStringsUnit=ZALNETOR.Vcl.ZALNETORStrings.Unit;using ZALNETORProcsUnit=ZALNETOR.Vcl.ZALNETORProcs.Unit;using ZALNETORGraphUnit=ZALNETOR.Vcl.ZALNETORGraph.Unit;using ZALNETORGraphUtilsUnit=ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;using ZALNETORConstUnit=ZALNETOR.Vcl.ZALNETORConst.Unit;using SysUtilsUnit=Borland.Vcl.SysUtils.Unit;using ShellAPIUnit=Borland.Vcl.ShellAPI.Unit;using FormsUnit=Borland.Vcl.Forms.Unit;
namespace ZALNETOR.Vcl.ZALNETORCustomSimpleLabel{public class TLMDCustomSimpleLabel:TLMDBaseLabel{internal TLMD3DCaption FFont3D;
/// <summary>
/// Explicit jump target. Readers trim it only to test for blank; when it is non-blank the untrimmed
/// value is used as it stands.
/// </summary>
internal string FJump;
/// <summary>
/// Font color applied on a left-button press and by Execute while a jump mode is active. It
/// defaults to purple.
/// </summary>
internal TColor FActiveColor;
/// <summary>
/// Font color applied by ResetCounter and on a left-button release. It defaults to blue.
/// </summary>
internal TColor FInActiveColor;
/// <summary>
/// Filled only from the streamed "UseAsJump" property. Loaded turns it into jmInternet, and MouseUp
/// and SetColor still test it directly.
/// </summary>
internal bool FUseAsJump;
internal bool FShowURLInHint;
internal bool FShowURLMenu;
internal bool FJumpUnderline;
internal TLMDJumpModes FJumpMode;
/// <summary>
/// Counts left-button presses and Execute calls made while a jump mode is active. ResetCounter sets
/// it back to zero.
/// </summary>
internal int FCounter;
internal int GetCounter(){return FCounter;}
/// <summary>
/// Index 0 only stores the active color. Index 1 also repaints the font at once, but only when
/// FUseAsJump is set, because the inactive color is the one shown at rest.
/// </summary>
internal void SetColor(int Index,TColor aValue){switch(Index)
{case 0:if(aValue!=FActiveColor)
FActiveColor=aValue;
break;case 1:if(aValue!=FInActiveColor)
{FInActiveColor=aValue;
if(FUseAsJump)
Font.Color=FInActiveColor;}
break;}}
/// <summary>
/// Copies the settings from aValue into the owned FFont3D instance and keeps no reference to aValue
/// itself.
/// </summary>
internal void SetFont3D(TLMD3DCaption aValue){FFont3D.Assign(aValue);}
/// <summary>
/// The underline is added or removed right away only when FUseAsJump is set. Otherwise the new flag
/// takes effect at the next ResetCounter or SetJumpMode.
/// </summary>
internal void SetJumpUnderLine(bool aValue){if(aValue!=FJumpUnderline)
{FJumpUnderline=aValue;
if(FUseAsJump)
if(FJumpUnderline)
Font.Style= (TFontStyles)(Font.Style|TFontStyles.fsUnderline);
else
Font.Style= (TFontStyles)(Font.Style&~TFontStyles.fsUnderline);}
}
/// <summary>
/// Reader for the legacy "UseAsJump" stream property registered in DefineProperties.
/// </summary>
internal void ReadBoolean(TReader Reader){FUseAsJump=Reader.ReadBoolean();}
internal void SetJumpMode(TLMDJumpModes aValue){if(aValue!=FJumpMode)
{FJumpMode=aValue;
// jmInternet, jmApplication and jmCustom count as jump modes. Any other value, jmNone for example,
// is treated as a plain label.
bool IsJump=FJumpMode==TLMDJumpModes.jmInternet||FJumpMode==TLMDJumpModes.jmApplication||FJumpMode==TLMDJumpModes.jmCustom;
// While the component is loading, only a change to a jump mode restyles the font. A change to a
// non-jump mode then updates just the field. The cursor is changed only at runtime, never in the
// designer.
if((TComponentState)(TComponentHelper.get_ComponentState(this)&TComponentState.csLoading)==0||IsJump)
{if(IsJump)
{ResetCounter();
if((TComponentState)(TComponentHelper.get_ComponentState(this)&TComponentState.csDesigning)==0)
Cursor=TCursor.crHandPoint;}
else
{if((TComponentState)(TComponentHelper.get_ComponentState(this)&TComponentState.csDesigning)==0)
Cursor=TCursor.crDefault;
// A non-jump label goes back to black text, whatever the font color was before it became a jump.
Font.Color=TColor.clBlack;
if(FJumpUnderline)
Font.Style= (TFontStyles)(Font.Style&~TFontStyles.fsUnderline);}
}}}
/// <summary>
/// Fetches a popup menu, opens the jump through Click, then frees the menu it fetched.
/// </summary>
internal void OnOpen(object Sender)
{TPopupMenu p=GetPopupMenu();
Click();
object o=p;
SysUtilsUnit.FreeAndNil(ref o);
}
/// <summary>
/// Same pattern as OnOpen, but it puts the jump text on the clipboard instead of opening it.
/// </summary>
internal void OnCopy(object Sender)
{TPopupMenu p=GetPopupMenu();
CopyURL();
object o=p;
SysUtilsUnit.FreeAndNil(ref o);
}[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_HINTSHOW)]public virtual void CMHintShow(ref TCMHintInfo Message){base.CMHintShow(ref Message);
// The URL hint replaces the inherited hint only when Hint is empty, ShowURLInHint is on, the mode
// is jmInternet, and the hint is being shown for this control.
if(string.IsNullOrEmpty(Hint)&&ShowURLInHint&&FJumpMode==TLMDJumpModes.jmInternet)
{THintInfo o=Message.HintInfo;
if(object.Equals(o.HintControl,this))
{string s;
if(!string.IsNullOrEmpty(ZALNETORStringsUnit.ZALNETORAnsiTrim(FJump)))
s=FJump;
else
s=GetLabelText();
o.HintStr=s;}
}}
/// <summary>
/// The inherited action handling runs only in jmCustom mode. In every other mode, changes from a
/// linked action are ignored.
/// </summary>
protected internal override void ActionChange(object Sender,bool CheckDefaults){
if(FJumpMode==TLMDJumpModes.jmCustom)
base.ActionChange(Sender,CheckDefaults);
}
/// <summary>
/// The property is registered with a reader and a null writer, so old streams that contain
/// UseAsJump still load but the value is never written back.
/// </summary>
protected internal override void DefineProperties(TFiler Filer){base.DefineProperties(Filer);
Filer.DefineProperty("UseAsJump",new TReaderProc(ReadBoolean), (TWriterProc)(null),false);
}
/// <summary>
/// The inherited popup menu always wins. A fresh menu is built only at runtime, for jmInternet with
/// ShowURLMenu on, and only when the base returns null. Each such call creates a new menu owned by
/// this label.
/// </summary>
protected internal override TPopupMenu GetPopupMenu(){LabelJumpMenuHolder b=new LabelJumpMenuHolder();
b.Result=base.GetPopupMenu();
if(FShowURLMenu&&FJumpMode==TLMDJumpModes.jmInternet&&b.Result==null&&(TComponentState)(TComponentHelper.get_ComponentState(this)&TComponentState.csDesigning)==0)
{b.Result=new TPopupMenu(this);
AddMenuItem(ref b,this, Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConstUnit), ZALNETORConstUnit.IDS_OPENURL),new TNotifyEvent(OnOpen));
AddMenuItem(ref b,this, Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETORConstUnit), ZALNETORConstUnit.IDS_COPYURL),new TNotifyEvent(OnCopy));
}return b.Result;}
/// <summary>
/// The field is set directly rather than through SetJumpMode, so no cursor, counter or color
/// changes happen here.
/// </summary>
protected internal override void Loaded(){base.Loaded();
if(FUseAsJump)
FJumpMode=TLMDJumpModes.jmInternet;
}
/// <summary>
/// The press changes the font color only for a left button in a jump mode. The inherited MouseDown
/// runs in every case.
/// </summary>
protected internal override void MouseDown(TMouseButton Button,TShiftState Shift,int X,int Y){if(FJumpMode==TLMDJumpModes.jmInternet||FJumpMode==TLMDJumpModes.jmApplication||FJumpMode==TLMDJumpModes.jmCustom)
if(Button==TMouseButton.mbLeft)
{FCounter++;
Font.Color=FActiveColor;}
base.MouseDown(Button,Shift, X, Y);
}
/// <summary>
/// This tests FUseAsJump, not FJumpMode, so the inactive color comes back on release only for
/// labels that were streamed with UseAsJump set.
/// </summary>
protected internal override void MouseUp(TMouseButton Button,TShiftState Shift,int X,int Y){if(FUseAsJump&&Button==TMouseButton.mbLeft)
{Font.Color=FInActiveColor;}
base.MouseUp(Button,Shift, X, Y);
}
/// <summary>
/// Nothing is drawn while a paint is already in progress or while the component is loading. An
/// empty label shows only a dashed frame, and only at design time.
/// </summary>
protected internal override void Paint(){ushort Flags;
string aCaption;
TRect RcCaption;
if(!Painting&&(TComponentState)(TComponentHelper.get_ComponentState(this)&TComponentState.csLoading)==0)
if(GetEmpty())
{if((TComponentState)(TComponentHelper.get_ComponentState(this)&TComponentState.csDesigning)!=0)
DrawDashedFrame();}
else
{aCaption=GetLabelText();
Painting=true;
try
{RcCaption=ClientRect;
if(!Transparent)
FillControl();
Flags=0;
// Flags start at zero, so DrawTextBiDiModeFlags adds only the reading-order bits before the layout
// bits are ORed in.
Flags=(ushort)DrawTextBiDiModeFlags(Flags);
// A single-line caption uses DT_SINGLELINE. A multi-line caption is instead pre-positioned by
// ZALNETORAlignTextRect, and only for alignments from agCenterLeft upward in the enum.
if(!MultiLine)
Flags=(ushort)(Flags|Borland.Vcl.Windows.Unit.DT_SINGLELINE);
else
if(Alignment>=TLMDAlignment.agCenterLeft)
RcCaption=ZALNETORGraphUtilsUnit.ZALNETORAlignTextRect(Alignment,aCaption,FFont3D,RcCaption,Font,MultiLine,ShowAccelChar,Flags);
// The alignment flag is looked up in TLMDALIGNFLAGS using the alignment's ordinal value as the
// index.
Flags=(ushort)(Flags|Borland.Vcl.Windows.Unit.DT_EXPANDTABS|Borland.Vcl.Windows.Unit.DT_WORDBREAK|ZALNETORGraphUnit.TLMDALIGNFLAGS[(int)Alignment]|GetOptionsFlag());
if(!ShowAccelChar)
Flags=(ushort)(Flags|Borland.Vcl.Windows.Unit.DT_NOPREFIX);
Canvas.Brush.Color=Color;
Canvas.Font.Color=Font.Color;
// The style argument is 1 shifted left by 1 when the control is enabled and by 0 when it is
// disabled, which gives 2 or 1. With FTwinkleFlag set the caption is drawn in the font color.
// Otherwise it is drawn in TwinkleColor, but only when that is not clDefault.
if(FTwinkleFlag)
ZALNETORGraphUtilsUnit.ZALNETORDrawTextExt(Canvas,aCaption,FFont3D,RcCaption,Flags,(TLMDDrawTextStyles)(1<<(Enabled?1:0)),System.IntPtr.Zero);
else
if(TwinkleColor!=TColor.clDefault)
{Canvas.Font.Color=TwinkleColor;
ZALNETORGraphUtilsUnit.ZALNETORDrawTextExt(Canvas,aCaption,FFont3D,RcCaption,Flags,(TLMDDrawTextStyles)(1<<(Enabled?1:0)),System.IntPtr.Zero);}
}finally
{Painting=false;}
}}
protected internal string get_Caption(){return base.Caption;}
protected internal void set_Caption(string Value){base.Caption=Value;}
protected internal bool stored_Caption(){return base.stored_Caption();}
protected internal TColor ActiveColor{ get{return FActiveColor;} set{SetColor(0,value);}}
protected internal string Jump{ get{return FJump;} set{FJump=value;}}
protected internal TColor InActiveColor{ get{return FInActiveColor;} set{SetColor(1,value);}}
protected internal bool JumpUnderline{ get{return FJumpUnderline;} set{SetJumpUnderLine(value);}}
protected internal TLMDJumpModes JumpMode{ get{return FJumpMode;} set{SetJumpMode(value);}}
protected internal bool ShowURLInHint{ get{return FShowURLInHint;} set{FShowURLInHint=value;}}
protected internal bool ShowURLMenu{ get{return FShowURLMenu;} set{FShowURLMenu=value;}}
/// <summary>
/// FFont3D is created with no owner and is freed explicitly in Destroy. Its OnChange handler routes
/// 3D setting changes to FontChange.
/// </summary>
public TLMDCustomSimpleLabel(Component AOwner):base(AOwner){FFont3D=new TLMD3DCaption(null);
FFont3D.set_OnChange(new TNotifyEvent(FontChange));
FInActiveColor=TColor.clBlue;
FActiveColor=TColor.clPurple;
FJumpUnderline=true;
FJumpMode=TLMDJumpModes.jmNone;
FUseAsJump=false;
FCounter=0;
}
/// <summary>
/// The change handler is detached before FFont3D is freed, so the font object no longer points back
/// into this control while it is being destroyed.
/// </summary>
public override void Destroy(){FFont3D.set_OnChange(null);
FFont3D.Free();
base.Destroy();
}
/// <summary>
/// jmInternet falls back to the label text when Jump is blank. If ZALNETORFireURL returns false,
/// the label switches itself to jmNone and disables itself, so later clicks go nowhere.
/// </summary>
protected internal override void Click(){string aJump;
switch(FJumpMode) {case TLMDJumpModes.jmInternet:
if(!string.IsNullOrEmpty(ZALNETORStringsUnit.ZALNETORAnsiTrim(FJump)))
aJump=FJump;
else
aJump=GetLabelText();
if(!ZALNETORProcsUnit.ZALNETORFireURL(aJump,false))
{FJumpMode=TLMDJumpModes.jmNone;
Enabled=false;
}
// jmApplication hands the same jump text to OpenUrl and ignores its result. jmCustom and jmNone go
// to the inherited Click.
break;case TLMDJumpModes.jmApplication:
if(!string.IsNullOrEmpty(ZALNETORStringsUnit.ZALNETORAnsiTrim(FJump)))
aJump=FJump;
else
aJump=GetLabelText();
OpenUrl(aJump);
break;default:
base.Click();
break;}}
/// <summary>
/// Resizing happens only when Align is alNone and AutoSize is on, and only outside updates and the
/// component states masked below.
/// </summary>
public override void CorrectBounds(){TRect Rc;
int Flags;
if(Align==TAlign.alNone&&AutoSize)
if(!IsUpdating() &&(TComponentState)(TComponentHelper.get_ComponentState(this)&(TComponentState) 3/*csLoading+csDestroying*/)==0)
{Rc=GetClientRect();
Flags =GetOptionsFlag();
Flags=Flags|DrawTextBiDiModeFlags(Flags);
// Rc starts as the client rectangle and is replaced with the measured extent of the caption,
// including any 3D effect.
ZALNETORGraphUtilsUnit.ZALNETORDrawTextCalcExt(Canvas,GetLabelText(),FFont3D,ref Rc,Font,MultiLine,ShowAccelChar,0,Flags);
// Left and Top stay fixed. Rc.Right and Rc.Bottom become the new width and height, which assumes
// the measured rectangle starts at the origin.
SetBounds(Left,Top,Rc.Right,Rc.Bottom);
}}
/// <summary>
/// Called by SetJumpMode whenever the label enters a jump mode. It restores the inactive color and
/// adds the underline if JumpUnderline is on, but never removes it.
/// </summary>
public void ResetCounter(){FCounter=0;
Font.Color=FInActiveColor;
if(FJumpUnderline)
Font.Style= (TFontStyles)(Font.Style|TFontStyles.fsUnderline);
}
/// <summary>
/// Programmatic equivalent of a left-button press followed by a click. It counts the press and
/// applies the active color in jump modes, then runs Click in every mode.
/// </summary>
public void Execute(){if(FJumpMode==TLMDJumpModes.jmInternet||FJumpMode==TLMDJumpModes.jmApplication||FJumpMode==TLMDJumpModes.jmCustom)
{FCounter++;
Font.Color=FActiveColor;}
Click();
}
/// <summary>
/// Uses a private TClipboard instance. It is freed in the finally block even when setting the text
/// throws, but Close is skipped in that case.
/// </summary>
public void CopyURL(){TClipboard aClip;
aClip=new TClipboard();
try
{aClip.Open();
if(!string.IsNullOrEmpty(ZALNETORStringsUnit.ZALNETORAnsiTrim(FJump)))
aClip.AsText=FJump;
else
aClip.AsText=GetLabelText();
aClip.Close();
}finally
{aClip.Free();
}}[Browsable(false)]
public int Counter{get{return GetCounter();}
}
/// <summary>
/// These properties republish inherited members with designer visibility and default values. Each
/// getter and setter forwards to the base class.
/// </summary>
[DefaultValue(TLMDAlignment.agTopLeft)]
[Browsable(true)]
public TLMDAlignment Alignment{ get{return base.Alignment;} set{base.Alignment=value;}}
[DefaultValue(true)]
[Browsable(true)]
public bool AutoSize{ get{return base.AutoSize;} set{base.AutoSize=value;}}public TColor get_Color(){ return base.Color;}public void set_Color(TColor Value){ base.Color=Value;}public bool stored_Color() { return base.stored_Color();}
[Browsable(true)]
[DefaultValue(TCursor.crDrag)]
public TCursor DragCursor{ get{return base.DragCursor;} set{base.DragCursor=value;}}
[DefaultValue(TDragMode.dmManual)]
[Browsable(true)]
public TDragMode DragMode{ get{return base.DragMode;} set{base.DragMode=value;}}public bool get_Enabled(){ return base.Enabled;}public void set_Enabled(bool Value){ base.Enabled=Value;}public bool stored_Enabled() { return base.stored_Enabled();}
[Browsable(true)]public TWinControl FocusControl{ get{return base.FocusControl;} set{base.FocusControl=value;}}public TFont get_Font(){ return base.Font;}public void set_Font(TFont Value){ base.Font=Value;}public bool stored_Font() { return base.stored_Font();}
[Browsable(true)]
public TLMD3DCaption Font3D{ get{return FFont3D;} set{ SetFont3D(value);}}
[DefaultValue(false)]
[Browsable(true)]
public bool MultiLine{ get{return base.MultiLine;} set {base.MultiLine=value;} }
[Browsable(true)]
[DefaultValue(true)]
public bool ParentColor{ get{return base.ParentColor;} set {base.ParentColor=value;} }
[Browsable(true)]
[DefaultValue(true)]
public bool ParentFont{ get{return base.ParentFont;} set {base.ParentFont=value;} }
[DefaultValue(true)]
[Browsable(true)]
public bool ParentShowHint{ get{return base.ParentShowHint;} set {base.ParentShowHint=value;} }
[Browsable(true)]public TPopupMenu PopupMenu{ get{return base.PopupMenu;} set{base.PopupMenu=value;}}
[DefaultValue(true)]
[Browsable(true)]
public bool ShowAccelChar{ get{return base.ShowAccelChar;} set{base.ShowAccelChar=value;}}public bool get_ShowHint(){ return base.ShowHint;}public void set_ShowHint(bool Value){ base.ShowHint=Value;}public bool stored_ShowHint() { return base.stored_ShowHint();}
[DefaultValue(true)]
[Browsable(true)]
public bool Transparent{ get{return base.Transparent;} set {base.Transparent=value;} }
[Browsable(true)]
[DefaultValue(false)]
public bool Twinkle{ get{return base.Twinkle;} set {base.Twinkle=value;} }
[Browsable(true)]
[DefaultValue(unchecked((int) /*clDefault*/0x1FFFFFFF))]
public TColor TwinkleColor{ get{return base.TwinkleColor;} set {base.TwinkleColor=value;} }
[DefaultValue(700)]
[Browsable(true)]
public int TwinkleVisible{ get{return base.TwinkleVisible;} set {base.TwinkleVisible=value;} }
[Browsable(true)]
[DefaultValue(700)]
public int TwinkleInVisible{ get{return base.TwinkleInVisible;} set {base.TwinkleInVisible=value;} }
[Browsable(true)]
[DefaultValue(false)]
public bool UseGlobalTimer{ get{return base.UseGlobalTimer;} set {base.UseGlobalTimer=value;} }public bool get_Visible(){ return base.Visible;}public void set_Visible(bool Value){ base.Visible=Value;}public bool stored_Visible() { return base.stored_Visible();}
/// <summary>
/// Synchronized makes each event accessor take a lock on this instance. OnMouseEnter and
/// OnMouseExit are stored in fields of this class rather than in the base properties.
/// </summary>
[MethodImpl(MethodImplOptions.Synchronized)]
public TNotifyEvent get_OnClick() {return base.OnClick;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnClick(TNotifyEvent Value) {base.OnClick=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public bool stored_OnClick() {return base.stored_OnClick();} [MethodImpl(MethodImplOptions.Synchronized)]
public TNotifyEvent get_OnDblClick() {return base.OnDblClick;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnDblClick(TNotifyEvent Value) {base.OnDblClick=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TDragDropEvent get_OnDragDrop() {return base.OnDragDrop;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnDragDrop(TDragDropEvent Value) {base.OnDragDrop=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TDragOverEvent get_OnDragOver() {return base.OnDragOver;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnDragOver(TDragOverEvent Value) {base.OnDragOver=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TEndDragEvent get_OnEndDrag() {return base.OnEndDrag;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnEndDrag(TEndDragEvent Value) {base.OnEndDrag=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TMouseEvent get_OnMouseDown() {return base.OnMouseDown;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnMouseDown(TMouseEvent Value) {base.OnMouseDown=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TNotifyEvent get_OnMouseEnter() {return FOnMouseEnter;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnMouseEnter(TNotifyEvent Value) {FOnMouseEnter=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TNotifyEvent get_OnMouseExit() {return FOnMouseExit;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnMouseExit(TNotifyEvent Value) {FOnMouseExit=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TMouseMoveEvent get_OnMouseMove() {return base.OnMouseMove;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnMouseMove(TMouseMoveEvent Value) {base.OnMouseMove=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TMouseEvent get_OnMouseUp() {return base.OnMouseUp;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnMouseUp(TMouseEvent Value) {base.OnMouseUp=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TStartDragEvent get_OnStartDrag() {return base.OnStartDrag;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnStartDrag(TStartDragEvent Value) {base.OnStartDrag=Value;}public TAnchors get_Anchors(){ return base.Anchors;}public void set_Anchors(TAnchors Value){ base.Anchors=Value;}public bool stored_Anchors() { return base.stored_Anchors();}public TBiDiMode get_BiDiMode(){ return base.BiDiMode;}public void set_BiDiMode(TBiDiMode Value){ base.BiDiMode=Value;}public bool stored_BiDiMode() { return base.stored_BiDiMode();}[DefaultValue(TDragKind.dkDrag)]
[Browsable(true)]
public TDragKind DragKind{ get{return base.DragKind;} set{base.DragKind=value;}}[Browsable(true)]public TSizeConstraints Constraints{ get{return base.Constraints;} set {base.Constraints=value;} }
[Browsable(true)]
[DefaultValue(true)]
public bool ParentBiDiMode{ get{return base.ParentBiDiMode;} set {base.ParentBiDiMode=value;} }
[MethodImpl(MethodImplOptions.Synchronized)]
public TEndDragEvent get_OnEndDock() {return base.OnEndDock;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnEndDock(TEndDragEvent Value) {base.OnEndDock=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TStartDockEvent get_OnStartDock() {return base.OnStartDock;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnStartDock(TStartDockEvent Value) {base.OnStartDock=Value;} [MethodImpl(MethodImplOptions.Synchronized)]
public TContextPopupEvent get_OnContextPopup() {return base.OnContextPopup;} [MethodImpl(MethodImplOptions.Synchronized)]
public void set_OnContextPopup(TContextPopupEvent Value) {base.OnContextPopup=Value;}
/// <summary>
/// The caller's holder is passed by ref so the item is added to the menu that GetPopupMenu has just
/// created. Each item is owned by the label.
/// </summary>
private static void AddMenuItem(ref LabelJumpMenuHolder b,TLMDCustomSimpleLabel Self,string Caption,TNotifyEvent OnClick){TMenuItem MI;
MI=new TMenuItem(Self);
MI.Caption=Caption;
MI.OnClick=OnClick;
b.Result.Items.Add(MI);
}
/// <summary>
/// Uses the application window as the parent and passes no verb, parameters or directory, so the
/// shell's default action is applied to the URL. The status code is returned to the caller.
/// </summary>
private static int OpenUrl(string URL){return ShellAPIUnit.ShellExecute(FormsUnit.Application.Handle,System.IntPtr.Zero,ZALNETORProcsUnit.int_Ref(URL),System.IntPtr.Zero,System.IntPtr.Zero,1);
}}}
