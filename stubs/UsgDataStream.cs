// Stand-in for the scanner's COM server: a data stream of a data view, with its mixer. In the
// device, streams come from its video pipeline; here UsgDataView.GetDataStream hands them out.
namespace Usgfw2Lib.Stubs
{
    using System;

    public sealed class UsgDataStream : IUsgDataStream
    {
        private readonly IUsgDataView view;
        private readonly uint scanMode;
        private readonly UsgMixerControl mixer = new UsgMixerControl();

        public UsgDataStream(IUsgDataView view, uint scanMode, uint streamId)
        {
            this.view = view;
            this.scanMode = scanMode;
            this.streamId = streamId;
        }

        public uint streamId { get; }

        public tagScanState ScanState { get; set; }

        public uint GetStreamMode() => scanMode;

        /// <summary>
        /// The same control object as the data view's for this stream's scan mode and id.
        /// </summary>
        public object GetControlObj(ref Guid riid)
        {
            view.GetControlObj(ref riid, scanMode, streamId, out UsgControl control);
            return control;
        }

        public IUsgMixerControl GetMixerControl() => mixer;
    }

    public sealed class UsgMixerControl : IUsgMixerControl
    {
    }
}
