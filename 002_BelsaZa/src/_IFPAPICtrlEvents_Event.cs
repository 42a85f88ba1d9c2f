/*
 * Exposes each method of _IFPAPICtrlEvents as a managed event of the same name, whose delegate has
 * the matching parameters. The attribute pairs the source interface with its provider class, so a
 * host casts the provider to this interface and uses += and -=. As the tests check, each +=
 * advises one sink on the control, each -= unadvises one and Dispose unadvises all.
 */
#pragma warning disable 1591

namespace BelsaZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// The control's events as managed events. The runtime creates _IFPAPICtrlEvents_EventProvider
    /// for the control through this attribute, with the control as its event source.
    /// </summary>
    [ComEventInterface(typeof(_IFPAPICtrlEvents), typeof(_IFPAPICtrlEvents_EventProvider))]
    public interface _IFPAPICtrlEvents_Event
    {
        event _IFPAPICtrlEvents_FingerPrintStateEventHandler FingerPrintState;

        event _IFPAPICtrlEvents_FeatureCallbackEventHandler FeatureCallback;

        event _IFPAPICtrlEvents_TemplateCallbackEventHandler TemplateCallback;

        event _IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler FingerPrintStateOfBae64;

        event _IFPAPICtrlEvents_FeatureCallbackOfBae64EventHandler FeatureCallbackOfBae64;

        event _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler TemplateCallbackOfBae64;

        event _IFPAPICtrlEvents_TemplateComboCallBackEventHandler TemplateComboCallBack;

        event _IFPAPICtrlEvents_FingerPrintStateOfHexEventHandler FingerPrintStateOfHex;

        event _IFPAPICtrlEvents_FeatureCallbackOfHexEventHandler FeatureCallbackOfHex;

        event _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler TemplateCallbackOfHex;

        event _IFPAPICtrlEvents_OnImageErrorEventHandler OnImageError;
    }
}

#pragma warning restore 1591
