/*
 * Checks a simulated device from the outside. An advised sink must receive each arrival, state
 * change and removal of a probe and a beamformer once, in call order and with the same object. The
 * probe's capability and usage-limiter answers must match DeviceConfig. The probe is also expected
 * to refuse counter resets and state changes without altering what it reports.
 */
namespace Usgfw2Lib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;
    using Usgfw2Lib.Stubs;

    public class DeviceTests
    {
        [Fact]
        public void DeviceChangesReachAnAdvisedSink()
        {
            var device = new UsgDevice();
            var sink = new DeviceSink();
            Guid sinkId = typeof(IUsgDeviceChangeSink).GUID;
            device.FindConnectionPoint(ref sinkId, out IConnectionPoint point);
            // The sink is found by the GUID of its interface; the cookie is discarded because the
            // sink stays advised for the whole test.
            point.Advise(sink, out _);
            UsgProbe probe = device.PlugInProbe();
            UsgBeamformer beamformer = device.PlugInBeamformer();
            device.ChangeProbeState(probe);
            device.ChangeBeamformerState(beamformer);
            device.PullOutProbe(probe);
            device.PullOutBeamformer(beamformer);
            // Tuples compare element by element, so the test fails if any event is missing,
            // repeated, out of order or carries another object.
            Assert.Equal(new (string, object)[]
            {
                ("probe arrive", probe), ("beamformer arrive", beamformer), ("probe state", probe), ("beamformer state", beamformer),
                ("probe remove", probe), ("beamformer remove", beamformer),
            }, sink.Calls);
        }

        [Fact]
        public void ProbeAnswersItsCapabilities()
        {
            IUsgDeviceCapabilities capabilities = new UsgDevice().PlugInProbe();
            // A known pair is expected to return 0 and the line count stored in
            // DeviceConfig.Capabilities under that pair; an unknown first or second argument must
            // give a nonzero result.
            Assert.Equal(0, capabilities.ScanModeCaps(1, 3, out int lines));
            Assert.Equal(DeviceConfig.Capabilities[(1, 3)], lines);
            Assert.NotEqual(0, capabilities.ScanModeCaps(1, 99, out _));
            Assert.NotEqual(0, capabilities.ScanModeCaps(99, 0, out _));
        }

        [Fact]
        public void UsageLimitReportsAndStaysInForce()
        {
            IUsgDeviceLimiter limiter = new UsgDevice().PlugInProbe();
            var report = (DeviceConfig.LimiterType, DeviceConfig.LimiterAction, DeviceConfig.LimiterCountdown, DeviceConfig.LimiterCounterType, DeviceConfig.LimiterState);
            Assert.Equal(report, (limiter.LimiterType, limiter.LimiterLevel, limiter.CountdownValue, limiter.CountdownType, limiter.GetState()));
            Assert.Throws<UnauthorizedAccessException>(limiter.ResetCounter);
            Assert.Throws<UnauthorizedAccessException>(() => limiter.SetState(0));
            // Reading the same five values again after the refused calls shows that neither
            // failure changed the limiter.
            Assert.Equal(report, (limiter.LimiterType, limiter.LimiterLevel, limiter.CountdownValue, limiter.CountdownType, limiter.GetState()));
        }

        private sealed class DeviceSink : IUsgDeviceChangeSink
        {
            /// <summary>
            /// Records each callback's name and object in arrival order; the reserved arguments are
            /// ignored.
            /// </summary>
            public readonly List<(string, object)> Calls = new List<(string, object)>();

            public void OnProbeArrive(object pUsgProbe, ref uint reserved) => Calls.Add(("probe arrive", pUsgProbe));

            public void OnBeamformerArrive(object pUsgBeamformer, ref uint reserved) => Calls.Add(("beamformer arrive", pUsgBeamformer));

            public void OnProbeRemove(object pUsgProbe, ref uint reserved) => Calls.Add(("probe remove", pUsgProbe));

            public void OnBeamformerRemove(object pUsgBeamformer, ref uint reserved) => Calls.Add(("beamformer remove", pUsgBeamformer));

            public void OnProbeStateChanged(object pUsgProbe, ref uint reserved) => Calls.Add(("probe state", pUsgProbe));

            public void OnBeamformerStateChanged(object pUsgBeamformer, ref uint reserved) => Calls.Add(("beamformer state", pUsgBeamformer));
        }
    }
}
