/*
 * Exercises what a data view hands out: scan mode objects and controls looked up by mode and
 * stream, data streams that share state with the view's own lookups, and file storage made by
 * CreateUsgfwFile. The storage tests write a tree through one storage object, save it, and read it
 * back through a second object on the same path. They therefore depend on the storage saving the
 * whole tree and on its key layout on disk.
 */
namespace Usgfw2Lib.Tests
{
    using System;
    using System.IO;
    using Usgfw2Lib.Stubs;
    using static ScanParameterTests;

    public class DataViewTests
    {
        [Fact]
        public void ScanModesAndControlsAreOnePerModeAndStream()
        {
            var view = new UsgDataView();
            view.GetScanModeObj(0, out IUsgScanMode bMode);
            view.GetScanModeObj(0, out IUsgScanMode again);
            view.GetScanModeObj(1, out IUsgScanMode mMode);
            Assert.Same(bMode, again);
            Assert.NotSame(bMode, mMode);
            Assert.Throws<ArgumentException>(() => view.GetScanModeObj(99, out _));
            // Controls of one interface are expected to be distinct objects for streams 0 and 1 of
            // the same mode.
            Assert.NotSame(Control<IUsgGain>(view, 0, 0), Control<IUsgGain>(view, 0, 1));
        }

        [Fact]
        public void StreamsServeTheirModesControlsAndMixer()
        {
            var view = new UsgDataView();
            IUsgDataStream stream = view.GetDataStream(2, 1);
            Assert.Equal((2u, 1u), (stream.GetStreamMode(), stream.streamId));
            stream.ScanState = tagScanState.SCAN_STATE_RUN;
            // A second GetDataStream call for the same mode and stream sees the state set through
            // the first, while stream 0 of that mode stays stopped.
            Assert.Equal(tagScanState.SCAN_STATE_RUN, view.GetDataStream(2, 1).ScanState);
            Assert.Equal(tagScanState.SCAN_STATE_STOP, view.GetDataStream(2, 0).ScanState);
            Guid riid = typeof(IUsgDopplerPRF).GUID;
            Assert.Same(Control<IUsgDopplerPRF>(view, 2, 1), stream.GetControlObj(ref riid));
            Assert.Same(stream.GetMixerControl(), view.GetDataStream(2, 1).GetMixerControl());
            Assert.NotSame(stream.GetMixerControl(), view.GetDataStream(2, 0).GetMixerControl());
            Guid unknown = typeof(IUsgDataStream).GUID;
            Assert.Throws<ArgumentException>(() => stream.GetControlObj(ref unknown));
        }

        [Fact]
        public void FileStorageRoundTripsKeysAndValues()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                IUsgDataView view = new UsgDataView();
                IUsgFileStorage storage = view.CreateUsgfwFile(path, 0);
                // Both sibling keys under the root have id 7, so they are told apart only by their
                // index among id-7 subkeys; their handles come from Open's counter, not from the
                // ids.
                int first = storage.CreateDataKey(0, 7), second = storage.CreateDataKey(0, 7);
                byte[] small = { 4, 5 }, large = { 1, 2, 3 };
                storage.SetValue(first, 9, 0, ref small[0], small.Length);
                storage.SetValue(second, 3, 0, ref small[0], small.Length);
                storage.SetValue(second, 3, 1, ref large[0], large.Length);
                // Index 0 for id 3 already exists, so SetValue replaces it; second now holds two
                // three-byte values, which the checks after reloading rely on.
                storage.SetValue(second, 3, 0, ref large[0], large.Length);
                // Closing only drops the handle from the table; the key stays in the tree and is
                // still saved.
                storage.CloseDataKey(first);
                storage.Save(0);

                IUsgFileStorage loaded = view.CreateUsgfwFile(path, 0);
                loaded.Load();
                loaded.GetKeyInfo(0, out int subKeys, out int values);
                loaded.EnumSubkeys(0, 1, out int subkeyId);
                Assert.Equal((2, 0, 7), (subKeys, values, subkeyId));
                int key = loaded.OpenDataKey(0, 7, 1);
                loaded.GetKeyInfo(key, out subKeys, out values);
                loaded.EnumValues(key, 1, out int valueId, out int size);
                Assert.Equal((0, 2, 3, 3), (subKeys, values, valueId, size));
                var buffer = new byte[4];
                // The limit of 2 copies only 1 and 2 of the three-byte value, leaves the rest of
                // buffer at zero and still reports size 3; reading 1 rather than 4 shows the
                // replacement at index 0 survived the save.
                loaded.GetValue(key, 3, 0, 2, out buffer[0], out size);
                Assert.Equal(3, size);
                Assert.Equal(new byte[] { 1, 2, 0, 0 }, buffer);

                File.WriteAllText(path, "not a storage file");
                Assert.Throws<InvalidDataException>(loaded.Load);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileStorageRefusesUnknownHandlesValuesAndFlags()
        {
            IUsgFileStorage storage = new UsgDataView().CreateUsgfwFile("unsaved", 0);
            int key = storage.CreateDataKey(0, 1);
            storage.CloseDataKey(key);
            byte[] data = { 1 };
            Assert.Throws<ArgumentException>(() => storage.SetValue(key, 1, 0, ref data[0], 1));
            // Handle 0 is the root, reachable without opening but never in the handle table, so
            // closing it is refused.
            Assert.Throws<ArgumentException>(() => storage.CloseDataKey(0));
            Assert.Throws<ArgumentException>(() => storage.SetValue(0, 1, 1, ref data[0], 1));
            Assert.Throws<ArgumentException>(() => storage.GetValue(0, 1, 0, 1, out data[0], out _));
            // Only one subkey has id 1, so ElementAt(1) throws ArgumentOutOfRangeException, a
            // subclass that ThrowsAny accepts and Throws would not.
            Assert.ThrowsAny<ArgumentException>(() => storage.OpenDataKey(0, 1, 1));
            // Flags are checked before File.Create, so the refused save creates no file.
            Assert.Throws<ArgumentException>(() => storage.Save(1));
            Assert.Throws<ArgumentException>(() => new UsgDataView().CreateUsgfwFile("unsaved", 1));
        }
    }
}
