/*
 * Declares what a control must offer to be validated, an interface for controls that show error
 * messages, and the enums and error event used with them.
 */
using System.ComponentModel;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
namespace ZALNETOR.Vcl.ZALNETORVldBase {
/// <summary>
/// Browsable(false) keeps these properties out of the designer's property grid. RespondToError,
/// SetErrorMessage and TLMDValidationErrorEvent each take the error level as an int.
/// </summary>
public interface ILMDValidatedControl {
  [Browsable(false)]
  string ValidationMsgString {
    get;
    set;
  }
  [Browsable(false)]
  TControl Control {
    get;
  }
  [Browsable(false)]
  TBrush ControlBackBrush {
    get;
  }
  [Browsable(false)]
  TFont ControlFont {
    get;
  }
  /// <summary>
  /// The validation entity the control is enlisted with; TLMDValidatedControlItem sets it.
  /// </summary>
  [Browsable(false)]
  TLMDValidationEntity Validator {
    get;
    set;
  }
  string GetValueToValidate();
  bool SupportsDefaultIndication();
  void RespondToError(int ErrorLevel);
}
public interface ILMDValidatingMsgControl {
  void SetErrorMessage(string val, int errorLevel);
  string GetLastErrorMessage();
}
public enum TLMDRefSign : byte {
  rsEqual,
  rsGreater,
  rsLess
}
public enum TLMDValidatedListValue : byte {
  vlvText,
  vlvIndex
}
public delegate void TLMDValidationErrorEvent(object Sender, int ErrorLevel);
public enum TLMDValueType : byte {
  vtNumber,
  vtString,
  vtDate
}
} // namespace ZALNETOR.Vcl.ZALNETORVldBase
