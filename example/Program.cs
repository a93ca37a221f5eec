// The library's example: drives the stand-in scanner in stubs/ through the library's interfaces.
// It listens for device changes, plugs in a probe, opens the probe's data view and sets the gain.
using System;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using Usgfw2Lib;
using Usgfw2Lib.Stubs;

var device = new UsgDevice();
var watcher = new DeviceWatcher();
Guid sinkId = typeof(IUsgDeviceChangeSink).GUID;
device.FindConnectionPoint(ref sinkId, out IConnectionPoint point);
point.Advise(watcher, out int cookie);
device.PlugInProbe();

IUsgDataView view = watcher.View;
Guid gainId = typeof(IUsgGain).GUID;
view.GetControlObj(ref gainId, 0, 0, out UsgControl control);
var gain = (IUsgGain) control;
IUsgValues values = gain.Values;
Console.WriteLine("Gain values: " + string.Join(", ", Enumerable.Range(0, values.Count).Select(values.Item)));
control.ControlChanged += (dispId, flags) => Console.WriteLine("Gain changed (DispId " + dispId + ")");
gain.Current = values.Item(values.Count / 2);
Console.WriteLine("Gain is now " + gain.Current);
point.Unadvise(cookie);

/// <summary>
/// Opens the data view of the probe that arrives.
/// </summary>
class DeviceWatcher : IUsgDeviceChangeSink
{
    public IUsgDataView View { get; private set; }

    public void OnProbeArrive(object pUsgProbe, ref uint reserved)
    {
        Console.WriteLine("Probe arrived");
        View = ((UsgProbe) pUsgProbe).OpenDataView();
    }

    public void OnBeamformerArrive(object pUsgBeamformer, ref uint reserved) => Console.WriteLine("Beamformer arrived");

    public void OnProbeRemove(object pUsgProbe, ref uint reserved) => Console.WriteLine("Probe removed");

    public void OnBeamformerRemove(object pUsgBeamformer, ref uint reserved) => Console.WriteLine("Beamformer removed");

    public void OnProbeStateChanged(object pUsgProbe, ref uint reserved) => Console.WriteLine("Probe state changed");

    public void OnBeamformerStateChanged(object pUsgBeamformer, ref uint reserved) => Console.WriteLine("Beamformer state changed");
}
