/*
 * Declares the dispatch interface the control fires its events through: eleven calls carrying the
 * image in three forms (the raw byte by ref, a base64 string and a hex string), plus a combined
 * template call and an image error. Calls arrive through IDispatch, so each method is matched by
 * its DispId, and the DispIds and parameter types must stay as the control sends them.
 */
#pragma warning disable 1591

namespace BelsaZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// The control's event (source) interface. Init asks the control for the connection point of
    /// this IID, and the control makes these calls on every sink advised on it.
    /// </summary>
    [ComImport]
    [Guid("7BEA5C9C-EC92-4FD7-8DB0-F20780E8499C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFPAPICtrlEvents
    {
        [DispId(1)]
        void FingerPrintState(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(2)]
        void FeatureCallback(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(3)]
        void TemplateCallback(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        /// <summary>
        /// Of the string forms, only FingerPrintState also carries a length.
        /// </summary>
        [DispId(4)]
        void FingerPrintStateOfBae64(string oriImage, uint nLength, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(5)]
        void FeatureCallbackOfBae64(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(6)]
        void TemplateCallbackOfBae64(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        /// <summary>
        /// Both values are ref so the sink can hand them back to the control; the managed handler
        /// fills them as out parameters.
        /// </summary>
        [DispId(7)]
        void TemplateComboCallBack(ref byte oriImage, ref int nLength, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(8)]
        void FingerPrintStateOfHex(string oriImage, uint nLength, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(9)]
        void FeatureCallbackOfHex(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(10)]
        void TemplateCallbackOfHex(string oriImage, short nWidth, short nHeight, short nBPP, short nSize);

        [DispId(11)]
        void OnImageError(ref byte saImage, uint nSize);
    }
}

#pragma warning restore 1591
