// Does the host's part for the reader's control: creates the event provider from the
// ComEventInterface attribute, as the COM runtime does, subscribes, lets the stand-in control
// raise a scan, unsubscribes and disposes.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using BelsaZa;
using Stubs;

var control = new FPAPICtrl();
var attribute = typeof(_IFPAPICtrlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
// Activator hands the control to the provider's constructor; a source that is not a connection
// point container makes this fail, as the tests show.
var events = (_IFPAPICtrlEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);

_IFPAPICtrlEvents_FingerPrintStateOfBae64EventHandler onImage = (image, length, width, height, bpp, size) =>
    Console.WriteLine($"FingerPrintStateOfBae64: {image} ({length} bytes, {width}x{height}, {bpp} bpp, size {size})");
_IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler onTemplate = (template, width, height, bpp, size) =>
    Console.WriteLine($"TemplateCallbackOfHex: {template} ({width}x{height}, {bpp} bpp, size {size})");
// The control passes ref values in, but this handler can only write them; 0x5A and 1 are what Scan
// prints back.
_IFPAPICtrlEvents_TemplateComboCallBackEventHandler onCombo = (out byte image, out int length, short width, short height, short bpp, short size) =>
{
    Console.WriteLine($"TemplateComboCallBack: {width}x{height}, {bpp} bpp, size {size}");
    image = 0x5A;
    length = 1;
};
// Each += advises one sink on the control, so the first Scan reports three sinks.
events.FingerPrintStateOfBae64 += onImage;
events.TemplateCallbackOfHex += onTemplate;
events.TemplateComboCallBack += onCombo;

void Scan()
{
    // Four pixel bytes described as a 2x2 image at 8 bpp with size 4, then sent base64-encoded and
    // hex-encoded.
    byte[] pixels = { 0x10, 0x20, 0x30, 0x40 };
    control.Raise(sink => sink.FingerPrintStateOfBae64(Convert.ToBase64String(pixels), (uint)pixels.Length, 2, 2, 8, 4));
    control.Raise(sink => sink.TemplateCallbackOfHex(Convert.ToHexString(pixels), 2, 2, 8, 4));
    byte comboImage = 0;
    int comboLength = 0;
    // The lambda captures comboImage and comboLength, so the values the handler sets are in these
    // locals once Raise returns.
    control.Raise(sink => sink.TemplateComboCallBack(ref comboImage, ref comboLength, 2, 2, 8, 4));
    Console.WriteLine($"control got back: image 0x{comboImage:X2}, length {comboLength}; sinks: {control.SinkCount}");
}

Scan();
events.TemplateCallbackOfHex -= onTemplate;
Console.WriteLine("removed the TemplateCallbackOfHex handler");
Scan();
((IDisposable)events).Dispose();
Console.WriteLine($"disposed; the control holds {control.SinkCount} sinks");
