/*
 * Lets .NET code subscribe to the eleven events of a COM object through its connection point for
 * the _IFPAPICtrlEvents interface. Each add method creates one _IFPAPICtrlEvents_SinkHelper,
 * advises it on the shared connection point and keeps it in a list. The COM object then calls the
 * sink, which forwards the call to the single delegate stored in it. Each remove method finds the
 * first sink holding an equal delegate for that event, unadvises it and drops it from the list,
 * and releases the connection point when the last sink goes. The connection point and the list are
 * created lazily on the first add, and the add, remove and finalizer paths all hold a Monitor lock
 * on the provider itself while they touch them.
 */
#pragma warning disable 1591

namespace BelsaZa
{
    using System;
    using System.Threading;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// Implements the events of _IFPAPICtrlEvents_Event explicitly, plus IDisposable. The
    /// constructor only stores the event source, so nothing is connected to the COM object until
    /// the first handler is added.
    /// </summary>
    internal sealed class _IFPAPICtrlEvents_EventProvider : _IFPAPICtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Event source cast in the constructor and read only by Init. It is kept after the
        /// connection point is released, so a later add can reconnect through it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per added handler, in the order they were added. It is null before the
        /// first add and again after the last sink is removed. Whenever m_ConnectionPoint is
        /// non-null this list is non-null too, because Init sets both and the last removal clears
        /// both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the _IFPAPICtrlEvents interface. A null value means not connected,
        /// and each add method uses that test to decide whether it must call Init first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only with the lock held and only when m_ConnectionPoint is null. It looks up the
        /// connection point by the interface GUID and starts an empty sink list. If
        /// FindConnectionPoint throws, the list is not created, the exception reaches the add
        /// caller, and the next add tries again.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint takes the GUID by ref, so it is copied into a local first.
            Guid guid = typeof(_IFPAPICtrlEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler by giving it a dedicated sink. Adding the same handler twice creates
        /// two sinks, so it is then called twice per event and needs two removes. A null handler
        /// still gets a sink, which ignores every event and which no remove call can match.
        /// </summary>
        public void add_FingerPrintState(_IFPAPICtrlEvents_FingerPrintStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // The ref flag records whether the lock was really taken, so the finally block
                // exits only in that case. The lock object is this provider, shared by every add,
                // remove and finalizer path.
                Monitor.Enter(this, ref lockTaken);
                // True on the very first add, and on the first add after the last remove released
                // the connection point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                // Advise writes the cookie straight into the sink's field, and Unadvise needs that
                // cookie later. The sink is advised before its delegate is set, so an event
                // arriving in between finds a null delegate and the sink's null check skips it.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FingerPrintStateDelegate = handler;
                // Listed only after Advise succeeds. If Advise throws, the sink is not kept and
                // the finally block still releases the lock.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose FingerPrintState delegate equals handler under
        /// Delegate.Equals, so a handler added twice loses one subscription per call. It does
        /// nothing before any add, after every sink was removed, or when no sink matches.
        /// </summary>
        public void remove_FingerPrintState(_IFPAPICtrlEvents_FingerPrintStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null before the first add and after the last sink was removed.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is read before RemoveAt, so below it still includes the sink being
                    // removed.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Sinks made for other events have this field null and are skipped.
                            if (sinkHelper.m_FingerPrintStateDelegate != null
                                && sinkHelper.m_FingerPrintStateDelegate.Equals(handler))
                            {
                                // The loop breaks right after the removal, so entries shifting
                                // down after RemoveAt never disturb the scan.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count > 1 means other sinks remain, so the connection point is
                                // kept. Example: with three sinks count is 3, one is removed and
                                // the method returns with two left. With one sink count is 1, and
                                // the connection is torn down below.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The last sink is gone, so the connection point reference is
                                // released and both fields are nulled. The next add for any of the
                                // events then runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as add_FingerPrintState, but the handler goes into the sink's
        /// FeatureCallback field. The new sink joins the same list and connection point as the
        /// sinks of every other event.
        /// </summary>
        public void add_FeatureCallback(_IFPAPICtrlEvents_FeatureCallbackEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only this field is set, so the sink forwards FeatureCallback calls and ignores
                // the other ten events.
                sinkHelper.m_FeatureCallbackDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose FeatureCallback delegate equals handler. If that was the
        /// only sink of any kind left, the connection point is released, even though other events'
        /// handlers could have shared it earlier.
        /// </summary>
        public void remove_FeatureCallback(_IFPAPICtrlEvents_FeatureCallbackEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_FeatureCallbackDelegate != null
                                && sinkHelper.m_FeatureCallbackDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count covers sinks for all events, not just FeatureCallback,
                                // so the connection survives while any handler remains.
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a TemplateCallback handler through a new sink advised on the shared
        /// connection point, creating the connection first if needed.
        /// </summary>
        public void add_TemplateCallback(_IFPAPICtrlEvents_TemplateCallbackEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The sink's other delegate fields stay null, which is what lets remove methods
                // for other events pass over it.
                sinkHelper.m_TemplateCallbackDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises and drops the first sink holding an equal TemplateCallback delegate, and tears
        /// down the connection when it was the last sink.
        /// </summary>
        public void remove_TemplateCallback(_IFPAPICtrlEvents_TemplateCallbackEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_TemplateCallbackDelegate != null
                                && sinkHelper.m_TemplateCallbackDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FingerPrintStateOfBae64 handler. Unlike the byte-based events, this one
        /// delivers the image as a string together with a length.
        /// </summary>
        public void add_FingerPrintStateOfBae64(_IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FingerPrintStateOfBae64Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one FingerPrintStateOfBae64 subscription, matched by Delegate.Equals, and does
        /// nothing if none matches.
        /// </summary>
        public void remove_FingerPrintStateOfBae64(_IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_FingerPrintStateOfBae64Delegate != null
                                && sinkHelper.m_FingerPrintStateOfBae64Delegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FeatureCallbackOfBae64 handler with its own sink and cookie.
        /// </summary>
        public void add_FeatureCallbackOfBae64(_IFPAPICtrlEvents_FeatureCallbackOfBae64EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FeatureCallbackOfBae64Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first FeatureCallbackOfBae64 subscription equal to handler. When it was the
        /// only sink, both the list and the connection point are cleared.
        /// </summary>
        public void remove_FeatureCallbackOfBae64(_IFPAPICtrlEvents_FeatureCallbackOfBae64EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_FeatureCallbackOfBae64Delegate != null
                                && sinkHelper.m_FeatureCallbackOfBae64Delegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a TemplateCallbackOfBae64 handler through a new sink and advises it before
        /// storing the delegate.
        /// </summary>
        public void add_TemplateCallbackOfBae64(_IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_TemplateCallbackOfBae64Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching TemplateCallbackOfBae64 sink, scanning in add order.
        /// </summary>
        public void remove_TemplateCallbackOfBae64(_IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_TemplateCallbackOfBae64Delegate != null
                                && sinkHelper.m_TemplateCallbackOfBae64Delegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a TemplateComboCallBack handler. Its delegate takes out parameters, through
        /// which it hands an image byte and a length back to the COM object.
        /// </summary>
        public void add_TemplateComboCallBack(_IFPAPICtrlEvents_TemplateComboCallBackEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_TemplateComboCallBackDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching TemplateComboCallBack sink. If no add has happened yet, the
        /// null list makes this a no-op.
        /// </summary>
        public void remove_TemplateComboCallBack(_IFPAPICtrlEvents_TemplateComboCallBackEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_TemplateComboCallBackDelegate != null
                                && sinkHelper.m_TemplateComboCallBackDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FingerPrintStateOfHex handler, which receives the image as a string plus a
        /// length.
        /// </summary>
        public void add_FingerPrintStateOfHex(_IFPAPICtrlEvents_FingerPrintStateOfHexEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FingerPrintStateOfHexDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one FingerPrintStateOfHex subscription, and releases the connection point if no
        /// sinks remain afterwards.
        /// </summary>
        public void remove_FingerPrintStateOfHex(_IFPAPICtrlEvents_FingerPrintStateOfHexEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_FingerPrintStateOfHexDelegate != null
                                && sinkHelper.m_FingerPrintStateOfHexDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FeatureCallbackOfHex handler with a dedicated sink.
        /// </summary>
        public void add_FeatureCallbackOfHex(_IFPAPICtrlEvents_FeatureCallbackOfHexEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FeatureCallbackOfHexDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose FeatureCallbackOfHex delegate equals handler.
        /// </summary>
        public void remove_FeatureCallbackOfHex(_IFPAPICtrlEvents_FeatureCallbackOfHexEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_FeatureCallbackOfHexDelegate != null
                                && sinkHelper.m_FeatureCallbackOfHexDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a TemplateCallbackOfHex handler with a dedicated sink.
        /// </summary>
        public void add_TemplateCallbackOfHex(_IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_TemplateCallbackOfHexDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink whose TemplateCallbackOfHex delegate equals handler, in add
        /// order.
        /// </summary>
        public void remove_TemplateCallbackOfHex(_IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_TemplateCallbackOfHexDelegate != null
                                && sinkHelper.m_TemplateCallbackOfHexDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnImageError handler. Its sink forwards an image byte by ref together with
        /// an unsigned size.
        /// </summary>
        public void add_OnImageError(_IFPAPICtrlEvents_OnImageErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IFPAPICtrlEvents_SinkHelper sinkHelper = new _IFPAPICtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnImageErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OnImageError subscription. As with every remove, it unadvises only that
        /// sink's cookie and leaves the others connected.
        /// </summary>
        public void remove_OnImageError(_IFPAPICtrlEvents_OnImageErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (sinkHelper.m_OnImageErrorDelegate != null
                                && sinkHelper.m_OnImageErrorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The explicit event implementations route += and -= on the interface to the matching add_
        /// and remove_ methods. Those public methods can also be called directly with the same
        /// effect.
        /// </summary>
        event _IFPAPICtrlEvents_FingerPrintStateEventHandler _IFPAPICtrlEvents_Event.FingerPrintState { add { add_FingerPrintState(value); } remove { remove_FingerPrintState(value); } }

        event _IFPAPICtrlEvents_FeatureCallbackEventHandler _IFPAPICtrlEvents_Event.FeatureCallback { add { add_FeatureCallback(value); } remove { remove_FeatureCallback(value); } }

        event _IFPAPICtrlEvents_TemplateCallbackEventHandler _IFPAPICtrlEvents_Event.TemplateCallback { add { add_TemplateCallback(value); } remove { remove_TemplateCallback(value); } }

        event _IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler _IFPAPICtrlEvents_Event.FingerPrintStateOfBae64 { add { add_FingerPrintStateOfBae64(value); } remove { remove_FingerPrintStateOfBae64(value); } }

        event _IFPAPICtrlEvents_FeatureCallbackOfBae64EventHandler _IFPAPICtrlEvents_Event.FeatureCallbackOfBae64 { add { add_FeatureCallbackOfBae64(value); } remove { remove_FeatureCallbackOfBae64(value); } }

        event _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler _IFPAPICtrlEvents_Event.TemplateCallbackOfBae64 { add { add_TemplateCallbackOfBae64(value); } remove { remove_TemplateCallbackOfBae64(value); } }

        event _IFPAPICtrlEvents_TemplateComboCallBackEventHandler _IFPAPICtrlEvents_Event.TemplateComboCallBack { add { add_TemplateComboCallBack(value); } remove { remove_TemplateComboCallBack(value); } }

        event _IFPAPICtrlEvents_FingerPrintStateOfHexEventHandler _IFPAPICtrlEvents_Event.FingerPrintStateOfHex { add { add_FingerPrintStateOfHex(value); } remove { remove_FingerPrintStateOfHex(value); } }

        event _IFPAPICtrlEvents_FeatureCallbackOfHexEventHandler _IFPAPICtrlEvents_Event.FeatureCallbackOfHex { add { add_FeatureCallbackOfHex(value); } remove { remove_FeatureCallbackOfHex(value); } }

        event _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler _IFPAPICtrlEvents_Event.TemplateCallbackOfHex { add { add_TemplateCallbackOfHex(value); } remove { remove_TemplateCallbackOfHex(value); } }

        event _IFPAPICtrlEvents_OnImageErrorEventHandler _IFPAPICtrlEvents_Event.OnImageError { add { add_OnImageError(value); } remove { remove_OnImageError(value); } }

        /// <summary>
        /// The cast throws InvalidCastException if eventSource does not implement
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first add.
        /// </summary>
        public _IFPAPICtrlEvents_EventProvider(object eventSource)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)eventSource;
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. As a
        /// finalizer it lets no exception out, so a failed Unadvise or release ends the cleanup.
        /// </summary>
        ~_IFPAPICtrlEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // There is nothing to undo if the provider never connected, or if the last remove
                // already tore the connection down.
                if ((m_ConnectionPoint == null))
                {
                    return;
                }
                // Non-null here, because the list is always set together with m_ConnectionPoint.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        _IFPAPICtrlEvents_SinkHelper sinkHelper = ((_IFPAPICtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Every remaining sink is unadvised by its cookie, whichever event it
                        // serves. The list itself is left unchanged.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        index++;
                    }
                    while ((index < count));
                }
                // Releases this provider's reference to the connection point. The fields keep
                // their values.
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs the cleanup now instead of waiting for garbage collection, then suppresses the
        /// later finalizer run so that the cleanup happens once.
        /// </summary>
        public void Dispose()
        {
            // C# cannot call a finalizer directly, so object.Finalize is invoked through
            // reflection. The invoke dispatches virtually and runs this class's finalizer.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

}

#pragma warning restore 1591
