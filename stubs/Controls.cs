// Stand-in for the scanner's COM server: the control objects a data view hands out. Each keeps its
// setting in memory, refuses what the device would refuse (ArgumentException, as E_INVALIDARG
// surfaces) and raises ControlChanged with the DispId of what changed.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;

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
}
