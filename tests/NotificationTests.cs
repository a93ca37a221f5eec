/*
 * Checks two ways a control change is reported. One is a per-control ControlChanged event carrying
 * the dispatch id. The other is the view's common notification, raised both as an event and
 * through a connection point for IUsgCtrlChangeCommon. Describe reduces each report to one string,
 * so the paths and both callback forms can be compared directly.
 */
namespace Usgfw2Lib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;
    using Usgfw2Lib.Stubs;
    using static ScanParameterTests;

    public class NotificationTests
    {
        [Fact]
        public void ControlChangedReachesAnAttachedSink()
        {
            var sink = new ControlSink();
            var enhancement = Control<IUsgImageEnhancement>(new UsgDataView());
            var control = (UsgControl) enhancement;
            control.ControlChanged += sink.ControlChanged;
            // The refused value is expected to raise nothing. Only the accepted Current change
            // (dispatch id 1) and the Enabled change (3) are recorded, and the change made after
            // unsubscribing is not.
            Assert.Throws<ArgumentException>(() => enhancement.Current = -1);
            enhancement.Current = enhancement.Values.Item(1);
            enhancement.Enabled = 1;
            control.ControlChanged -= sink.ControlChanged;
            enhancement.Enabled = 0;
            Assert.Equal(new[] { 1, 3 }, sink.DispIds);
        }

        [Fact]
        public void CommonControlChangeReachesTheEventAndAdvisedSinks()
        {
            var view = new UsgDataView();
            var sink = new CommonSink();
            var events = new List<string>();
            view.OnControlChanged += (ref riid, mode, stream, control, dispId, flags) => events.Add(Describe(riid, mode, stream, control, dispId));
            Guid sinkId = typeof(IUsgCtrlChangeCommon).GUID, other = typeof(IUsgDeviceChangeSink).GUID;
            view.FindConnectionPoint(ref sinkId, out IConnectionPoint point);
            Assert.Throws<ArgumentException>(() => view.FindConnectionPoint(ref other, out _));
            // Advise is expected to refuse an object that does not implement the sink interface.
            Assert.Throws<ArgumentException>(() => point.Advise(new object(), out _));
            point.Advise(sink, out int cookie);
            var focus = Control<IUsgFocus>(view, 1, 2);
            focus.CurrentMode = focus.ValuesMode.Item(1);
            point.Unadvise(cookie);
            focus.CurrentMode = focus.ValuesMode.Item(0);

            string changed = Describe(typeof(IUsgFocus).GUID, 1, 2, (UsgControl) focus, 1);
            // Only the first change happens while the sink is advised, yet it records that change
            // twice, so the change is expected through both OnControlChanged and
            // OnControlChangedBSTR. The event handler is never removed and records both changes.
            Assert.Equal(new[] { changed, changed }, sink.Calls);
            Assert.Equal(new[] { changed, changed }, events);
        }

        private static string Describe(Guid riid, long scanMode, int streamId, UsgControl control, int dispId)
        {
            // The hash code identifies the control object in the string; long accepts both the
            // uint and int scan modes the two callbacks pass.
            return $"{riid} {scanMode} {streamId} {control.GetHashCode()} {dispId}";
        }

        private sealed class ControlSink : IUsgControlChangeSink
        {
            public readonly List<int> DispIds = new List<int>();

            public void ControlChanged(int dispId, int flags) => DispIds.Add(dispId);
        }

        private sealed class CommonSink : IUsgCtrlChangeCommon
        {
            public readonly List<string> Calls = new List<string>();

            public void OnControlChanged(ref Guid riidCtrl, uint ScanMode, int streamId, UsgControl pControlObj, int dispId, int flags)
            {
                Calls.Add(Describe(riidCtrl, ScanMode, streamId, pControlObj, dispId));
            }

            public void OnControlChangedBSTR(string ctrlGUID, int ScanMode, int streamId, UsgControl pControlObject, int dispId, int flags)
            {
                // The BSTR form carries the GUID as text; parsing it makes both forms yield
                // identical strings.
                Calls.Add(Describe(Guid.Parse(ctrlGUID), ScanMode, streamId, pControlObject, dispId));
            }
        }
    }
}
