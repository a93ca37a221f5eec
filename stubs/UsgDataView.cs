// Stand-in for the scanner's COM server: a data view. It serves one scan mode object per scan mode
// and one control object per control interface, scan mode and stream, creates file storages and
// hands out data streams. When any of its controls changes it raises OnControlChanged and calls the
// IUsgCtrlChangeCommon sinks advised on its connection point.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class UsgDataView : IUsgDataView, IUsgCtrlChangeCommon_Event, IConnectionPointContainer
    {
        private readonly Dictionary<uint, UsgScanMode> scanModes = DeviceConfig.ScanModes.ToDictionary(mode => mode, mode => new UsgScanMode());
        private readonly Dictionary<(Guid, uint, uint), UsgControl> controls = new Dictionary<(Guid, uint, uint), UsgControl>();
        private readonly Dictionary<(uint, uint), UsgDataStream> streams = new Dictionary<(uint, uint), UsgDataStream>();
        private readonly ConnectionPoint<IUsgCtrlChangeCommon> sinks;

        public UsgDataView()
        {
            sinks = new ConnectionPoint<IUsgCtrlChangeCommon>(this);
        }

        public event IUsgCtrlChangeCommon_OnControlChangedEventHandler OnControlChanged;

        public void GetScanModeObj(uint ScanMode, out IUsgScanMode pUsgScanMode) => pUsgScanMode = ScanModeObj(ScanMode);

        public void GetControlObj(ref Guid riidCtrl, uint ScanMode, uint streamId, out UsgControl ppObj)
        {
            ScanModeObj(ScanMode);
            if (!controls.TryGetValue((riidCtrl, ScanMode, streamId), out ppObj))
            {
                Guid riid = riidCtrl;
                UsgControlBase control = CreateControl(riid);
                control.ControlChanged += (dispId, flags) => RaiseControlChanged(riid, ScanMode, streamId, control, dispId, flags);
                controls.Add((riid, ScanMode, streamId), ppObj = control);
            }
        }

        public IUsgFileStorage CreateUsgfwFile(string FileName, int createFlags) => new UsgFileStorage(FileName, createFlags);

        /// <summary>
        /// The data stream for a scan mode and stream id; in the device it comes from the video
        /// pipeline.
        /// </summary>
        public IUsgDataStream GetDataStream(uint scanMode, uint streamId)
        {
            ScanModeObj(scanMode);
            if (!streams.TryGetValue((scanMode, streamId), out UsgDataStream stream))
            {
                streams.Add((scanMode, streamId), stream = new UsgDataStream(this, scanMode, streamId));
            }
            return stream;
        }

        /// <summary>
        /// Not implemented (E_NOTIMPL): FindConnectionPoint finds the one connection point.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = sinks.Find(riid);

        private void RaiseControlChanged(Guid riid, uint scanMode, uint streamId, UsgControl control, int dispId, int flags)
        {
            OnControlChanged?.Invoke(ref riid, scanMode, (int) streamId, control, dispId, flags);
            foreach (IUsgCtrlChangeCommon sink in sinks.Sinks)
            {
                sink.OnControlChanged(ref riid, scanMode, (int) streamId, control, dispId, flags);
                sink.OnControlChangedBSTR(riid.ToString("B").ToUpperInvariant(), (int) scanMode, (int) streamId, control, dispId, flags);
            }
        }

        private UsgScanMode ScanModeObj(uint scanMode)
        {
            return scanModes.TryGetValue(scanMode, out UsgScanMode obj) ? obj : throw new ArgumentException("Unknown scan mode " + scanMode);
        }

        private static UsgControlBase CreateControl(Guid riid)
        {
            if (DeviceConfig.Values.TryGetValue(riid, out int[] values))
            {
                return new ValueControl(values);
            }
            if (riid == typeof(IUsgDopplerWindow).GUID || riid == typeof(IUsgFrameROI).GUID)
            {
                return new WindowControl();
            }
            if (riid == typeof(IUsgDopplerSampleVolume).GUID)
            {
                return new SampleVolumeControl();
            }
            if (riid == typeof(IUsgFocus).GUID)
            {
                return new FocusControl();
            }
            if (riid == typeof(IUsgDopplerColorMap).GUID)
            {
                return new ColorMapControl();
            }
            throw new ArgumentException("The stand-in serves no control " + riid);
        }
    }

    public sealed class UsgScanMode : IUsgScanMode
    {
    }
}
