/*
 * Declares one delegate per event of _IFPAPICtrlEvents_Event, with the parameters of the interface
 * method of the same name, so a handler receives exactly what the control sends. Only the combo
 * delegate differs: it uses out where the interface uses ref, so the handler cannot read what the
 * control passed and the compiler makes it set both.
 */
#pragma warning disable 1591

namespace BelsaZa
{

    public delegate void _IFPAPICtrlEvents_FingerPrintStateEventHandler(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_FeatureCallbackEventHandler(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_TemplateCallbackEventHandler(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    /// <summary>
    /// nLength is uint here, while the combo call's length is int.
    /// </summary>
    public delegate void _IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler(string oriImage, uint nLength, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_FeatureCallbackOfBae64EventHandler(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    /// <summary>
    /// The handler must assign both out values; the sink hands them back to the control.
    /// </summary>
    public delegate void _IFPAPICtrlEvents_TemplateComboCallBackEventHandler(out byte oriImage, out int nLength, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_FingerPrintStateOfHexEventHandler(string oriImage, uint nLength, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_FeatureCallbackOfHexEventHandler(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    public delegate void _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

    /// <summary>
    /// Unlike the others, it has no width, height or bit depth, just the byte and a size.
    /// </summary>
    public delegate void _IFPAPICtrlEvents_OnImageErrorEventHandler(ref byte saImage, uint nSize);
}

#pragma warning restore 1591
