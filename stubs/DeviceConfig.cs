// Stand-in for the scanner's COM server and hardware: the device's configuration, in one place.
// The real server reads these from the probe and beamformer plugged in; the numbers here are the
// stand-in's own.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class DeviceConfig
    {
        /// <summary>
        /// The scan modes a data view serves: 0 B mode, 1 M mode, 2 PW Doppler, 3 colour Doppler.
        /// </summary>
        public static readonly uint[] ScanModes = { 0, 1, 2, 3 };

        /// <summary>
        /// The values each Current/Values control accepts, by the GUID of its interface. Current
        /// starts at the first of them.
        /// </summary>
        public static readonly Dictionary<Guid, int[]> Values = new Dictionary<Guid, int[]>
        {
            [typeof(IUsgGain).GUID] = Steps(0, 100, 5),
            [typeof(IUsgDepth).GUID] = Steps(20, 200, 10),
            [typeof(IUsgDynamicRange).GUID] = Steps(30, 90, 6),
            [typeof(IUsgFrameAvg).GUID] = Steps(0, 7, 1),
            [typeof(IUsgFrameRejection).GUID] = Steps(0, 3, 1),
            [typeof(IUsgImageEnhancement).GUID] = Steps(0, 4, 1),
            [typeof(IUsgCompoundFrames).GUID] = new[] { 1, 3, 5, 7 },
            [typeof(IUsgDataSourceRF).GUID] = Steps(0, 2, 1),
            [typeof(IUsgDopplerBaseLine).GUID] = Steps(-4, 4, 1),
            [typeof(IUsgDopplerColorPriority).GUID] = Steps(0, 255, 15),
            [typeof(IUsgDopplerColorThreshold).GUID] = Steps(0, 255, 15),
            [typeof(IUsgDopplerColorTransparency).GUID] = Steps(0, 100, 10),
            [typeof(IUsgDopplerCorrectionAngle).GUID] = Steps(-80, 80, 5),
            [typeof(IUsgDopplerPRF).GUID] = new[] { 500, 1000, 1500, 2000, 3000, 4000, 6000, 8000 },
            [typeof(IUsgDopplerPacketSize).GUID] = new[] { 8, 10, 12, 16 },
            [typeof(IUsgDopplerSignalScale).GUID] = Steps(0, 3, 1),
            [typeof(IUsgDopplerSignalSmooth).GUID] = Steps(0, 4, 1),
            [typeof(IUsgDopplerSpectralAvg).GUID] = Steps(0, 4, 1),
            [typeof(IUsgDopplerSteerAngle).GUID] = Steps(-20, 20, 10),
            [typeof(IUsgDopplerWallFilter).GUID] = new[] { 25, 50, 100, 200, 400 },
        };

        /// <summary>
        /// Scan lines and depths (in steps of the device's depth sampling) of the Doppler window,
        /// the frame ROI and the sample volume, with the widths (lines) and volumes (depths) they
        /// may span.
        /// </summary>
        public static readonly tagValueStepping Lines = Stepping(0, 127, 1), Widths = Stepping(1, 64, 1),
            Depths = Stepping(0, 400, 4), Volumes = Stepping(4, 80, 4);

        /// <summary>
        /// The focus table: by focus mode, its focus sets, each a list of focal zones.
        /// </summary>
        public static readonly Dictionary<int, tagFocalZone[][]> Focus = new Dictionary<int, tagFocalZone[][]>
        {
            [0] = new[] { new[] { Zone(40, 20, 60) }, new[] { Zone(100, 70, 130) }, new[] { Zone(200, 150, 250) } },
            [1] = new[]
            {
                new[] { Zone(40, 20, 60), Zone(100, 60, 140) },
                new[] { Zone(40, 20, 60), Zone(100, 60, 140), Zone(200, 140, 260) },
            },
        };

        /// <summary>
        /// The probe's capabilities, answered by ScanModeCaps, by parameter and scan mode:
        /// parameter 1 is the number of scan lines, 2 the deepest depth in millimetres.
        /// </summary>
        public static readonly Dictionary<(int Parameter, uint ScanMode), int> Capabilities = new Dictionary<(int, uint), int>
        {
            [(1, 0)] = 128, [(1, 1)] = 1, [(1, 2)] = 1, [(1, 3)] = 64,
            [(2, 0)] = 200, [(2, 1)] = 200, [(2, 2)] = 160, [(2, 3)] = 160,
        };

        /// <summary>
        /// The probe's usage limit: it stops the probe when its hours of use have run out.
        /// </summary>
        public const tagLimiterType LimiterType = tagLimiterType.LIMITER_TYPE_USAGE_TIME;
        public const tagLimiterAction LimiterAction = tagLimiterAction.LIMITER_ACTION_STOP;
        public const long LimiterCountdown = 250;
        public const tagLimiterCounterType LimiterCounterType = tagLimiterCounterType.LIMITER_COUNTER_HOURS;
        public const int LimiterState = 1;

        private static tagValueStepping Stepping(int minimum, int maximum, int step)
        {
            return new tagValueStepping { minimum = minimum, maximum = maximum, step = step };
        }

        private static tagFocalZone Zone(int focusPoint, int startDepth, int endDepth)
        {
            return new tagFocalZone { focusPoint = focusPoint, startDepth = startDepth, endDepth = endDepth };
        }

        private static int[] Steps(int minimum, int maximum, int step)
        {
            return Enumerable.Range(0, (maximum - minimum) / step + 1).Select(i => minimum + i * step).ToArray();
        }
    }
}
