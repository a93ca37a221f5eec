/*
 * Checks scalar scan parameters that offer a list of allowed values, and supplies the Control
 * helper that the other tests import.
 */
namespace Usgfw2Lib.Tests
{
    using System;
    using Usgfw2Lib.Stubs;

    public class ScanParameterTests
    {
        /// <summary>
        /// Asks the view for a control by the GUID of interface T and casts it, so a control that
        /// does not implement T fails with InvalidCastException; mode and stream default to 0.
        /// </summary>
        internal static T Control<T>(IUsgDataView view, uint scanMode = 0, uint streamId = 0)
        {
            Guid riid = typeof(T).GUID;
            view.GetControlObj(ref riid, scanMode, streamId, out UsgControl control);
            return (T) control;
        }

        [Fact]
        public void EveryScanParameterTakesOneOfItsValues()
        {
            var view = new UsgDataView();
            Type[] types =
            {
                typeof(IUsgGain), typeof(IUsgDepth), typeof(IUsgDynamicRange), typeof(IUsgFrameAvg), typeof(IUsgFrameRejection),
                typeof(IUsgImageEnhancement), typeof(IUsgCompoundFrames), typeof(IUsgDataSourceRF), typeof(IUsgDopplerBaseLine),
                typeof(IUsgDopplerColorPriority), typeof(IUsgDopplerColorThreshold), typeof(IUsgDopplerColorTransparency),
                typeof(IUsgDopplerCorrectionAngle), typeof(IUsgDopplerPRF), typeof(IUsgDopplerPacketSize), typeof(IUsgDopplerSignalScale),
                typeof(IUsgDopplerSignalSmooth), typeof(IUsgDopplerSpectralAvg), typeof(IUsgDopplerSteerAngle), typeof(IUsgDopplerWallFilter),
            };
            foreach (Type type in types)
            {
                Guid riid = type.GUID;
                view.GetControlObj(ref riid, 2, 0, out UsgControl control);
                // Reflection reads Values and Current by name, so each listed interface must
                // declare both. The last allowed value is set and then read back through a second
                // lookup at mode 2, stream 0.
                var values = (IUsgValues) type.GetProperty("Values").GetValue(control);
                int last = values.Item(values.Count - 1);
                type.GetProperty("Current").SetValue(control, last);
                view.GetControlObj(ref riid, 2, 0, out UsgControl again);
                Assert.Equal(last, type.GetProperty("Current").GetValue(again));
            }
        }

        [Fact]
        public void ValuesOutsideTheDeviceAreRefused()
        {
            var view = new UsgDataView();
            var gain = Control<IUsgGain>(view);
            int before = gain.Current;
            // A value one above the current one is expected to be refused, and the current value
            // kept.
            Assert.Throws<ArgumentException>(() => gain.Current = before + 1);
            Assert.Equal(before, gain.Current);
            Guid unknown = Guid.NewGuid();
            Assert.Throws<ArgumentException>(() => view.GetControlObj(ref unknown, 0, 0, out _));
            Assert.Throws<ArgumentException>(() => Control<IUsgGain>(view, 99));
            var wallFilter = Control<IUsgDopplerWallFilter>(view);
            // Wall filter index 0 is expected at 25 with a visible maximum of 400, and index 1 is
            // expected to be refused.
            Assert.Equal((25, 400), (wallFilter[0], wallFilter.get_VisibleMax(0)));
            Assert.Throws<ArgumentException>(() => wallFilter.get_VisibleMax(1));
        }
    }
}
