/*
 * Keeps a form's saved state in an ini store and reacts to the form's window messages. Persisted
 * data is the string from GetIniString, plus color and font when enabled, and IniUse decides
 * whether the store is the linked TLMDIniCtrl or the application-wide Ini. At runtime ReadState
 * chains into the owner form's OnShow and OnDestroy, so that OwnerFormDestroy writes the data
 * before calling the form's own handler. Track-size and maximized limits are kept twice: as the
 * raw property values, where a negative value means a fraction of the desktop, and as resolved
 * pixels in FTrackInfo and FMaximized. WndProc passes selected messages to HandleMessage or to the
 * user events, then always on to the base handler.
 */
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Delphi.System;
namespace ZALNETOR
{
  namespace Vcl
  {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using ZALNETOR.Vcl.Units;

#pragma warning disable 109

    [TUnitName("ZALNETOR.Vcl.ZALNETORFormPersistent")]
    public partial class TLMDFormPersistent : TLMDWndProcComponent
    {
      /// <summary>
      /// Linked ini component, used only when FIniUse is uiDefault; it is cleared through
      /// Notification when that component is removed.
      /// </summary>
      internal TLMDIniCtrl FIniLink;
      internal TLMDIniUse FIniUse;
      internal string FSection;
      /// <summary>
      /// Key name in FSection; the same name with "Color" or "Font" appended holds the optional
      /// color and font entries.
      /// </summary>
      internal string FKey;
      internal TLMDFormIniSaveOptions FIniOptions;
      internal TLMDFormOptions FOptions;
      /// <summary>
      /// Pixels per inch the layout was designed at; it is the divisor when AdaptResolution scales
      /// controls.
      /// </summary>
      internal int FDesignPPI;
      /// <summary>
      /// Set on the first AdaptResolution call that gets past the Scaled check, so later calls
      /// return at once.
      /// </summary>
      internal bool FInternal;
      internal bool FRestored;
      /// <summary>
      /// Resolved track limits in pixels: Left is max width, Top is max height, Right is min width,
      /// Bottom is min height; 0 means no limit.
      /// </summary>
      internal TRect FTrackInfo;
      /// <summary>
      /// Resolved maximized values in pixels: Left is X, Top is Y, Right is width, Bottom is
      /// height, not corner coordinates.
      /// </summary>
      internal TRect FMaximized;
      /// <summary>
      /// The raw values below hold what the properties were set to and can be negative, meaning a
      /// fraction of the desktop; FTrackInfo and FMaximized hold the pixel results.
      /// </summary>
      internal int FMaximizedHeight;
      internal int FMaximizedWidth;
      internal int FMaxHeight;
      internal int FMaxWidth;
      internal int FMinHeight;
      internal int FMinWidth;
      internal int FMaximizedPosX;
      internal int FMaximizedPosY;
      internal TLMDSizingChangeEvent FOnDisplayChange;
      internal TNotifyEvent FOnFontChange;
      internal TNotifyEvent FOnSysColorChange;
      internal TLMDMaxInfoEvent FOnMaximize;
      internal TNotifyEvent FOnMove;
      internal TLMDMovingEvent FOnMoving;
      internal TLMDSizingChangeEvent FOnSize;
      internal TLMDTrackInfoEvent FOnTrackInfoEvent;
      /// <summary>
      /// Form handlers that ReadState found before installing its own, kept so they can still be
      /// called.
      /// </summary>
      internal TNotifyEvent FOwnerFormShow;
      internal TNotifyEvent FOwnerFormDestroy;
      internal TNotifyEvent FOnNoData;
      
      /// <summary>
      /// Installed as the owner form's OnDestroy by ReadState; data is saved first, then the form's
      /// earlier OnDestroy handler runs with the same Sender.
      /// </summary>
      internal void OwnerFormDestroy(Object Sender)
      {
        if (Enabled && ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0))
        {
          WriteData();
        };
        if (FOwnerFormDestroy != null)
        {
          FOwnerFormDestroy(Sender);
        };
      }
      
      /// <summary>
      /// Resolves a raw limit to pixels: zero and positive values are returned as is, and a
      /// negative value n gives the desktop size divided by |n|. Desktop height 1080 and -2 gives
      /// 540; the division is integer, so 1080 and -7 gives 154.
      /// </summary>
      internal int GetRealValue(int aValue, bool vertical)
      {
        int realValue = 0;
        realValue = aValue;
        if (aValue < 0)
        {
          if ((vertical))
          {
            realValue = (int)(((double)(Borland.Vcl.Forms.Unit.Screen.DesktopHeight / System.Math.Abs(aValue))));
          }
          else
          {
            realValue = (int)(((double)(Borland.Vcl.Forms.Unit.Screen.DesktopWidth / System.Math.Abs(aValue))));
          };
        };
        return realValue;
      }
      
      /// <summary>
      /// Central setter for the track and maximized properties, chosen by Index 0 to 7. Values
      /// below -100 are ignored without notice, and a value equal to the current raw value changes
      /// nothing.
      /// </summary>
      internal void SetInteger(int Index, int aValue)
      {
        if (aValue >= -100)
        {
          switch (Index)
          {
            case 0:
              if ((aValue != FMaxHeight))
              {
                // The check uses the resolved pixel value, but the raw value is what gets stored,
                // so a negative fraction stays relative to the desktop.
                int tempValue = GetRealValue(aValue, true);
                // A max height is accepted only if it is not below the current min height, or if
                // it is 0 (no limit). With min 200, setting 150 is dropped, while -2 on a 1080
                // desktop (540) is kept.
                if (((tempValue >= FTrackInfo.Bottom) || (tempValue == 0)))
                {
                  FMaxHeight = aValue;
                  FTrackInfo.Top = tempValue;
                };
              };
              break;;
            case 1:
              if ((aValue != FMaxWidth))
              {
                int tempValue = GetRealValue(aValue, false);
                if (((tempValue >= FTrackInfo.Right) || (tempValue == 0)))
                {
                  FMaxWidth = aValue;
                  FTrackInfo.Left = tempValue;
                };
              };
              break;;
            case 2:
              if ((aValue != FMinHeight))
              {
                int tempValue = GetRealValue(aValue, true);
                // A min height is accepted if it fits under the current max, if no positive max is
                // set, or if it is 0. With max 500, 600 is dropped, but it is kept while max is 0.
                if ((((tempValue <= FTrackInfo.Top) || (FTrackInfo.Top <= 0)) || (tempValue == 0)))
                {
                  FMinHeight = aValue;
                  FTrackInfo.Bottom = tempValue;
                };
              };
              break;;
            case 3:
              if ((aValue != FMinWidth))
              {
                int tempValue = GetRealValue(aValue, false);
                if ((((tempValue <= FTrackInfo.Left) || (FTrackInfo.Left <= 0)) || (tempValue == 0)))
                {
                  FMinWidth = aValue;
                  FTrackInfo.Right = tempValue;
                };
              };
              break;;
            case 4:
              // The maximized values have no cross-check; each is resolved and stored in its
              // FMaximized slot.
              if ((aValue != FMaximizedHeight))
              {
                FMaximizedHeight = aValue;
                FMaximized.Bottom = GetRealValue(aValue, true);
              };
              break;;
            case 5:
              if ((aValue != FMaximizedWidth))
              {
                FMaximizedWidth = aValue;
                FMaximized.Right = GetRealValue(aValue, false);
              };
              break;;
            case 6:
              if ((aValue != FMaximizedPosX))
              {
                FMaximizedPosX = aValue;
                FMaximized.Left = GetRealValue(aValue, false);
              };
              break;;
            case 7:
              if ((aValue != FMaximizedPosY))
              {
                FMaximizedPosY = aValue;
                FMaximized.Top = GetRealValue(aValue, true);
              };
              break;;
            default:
              break;;
          }; // switch
        };
      }
      
      /// <summary>
      /// FreeNotification makes the linked component report its removal to Notification, which then
      /// clears FIniLink so no freed component stays referenced.
      /// </summary>
      internal void SetIniLink(TLMDIniCtrl aValue)
      {
        FIniLink = aValue;
        if (FIniLink != null)
        {
          FIniLink.FreeNotification(this);
        };
      }
      
      /// <summary>
      /// Serves stored_IniKey: the key is streamed only when it is neither empty nor the
      /// IDS_FORMSAVE default.
      /// </summary>
      internal bool SaveKey()
      {
        if (((System.String.Compare(FKey, "") != 0) && (System.String.Compare(FKey, ZALNETOR.Vcl.Units.ZALNETORFormPersistent.IDS_FORMSAVE) != 0)))
        {
          return true;
        };
        return false;
      }
      
      /// <summary>
      /// Serves stored_Section: the section is streamed only when it is neither empty nor
      /// IDS_COMMON, the value the constructor assigns.
      /// </summary>
      internal bool SaveSection()
      {
        if (((System.String.Compare(FSection, "") != 0) && (System.String.Compare(FSection, ZALNETOR.Vcl.Units.ZALNETORIniCtrl.IDS_COMMON) != 0)))
        {
          return true;
        };
        return false;
      }
      
      internal TRect GetWorkRect()
      {
        TRect workRect = new TRect();
        
        // SPI_GETWORKAREA fills the rectangle with the desktop work area, which excludes the
        // taskbar.
        Windows.SystemParametersInfo(Windows.SPI_GETWORKAREA, 0, ref workRect, 0);
        return workRect;
      }
      /// <summary>
      /// When position or size is restored from a store other than the owner form, the form is
      /// switched to poDesigned, because the other Position modes let the VCL place the form itself
      /// instead of using its bounds.
      /// </summary>
      protected internal override void Loaded()
      {
        if ((FIniUse != TLMDIniUse.uiOwnerForm) && (((TLMDFormIniSaveOptions.soPos | TLMDFormIniSaveOptions.soSize) & FIniOptions) != 0) && 
        (WndOwner.Position != TPosition.poDesigned))
        {
          WndOwner.Position = TPosition.poDesigned;
        };
        base.Loaded();
      }
      
      protected internal override void Init()
      {
        // Same rule as in Loaded, applied on the Init path as well.
        if ((FIniUse != TLMDIniUse.uiOwnerForm) && (((TLMDFormIniSaveOptions.soPos | TLMDFormIniSaveOptions.soSize) & FIniOptions) != 0) && (WndOwner.Position != TPosition.poDesigned))
        {
          WndOwner.Position = TPosition.poDesigned;
        };
        base.Init();
      }
      
      protected internal override void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
      {
        base.Notification(AComponent, Operation);
        // Pairs with the FreeNotification call in SetIniLink.
        if ((Operation == TOperation.opRemove) && (Object.Equals( AComponent , FIniLink  )))
        {
          FIniLink = null;
        };
        if ((Operation == TOperation.opInsert))
        {
          // With uiDefault, the first TLMDIniCtrl inserted while no link exists becomes the link.
          if (((FIniUse == TLMDIniUse.uiDefault) && (AComponent is TLMDIniCtrl)) && (FIniLink == null))
          {
            FIniLink = AComponent as TLMDIniCtrl;
          };
          // When this component itself is inserted into a form with uiDefault, the owner's
          // components are scanned; the link is made only if exactly one TLMDIniCtrl exists, and
          // with none or several FIniLink is left unchanged.
          if (((TComponentHelper.get_Owner(this) is TCustomForm) && Object.Equals( AComponent , this  )) && (FIniUse == TLMDIniUse.uiDefault))
          {
            int fCount = 0;
            int pos = 0;
            	for (int i = 0, loopTemp = TComponentHelper.get_ComponentCount(TComponentHelper.get_Owner(this) as TForm) - 1 + 1;
            i < loopTemp;
            	i++) 
            {
              if (TComponentHelper.get_Components(TComponentHelper.get_Owner(this) as TForm, i) is TLMDIniCtrl)
              {
                // pos ends at the last match, but it is used only when fCount is 1, so it is then
                // the only match.
                pos = i;
                fCount += 1;
              };
            };
            if (fCount == 1)
            {
              FIniLink = TComponentHelper.get_Components(TComponentHelper.get_Owner(this) as TForm, pos) as TLMDIniCtrl;
            };
          };
        };
      }
      
      /// <summary>
      /// Handler hooking happens only at runtime and only when enabled, so a disabled component
      /// never hooks OnShow or OnDestroy and never saves on destroy.
      /// </summary>
      protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader)
      {
        base.ReadState(Reader);
        if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) && (Enabled))
        {
          FRestored = false;
          // Each earlier handler is stored before being replaced, so OwnerFormShow and
          // OwnerFormDestroy can still call it.
          FOwnerFormShow = (TComponentHelper.get_Owner(this) as TForm).OnShow;
          (TComponentHelper.get_Owner(this) as TForm).OnShow = OwnerFormShow;
          FOwnerFormDestroy = (TComponentHelper.get_Owner(this) as TForm).OnDestroy;
          (TComponentHelper.get_Owner(this) as TForm).OnDestroy = OwnerFormDestroy;
        };
      }
      /// <summary>
      /// Rebuilds the pixel rectangles from the raw values, first capping each max at the desktop
      /// size and then lowering each min to its max when a max is set. Max width 800 with min width
      /// 1000 gives Right 800, while a max of 0 leaves the min as is.
      /// </summary>
      protected internal void SetRunTimeValues()
      {
        FTrackInfo = Borland.Vcl.Types.Unit.Rect(GetRealValue(FMaxWidth, false), GetRealValue(FMaxHeight, true), GetRealValue(FMinWidth, false), GetRealValue(FMinHeight, true));
        if (FTrackInfo.Left > Borland.Vcl.Forms.Unit.Screen.DesktopWidth)
        {
          FTrackInfo.Left = Borland.Vcl.Forms.Unit.Screen.DesktopWidth;
        };
        if (FTrackInfo.Top > Borland.Vcl.Forms.Unit.Screen.DesktopHeight)
        {
          FTrackInfo.Top = Borland.Vcl.Forms.Unit.Screen.DesktopHeight;
        };
        if (((FTrackInfo.Right > FTrackInfo.Left) && (FTrackInfo.Left != 0)))
        {
          FTrackInfo.Right = FTrackInfo.Left;
        };
        if (((FTrackInfo.Bottom > FTrackInfo.Top) && (FTrackInfo.Top != 0)))
        {
          FTrackInfo.Bottom = FTrackInfo.Top;
        };
        // Rect takes left, top, right, bottom, so width goes to Right and height to Bottom,
        // matching how SetInteger fills FMaximized.
        FMaximized = Borland.Vcl.Types.Unit.Rect(GetRealValue(FMaximizedPosX, false), GetRealValue(FMaximizedPosY, true), GetRealValue(FMaximizedWidth, false), GetRealValue(FMaximizedHeight, true));
      }
      protected internal override void WndProc(ref TMessage Message)
      {
        // When disabled, every message goes straight to the base handler without events or
        // HandleMessage.
        if (!Enabled)
        {
          base.WndProc(ref Message);
          return;
        };
        switch (Message.Msg)
        {
          // Size-limit and display-change messages always go to HandleMessage;
          // WM_WINDOWPOSCHANGING goes there only when an OnMoving handler is assigned.
          case Borland.Vcl.Messages.Unit.WM_GETMINMAXINFO:
            HandleMessage(ref Message);
            break;;
          case Borland.Vcl.Messages.Unit.WM_WINDOWPOSCHANGING:
            if (FOnMoving != null)
            {
              HandleMessage(ref Message);
            };
            break;;
          case Borland.Vcl.Messages.Unit.WM_DISPLAYCHANGE:
            HandleMessage(ref Message);
            break;;
          case Borland.Vcl.Messages.Unit.WM_MOVE:
            if (FOnMove != null)
            {
              FOnMove(this);
            };
            break;;
          case Borland.Vcl.Messages.Unit.WM_SIZE:
            if (FOnSize != null)
            {
              // TWMSize unpacks the width, height and resize type from the message parameters; the
              // type is narrowed to ushort for the event.
              TWMSize wMSize = new TWMSize(Message);
              FOnSize(this, wMSize.Width, wMSize.Height, (ushort)wMSize.SizeType.ToInt32());
            };
            break;;
          case Borland.Vcl.Messages.Unit.WM_FONTCHANGE:
            if (FOnFontChange != null)
            {
              FOnFontChange(this);
            };
            break;;
          case Borland.Vcl.Messages.Unit.WM_SYSCOLORCHANGE:
            if (FOnSysColorChange != null)
            {
              FOnSysColorChange(this);
            };
            break;;
          default:
            break;
        }; // switch
        // Runs for every enabled message as well, so events and HandleMessage act before the
        // default processing, not in place of it.
        base.WndProc(ref Message);
      }
      /// <summary>
      /// Each bound is multiplied by actualPPI and divided by FDesignPPI using MulDiv, which
      /// rounds. With design 96 and actual 120, Left 96 becomes 120. The method recurses through
      /// all child controls of windowed controls.
      /// </summary>
      private static void ScaleControl(TLMDFormPersistent Self, int actualPPI, TControl aControl)
      {
        aControl.SetBounds(Windows.MulDiv(aControl.Left, actualPPI, Self.FDesignPPI), Windows.MulDiv(aControl.Top, actualPPI, Self.FDesignPPI), Windows.MulDiv(aControl.Width, actualPPI, Self.FDesignPPI), Windows.MulDiv(aControl.Height, actualPPI, Self.FDesignPPI));
        // Child Left and Top are relative to their parent, so each level can be scaled by the same
        // ratio after its parent.
        if (aControl is TWinControl)
        {
          TWinControl control = aControl as TWinControl;
          	for (int i = 0, loopTemp = control.ControlCount - 1 + 1;
          i < loopTemp;
          	i++) 
          {
            ScaleControl(Self, actualPPI, control.get_Controls(i));
          };
        };
      }
      
      private static void ReadFormData(TLMDFormPersistent Self, TLMDIniCtrl aLink, TForm aForm)
      {
        // The main key holds the string that SetIniString consumes; a missing key is passed on as
        // "".
        Self.SetIniString(aLink.ReadString(Self.FSection, Self.FKey, ""));
        string tempStr = null;
        if ((Self.FIniOptions & TLMDFormIniSaveOptions.soColor) != 0)
        {
          // With FKey "MainForm", the color is read from "MainFormColor" in the same section; an
          // empty result leaves the form's color unchanged.
          tempStr = aLink.ReadString(Self.FSection, Self.FKey + "Color", "");
          if ((System.String.Compare(tempStr, "") != 0))
          {
            aForm.Color = Borland.Vcl.Graphics.Unit.StringToColor(tempStr);
          };
        };
        if ((Self.FIniOptions & TLMDFormIniSaveOptions.soFont) != 0)
        {
          tempStr = aLink.ReadString(Self.FSection, Self.FKey + "Font", "");
          if ((System.String.Compare(tempStr, "") != 0))
          {
            ZALNETORStrings.ZALNETORAnsiStringToFont(tempStr, aForm.Font);
          };
        };
      }
      
      private static void WriteFormData(TLMDFormPersistent Self, TLMDIniCtrl aLink, TForm aForm)
      {
        // GetIniString gives the string that ReadFormData later passes to SetIniString.
        aLink.WriteString(Self.FSection, Self.FKey, Self.GetIniString());
        if ((Self.FIniOptions & TLMDFormIniSaveOptions.soColor) != 0)
        {
          aLink.WriteString(Self.FSection, Self.FKey + "Color", Borland.Vcl.Graphics.Unit.ColorToString(aForm.Color));
        }
        else
        {
          // When color saving is off, the entry is deleted so an older value is not read back if
          // the option is turned on again.
          aLink.DeleteKey(Self.FSection, Self.FKey + "Color");
        };
        if ((Self.FIniOptions & TLMDFormIniSaveOptions.soFont) != 0)
        {
          aLink.WriteString(Self.FSection, Self.FKey + "Font", ZALNETORStrings.ZALNETORAnsiFontToString(aForm.Font));
        }
        else
        {
          aLink.DeleteKey(Self.FSection, Self.FKey + "Font");
        };
      }
      /// <summary>
      /// Sets defaults that the DefaultValue attributes and SaveSection rely on; uiOwnerForm means
      /// ReadData and WriteData do nothing until IniUse is changed.
      /// </summary>
      public TLMDFormPersistent(System.ComponentModel.Component AOwner) : base(AOwner)
      {
        FDesignPPI = 96;
        FInternal = false;
        FHandleMDI = true;
        FIniUse = TLMDIniUse.uiOwnerForm;
        FIniOptions = TLMDFormIniSaveOptions.soPos | (TLMDFormIniSaveOptions.soSize | TLMDFormIniSaveOptions.soState);
        FSection = ZALNETOR.Vcl.Units.ZALNETORIniCtrl.IDS_COMMON;
        if (!(TComponentHelper.get_Owner(this) is TForm))
        {
          FKey = ZALNETOR.Vcl.Units.ZALNETORFormPersistent.IDS_FORMSAVE;
        }
        else
        {
          string ownerClassName = TComponentHelper.get_Owner(this).GetType().Name;
          // Drops the first character of the owner's type name and keeps at most 250 characters,
          // so an owner type "TMainForm" gives the key "MainForm".
          FKey = ownerClassName.Substring(1, System.Math.Min(250, ownerClassName.Length - 1));
        };
        FOptions = TLMDFormOptions.foAutoShow;
        // ZALNETORCheckForSameClass is consulted only at design time; a true result aborts
        // construction with ELMDOneInstError carrying the type name.
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
        {
          if (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORCheckForSameClass(AOwner, ClassType(), false))
          {
            throw new ELMDOneInstError(GetType().Name, 0);
          };
        };
      }
      public override void Destroy()
      {
        // Disposed_ stops a second Destroy call from running the base teardown again.
        if (Disposed_)
          return;
        base.Destroy();
        Disposed_ = true;
      }
      /// <summary>
      /// Goes through the public properties and so through SetInteger, so values below -100 are
      /// ignored here too.
      /// </summary>
      public void SetMaximizedRect(TRect aRect)
      {
        MaximizedHeight = aRect.Bottom;
        MaximizedWidth = aRect.Right;
        MaximizedPosX = aRect.Left;
        MaximizedPosY = aRect.Top;
      }
      
      /// <summary>
      /// SetInteger compares a new max with the current min, so the order of calls matters when
      /// moving both. From max 500 and min 200 to max 900 and min 700, set the max first; with min
      /// first, 700 is rejected because it exceeds 500.
      /// </summary>
      public void SetTrackMaxValues(TPoint aValue)
      {
        TrackMaxHeight = aValue.Y;
        TrackMaxWidth = aValue.X;
      }
      
      public void SetTrackMinValues(TPoint aValue)
      {
        TrackMinHeight = aValue.Y;
        TrackMinWidth = aValue.X;
      }
      
      public void AdaptResolution()
      {
        TForm self = WndOwner;
        // FInternal is set before the PPI comparison, so scaling is tried at most once per
        // component, even when no scaling is needed.
        if ((FInternal) || (!((self.Scaled))))
          return;
        FInternal = true;
        // The form is given the screen PPI before comparing; with a design of 96 and a screen of
        // 144, a 100-pixel width becomes 150.
        self.PixelsPerInch = Borland.Vcl.Forms.Unit.Screen.PixelsPerInch;
        if (self.PixelsPerInch == FDesignPPI)
          return;
        int actualPPI = self.PixelsPerInch;
        	// Only the form's direct children are passed in; ScaleControl recurses into their
        	// children.
        	for (int i = 0, loopTemp = (self as TWinControl).ControlCount - 1 + 1;
        i < loopTemp;
        	i++) 
        {
          ScaleControl(this, actualPPI, (self as TWinControl).get_Controls(i));
        };
      }
      
      public void ReadData()
      {
        TForm form = WndOwner;
        // uiDefault does nothing while no link is set; uiApplication uses the application-wide
        // Ini; uiOwnerForm and any other value read nothing.
        switch (FIniUse)
        {
          case TLMDIniUse.uiDefault:
            if (FIniLink != null)
            {
              ReadFormData(this, FIniLink, form);
            };
            break;;
          case TLMDIniUse.uiApplication:
            ReadFormData(this, ZALNETORClass.ZALNETORApplication.Ini, form);
            break;;
          default:
            break;
        }; // switch
      }
      
      public void WriteData()
      {
        TForm form = WndOwner;
        // Same dispatch as ReadData; this is also the call OwnerFormDestroy makes when the form is
        // destroyed.
        switch (FIniUse)
        {
          case TLMDIniUse.uiDefault:
            if (FIniLink != null)
            {
              WriteFormData(this, FIniLink, form);
            };
            break;;
          case TLMDIniUse.uiApplication:
            WriteFormData(this, ZALNETORClass.ZALNETORApplication.Ini, form);
            break;;
          default:
            break;
        }; // switch
      }
      
      //--- Properties -----------------------------------------------------------
      [Browsable(false)]
      public TRect ScreenWorkArea
      {
        // Queried again on each read, so it follows work-area changes, such as a moved taskbar.
        get
        {
          TRect Result = GetWorkRect();
          return Result;
        }
        
      }
      [return: TLMDAboutVar()]
      public string get_About()
      {
        string Result = base.About;
        return Result;
      }
      
      public void set_About ([TLMDAboutVar()] string Value)
      {
        base.About = Value;
      }
      
      public Boolean stored_About()
      {
        Boolean Result = base.stored_About();
        return Result;
      }
      [Browsable(true)]
      public TLMDIniCtrl IniLink
      {
        get
        {
          TLMDIniCtrl Result = FIniLink;
          return Result;
        }
        set
        {
          // Goes through SetIniLink so that removal notification is registered.
          SetIniLink(value);
        }
      }
      [Browsable(true)]
      [DefaultValue(TLMDIniUse.uiOwnerForm)]
      public TLMDIniUse IniUse
      {
        get
        {
          TLMDIniUse Result = FIniUse;
          return Result;
        }
        set
        {
          // No re-linking happens here; with uiDefault, FIniLink is filled by Notification or by
          // setting IniLink.
          FIniUse = value;
        }
      }
      [Browsable(true)]
      [DefaultValue(TLMDFormIniSaveOptions.soPos | (TLMDFormIniSaveOptions.soSize | TLMDFormIniSaveOptions.soState))]
      public TLMDFormIniSaveOptions IniSaveOptions
      {
        get
        {
          TLMDFormIniSaveOptions Result = FIniOptions;
          return Result;
        }
        set
        {
          FIniOptions = value;
        }
      }
      public string get_Section()
      {
        string Result = FSection;
        return Result;
      }
      
      public void set_Section (string Value)
      {
        FSection = Value;
      }
      
      /// <summary>
      /// Used by streaming to skip storing the section when it is the default.
      /// </summary>
      public Boolean stored_Section()
      {
        Boolean Result = SaveSection();
        return Result;
      }
      
      public string get_IniKey()
      {
        string Result = FKey;
        return Result;
      }
      
      public void set_IniKey (string Value)
      {
        FKey = Value;
      }
      
      /// <summary>
      /// Used by streaming to skip storing the key when it is empty or the default.
      /// </summary>
      public Boolean stored_IniKey()
      {
        Boolean Result = SaveKey();
        return Result;
      }
      [Browsable(true)]
      [DefaultValue(96)]
      public int DesignPPI
      {
        get
        {
          int Result = FDesignPPI;
          return Result;
        }
        set
        {
          // Also the divisor in ScaleControl, so it must match the PPI the form's layout was
          // designed at.
          FDesignPPI = value;
        }
      }
      [Browsable(true)]
      [DefaultValue(TLMDFormOptions.foAutoShow)]
      public TLMDFormOptions Options
      {
        get
        {
          TLMDFormOptions Result = FOptions;
          return Result;
        }
        set
        {
          FOptions = value;
        }
      }
      [Browsable(true)]
      [DefaultValue(true)]
      public bool Enabled
      {
        get
        {
          bool Result = base.Enabled;
          return Result;
        }
        set
        {
          base.Enabled = value;
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int MaximizedHeight
      {
        get
        {
          int Result = FMaximizedHeight;
          return Result;
        }
        set
        {
          // Index 4 stores the height in FMaximized.Bottom without any check against other values.
          SetInteger(4, value);
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int MaximizedWidth
      {
        get
        {
          int Result = FMaximizedWidth;
          return Result;
        }
        set
        {
          SetInteger(5, value);
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int MaximizedPosX
      {
        get
        {
          int Result = FMaximizedPosX;
          return Result;
        }
        set
        {
          SetInteger(6, value);
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int MaximizedPosY
      {
        get
        {
          int Result = FMaximizedPosY;
          return Result;
        }
        set
        {
          SetInteger(7, value);
        }
      }
      
      [Browsable(true)]
      [DefaultValue(0)]
      public int TrackMaxHeight
      {
        get
        {
          int Result = FMaxHeight;
          return Result;
        }
        set
        {
          // Index 0 is checked against the current min height; a rejected value leaves the
          // property unchanged without any error.
          SetInteger(0, value);
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int TrackMaxWidth
      {
        get
        {
          int Result = FMaxWidth;
          return Result;
        }
        set
        {
          SetInteger(1, value);
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int TrackMinHeight
      {
        get
        {
          int Result = FMinHeight;
          return Result;
        }
        set
        {
          // Index 2 is checked against the current max height; see SetTrackMaxValues for the
          // required call order.
          SetInteger(2, value);
        }
      }
      [Browsable(true)]
      [DefaultValue(0)]
      public int TrackMinWidth
      {
        get
        {
          int Result = FMinWidth;
          return Result;
        }
        set
        {
          SetInteger(3, value);
        }
      }
      
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TNotifyEvent get_OnNoRestoreData()
      {
        TNotifyEvent Result = FOnNoData;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnNoRestoreData (TNotifyEvent Value)
      {
        // Synchronized locks on this instance, so the accessors do not interleave across threads.
        FOnNoData = Value;
      }
      
      public event TNotifyEvent OnNoRestoreData
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          // Add assigns rather than combines, so only the latest subscriber is kept; the same
          // holds for every event below.
          set_OnNoRestoreData(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TLMDSizingChangeEvent get_OnDisplayChange()
      {
        TLMDSizingChangeEvent Result = FOnDisplayChange;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnDisplayChange (TLMDSizingChangeEvent Value)
      {
        FOnDisplayChange = Value;
      }
      
      public event TLMDSizingChangeEvent OnDisplayChange
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          // The handler is kept for display changes, whose messages WndProc passes to
          // HandleMessage.
          set_OnDisplayChange(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TNotifyEvent get_OnFontChange()
      {
        TNotifyEvent Result = FOnFontChange;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnFontChange (TNotifyEvent Value)
      {
        FOnFontChange = Value;
      }
      
      public event TNotifyEvent OnFontChange
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          set_OnFontChange(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TLMDMaxInfoEvent get_OnMaximizeInfo()
      {
        TLMDMaxInfoEvent Result = FOnMaximize;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnMaximizeInfo (TLMDMaxInfoEvent Value)
      {
        FOnMaximize = Value;
      }
      
      public event TLMDMaxInfoEvent OnMaximizeInfo
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          set_OnMaximizeInfo(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TNotifyEvent get_OnMove()
      {
        TNotifyEvent Result = FOnMove;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnMove (TNotifyEvent Value)
      {
        FOnMove = Value;
      }
      
      public event TNotifyEvent OnMove
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          // Called from WndProc on WM_MOVE, before the base handler runs.
          set_OnMove(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TLMDMovingEvent get_OnMoving()
      {
        TLMDMovingEvent Result = FOnMoving;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnMoving (TLMDMovingEvent Value)
      {
        FOnMoving = Value;
      }
      
      public event TLMDMovingEvent OnMoving
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          // Assigning this handler also makes WndProc pass WM_WINDOWPOSCHANGING to HandleMessage.
          set_OnMoving(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TLMDSizingChangeEvent get_OnSize()
      {
        TLMDSizingChangeEvent Result = FOnSize;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnSize (TLMDSizingChangeEvent Value)
      {
        FOnSize = Value;
      }
      
      public event TLMDSizingChangeEvent OnSize
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          // Receives width, height and resize type from WM_SIZE.
          set_OnSize(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TNotifyEvent get_OnSysColorChange()
      {
        TNotifyEvent Result = FOnSysColorChange;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnSysColorChange (TNotifyEvent Value)
      {
        FOnSysColorChange = Value;
      }
      
      public event TNotifyEvent OnSysColorChange
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          set_OnSysColorChange(value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public TLMDTrackInfoEvent get_OnTrackInfo()
      {
        TLMDTrackInfoEvent Result = FOnTrackInfoEvent;
        return Result;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void set_OnTrackInfo (TLMDTrackInfoEvent Value)
      {
        FOnTrackInfoEvent = Value;
      }
      
      public event TLMDTrackInfoEvent OnTrackInfo
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          set_OnTrackInfo(value);
        }
      }
      
      static TLMDFormPersistent()
      {
        // Forces the type initializer of the ZALNETORFormPersistent unit class to run before this
        // class is used, since its values are read in the constructor and in SaveKey.
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFormPersistent).TypeHandle);
      }
    }
#pragma warning restore 109
  } // Vcl
} // ZALNETOR
