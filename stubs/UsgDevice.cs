// Stand-in for the scanner's COM server root and its hardware. A caller advises an
// IUsgDeviceChangeSink on its connection point; the plain methods below play the hardware (a probe
// or beamformer plugged in, pulled out, or changing state) and call the advised sinks.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class UsgDevice : IConnectionPointContainer
    {
        private readonly ConnectionPoint<IUsgDeviceChangeSink> sinks;

        public UsgDevice()
        {
            sinks = new ConnectionPoint<IUsgDeviceChangeSink>(this);
        }

        private delegate void Notification(IUsgDeviceChangeSink sink, object hardware, ref uint reserved);

        /// <summary>
        /// Not implemented (E_NOTIMPL): FindConnectionPoint finds the one connection point.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = sinks.Find(riid);

        public UsgProbe PlugInProbe() => Notify(new UsgProbe(), (sink, hardware, ref reserved) => sink.OnProbeArrive(hardware, ref reserved));

        public void PullOutProbe(UsgProbe probe) => Notify(probe, (sink, hardware, ref reserved) => sink.OnProbeRemove(hardware, ref reserved));

        public void ChangeProbeState(UsgProbe probe) => Notify(probe, (sink, hardware, ref reserved) => sink.OnProbeStateChanged(hardware, ref reserved));

        public UsgBeamformer PlugInBeamformer() => Notify(new UsgBeamformer(), (sink, hardware, ref reserved) => sink.OnBeamformerArrive(hardware, ref reserved));

        public void PullOutBeamformer(UsgBeamformer beamformer) => Notify(beamformer, (sink, hardware, ref reserved) => sink.OnBeamformerRemove(hardware, ref reserved));

        public void ChangeBeamformerState(UsgBeamformer beamformer) => Notify(beamformer, (sink, hardware, ref reserved) => sink.OnBeamformerStateChanged(hardware, ref reserved));

        private T Notify<T>(T hardware, Notification notification)
        {
            foreach (IUsgDeviceChangeSink sink in sinks.Sinks)
            {
                uint reserved = 0;
                notification(sink, hardware, ref reserved);
            }
            return hardware;
        }
    }

    /// <summary>
    /// Stand-in for a beamformer: what the device-change sinks are handed.
    /// </summary>
    public sealed class UsgBeamformer
    {
    }

    /// <summary>
    /// Stand-in for a probe: it opens data views and reports its capabilities and usage limit from
    /// DeviceConfig. The usage limit stays in force: it can be neither reset nor set.
    /// </summary>
    public sealed class UsgProbe : IUsgDeviceCapabilities, IUsgDeviceLimiter
    {
        private const int E_INVALIDARG = unchecked((int) 0x80070057);

        public tagLimiterType LimiterType => DeviceConfig.LimiterType;

        public tagLimiterAction LimiterLevel => DeviceConfig.LimiterAction;

        public long CountdownValue => DeviceConfig.LimiterCountdown;

        public tagLimiterCounterType CountdownType => DeviceConfig.LimiterCounterType;

        public UsgDataView OpenDataView() => new UsgDataView();

        public int ScanModeCaps(int Parameter, uint ScanMode, out int Capability)
        {
            return DeviceConfig.Capabilities.TryGetValue((Parameter, ScanMode), out Capability) ? 0 : E_INVALIDARG;
        }

        public int GetState() => DeviceConfig.LimiterState;

        public void SetState(int newVal) => throw new UnauthorizedAccessException("The usage limit's state cannot be set");

        public void ResetCounter() => throw new UnauthorizedAccessException("The usage limit's counter cannot be reset");
    }
}
