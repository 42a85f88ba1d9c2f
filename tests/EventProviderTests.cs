using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using BelsaZa;
using Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// xUnit creates a fresh test-class instance for each fact, so every test starts with no sinks
    /// and no calls.
    /// </summary>
    readonly FPAPICtrl control = new FPAPICtrl();
    readonly List<string> calls = new List<string>();

    // As the COM runtime does: the provider named by the ComEventInterface attribute, with the
    // control as event source.
    static _IFPAPICtrlEvents_Event ProviderFor(object eventSource)
    {
        var attribute = typeof(_IFPAPICtrlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (_IFPAPICtrlEvents_Event)Activator.CreateInstance(attribute.EventProvider, eventSource);
    }

    /// <summary>
    /// Width 1, height 2, bpp 8 and size 3 are fixed; the handlers here record only the template
    /// string.
    /// </summary>
    void RaiseHex(string template) => control.Raise(sink => sink.TemplateCallbackOfHex(template, 1, 2, 8, 3));

    [Fact]
    public void AddsAdviseASinkEachOnTheControlsConnectionPoint()
    {
        var events = ProviderFor(control);
        events.TemplateCallbackOfHex += (t, w, h, b, s) => calls.Add("hex " + t);
        events.FeatureCallbackOfBae64 += (f, w, h, b, s) => calls.Add("bae64 " + f);

        // Two handlers on two different events give two sinks, because every += advises its own.
        Assert.Equal(2, control.SinkCount);
        RaiseHex("AB");
        control.Raise(sink => sink.FeatureCallbackOfBae64("qw==", 1, 2, 8, 3));
        // The entries follow the order of the raises.
        Assert.Equal(new[] { "hex AB", "bae64 qw==" }, calls);
    }

    [Fact]
    public void EachCallReachesOnlyItsOwnHandlerWithItsArguments()
    {
        var events = ProviderFor(control);
        events.FingerPrintState += (ref byte i, short w, short h, short b, short s) => calls.Add($"FingerPrintState {i} {w} {h} {b} {s}");
        events.FeatureCallback += (ref byte i, short w, short h, short b, short s) => calls.Add($"FeatureCallback {i} {w} {h} {b} {s}");
        events.TemplateCallback += (ref byte i, short w, short h, short b, short s) => calls.Add($"TemplateCallback {i} {w} {h} {b} {s}");
        events.FingerPrintStateOfBae64 += (i, n, w, h, b, s) => calls.Add($"FingerPrintStateOfBae64 {i} {n} {w} {h} {b} {s}");
        events.FeatureCallbackOfBae64 += (i, w, h, b, s) => calls.Add($"FeatureCallbackOfBae64 {i} {w} {h} {b} {s}");
        events.TemplateCallbackOfBae64 += (i, w, h, b, s) => calls.Add($"TemplateCallbackOfBae64 {i} {w} {h} {b} {s}");
        events.TemplateComboCallBack += (out byte i, out int n, short w, short h, short b, short s) =>
        {
            calls.Add($"TemplateComboCallBack {w} {h} {b} {s}");
            i = 42;
            n = 7;
        };
        events.FingerPrintStateOfHex += (i, n, w, h, b, s) => calls.Add($"FingerPrintStateOfHex {i} {n} {w} {h} {b} {s}");
        events.FeatureCallbackOfHex += (i, w, h, b, s) => calls.Add($"FeatureCallbackOfHex {i} {w} {h} {b} {s}");
        events.TemplateCallbackOfHex += (i, w, h, b, s) => calls.Add($"TemplateCallbackOfHex {i} {w} {h} {b} {s}");
        events.OnImageError += (ref byte i, uint s) => calls.Add($"OnImageError {i} {s}");

        // image goes in as 9 and no handler changes it, so every raw entry and OnImageError show
        // 9.
        byte image = 9, comboImage = 0;
        int comboLength = 0;
        control.Raise(sink => sink.FingerPrintState(ref image, 1, 2, 3, 4));
        control.Raise(sink => sink.FeatureCallback(ref image, 5, 6, 7, 8));
        control.Raise(sink => sink.TemplateCallback(ref image, 9, 10, 11, 12));
        control.Raise(sink => sink.FingerPrintStateOfBae64("AQ==", 1, 13, 14, 15, 16));
        control.Raise(sink => sink.FeatureCallbackOfBae64("Ag==", 17, 18, 19, 20));
        control.Raise(sink => sink.TemplateCallbackOfBae64("Aw==", 21, 22, 23, 24));
        control.Raise(sink => sink.TemplateComboCallBack(ref comboImage, ref comboLength, 25, 26, 27, 28));
        control.Raise(sink => sink.FingerPrintStateOfHex("04", 1, 29, 30, 31, 32));
        control.Raise(sink => sink.FeatureCallbackOfHex("05", 33, 34, 35, 36));
        control.Raise(sink => sink.TemplateCallbackOfHex("06", 37, 38, 39, 40));
        control.Raise(sink => sink.OnImageError(ref image, 41));

        // All eleven sinks receive each call, yet the list holds one entry per raise, so each call
        // reaches only the handler of its own event; the distinct numbers 1 to 41 would expose a
        // swapped or dropped argument.
        Assert.Equal(new[]
        {
            "FingerPrintState 9 1 2 3 4", "FeatureCallback 9 5 6 7 8", "TemplateCallback 9 9 10 11 12",
            "FingerPrintStateOfBae64 AQ== 1 13 14 15 16", "FeatureCallbackOfBae64 Ag== 17 18 19 20",
            "TemplateCallbackOfBae64 Aw== 21 22 23 24", "TemplateComboCallBack 25 26 27 28",
            "FingerPrintStateOfHex 04 1 29 30 31 32", "FeatureCallbackOfHex 05 33 34 35 36",
            "TemplateCallbackOfHex 06 37 38 39 40", "OnImageError 9 41",
        }, calls);
        // The combo handler's out values come back through the ref arguments into the captured
        // locals.
        Assert.Equal((42, 7), (comboImage, comboLength));
    }

    [Fact]
    public void RemoveDetachesOneSinkAndTheLastReachesTheRelease()
    {
        var events = ProviderFor(control);
        _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler handler = (t, w, h, b, s) => calls.Add(t);
        _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler neverAdded = (t, w, h, b, s) => calls.Add("never " + t);
        events.TemplateCallbackOfHex += handler;
        // Adding the same delegate twice advises two sinks, so one raise records "twice" twice.
        events.TemplateCallbackOfHex += handler;
        RaiseHex("twice");

        events.TemplateCallbackOfHex -= handler;
        // Removing a handler that was never added changes nothing, so one sink is left.
        events.TemplateCallbackOfHex -= neverAdded;
        Assert.Equal(1, control.SinkCount);
        RaiseHex("once");
        Assert.Equal(new[] { "twice", "twice", "once" }, calls);

        // No COM runtime here: the release after the last unadvise is not supported.
        Assert.Throws<PlatformNotSupportedException>(() => events.TemplateCallbackOfHex -= handler);
        // The unadvise happened before the exception, so the control holds no sinks.
        Assert.Equal(0, control.SinkCount);
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        var events = ProviderFor(control);
        events.OnImageError += (ref byte i, uint s) => calls.Add("error");
        events.TemplateCallbackOfHex += (t, w, h, b, s) => calls.Add(t);
        // Three handlers over two events give three sinks, and one Dispose removes all of them.
        events.TemplateCallbackOfHex += (t, w, h, b, s) => calls.Add(t);

        ((IDisposable)events).Dispose();

        Assert.Equal(0, control.SinkCount);
    }

    [Fact]
    public void AnEventSourceWithoutConnectionPointsIsRefused()
    {
        // Activator wraps whatever the provider's constructor throws in TargetInvocationException;
        // the inner error is the cast failing on an object with no connection points.
        var error = Assert.Throws<TargetInvocationException>(() => ProviderFor(new object()));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }
}
