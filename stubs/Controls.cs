// Stand-in for the scanner's COM server: the control objects a data view hands out. Each keeps its
// setting in memory, refuses what the device would refuse (ArgumentException, as E_INVALIDARG
// surfaces) and raises ControlChanged with the DispId of what changed.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// In-memory controls for a data view: each setter checks its argument against the value lists
    /// and steppings in DeviceConfig, throws ArgumentException through Require when the check
    /// fails, stores the setting and then raises ControlChanged through Changed with a DispId code,
    /// which UsgDataView passes on to its own listeners. The sample volume control rounds the
    /// asked-for depths to the nearest depth step and keeps the unrounded pair as its phantom
    /// volume. Focus states are arrays created on first use for each mode and focus set.
    /// </summary>
    public sealed class UsgValues : IUsgValues
    {
        private readonly int[] values;

        public UsgValues(int[] values)
        {
            this.values = values;
        }

        public int Count => values.Length;

        public int Item(int index) => (uint) index < (uint) values.Length ? values[index] : throw new ArgumentOutOfRangeException(nameof(index));
    }

    /// <summary>
    /// What every control shares: ControlChanged, raised with the DispId of what changed.
    /// </summary>
    public abstract class UsgControlBase : UsgControl
    {
        public event IUsgControlChangeSink_ControlChangedEventHandler ControlChanged;

        protected void Changed(int dispId) => ControlChanged?.Invoke(dispId, 0);

        /// <summary>
        /// Whether value lies within range and on one of its steps.
        /// </summary>
        protected static bool OnStep(tagValueStepping range, int value)
        {
            return value >= range.minimum && value <= range.maximum && (value - range.minimum) % range.step == 0;
        }

        protected static void Require(bool valid, string message)
        {
            if (!valid)
            {
                throw new ArgumentException(message);
            }
        }
    }

    /// <summary>
    /// One control for all the Current/Values interfaces; the data view makes one for each
    /// interface with that interface's values. Current takes only one of Values.
    /// </summary>
    public sealed class ValueControl : UsgControlBase, IUsgCompoundFrames, IUsgDataSourceRF, IUsgDepth, IUsgDopplerBaseLine,
        IUsgDopplerColorPriority, IUsgDopplerColorThreshold, IUsgDopplerColorTransparency, IUsgDopplerCorrectionAngle,
        IUsgDopplerPRF, IUsgDopplerPacketSize, IUsgDopplerSignalScale, IUsgDopplerSignalSmooth, IUsgDopplerSpectralAvg,
        IUsgDopplerSteerAngle, IUsgDopplerWallFilter, IUsgDynamicRange, IUsgFrameAvg, IUsgFrameRejection, IUsgGain,
        IUsgImageEnhancement
    {
        private readonly int[] values;
        private int current, enabled, priorityMode, transparencyMode;

        public ValueControl(int[] values)
        {
            this.values = values;
            current = values[0];
        }

        public int Current
        {
            get => current;
            set
            {
                Require(values.Contains(value), value + " is not one of Values");
                current = value;
                Changed(1);
            }
        }

        public IUsgValues Values => new UsgValues(values);

        public int Enabled
        {
            get => enabled;
            set { enabled = value; Changed(3); }
        }

        public int PriorityMode
        {
            get => priorityMode;
            set { priorityMode = value; Changed(3); }
        }

        public int TransparencyMode
        {
            get => transparencyMode;
            set { transparencyMode = value; Changed(3); }
        }

        /// <summary>
        /// The lowest of Values. Units 0, the control's own, is the only unit code known.
        /// </summary>
        [IndexerName("VisibleMin")]
        public int this[int units] => InUnits(units).Min();

        public int get_VisibleMax(int units) => InUnits(units).Max();

        private int[] InUnits(int units)
        {
            Require(units == 0, "Unknown unit code " + units);
            return values;
        }
    }

    /// <summary>
    /// The Doppler window and the frame ROI: a rectangle of scan lines and depths. The data view
    /// makes one object for each of the two interfaces.
    /// </summary>
    public sealed class WindowControl : UsgControlBase, IUsgDopplerWindow, IUsgFrameROI
    {
        private int startLine, endLine, startDepth, endDepth;

        public WindowControl()
        {
            startLine = LinesRange.minimum;
            endLine = startLine + WidthRange.minimum;
            startDepth = DepthsRange.minimum;
            endDepth = startDepth + VolumesRange.minimum;
        }

        public tagValueStepping LinesRange => DeviceConfig.Lines;

        public tagValueStepping WidthRange => DeviceConfig.Widths;

        public tagValueStepping DepthsRange => DeviceConfig.Depths;

        public tagValueStepping VolumesRange => DeviceConfig.Volumes;

        public void SetWindow(int startLine, int endLine, int startDepth, int endDepth)
        {
            RequireSpan(startLine, endLine, LinesRange, WidthRange);
            RequireSpan(startDepth, endDepth, DepthsRange, VolumesRange);
            (this.startLine, this.endLine, this.startDepth, this.endDepth) = (startLine, endLine, startDepth, endDepth);
            Changed(1);
        }

        public void GetWindow(out int startLine, out int endLine, out int startDepth, out int endDepth)
        {
            (startLine, endLine, startDepth, endDepth) = (this.startLine, this.endLine, this.startDepth, this.endDepth);
        }

        public void SetWidth(int startLine, int endLine)
        {
            RequireSpan(startLine, endLine, LinesRange, WidthRange);
            (this.startLine, this.endLine) = (startLine, endLine);
            Changed(3);
        }

        public void SetVolume(int startDepth, int endDepth)
        {
            RequireSpan(startDepth, endDepth, DepthsRange, VolumesRange);
            (this.startDepth, this.endDepth) = (startDepth, endDepth);
            Changed(4);
        }

        public void GetWidth(out int startLine, out int endLine) => (startLine, endLine) = (this.startLine, this.endLine);

        public void GetVolume(out int startDepth, out int endDepth) => (startDepth, endDepth) = (this.startDepth, this.endDepth);

        private static void RequireSpan(int start, int end, tagValueStepping positions, tagValueStepping spans)
        {
            Require(OnStep(positions, start) && OnStep(positions, end) && OnStep(spans, end - start), $"{start}..{end} is outside the ranges");
        }
    }

    /// <summary>
    /// The Doppler sample volume: the asked-for depths are kept as the phantom volume and placed on
    /// the nearest steps of DepthsRange.
    /// </summary>
    public sealed class SampleVolumeControl : UsgControlBase, IUsgDopplerSampleVolume
    {
        private int startDepth, endDepth, phantomStart, phantomEnd;

        public SampleVolumeControl()
        {
            Place(DepthsRange.minimum, DepthsRange.minimum + VolumesRange.minimum);
        }

        /// <summary>
        /// The scan line that carries the sample volume.
        /// </summary>
        public int Line { get; private set; }

        public tagValueStepping DepthsRange => DeviceConfig.Depths;

        public tagValueStepping VolumesRange => DeviceConfig.Volumes;

        public void SetVolume(int startDepth, int endDepth)
        {
            Place(startDepth, endDepth);
            Changed(1);
        }

        public void GetVolume(out int startDepth, out int endDepth) => (startDepth, endDepth) = (this.startDepth, this.endDepth);

        public void SetSampleVolume(int startDepth, int endDepth, int line)
        {
            Require(OnStep(DeviceConfig.Lines, line), "Unknown scan line " + line);
            Place(startDepth, endDepth);
            Line = line;
            Changed(5);
        }

        public void GetPhantomVolume(out int startDepth, out int endDepth) => (startDepth, endDepth) = (phantomStart, phantomEnd);

        private void Place(int start, int end)
        {
            tagValueStepping depths = DepthsRange, volumes = VolumesRange;
            Require(start >= depths.minimum && end <= depths.maximum && end - start >= volumes.minimum && end - start <= volumes.maximum,
                $"{start}..{end} is outside the ranges");
            (phantomStart, phantomEnd) = (start, end);
            (startDepth, endDepth) = (Nearest(depths, start), Nearest(depths, end));
        }

        private static int Nearest(tagValueStepping range, int value)
        {
            return range.minimum + (int) Math.Round((double) (value - range.minimum) / range.step, MidpointRounding.AwayFromZero) * range.step;
        }
    }

    /// <summary>
    /// Focus from the configuration's focus table: the current mode, the focus set chosen for each
    /// mode, and the on/off state of each focal zone.
    /// </summary>
    public sealed class FocusControl : UsgControlBase, IUsgFocus
    {
        private readonly Dictionary<int, int> focusSets = new Dictionary<int, int>();
        private readonly Dictionary<(int, int), int[]> states = new Dictionary<(int, int), int[]>();
        private int currentMode = DeviceConfig.Focus.Keys.First();

        public int CurrentMode
        {
            get => currentMode;
            set
            {
                Sets(value);
                currentMode = value;
                Changed(1);
            }
        }

        public IUsgValues ValuesMode => new UsgValues(DeviceConfig.Focus.Keys.ToArray());

        [IndexerName("FocusSet")]
        public int this[int mode]
        {
            get
            {
                Sets(mode);
                return focusSets.GetValueOrDefault(mode);
            }
            set
            {
                Zones(mode, value);
                focusSets[mode] = value;
                Changed(3);
            }
        }

        public int get_FocusSetCount(int mode) => Sets(mode).Length;

        public int GetFocalZonesCount(int mode, int FocusSet) => Zones(mode, FocusSet).Length;

        public void GetFocalZone(int mode, int FocusSet, int zoneIndex, out tagFocalZone pFocalZone) => pFocalZone = Zone(mode, FocusSet, zoneIndex);

        public int GetFocusPoint(int mode, int FocusSet, int zoneIndex) => Zone(mode, FocusSet, zoneIndex).focusPoint;

        public void GetFocusState(int mode, int FocusSet, uint entries, out int pFocusState)
        {
            int[] state = State(mode, FocusSet, entries);
            Unsafe.SkipInit(out pFocusState);
            state.AsSpan(0, (int) entries).CopyTo(MemoryMarshal.CreateSpan(ref pFocusState, (int) entries));
        }

        public void SetFocusState(int mode, int FocusSet, uint entries, ref int pFocusState)
        {
            MemoryMarshal.CreateSpan(ref pFocusState, (int) entries).CopyTo(State(mode, FocusSet, entries));
            Changed(9);
        }

        private static tagFocalZone[][] Sets(int mode)
        {
            return DeviceConfig.Focus.TryGetValue(mode, out tagFocalZone[][] sets) ? sets : throw new ArgumentException("Unknown focus mode " + mode);
        }

        private static tagFocalZone[] Zones(int mode, int focusSet)
        {
            tagFocalZone[][] sets = Sets(mode);
            Require((uint) focusSet < (uint) sets.Length, "Unknown focus set " + focusSet);
            return sets[focusSet];
        }

        private static tagFocalZone Zone(int mode, int focusSet, int zoneIndex)
        {
            tagFocalZone[] zones = Zones(mode, focusSet);
            Require((uint) zoneIndex < (uint) zones.Length, "Unknown focal zone " + zoneIndex);
            return zones[zoneIndex];
        }

        private int[] State(int mode, int focusSet, uint entries)
        {
            int zones = Zones(mode, focusSet).Length;
            Require(entries <= zones, entries + " entries for " + zones + " focal zones");
            if (!states.TryGetValue((mode, focusSet), out int[] state))
            {
                states.Add((mode, focusSet), state = new int[zones]);
            }
            return state;
        }
    }

    /// <summary>
    /// The Doppler colour map: table 1 followed by table 2 make up the palette.
    /// </summary>
    public sealed class ColorMapControl : UsgControlBase, IUsgDopplerColorMap
    {
        private tagPALETTEENTRY[] palette = Array.Empty<tagPALETTEENTRY>();

        public void SetColorMap(ref tagPALETTEENTRY pTable1, int size1, ref tagPALETTEENTRY pTable2, int size2)
        {
            palette = [.. MemoryMarshal.CreateSpan(ref pTable1, size1), .. MemoryMarshal.CreateSpan(ref pTable2, size2)];
            Changed(1);
        }

        /// <summary>
        /// AsSpan refuses a range outside the palette with ArgumentOutOfRangeException.
        /// </summary>
        public void GetPaletteEntries(int startIndex, int entries, out tagPALETTEENTRY pPalEntries)
        {
            Span<tagPALETTEENTRY> asked = palette.AsSpan(startIndex, entries);
            Unsafe.SkipInit(out pPalEntries);
            asked.CopyTo(MemoryMarshal.CreateSpan(ref pPalEntries, entries));
        }
    }
}
