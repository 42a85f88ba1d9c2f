/*
 * Receives the COM object's event calls on behalf of _IFPAPICtrlEvents_EventProvider and passes
 * each one on to a stored .NET delegate. The provider creates one instance per subscribed handler,
 * sets a single delegate field for that event, and advises the instance on the connection point,
 * storing the returned cookie in m_dwCookie. An advised instance may be called for any event, and
 * each event method does nothing unless its own delegate is set, so each instance in effect serves
 * one event.
 */
#pragma warning disable 1591

namespace BelsaZa
{

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM reaches the object through the
    /// _IFPAPICtrlEvents interface it implements. FHidden hides the type in type-library browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFPAPICtrlEvents_SinkHelper : _IFPAPICtrlEvents
    {
        /// <summary>
        /// There is one delegate field per event. The provider sets at most one of them per
        /// instance, and its remove methods match handlers against these fields.
        /// </summary>
        public _IFPAPICtrlEvents_FingerPrintStateEventHandler m_FingerPrintStateDelegate;

        public _IFPAPICtrlEvents_FeatureCallbackEventHandler m_FeatureCallbackDelegate;

        public _IFPAPICtrlEvents_TemplateCallbackEventHandler m_TemplateCallbackDelegate;

        public _IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler m_FingerPrintStateOfBae64Delegate;

        public _IFPAPICtrlEvents_FeatureCallbackOfBae64EventHandler m_FeatureCallbackOfBae64Delegate;

        public _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler m_TemplateCallbackOfBae64Delegate;

        public _IFPAPICtrlEvents_TemplateComboCallBackEventHandler m_TemplateComboCallBackDelegate;

        public _IFPAPICtrlEvents_FingerPrintStateOfHexEventHandler m_FingerPrintStateOfHexDelegate;

        public _IFPAPICtrlEvents_FeatureCallbackOfHexEventHandler m_FeatureCallbackOfHexDelegate;

        public _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler m_TemplateCallbackOfHexDelegate;

        public _IFPAPICtrlEvents_OnImageErrorEventHandler m_OnImageErrorDelegate;

        /// <summary>
        /// Cookie written by IConnectionPoint.Advise and passed back to Unadvise; it is 0 until the
        /// sink is advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the image byte by ref, so the handler sees the caller's value and any change it
        /// makes is returned to the caller.
        /// </summary>
        public void FingerPrintState(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_FingerPrintStateDelegate != null)
            {
                m_FingerPrintStateDelegate(ref oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void FeatureCallback(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_FeatureCallbackDelegate != null)
            {
                m_FeatureCallbackDelegate(ref oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void TemplateCallback(ref byte oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_TemplateCallbackDelegate != null)
            {
                m_TemplateCallbackDelegate(ref oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        /// <summary>
        /// The image arrives as a string with a separate unsigned length, and both are passed on
        /// unchanged.
        /// </summary>
        public void FingerPrintStateOfBae64(string oriImage, uint nLength, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_FingerPrintStateOfBae64Delegate != null)
            {
                m_FingerPrintStateOfBae64Delegate(oriImage, nLength, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void FeatureCallbackOfBae64(string oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_FeatureCallbackOfBae64Delegate != null)
            {
                m_FeatureCallbackOfBae64Delegate(oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void TemplateCallbackOfBae64(string oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_TemplateCallbackOfBae64Delegate != null)
            {
                m_TemplateCallbackOfBae64Delegate(oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        /// <summary>
        /// The COM side passes oriImage and nLength by ref, but the delegate declares them out. The
        /// handler must therefore assign both, and its values go back to the caller. With no
        /// handler, both are returned as received.
        /// </summary>
        public void TemplateComboCallBack(ref byte oriImage, ref int nLength, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_TemplateComboCallBackDelegate != null)
            {
                m_TemplateComboCallBackDelegate(out oriImage, out nLength, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void FingerPrintStateOfHex(string oriImage, uint nLength, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_FingerPrintStateOfHexDelegate != null)
            {
                m_FingerPrintStateOfHexDelegate(oriImage, nLength, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void FeatureCallbackOfHex(string oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_FeatureCallbackOfHexDelegate != null)
            {
                m_FeatureCallbackOfHexDelegate(oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        public void TemplateCallbackOfHex(string oriImage, short nWidth, short nHeight, short nBPP, short nSize)
        {
            if (m_TemplateCallbackOfHexDelegate != null)
            {
                m_TemplateCallbackOfHexDelegate(oriImage, nWidth, nHeight, nBPP, nSize);
                return;
            }
        }

        /// <summary>
        /// Forwards the image byte by ref together with its unsigned size. Without a handler, the
        /// call returns with nothing done.
        /// </summary>
        public void OnImageError(ref byte saImage, uint nSize)
        {
            if (m_OnImageErrorDelegate != null)
            {
                m_OnImageErrorDelegate(ref saImage, nSize);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create sinks. The cookie and every delegate
        /// field start cleared, which is what the provider's null checks rely on.
        /// </summary>
        internal _IFPAPICtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FingerPrintStateDelegate = null;
            m_FeatureCallbackDelegate = null;
            m_TemplateCallbackDelegate = null;
            m_FingerPrintStateOfBae64Delegate = null;
            m_FeatureCallbackOfBae64Delegate = null;
            m_TemplateCallbackOfBae64Delegate = null;
            m_TemplateComboCallBackDelegate = null;
            m_FingerPrintStateOfHexDelegate = null;
            m_FeatureCallbackOfHexDelegate = null;
            m_TemplateCallbackOfHexDelegate = null;
            m_OnImageErrorDelegate = null;
        }
    }
}
#pragma warning restore 1591
