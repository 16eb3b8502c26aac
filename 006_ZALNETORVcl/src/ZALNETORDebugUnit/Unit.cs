/*
 * Turns numeric Windows and VCL message numbers, notification codes for buttons, list boxes, combo
 * boxes and edit controls, and window style and extended style bit masks into readable names for
 * debug text. The message and notification lookups send the number through one or more exact-match
 * switch statements. Each returns either the listed symbolic name or a text that prints the number
 * in decimal. The two style methods test masks one by one and join the names of the set flags with
 * commas. No method reads or writes shared state or calls another, so they can be called in any
 * order and from any thread.
 */
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORDebugUnit {
/// <summary>
/// Holds only static methods and no fields. Callers need no instance, and each result is rebuilt
/// from the argument alone on every call.
/// </summary>
public class Unit   {
  public static void ZALNETORDebug([System.Runtime.InteropServices.InAttribute()] string Fmt, params object[] Args) {
  }
  public static void ZALNETORDebug([System.Runtime.InteropServices.InAttribute()] string Msg) {
  }
  /// <summary>
  /// Maps a message number to its symbolic name with two range tests and then one exact-match
  /// switch; no arithmetic is done on the number. Every value that no switch lists falls into a
  /// default arm that formats the number in decimal, so the method never returns null or an empty
  /// string. This includes negative numbers and values between listed ones. For example, 15 returns
  /// "WM_PAINT", while 32769 returns "Unknown or Custom Message (32769)".
  /// </summary>
  public static string ZALNETORMessageToStr([System.Runtime.InteropServices.InAttribute()] int WM_Number) {
    // Every path below replaces this start value, because each of the three switches assigns
    // result in all of its arms, default included; the empty string is never returned.
    string result = "";
    // Values of 45378 and above go to the last switch, which lists CM_DOCKNOTIFICATION and the CN_
    // names; smaller values are split again below. The bound equals the first case of that last
    // switch, so each listed value reaches exactly one switch. For example, 48384 fails this test
    // and is found as "CN_KEYDOWN", while 45360 passes it and ends in the middle switch.
    if (WM_Number < 45378) {
      // Values below 45056 reach the switch of Windows message names (WM_, EM_, SBM_, BM_, CB_,
      // LB_, DM_, PSM_); values from 45056 to 45377 reach the middle switch of CM_ names. A case
      // added to the wrong switch still compiles but can never match, because these range tests
      // already send its value elsewhere. For example, a case 45056 placed in the first switch
      // would never be hit.
      if (WM_Number < 45056) {
        // Exact-match lookup. C# rejects two case labels with the same value, so each number maps
        // to one name here even where several symbols share a number; 1024, for instance, yields
        // only "DM_GETDEFID". The cases are grouped by message family in ascending order.
        switch (WM_Number) {
          // WM_NULL is 0, so a zero argument yields a name rather than the unknown text.
          case 0:
            {
              result = "WM_NULL";
              break;
            }
          case 1:
            {
              result = "WM_CREATE";
              break;
            }
          case 2:
            {
              result = "WM_DESTROY";
              break;
            }
          case 3:
            {
              result = "WM_MOVE";
              break;
            }
          case 5:
            {
              result = "WM_SIZE";
              break;
            }
          case 6:
            {
              result = "WM_ACTIVATE";
              break;
            }
          case 7:
            {
              result = "WM_SETFOCUS";
              break;
            }
          case 8:
            {
              result = "WM_KILLFOCUS";
              break;
            }
          case 10:
            {
              result = "WM_ENABLE";
              break;
            }
          case 11:
            {
              result = "WM_SETREDRAW";
              break;
            }
          case 12:
            {
              result = "WM_SETTEXT";
              break;
            }
          case 13:
            {
              result = "WM_GETTEXT";
              break;
            }
          case 14:
            {
              result = "WM_GETTEXTLENGTH";
              break;
            }
          case 15:
            {
              result = "WM_PAINT";
              break;
            }
          case 16:
            {
              result = "WM_CLOSE";
              break;
            }
          case 17:
            {
              result = "WM_QUERYENDSESSION";
              break;
            }
          case 18:
            {
              result = "WM_QUIT";
              break;
            }
          case 19:
            {
              result = "WM_QUERYOPEN";
              break;
            }
          case 20:
            {
              result = "WM_ERASEBKGND";
              break;
            }
          case 21:
            {
              result = "WM_SYSCOLORCHANGE";
              break;
            }
          case 22:
            {
              result = "WM_ENDSESSION";
              break;
            }
          case 23:
            {
              result = "WM_SYSTEMERROR";
              break;
            }
          case 24:
            {
              result = "WM_SHOWWINDOW";
              break;
            }
          case 25:
            {
              result = "WM_CTLCOLOR";
              break;
            }
          case 26:
            {
              result = "WM_SETTINGCHANGE";
              break;
            }
          case 27:
            {
              result = "WM_DEVMODECHANGE";
              break;
            }
          case 28:
            {
              result = "WM_ACTIVATEAPP";
              break;
            }
          case 29:
            {
              result = "WM_FONTCHANGE";
              break;
            }
          case 30:
            {
              result = "WM_TIMECHANGE";
              break;
            }
          case 31:
            {
              result = "WM_CANCELMODE";
              break;
            }
          case 32:
            {
              result = "WM_SETCURSOR";
              break;
            }
          case 33:
            {
              result = "WM_MOUSEACTIVATE";
              break;
            }
          case 34:
            {
              result = "WM_CHILDACTIVATE";
              break;
            }
          case 35:
            {
              result = "WM_QUEUESYNC";
              break;
            }
          case 36:
            {
              result = "WM_GETMINMAXINFO";
              break;
            }
          case 38:
            {
              result = "WM_PAINTICON";
              break;
            }
          case 39:
            {
              result = "WM_ICONERASEBKGND";
              break;
            }
          case 40:
            {
              result = "WM_NEXTDLGCTL";
              break;
            }
          case 42:
            {
              result = "WM_SPOOLERSTATUS";
              break;
            }
          case 43:
            {
              result = "WM_DRAWITEM";
              break;
            }
          case 44:
            {
              result = "WM_MEASUREITEM";
              break;
            }
          case 45:
            {
              result = "WM_DELETEITEM";
              break;
            }
          case 46:
            {
              result = "WM_VKEYTOITEM";
              break;
            }
          case 47:
            {
              result = "WM_CHARTOITEM";
              break;
            }
          case 48:
            {
              result = "WM_SETFONT";
              break;
            }
          case 49:
            {
              result = "WM_GETFONT";
              break;
            }
          case 50:
            {
              result = "WM_SETHOTKEY";
              break;
            }
          case 51:
            {
              result = "WM_GETHOTKEY";
              break;
            }
          case 55:
            {
              result = "WM_QUERYDRAGICON";
              break;
            }
          case 57:
            {
              result = "WM_COMPAREITEM";
              break;
            }
          case 61:
            {
              result = "WM_GETOBJECT";
              break;
            }
          case 65:
            {
              result = "WM_COMPACTING";
              break;
            }
          case 68:
            {
              result = "WM_COMMNOTIFY";
              break;
            }
          case 70:
            {
              result = "WM_WINDOWPOSCHANGING";
              break;
            }
          case 71:
            {
              result = "WM_WINDOWPOSCHANGED";
              break;
            }
          case 72:
            {
              result = "WM_POWER";
              break;
            }
          case 74:
            {
              result = "WM_COPYDATA";
              break;
            }
          case 75:
            {
              result = "WM_CANCELJOURNAL";
              break;
            }
          case 78:
            {
              result = "WM_NOTIFY";
              break;
            }
          case 80:
            {
              result = "WM_INPUTLANGCHANGEREQUEST";
              break;
            }
          case 81:
            {
              result = "WM_INPUTLANGCHANGE";
              break;
            }
          case 82:
            {
              result = "WM_TCARD";
              break;
            }
          case 83:
            {
              result = "WM_HELP";
              break;
            }
          case 84:
            {
              result = "WM_USERCHANGED";
              break;
            }
          case 85:
            {
              result = "WM_NOTIFYFORMAT";
              break;
            }
          // The table skips from 85 to 123, so the values 86 to 122 have no case and print as
          // unknown.
          case 123:
            {
              result = "WM_CONTEXTMENU";
              break;
            }
          case 124:
            {
              result = "WM_STYLECHANGING";
              break;
            }
          case 125:
            {
              result = "WM_STYLECHANGED";
              break;
            }
          case 126:
            {
              result = "WM_DISPLAYCHANGE";
              break;
            }
          case 127:
            {
              result = "WM_GETICON";
              break;
            }
          case 128:
            {
              result = "WM_SETICON";
              break;
            }
          // 129 to 135 are the non-client WM_NC* messages plus WM_GETDLGCODE; 136 to 159 have no
          // case.
          case 129:
            {
              result = "WM_NCCREATE";
              break;
            }
          case 130:
            {
              result = "WM_NCDESTROY";
              break;
            }
          case 131:
            {
              result = "WM_NCCALCSIZE";
              break;
            }
          case 132:
            {
              result = "WM_NCHITTEST";
              break;
            }
          case 133:
            {
              result = "WM_NCPAINT";
              break;
            }
          case 134:
            {
              result = "WM_NCACTIVATE";
              break;
            }
          case 135:
            {
              result = "WM_GETDLGCODE";
              break;
            }
          // 160 to 169 are the non-client mouse messages. Each value 160 + k pairs with the
          // client-area mouse message at 512 + k listed further down; for example, 161 is
          // WM_NCLBUTTONDOWN and 513 is WM_LBUTTONDOWN.
          case 160:
            {
              result = "WM_NCMOUSEMOVE";
              break;
            }
          case 161:
            {
              result = "WM_NCLBUTTONDOWN";
              break;
            }
          case 162:
            {
              result = "WM_NCLBUTTONUP";
              break;
            }
          case 163:
            {
              result = "WM_NCLBUTTONDBLCLK";
              break;
            }
          case 164:
            {
              result = "WM_NCRBUTTONDOWN";
              break;
            }
          case 165:
            {
              result = "WM_NCRBUTTONUP";
              break;
            }
          case 166:
            {
              result = "WM_NCRBUTTONDBLCLK";
              break;
            }
          case 167:
            {
              result = "WM_NCMBUTTONDOWN";
              break;
            }
          case 168:
            {
              result = "WM_NCMBUTTONUP";
              break;
            }
          case 169:
            {
              result = "WM_NCMBUTTONDBLCLK";
              break;
            }
          // 176 to 217 are the edit-control EM_ requests. The values 191, 192, 195 and 202 inside
          // that span are not listed and give the unknown text.
          case 176:
            {
              result = "EM_GETSEL";
              break;
            }
          case 177:
            {
              result = "EM_SETSEL";
              break;
            }
          case 178:
            {
              result = "EM_GETRECT";
              break;
            }
          case 179:
            {
              result = "EM_SETRECT";
              break;
            }
          case 180:
            {
              result = "EM_SETRECTNP";
              break;
            }
          case 181:
            {
              result = "EM_SCROLL";
              break;
            }
          case 182:
            {
              result = "EM_LINESCROLL";
              break;
            }
          case 183:
            {
              result = "EM_SCROLLCARET";
              break;
            }
          case 184:
            {
              result = "EM_GETMODIFY";
              break;
            }
          case 185:
            {
              result = "EM_SETMODIFY";
              break;
            }
          case 186:
            {
              result = "EM_GETLINECOUNT";
              break;
            }
          case 187:
            {
              result = "EM_LINEINDEX";
              break;
            }
          case 188:
            {
              result = "EM_SETHANDLE";
              break;
            }
          case 189:
            {
              result = "EM_GETHANDLE";
              break;
            }
          case 190:
            {
              result = "EM_GETTHUMB";
              break;
            }
          case 193:
            {
              result = "EM_LINELENGTH";
              break;
            }
          case 194:
            {
              result = "EM_REPLACESEL";
              break;
            }
          case 196:
            {
              result = "EM_GETLINE";
              break;
            }
          case 197:
            {
              result = "EM_SETLIMITTEXT";
              break;
            }
          case 198:
            {
              result = "EM_CANUNDO";
              break;
            }
          case 199:
            {
              result = "EM_UNDO";
              break;
            }
          case 200:
            {
              result = "EM_FMTLINES";
              break;
            }
          case 201:
            {
              result = "EM_LINEFROMCHAR";
              break;
            }
          case 203:
            {
              result = "EM_SETTABSTOPS";
              break;
            }
          case 204:
            {
              result = "EM_SETPASSWORDCHAR";
              break;
            }
          case 205:
            {
              result = "EM_EMPTYUNDOBUFFER";
              break;
            }
          case 206:
            {
              result = "EM_GETFIRSTVISIBLELINE";
              break;
            }
          case 207:
            {
              result = "EM_SETREADONLY";
              break;
            }
          case 208:
            {
              result = "EM_SETWORDBREAKPROC";
              break;
            }
          case 209:
            {
              result = "EM_GETWORDBREAKPROC";
              break;
            }
          case 210:
            {
              result = "EM_GETPASSWORDCHAR";
              break;
            }
          case 211:
            {
              result = "EM_SETMARGINS";
              break;
            }
          case 212:
            {
              result = "EM_GETMARGINS";
              break;
            }
          case 213:
            {
              result = "EM_GETLIMITTEXT";
              break;
            }
          case 214:
            {
              result = "EM_POSFROMCHAR";
              break;
            }
          case 215:
            {
              result = "EM_CHARFROMPOS";
              break;
            }
          case 216:
            {
              result = "EM_SETIMESTATUS";
              break;
            }
          case 217:
            {
              result = "EM_GETIMESTATUS";
              break;
            }
          // 224 to 234 are the scroll-bar SBM_ requests; 229, 231 and 232 have no case.
          case 224:
            {
              result = "SBM_SETPOS";
              break;
            }
          case 225:
            {
              result = "SBM_GETPOS";
              break;
            }
          case 226:
            {
              result = "SBM_SETRANGE";
              break;
            }
          case 227:
            {
              result = "SBM_GETRANGE";
              break;
            }
          case 228:
            {
              result = "SBM_ENABLE_ARROWS";
              break;
            }
          case 230:
            {
              result = "SBM_SETRANGEREDRAW";
              break;
            }
          case 233:
            {
              result = "SBM_SETSCROLLINFO";
              break;
            }
          case 234:
            {
              result = "SBM_GETSCROLLINFO";
              break;
            }
          // 240 to 247 are the button BM_ requests, listed without gaps.
          case 240:
            {
              result = "BM_GETCHECK";
              break;
            }
          case 241:
            {
              result = "BM_SETCHECK";
              break;
            }
          case 242:
            {
              result = "BM_GETSTATE";
              break;
            }
          case 243:
            {
              result = "BM_SETSTATE";
              break;
            }
          case 244:
            {
              result = "BM_SETSTYLE";
              break;
            }
          case 245:
            {
              result = "BM_CLICK";
              break;
            }
          case 246:
            {
              result = "BM_GETIMAGE";
              break;
            }
          case 247:
            {
              result = "BM_SETIMAGE";
              break;
            }
          // 256 to 264 are the keyboard messages. The IME composition cases at 269 to 271 sit
          // right after them, and 265 to 268 have no case.
          case 256:
            {
              result = "WM_KEYDOWN";
              break;
            }
          case 257:
            {
              result = "WM_KEYUP";
              break;
            }
          case 258:
            {
              result = "WM_CHAR";
              break;
            }
          case 259:
            {
              result = "WM_DEADCHAR";
              break;
            }
          case 260:
            {
              result = "WM_SYSKEYDOWN";
              break;
            }
          case 261:
            {
              result = "WM_SYSKEYUP";
              break;
            }
          case 262:
            {
              result = "WM_SYSCHAR";
              break;
            }
          case 263:
            {
              result = "WM_SYSDEADCHAR";
              break;
            }
          // 264 carries the range-end name "WM_KEYLAST", so a message with this number is reported
          // under that name.
          case 264:
            {
              result = "WM_KEYLAST";
              break;
            }
          case 269:
            {
              result = "WM_IME_STARTCOMPOSITION";
              break;
            }
          case 270:
            {
              result = "WM_IME_ENDCOMPOSITION";
              break;
            }
          case 271:
            {
              result = "WM_IME_COMPOSITION";
              break;
            }
          case 272:
            {
              result = "WM_INITDIALOG";
              break;
            }
          case 273:
            {
              result = "WM_COMMAND";
              break;
            }
          case 274:
            {
              result = "WM_SYSCOMMAND";
              break;
            }
          case 275:
            {
              result = "WM_TIMER";
              break;
            }
          case 276:
            {
              result = "WM_HSCROLL";
              break;
            }
          case 277:
            {
              result = "WM_VSCROLL";
              break;
            }
          case 278:
            {
              result = "WM_INITMENU";
              break;
            }
          case 279:
            {
              result = "WM_INITMENUPOPUP";
              break;
            }
          case 287:
            {
              result = "WM_MENUSELECT";
              break;
            }
          case 288:
            {
              result = "WM_MENUCHAR";
              break;
            }
          case 289:
            {
              result = "WM_ENTERIDLE";
              break;
            }
          case 290:
            {
              result = "WM_MENURBUTTONUP";
              break;
            }
          case 291:
            {
              result = "WM_MENUDRAG";
              break;
            }
          case 292:
            {
              result = "WM_MENUGETOBJECT";
              break;
            }
          case 293:
            {
              result = "WM_UNINITMENUPOPUP";
              break;
            }
          case 294:
            {
              result = "WM_MENUCOMMAND";
              break;
            }
          case 295:
            {
              result = "WM_CHANGEUISTATE";
              break;
            }
          case 296:
            {
              result = "WM_UPDATEUISTATE";
              break;
            }
          case 297:
            {
              result = "WM_QUERYUISTATE";
              break;
            }
          // 306 to 312 are the WM_CTLCOLOR* messages. Each value plus 48128 is the matching
          // CN_CTLCOLOR* case in the last switch; for example, 306 pairs with 48434.
          case 306:
            {
              result = "WM_CTLCOLORMSGBOX";
              break;
            }
          case 307:
            {
              result = "WM_CTLCOLOREDIT";
              break;
            }
          case 308:
            {
              result = "WM_CTLCOLORLISTBOX";
              break;
            }
          case 309:
            {
              result = "WM_CTLCOLORBTN";
              break;
            }
          case 310:
            {
              result = "WM_CTLCOLORDLG";
              break;
            }
          case 311:
            {
              result = "WM_CTLCOLORSCROLLBAR";
              break;
            }
          case 312:
            {
              result = "WM_CTLCOLORSTATIC";
              break;
            }
          // 320 to 354 are combo-box CB_ requests, listed without gaps. 354 is named "CB_MSGMAX",
          // the top of the combo-box block.
          case 320:
            {
              result = "CB_GETEDITSEL";
              break;
            }
          case 321:
            {
              result = "CB_LIMITTEXT";
              break;
            }
          case 322:
            {
              result = "CB_SETEDITSEL";
              break;
            }
          case 323:
            {
              result = "CB_ADDSTRING";
              break;
            }
          case 324:
            {
              result = "CB_DELETESTRING";
              break;
            }
          case 325:
            {
              result = "CB_DIR";
              break;
            }
          case 326:
            {
              result = "CB_GETCOUNT";
              break;
            }
          case 327:
            {
              result = "CB_GETCURSEL";
              break;
            }
          case 328:
            {
              result = "CB_GETLBTEXT";
              break;
            }
          case 329:
            {
              result = "CB_GETLBTEXTLEN";
              break;
            }
          case 330:
            {
              result = "CB_INSERTSTRING";
              break;
            }
          case 331:
            {
              result = "CB_RESETCONTENT";
              break;
            }
          case 332:
            {
              result = "CB_FINDSTRING";
              break;
            }
          case 333:
            {
              result = "CB_SELECTSTRING";
              break;
            }
          case 334:
            {
              result = "CB_SETCURSEL";
              break;
            }
          case 335:
            {
              result = "CB_SHOWDROPDOWN";
              break;
            }
          case 336:
            {
              result = "CB_GETITEMDATA";
              break;
            }
          case 337:
            {
              result = "CB_SETITEMDATA";
              break;
            }
          case 338:
            {
              result = "CB_GETDROPPEDCONTROLRECT";
              break;
            }
          case 339:
            {
              result = "CB_SETITEMHEIGHT";
              break;
            }
          case 340:
            {
              result = "CB_GETITEMHEIGHT";
              break;
            }
          case 341:
            {
              result = "CB_SETEXTENDEDUI";
              break;
            }
          case 342:
            {
              result = "CB_GETEXTENDEDUI";
              break;
            }
          case 343:
            {
              result = "CB_GETDROPPEDSTATE";
              break;
            }
          case 344:
            {
              result = "CB_FINDSTRINGEXACT";
              break;
            }
          case 345:
            {
              result = "CB_SETLOCALE";
              break;
            }
          case 346:
            {
              result = "CB_GETLOCALE";
              break;
            }
          case 347:
            {
              result = "CB_GETTOPINDEX";
              break;
            }
          case 348:
            {
              result = "CB_SETTOPINDEX";
              break;
            }
          case 349:
            {
              result = "CB_GETHORIZONTALEXTENT";
              break;
            }
          case 350:
            {
              result = "CB_SETHORIZONTALEXTENT";
              break;
            }
          case 351:
            {
              result = "CB_GETDROPPEDWIDTH";
              break;
            }
          case 352:
            {
              result = "CB_SETDROPPEDWIDTH";
              break;
            }
          case 353:
            {
              result = "CB_INITSTORAGE";
              break;
            }
          case 354:
            {
              result = "CB_MSGMAX";
              break;
            }
          // 384 to 432 are list-box LB_ requests. The values 419, 420 and 426 to 431 have no case,
          // and 432 carries the name "LB_MSGMAX".
          case 384:
            {
              result = "LB_ADDSTRING";
              break;
            }
          case 385:
            {
              result = "LB_INSERTSTRING";
              break;
            }
          case 386:
            {
              result = "LB_DELETESTRING";
              break;
            }
          case 387:
            {
              result = "LB_SELITEMRANGEEX";
              break;
            }
          case 388:
            {
              result = "LB_RESETCONTENT";
              break;
            }
          case 389:
            {
              result = "LB_SETSEL";
              break;
            }
          case 390:
            {
              result = "LB_SETCURSEL";
              break;
            }
          case 391:
            {
              result = "LB_GETSEL";
              break;
            }
          case 392:
            {
              result = "LB_GETCURSEL";
              break;
            }
          case 393:
            {
              result = "LB_GETTEXT";
              break;
            }
          case 394:
            {
              result = "LB_GETTEXTLEN";
              break;
            }
          case 395:
            {
              result = "LB_GETCOUNT";
              break;
            }
          case 396:
            {
              result = "LB_SELECTSTRING";
              break;
            }
          case 397:
            {
              result = "LB_DIR";
              break;
            }
          case 398:
            {
              result = "LB_GETTOPINDEX";
              break;
            }
          case 399:
            {
              result = "LB_FINDSTRING";
              break;
            }
          case 400:
            {
              result = "LB_GETSELCOUNT";
              break;
            }
          case 401:
            {
              result = "LB_GETSELITEMS";
              break;
            }
          case 402:
            {
              result = "LB_SETTABSTOPS";
              break;
            }
          case 403:
            {
              result = "LB_GETHORIZONTALEXTENT";
              break;
            }
          case 404:
            {
              result = "LB_SETHORIZONTALEXTENT";
              break;
            }
          case 405:
            {
              result = "LB_SETCOLUMNWIDTH";
              break;
            }
          case 406:
            {
              result = "LB_ADDFILE";
              break;
            }
          case 407:
            {
              result = "LB_SETTOPINDEX";
              break;
            }
          case 408:
            {
              result = "LB_GETITEMRECT";
              break;
            }
          case 409:
            {
              result = "LB_GETITEMDATA";
              break;
            }
          case 410:
            {
              result = "LB_SETITEMDATA";
              break;
            }
          case 411:
            {
              result = "LB_SELITEMRANGE";
              break;
            }
          case 412:
            {
              result = "LB_SETANCHORINDEX";
              break;
            }
          case 413:
            {
              result = "LB_GETANCHORINDEX";
              break;
            }
          case 414:
            {
              result = "LB_SETCARETINDEX";
              break;
            }
          case 415:
            {
              result = "LB_GETCARETINDEX";
              break;
            }
          case 416:
            {
              result = "LB_SETITEMHEIGHT";
              break;
            }
          case 417:
            {
              result = "LB_GETITEMHEIGHT";
              break;
            }
          case 418:
            {
              result = "LB_FINDSTRINGEXACT";
              break;
            }
          case 421:
            {
              result = "LB_SETLOCALE";
              break;
            }
          case 422:
            {
              result = "LB_GETLOCALE";
              break;
            }
          case 423:
            {
              result = "LB_SETCOUNT";
              break;
            }
          case 424:
            {
              result = "LB_INITSTORAGE";
              break;
            }
          case 425:
            {
              result = "LB_ITEMFROMPOINT";
              break;
            }
          case 432:
            {
              result = "LB_MSGMAX";
              break;
            }
          // 512 to 522 are the client-area mouse messages, the partners of the non-client block at
          // 160 to 169.
          case 512:
            {
              result = "WM_MOUSEMOVE";
              break;
            }
          case 513:
            {
              result = "WM_LBUTTONDOWN";
              break;
            }
          case 514:
            {
              result = "WM_LBUTTONUP";
              break;
            }
          case 515:
            {
              result = "WM_LBUTTONDBLCLK";
              break;
            }
          case 516:
            {
              result = "WM_RBUTTONDOWN";
              break;
            }
          case 517:
            {
              result = "WM_RBUTTONUP";
              break;
            }
          case 518:
            {
              result = "WM_RBUTTONDBLCLK";
              break;
            }
          case 519:
            {
              result = "WM_MBUTTONDOWN";
              break;
            }
          case 520:
            {
              result = "WM_MBUTTONUP";
              break;
            }
          case 521:
            {
              result = "WM_MBUTTONDBLCLK";
              break;
            }
          case 522:
            {
              result = "WM_MOUSEWHEEL";
              break;
            }
          // 528 to 537 cover parent-notify, menu-loop, sizing, power and device-change messages;
          // 535 is not listed.
          case 528:
            {
              result = "WM_PARENTNOTIFY";
              break;
            }
          case 529:
            {
              result = "WM_ENTERMENULOOP";
              break;
            }
          case 530:
            {
              result = "WM_EXITMENULOOP";
              break;
            }
          case 531:
            {
              result = "WM_NEXTMENU";
              break;
            }
          case 532:
            {
              result = "WM_SIZING";
              break;
            }
          case 533:
            {
              result = "WM_CAPTURECHANGED";
              break;
            }
          case 534:
            {
              result = "WM_MOVING";
              break;
            }
          case 536:
            {
              result = "WM_POWERBROADCAST";
              break;
            }
          case 537:
            {
              result = "WM_DEVICECHANGE";
              break;
            }
          // 544 to 553 and 560 are the MDI messages. 554 to 559 have no case, so 556 returns
          // "Unknown or Custom Message (556)".
          case 544:
            {
              result = "WM_MDICREATE";
              break;
            }
          case 545:
            {
              result = "WM_MDIDESTROY";
              break;
            }
          case 546:
            {
              result = "WM_MDIACTIVATE";
              break;
            }
          case 547:
            {
              result = "WM_MDIRESTORE";
              break;
            }
          case 548:
            {
              result = "WM_MDINEXT";
              break;
            }
          case 549:
            {
              result = "WM_MDIMAXIMIZE";
              break;
            }
          case 550:
            {
              result = "WM_MDITILE";
              break;
            }
          case 551:
            {
              result = "WM_MDICASCADE";
              break;
            }
          case 552:
            {
              result = "WM_MDIICONARRANGE";
              break;
            }
          case 553:
            {
              result = "WM_MDIGETACTIVE";
              break;
            }
          case 560:
            {
              result = "WM_MDISETMENU";
              break;
            }
          case 561:
            {
              result = "WM_ENTERSIZEMOVE";
              break;
            }
          case 562:
            {
              result = "WM_EXITSIZEMOVE";
              break;
            }
          case 563:
            {
              result = "WM_DROPFILES";
              break;
            }
          case 564:
            {
              result = "WM_MDIREFRESHMENU";
              break;
            }
          // 641 to 657 are IME messages; 647 and 649 to 655 are not listed.
          case 641:
            {
              result = "WM_IME_SETCONTEXT";
              break;
            }
          case 642:
            {
              result = "WM_IME_NOTIFY";
              break;
            }
          case 643:
            {
              result = "WM_IME_CONTROL";
              break;
            }
          case 644:
            {
              result = "WM_IME_COMPOSITIONFULL";
              break;
            }
          case 645:
            {
              result = "WM_IME_SELECT";
              break;
            }
          case 646:
            {
              result = "WM_IME_CHAR";
              break;
            }
          case 648:
            {
              result = "WM_IME_REQUEST";
              break;
            }
          case 656:
            {
              result = "WM_IME_KEYDOWN";
              break;
            }
          case 657:
            {
              result = "WM_IME_KEYUP";
              break;
            }
          // Only 673 and 675 are named in this stretch; 674 prints as unknown.
          case 673:
            {
              result = "WM_MOUSEHOVER";
              break;
            }
          case 675:
            {
              result = "WM_MOUSELEAVE";
              break;
            }
          // 768 to 792 are clipboard, palette, hot-key and print messages; 787 to 790 are not
          // listed.
          case 768:
            {
              result = "WM_CUT";
              break;
            }
          case 769:
            {
              result = "WM_COPY";
              break;
            }
          case 770:
            {
              result = "WM_PASTE";
              break;
            }
          case 771:
            {
              result = "WM_CLEAR";
              break;
            }
          case 772:
            {
              result = "WM_UNDO";
              break;
            }
          case 773:
            {
              result = "WM_RENDERFORMAT";
              break;
            }
          case 774:
            {
              result = "WM_RENDERALLFORMATS";
              break;
            }
          case 775:
            {
              result = "WM_DESTROYCLIPBOARD";
              break;
            }
          case 776:
            {
              result = "WM_DRAWCLIPBOARD";
              break;
            }
          case 777:
            {
              result = "WM_PAINTCLIPBOARD";
              break;
            }
          case 778:
            {
              result = "WM_VSCROLLCLIPBOARD";
              break;
            }
          case 779:
            {
              result = "WM_SIZECLIPBOARD";
              break;
            }
          case 780:
            {
              result = "WM_ASKCBFORMATNAME";
              break;
            }
          case 781:
            {
              result = "WM_CHANGECBCHAIN";
              break;
            }
          case 782:
            {
              result = "WM_HSCROLLCLIPBOARD";
              break;
            }
          case 783:
            {
              result = "WM_QUERYNEWPALETTE";
              break;
            }
          case 784:
            {
              result = "WM_PALETTEISCHANGING";
              break;
            }
          case 785:
            {
              result = "WM_PALETTECHANGED";
              break;
            }
          case 786:
            {
              result = "WM_HOTKEY";
              break;
            }
          case 791:
            {
              result = "WM_PRINT";
              break;
            }
          case 792:
            {
              result = "WM_PRINTCLIENT";
              break;
            }
          // These six cases are only the bounds of reserved spans: 856/863, 896/911 and 912/927.
          // Values strictly inside a span, such as 900, reach the default arm and print as
          // unknown.
          case 856:
            {
              result = "WM_HANDHELDFIRST";
              break;
            }
          case 863:
            {
              result = "WM_HANDHELDLAST";
              break;
            }
          case 896:
            {
              result = "WM_PENWINFIRST";
              break;
            }
          case 911:
            {
              result = "WM_PENWINLAST";
              break;
            }
          case 912:
            {
              result = "WM_COALESCE_FIRST";
              break;
            }
          case 927:
            {
              result = "WM_COALESCE_LAST";
              break;
            }
          // 992 to 1000 are the DDE messages, listed without gaps.
          case 992:
            {
              result = "WM_DDE_INITIATE";
              break;
            }
          case 993:
            {
              result = "WM_DDE_TERMINATE";
              break;
            }
          case 994:
            {
              result = "WM_DDE_ADVISE";
              break;
            }
          case 995:
            {
              result = "WM_DDE_UNADVISE";
              break;
            }
          case 996:
            {
              result = "WM_DDE_ACK";
              break;
            }
          case 997:
            {
              result = "WM_DDE_DATA";
              break;
            }
          case 998:
            {
              result = "WM_DDE_REQUEST";
              break;
            }
          case 999:
            {
              result = "WM_DDE_POKE";
              break;
            }
          case 1000:
            {
              result = "WM_DDE_EXECUTE";
              break;
            }
          // 1024 to 1026 are dialog DM_ requests and 1124/1125 are property-sheet PSM_ ones. Every
          // other value from 1027 to 32767 gets the unknown text.
          case 1024:
            {
              result = "DM_GETDEFID";
              break;
            }
          case 1025:
            {
              result = "DM_SETDEFID";
              break;
            }
          case 1026:
            {
              result = "DM_REPOSITION";
              break;
            }
          case 1124:
            {
              result = "PSM_PAGEINFO";
              break;
            }
          case 1125:
            {
              result = "PSM_SHEETINFO";
              break;
            }
          // Only the exact value 32768 is named. 32769 and the rest of the span up to 45055 go to
          // the default arm.
          case 32768:
            {
              result = "WM_APP";
              break;
            }
          // IntToStr renders the number in decimal, so -1 gives "Unknown or Custom Message (-1)".
          // The same text is built in the other two switches, so all three have to be changed
          // together to keep the output consistent.
          default:
            {
              result = "Unknown or Custom Message (" + Borland.Vcl.SysUtils.Unit.IntToStr(WM_Number) + ")";
              break;
            }
        }
      } else {
        // Reached only for 45056 to 45377. This switch lists the CM_ messages, which start at
        // 45056 with CM_ACTIVATE.
        switch (WM_Number) {
          case 45056:
            {
              result = "CM_ACTIVATE";
              break;
            }
          case 45057:
            {
              result = "CM_DEACTIVATE";
              break;
            }
          case 45058:
            {
              result = "CM_GOTFOCUS";
              break;
            }
          case 45059:
            {
              result = "CM_LOSTFOCUS";
              break;
            }
          // 45060 has no case, like 45063, 45064 and the other unlisted values of this block, and
          // prints as unknown.
          case 45061:
            {
              result = "CM_DIALOGKEY";
              break;
            }
          case 45062:
            {
              result = "CM_DIALOGCHAR";
              break;
            }
          case 45065:
            {
              result = "CM_PARENTCOLORCHANGED";
              break;
            }
          case 45066:
            {
              result = "CM_HITTEST";
              break;
            }
          case 45067:
            {
              result = "CM_VISIBLECHANGED";
              break;
            }
          case 45068:
            {
              result = "CM_ENABLEDCHANGED";
              break;
            }
          case 45069:
            {
              result = "CM_COLORCHANGED";
              break;
            }
          case 45070:
            {
              result = "CM_FONTCHANGED";
              break;
            }
          case 45071:
            {
              result = "CM_CURSORCHANGED";
              break;
            }
          case 45072:
            {
              result = "CM_CTL3DCHANGED";
              break;
            }
          case 45073:
            {
              result = "CM_PARENTCTL3DCHANGED";
              break;
            }
          case 45074:
            {
              result = "CM_TEXTCHANGED";
              break;
            }
          case 45075:
            {
              result = "CM_MOUSEENTER";
              break;
            }
          case 45076:
            {
              result = "CM_MOUSELEAVE";
              break;
            }
          case 45077:
            {
              result = "CM_MENUCHANGED";
              break;
            }
          case 45078:
            {
              result = "CM_APPKEYDOWN";
              break;
            }
          case 45079:
            {
              result = "CM_APPSYSCOMMAND";
              break;
            }
          case 45080:
            {
              result = "CM_BUTTONPRESSED";
              break;
            }
          case 45081:
            {
              result = "CM_SHOWINGCHANGED";
              break;
            }
          case 45082:
            {
              result = "CM_ENTER";
              break;
            }
          case 45083:
            {
              result = "CM_EXIT";
              break;
            }
          case 45084:
            {
              result = "CM_DESIGNHITTEST";
              break;
            }
          case 45085:
            {
              result = "CM_ICONCHANGED";
              break;
            }
          case 45086:
            {
              result = "CM_WANTSPECIALKEY";
              break;
            }
          case 45087:
            {
              result = "CM_INVOKEHELP";
              break;
            }
          case 45088:
            {
              result = "CM_WINDOWHOOK";
              break;
            }
          case 45089:
            {
              result = "CM_RELEASE";
              break;
            }
          case 45090:
            {
              result = "CM_SHOWHINTCHANGED";
              break;
            }
          case 45091:
            {
              result = "CM_PARENTSHOWHINTCHANGED";
              break;
            }
          case 45092:
            {
              result = "CM_SYSCOLORCHANGE";
              break;
            }
          case 45093:
            {
              result = "CM_WININICHANGE";
              break;
            }
          case 45094:
            {
              result = "CM_FONTCHANGE";
              break;
            }
          case 45095:
            {
              result = "CM_TIMECHANGE";
              break;
            }
          case 45096:
            {
              result = "CM_TABSTOPCHANGED";
              break;
            }
          case 45097:
            {
              result = "CM_UIACTIVATE";
              break;
            }
          case 45098:
            {
              result = "CM_UIDEACTIVATE";
              break;
            }
          case 45099:
            {
              result = "CM_DOCWINDOWACTIVATE";
              break;
            }
          case 45102:
            {
              result = "CM_CHILDKEY";
              break;
            }
          case 45105:
            {
              result = "CM_DIALOGHANDLE";
              break;
            }
          case 45106:
            {
              result = "CM_ISTOOLCONTROL";
              break;
            }
          case 45107:
            {
              result = "CM_RECREATEWND";
              break;
            }
          case 45108:
            {
              result = "CM_INVALIDATE";
              break;
            }
          case 45109:
            {
              result = "CM_SYSFONTCHANGED";
              break;
            }
          case 45111:
            {
              result = "CM_CHANGED";
              break;
            }
          case 45115:
            {
              result = "CM_BORDERCHANGED";
              break;
            }
          case 45116:
            {
              result = "CM_BIDIMODECHANGED";
              break;
            }
          case 45117:
            {
              result = "CM_PARENTBIDIMODECHANGED";
              break;
            }
          case 45118:
            {
              result = "CM_ALLCHILDRENFLIPPED";
              break;
            }
          case 45121:
            {
              result = "CM_HINTSHOWPAUSE";
              break;
            }
          case 45123:
            {
              result = "CM_MOUSEWHEEL";
              break;
            }
          case 45124:
            {
              result = "CM_ISSHORTCUT";
              break;
            }
          // After 45124 the block jumps to a few scattered values (45316, 45320, 45359, 45360).
          // Everything between them, such as 45200, falls to the default arm below.
          case 45316:
            {
              result = "CM_CANCELMODE";
              break;
            }
          case 45320:
            {
              result = "CM_PARENTFONTCHANGED";
              break;
            }
          case 45359:
            {
              result = "CM_DRAG";
              break;
            }
          case 45360:
            {
              result = "CM_HINTSHOW";
              break;
            }
          default:
            {
              result = "Unknown or Custom Message (" + Borland.Vcl.SysUtils.Unit.IntToStr(WM_Number) + ")";
              break;
            }
        }
      }
    } else {
      // Handles 45378 and above with no upper bound. Values past the last case, such as 60000,
      // reach the default arm.
      switch (WM_Number) {
        // This is the only CM_ name in this switch; 45379 to 48170 all fall to the default arm.
        case 45378:
          {
            result = "CM_DOCKNOTIFICATION";
            break;
          }
        // Each CN_ value in this switch is the same-named WM_ value from the first switch plus
        // 48128. For example, CN_DRAWITEM 48171 is 43 + 48128 and CN_PARENTNOTIFY 48656 is 528 +
        // 48128. Every case listed here follows that pattern.
        case 48171:
          {
            result = "CN_DRAWITEM";
            break;
          }
        case 48172:
          {
            result = "CN_MEASUREITEM";
            break;
          }
        case 48173:
          {
            result = "CN_DELETEITEM";
            break;
          }
        case 48174:
          {
            result = "CN_VKEYTOITEM";
            break;
          }
        case 48175:
          {
            result = "CN_CHARTOITEM";
            break;
          }
        case 48185:
          {
            result = "CN_COMPAREITEM";
            break;
          }
        case 48206:
          {
            result = "CN_NOTIFY";
            break;
          }
        // 48384 to 48390 mirror the keyboard messages 256 to 262. 48387 and 48389 are not listed,
        // although their WM_ partners 259 and 261 are.
        case 48384:
          {
            result = "CN_KEYDOWN";
            break;
          }
        case 48385:
          {
            result = "CN_KEYUP";
            break;
          }
        case 48386:
          {
            result = "CN_CHAR";
            break;
          }
        case 48388:
          {
            result = "CN_SYSKEYDOWN";
            break;
          }
        case 48390:
          {
            result = "CN_SYSCHAR";
            break;
          }
        case 48401:
          {
            result = "CN_COMMAND";
            break;
          }
        case 48404:
          {
            result = "CN_HSCROLL";
            break;
          }
        case 48405:
          {
            result = "CN_VSCROLL";
            break;
          }
        case 48434:
          {
            result = "CN_CTLCOLORMSGBOX";
            break;
          }
        case 48435:
          {
            result = "CN_CTLCOLOREDIT";
            break;
          }
        case 48436:
          {
            result = "CN_CTLCOLORLISTBOX";
            break;
          }
        case 48437:
          {
            result = "CN_CTLCOLORBTN";
            break;
          }
        case 48438:
          {
            result = "CN_CTLCOLORDLG";
            break;
          }
        case 48439:
          {
            result = "CN_CTLCOLORSCROLLBAR";
            break;
          }
        case 48440:
          {
            result = "CN_CTLCOLORSTATIC";
            break;
          }
        case 48656:
          {
            result = "CN_PARENTNOTIFY";
            break;
          }
        default:
          {
            result = "Unknown or Custom Message (" + Borland.Vcl.SysUtils.Unit.IntToStr(WM_Number) + ")";
            break;
          }
      }
    }
    // Single exit for all three switches, each of which has already assigned result in every arm.
    return result;
  }
  /// <summary>
  /// Maps a button notification code to its BN_ name with one switch over 0 to 7. Any other code,
  /// such as 8, returns "Unknown or Custom Notification (8)", whose wording differs from the
  /// message lookup's default text.
  /// </summary>
  public static string LMDWMCommandButtonNotify([System.Runtime.InteropServices.InAttribute()] int CN_Number) {
    // No start value here. The return below compiles only because every arm, default included,
    // assigns result; a new case that forgets to assign it fails the definite-assignment check.
    string result;
    switch (CN_Number) {
      case 0:
        {
          result = "BN_CLICKED";
          break;
        }
      case 1:
        {
          result = "BN_PAINT";
          break;
        }
      case 2:
        {
          result = "BN_HILITE";
          break;
        }
      case 3:
        {
          result = "BN_UNHILITE";
          break;
        }
      case 4:
        {
          result = "BN_DISABLE";
          break;
        }
      case 5:
        {
          result = "BN_DOUBLECLICKED";
          break;
        }
      case 6:
        {
          result = "BN_SETFOCUS";
          break;
        }
      case 7:
        {
          result = "BN_KILLFOCUS";
          break;
        }
      // Shares its exact text with the list-box, combo-box and edit defaults, so a printed unknown
      // code does not show which table it came from.
      default:
        {
          result = "Unknown or Custom Notification (" + Borland.Vcl.SysUtils.Unit.IntToStr(CN_Number) +
          ")";
          break;
        }
    }
    return result;
  }
  /// <summary>
  /// Maps list-box notification codes to LBN_ names: -2 and 1 to 5 are listed. Unlike the button
  /// table, there is no case for 0, so 0 prints as unknown.
  /// </summary>
  public static string LMDWMCommandListBoxNotify([System.Runtime.InteropServices.InAttribute()] int CN_Number) {
    string result;
    switch (CN_Number) {
      // Matches only the signed value -2. An argument of 65534 does not match and prints as
      // "Unknown or Custom Notification (65534)".
      case -2:
        {
          result = "LBN_ERRSPACE";
          break;
        }
      case 1:
        {
          result = "LBN_SELCHANGE";
          break;
        }
      case 2:
        {
          result = "LBN_DBLCLK";
          break;
        }
      case 3:
        {
          result = "LBN_SELCANCEL";
          break;
        }
      case 4:
        {
          result = "LBN_SETFOCUS";
          break;
        }
      case 5:
        {
          result = "LBN_KILLFOCUS";
          break;
        }
      default:
        {
          result = "Unknown or Custom Notification (" + Borland.Vcl.SysUtils.Unit.IntToStr(CN_Number) +
          ")";
          break;
        }
    }
    return result;
  }
  /// <summary>
  /// Maps combo-box notification codes to CBN_ names: -1 and 1 to 10 are listed, and 0, 11 and
  /// every other value give the unknown text. As with the list-box table, the negative code matches
  /// only as a signed int.
  /// </summary>
  public static string LMDWMCommandComboBoxNotify([System.Runtime.InteropServices.InAttribute()] int CN_Number) {
    string result;
    switch (CN_Number) {
      case -1:
        {
          result = "CBN_ERRSPACE";
          break;
        }
      case 1:
        {
          result = "CBN_SELCHANGE";
          break;
        }
      case 2:
        {
          result = "CBN_DBLCLK";
          break;
        }
      case 3:
        {
          result = "CBN_SETFOCUS";
          break;
        }
      case 4:
        {
          result = "CBN_KILLFOCUS";
          break;
        }
      case 5:
        {
          result = "CBN_EDITCHANGE";
          break;
        }
      case 6:
        {
          result = "CBN_EDITUPDATE";
          break;
        }
      case 7:
        {
          result = "CBN_DROPDOWN";
          break;
        }
      case 8:
        {
          result = "CBN_CLOSEUP";
          break;
        }
      case 9:
        {
          result = "CBN_SELENDOK";
          break;
        }
      case 10:
        {
          result = "CBN_SELENDCANCEL";
          break;
        }
      default:
        {
          result = "Unknown or Custom Notification (" + Borland.Vcl.SysUtils.Unit.IntToStr(CN_Number) +
          ")";
          break;
        }
    }
    return result;
  }
  /// <summary>
  /// Maps edit-control notification codes to EN_ names. The listed codes are spread out (256, 512,
  /// 768, 1024, 1280, 1281, 1537, 1538), so a range test at 1024 first sends each value to one of
  /// two switches. Both switches end in the same unknown text.
  /// </summary>
  public static string LMDWMCommandEditNotify([System.Runtime.InteropServices.InAttribute()] int CN_Number) {
    string result;
    // Below 1024 only 256, 512 and 768 are named. Small values such as 1 or 255 print as unknown,
    // and 1024 itself is not below the bound, so it is found in the second switch as "EN_UPDATE".
    if (CN_Number < 1024) {
      switch (CN_Number) {
        case 256:
          {
            result = "EN_SETFOCUS";
            break;
          }
        case 512:
          {
            result = "EN_KILLFOCUS";
            break;
          }
        case 768:
          {
            result = "EN_CHANGE";
            break;
          }
        default:
          {
            result = "Unknown or Custom Notification (" + Borland.Vcl.SysUtils.Unit.IntToStr(CN_Number) +
            ")";
            break;
          }
      }
    } else {
      // Covers 1024 and up with no upper limit. 1282 and 1536 are not listed, so they print as
      // "Unknown or Custom Notification (1282)" and "(1536)".
      switch (CN_Number) {
        case 1024:
          {
            result = "EN_UPDATE";
            break;
          }
        case 1280:
          {
            result = "EN_ERRSPACE";
            break;
          }
        case 1281:
          {
            result = "EN_MAXTEXT";
            break;
          }
        case 1537:
          {
            result = "EN_HSCROLL";
            break;
          }
        case 1538:
          {
            result = "EN_VSCROLL";
            break;
          }
        default:
          {
            result = "Unknown or Custom Notification (" + Borland.Vcl.SysUtils.Unit.IntToStr(CN_Number) +
            ")";
            break;
          }
      }
    }
    return result;
  }
  /// <summary>
  /// Builds a comma-separated list of window style names from a 32-bit style value. Each line ANDs
  /// one mask into AStyle and appends ", NAME" when the result is non-zero. Names therefore come
  /// out in the order of the lines, not by bit value, and a bit that several lines test adds each
  /// of their names. Bits that no line tests, such as all of the low 16 bits, add nothing.
  /// </summary>
  public static string ZALNETORWindowsStyleToString(uint AStyle) {
    // Collects the ", NAME" pieces. It stays empty when no tested bit is set, for example for 0 or
    // 5, and the method then returns the empty string.
    string result = "";
    if ((AStyle & 0u) != 0) result += ", WS_OVERLAPPED";
    // AStyle is a uint, so the highest flag, 2147483648, fits as a positive literal and the AND is
    // done in unsigned 32-bit arithmetic.
    if ((AStyle & 2147483648u) != 0) result += ", WS_POPUP";
    if ((AStyle & 1073741824u) != 0) result += ", WS_CHILD";
    // WS_ICONIC further down tests the same mask, 536870912, so a minimized style lists both
    // WS_MINIMIZE and WS_ICONIC.
    if ((AStyle & 536870912u) != 0) result += ", WS_MINIMIZE";
    if ((AStyle & 268435456u) != 0) result += ", WS_VISIBLE";
    if ((AStyle & 134217728u) != 0) result += ", WS_DISABLED";
    if ((AStyle & 67108864u) != 0) result += ", WS_CLIPSIBLINGS";
    if ((AStyle & 33554432u) != 0) result += ", WS_CLIPCHILDREN";
    if ((AStyle & 16777216u) != 0) result += ", WS_MAXIMIZE";
    if ((AStyle & 12582912u) != 0) result += ", WS_CAPTION";
    if ((AStyle & 8388608u) != 0) result += ", WS_BORDER";
    if ((AStyle & 4194304u) != 0) result += ", WS_DLGFRAME";
    if ((AStyle & 2097152u) != 0) result += ", WS_VSCROLL";
    if ((AStyle & 1048576u) != 0) result += ", WS_HSCROLL";
    if ((AStyle & 524288u) != 0) result += ", WS_SYSMENU";
    // WS_SIZEBOX below tests the same mask, 262144, so a style with this bit lists both
    // WS_THICKFRAME and WS_SIZEBOX.
    if ((AStyle & 262144u) != 0) result += ", WS_THICKFRAME";
    // The masks 131072 and 65536 are tested again for WS_MINIMIZEBOX and WS_MAXIMIZEBOX. A style
    // with a minimize box therefore also lists WS_GROUP, and one with a maximize box also lists
    // WS_TABSTOP.
    if ((AStyle & 131072u) != 0) result += ", WS_GROUP";
    if ((AStyle & 65536u) != 0) result += ", WS_TABSTOP";
    if ((AStyle & 131072u) != 0) result += ", WS_MINIMIZEBOX";
    if ((AStyle & 65536u) != 0) result += ", WS_MAXIMIZEBOX";
    if ((AStyle & 0u) != 0) result += ", WS_TILED";
    if ((AStyle & 536870912u) != 0) result += ", WS_ICONIC";
    if ((AStyle & 262144u) != 0) result += ", WS_SIZEBOX";
    // Drops only the first character, the leading comma, so the returned text keeps one leading
    // space. Worked case: 268435456 + 524288 builds ", WS_VISIBLE, WS_SYSMENU" and returns "
    // WS_VISIBLE, WS_SYSMENU". The emptiness check is needed because Substring(1, -1) on an empty
    // string throws ArgumentOutOfRangeException.
    if (result != "") result = result.Substring(1, result.Length - 1);
    return result;
  }
  /// <summary>
  /// Uses the same scheme as ZALNETORWindowsStyleToString for extended window styles: each line
  /// ANDs one mask into AExStyle and appends ", NAME" on a non-zero result, in the order of the
  /// lines. The two methods share no helper, so a change to the list format has to be made in both.
  /// </summary>
  public static string ZALNETORWindowExStyleToString(uint AExStyle) {
    string result = "";
    // The low bits 1, 4, 8, 16, 32, 64 and 128 are tested one by one. Bit 2 has no line, so an
    // extended style of 2 alone yields the empty string.
    if ((AExStyle & 1u) != 0) result += ", WS_EX_DLGMODALFRAME";
    if ((AExStyle & 4u) != 0) result += ", WS_EX_NOPARENTNOTIFY";
    if ((AExStyle & 8u) != 0) result += ", WS_EX_TOPMOST";
    if ((AExStyle & 16u) != 0) result += ", WS_EX_ACCEPTFILES";
    if ((AExStyle & 32u) != 0) result += ", WS_EX_TRANSPARENT";
    if ((AExStyle & 64u) != 0) result += ", WS_EX_MDICHILD";
    if ((AExStyle & 128u) != 0) result += ", WS_EX_TOOLWINDOW";
    if ((AExStyle & 256u) != 0) result += ", WS_EX_WINDOWEDGE";
    if ((AExStyle & 512u) != 0) result += ", WS_EX_CLIENTEDGE";
    if ((AExStyle & 1024u) != 0) result += ", WS_EX_CONTEXTHELP";
    // 2048 and 32768 have no line of their own, so those bits alone produce no text.
    if ((AExStyle & 4096u) != 0) result += ", WS_EX_RIGHT";
    if ((AExStyle & 0u) != 0) result += ", WS_EX_LEFT";
    if ((AExStyle & 8192u) != 0) result += ", WS_EX_RTLREADING";
    if ((AExStyle & 0u) != 0) result += ", WS_EX_LTRREADING";
    if ((AExStyle & 16384u) != 0) result += ", WS_EX_LEFTSCROLLBAR";
    if ((AExStyle & 0u) != 0) result += ", WS_EX_RIGHTSCROLLBAR";
    if ((AExStyle & 65536u) != 0) result += ", WS_EX_CONTROLPARENT";
    if ((AExStyle & 131072u) != 0) result += ", WS_EX_STATICEDGE";
    if ((AExStyle & 262144u) != 0) result += ", WS_EX_APPWINDOW";
    if ((AExStyle & 768u) != 0) result += ", WS_EX_OVERLAPPEDWINDOW";
    if ((AExStyle & 392u) != 0) result += ", WS_EX_PALETTEWINDOW";
    // Bits from 524288 upward are tested singly, but 2097152, 8388608, 16777216, 67108864 and
    // every bit above 134217728 have no line and add nothing.
    if ((AExStyle & 524288u) != 0) result += ", WS_EX_LAYERED";
    if ((AExStyle & 1048576u) != 0) result += ", WS_EX_NOINHERITLAYOUT";
    if ((AExStyle & 4194304u) != 0) result += ", WS_EX_LAYOUTRTL";
    if ((AExStyle & 33554432u) != 0) result += ", WS_EX_COMPOSITED";
    if ((AExStyle & 134217728u) != 0) result += ", WS_EX_NOACTIVATE";
    // Uses the same trim as the window-style method, removing only the comma. Worked case: 16 +
    // 65536 = 65552 builds ", WS_EX_ACCEPTFILES, WS_EX_CONTROLPARENT" and returns "
    // WS_EX_ACCEPTFILES, WS_EX_CONTROLPARENT". For 0 the check skips Substring, which would throw
    // on an empty string.
    if (result != "") result = result.Substring(1, result.Length - 1);
    return result;
  }
}
}
