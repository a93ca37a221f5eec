/*
 * Checks the geometry controls of mode 0, stream 0 against the ranges they publish: a Doppler
 * window, a frame region, a sample volume snapped to depth steps, focus tables indexed by mode,
 * set and zone, and a two-part color map. Each test sets values at the edges of the ranges, reads
 * them back, and then expects out-of-range calls to throw.
 */
namespace Usgfw2Lib.Tests
{
    using System;
    using System.Linq;
    using Usgfw2Lib.Stubs;
    using static ScanParameterTests;

    public class ImagingControlTests
    {
        [Fact]
        public void WindowAndRoiKeepWhatLiesWithinTheirRanges()
        {
            var view = new UsgDataView();
            var window = Control<IUsgDopplerWindow>(view);
            var roi = Control<IUsgFrameROI>(view);
            tagValueStepping lines = window.LinesRange, widths = window.WidthRange, depths = window.DepthsRange, volumes = window.VolumesRange;
            // Both starts sit one step above their minimum. The window then takes the widest width
            // and shortest volume and the region the opposite, so each bound is accepted once.
            int line = lines.minimum + lines.step, depth = depths.minimum + depths.step;
            window.SetWindow(line, line + widths.maximum, depth, depth + volumes.minimum);
            roi.SetWidth(line, line + widths.minimum);
            roi.SetVolume(depth, depth + volumes.maximum);
            window.GetWindow(out int startLine, out int endLine, out int startDepth, out int endDepth);
            Assert.Equal((line, line + widths.maximum, depth, depth + volumes.minimum), (startLine, endLine, startDepth, endDepth));
            roi.GetWidth(out startLine, out endLine);
            roi.GetVolume(out startDepth, out endDepth);
            Assert.Equal((line, line + widths.minimum, depth, depth + volumes.maximum), (startLine, endLine, startDepth, endDepth));

            Assert.Throws<ArgumentException>(() => window.SetWidth(line, line + widths.maximum + widths.step));
            Assert.Throws<ArgumentException>(() => window.SetVolume(depth, depth + volumes.minimum + 1));
            Assert.Throws<ArgumentException>(() => roi.SetWindow(lines.maximum, lines.maximum + widths.minimum, depth, depth + volumes.minimum));
            Assert.Throws<ArgumentException>(() => roi.SetVolume(depth + volumes.minimum, depth));
            // A fresh lookup still reads the width set earlier, so the refused SetWidth left the
            // window unchanged.
            Control<IUsgDopplerWindow>(view).GetWidth(out startLine, out endLine);
            Assert.Equal((line, line + widths.maximum), (startLine, endLine));
        }

        [Fact]
        public void SampleVolumeIsPlacedOnTheDepthSteps()
        {
            var sampleVolume = Control<IUsgDopplerSampleVolume>(new UsgDataView());
            int step = sampleVolume.DepthsRange.step;
            sampleVolume.SetSampleVolume(2 * step + 1, 6 * step - 1, 5);
            sampleVolume.GetVolume(out int start, out int end);
            // The stored volume is expected on the depth-step grid. With a step of 4, for example,
            // 9 and 23 read back as 8 and 24, while GetPhantomVolume keeps the requested 9 and 23.
            Assert.Equal((2 * step, 6 * step), (start, end));
            sampleVolume.GetPhantomVolume(out start, out end);
            Assert.Equal((2 * step + 1, 6 * step - 1), (start, end));

            // The calls below are expected to be refused: a volume one unit shorter than
            // VolumesRange.minimum, a negative start, and a negative last argument to
            // SetSampleVolume.
            Assert.Throws<ArgumentException>(() => sampleVolume.SetVolume(step, step + sampleVolume.VolumesRange.minimum - 1));
            Assert.Throws<ArgumentException>(() => sampleVolume.SetVolume(-step, 2 * step));
            Assert.Throws<ArgumentException>(() => sampleVolume.SetSampleVolume(2 * step, 6 * step, -1));
        }

        [Fact]
        public void FocusFollowsItsTable()
        {
            var focus = Control<IUsgFocus>(new UsgDataView());
            IUsgValues modes = focus.ValuesMode;
            // The last entry of ValuesMode and the last focus set of that mode are used, so the
            // indexer is tested at its upper bound and set + 1 below lies just outside it.
            int mode = modes.Item(modes.Count - 1);
            focus.CurrentMode = mode;
            int set = focus.get_FocusSetCount(mode) - 1;
            focus[mode] = set;
            Assert.Equal((mode, set), (focus.CurrentMode, focus[mode]));
            int zones = focus.GetFocalZonesCount(mode, set);
            focus.GetFocalZone(mode, set, zones - 1, out tagFocalZone zone);
            Assert.Equal(zone.focusPoint, focus.GetFocusPoint(mode, set, zones - 1));
            int[] written = Enumerable.Range(0, zones).Select(i => i % 2).ToArray();
            // The 0, 1, 0, … pattern makes a swapped or shifted zone visible; each array is passed
            // as a reference to its first element, with the count beside it.
            focus.SetFocusState(mode, set, (uint) zones, ref written[0]);
            int[] read = new int[zones];
            focus.GetFocusState(mode, set, (uint) zones, out read[0]);
            Assert.Equal(written, read);

            Assert.Throws<ArgumentException>(() => focus.CurrentMode = -1);
            Assert.Throws<ArgumentException>(() => focus[mode] = set + 1);
            Assert.Throws<ArgumentException>(() => focus.GetFocusPoint(mode, set, zones));
            Assert.Throws<ArgumentException>(() => focus.GetFocusState(mode, set, (uint) zones + 1, out read[0]));
        }

        [Fact]
        public void ColorMapReadsBackBothTables()
        {
            var colorMap = Control<IUsgDopplerColorMap>(new UsgDataView());
            tagPALETTEENTRY[] table1 = Enumerable.Range(1, 3).Select(i => new tagPALETTEENTRY { peRed = (byte) i }).ToArray();
            tagPALETTEENTRY[] table2 = { new tagPALETTEENTRY { peGreen = 100 }, new tagPALETTEENTRY { peBlue = 200, peFlags = 1 } };
            colorMap.SetColorMap(ref table1[0], table1.Length, ref table2[0], table2.Length);
            var read = new tagPALETTEENTRY[4];
            // Both tables are read as one sequence of five entries, so entries 1 to 4 are the last
            // two of table1 followed by both of table2.
            colorMap.GetPaletteEntries(1, 4, out read[0]);
            Assert.Equal(table1.Skip(1).Concat(table2), read);
            // Starting at 2 asks for entries up to index 5, one past the five supplied; ThrowsAny
            // also accepts subclasses such as ArgumentOutOfRangeException.
            Assert.ThrowsAny<ArgumentException>(() => colorMap.GetPaletteEntries(2, 4, out read[0]));
        }
    }
}
