// Stand-in for the scanner's COM server: file storage of acquisition data as a tree of keys, each
// holding subkeys and values. A value is addressed by its id and by its index among the values with
// that id; a subkey likewise by its id and index. The root key is handle 0.
//
// Flags: createFlags 0 starts an empty tree for FileName; saveFlags 0 writes the whole tree over
// FileName. Other flags are refused.
// File format (little-endian): the bytes "USGS", then the root key. A key is its id, its value count,
// each value as id, byte length and bytes, then its subkey count and each subkey.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public sealed class UsgFileStorage : IUsgFileStorage
    {
        private readonly Dictionary<int, Key> handles = new Dictionary<int, Key>();
        private Key root = new Key();
        private int lastHandle;

        public UsgFileStorage(string fileName, int createFlags)
        {
            RequireFlags(createFlags);
            FileName = fileName;
        }

        public string FileName { get; set; }

        /// <summary>
        /// Replaces the tree with the one saved in FileName; open key handles end.
        /// </summary>
        public void Load()
        {
            using (var reader = new BinaryReader(File.OpenRead(FileName)))
            {
                if (!reader.ReadBytes(4).AsSpan().SequenceEqual("USGS"u8))
                {
                    throw new InvalidDataException(FileName + " is not a storage file");
                }
                root = ReadKey(reader);
            }
            handles.Clear();
        }

        public void Save(int saveFlags)
        {
            RequireFlags(saveFlags);
            using (var writer = new BinaryWriter(File.Create(FileName)))
            {
                writer.Write("USGS"u8);
                WriteKey(writer, root);
            }
        }

        public int CreateDataKey(int hBaseKey, int keyId)
        {
            var key = new Key { Id = keyId };
            KeyOf(hBaseKey).Subkeys.Add(key);
            return Open(key);
        }

        public int OpenDataKey(int baseKey, int keyId, int keyIndex) => Open(KeyOf(baseKey).Subkeys.Where(key => key.Id == keyId).ElementAt(keyIndex));

        public void CloseDataKey(int dataKey)
        {
            if (!handles.Remove(dataKey))
            {
                throw new ArgumentException("Unknown or closed key handle " + dataKey);
            }
        }

        public void GetKeyInfo(int dataKey, out int subKeys, out int dataValues)
        {
            Key key = KeyOf(dataKey);
            (subKeys, dataValues) = (key.Subkeys.Count, key.Values.Count);
        }

        public void EnumValues(int dataKey, int ValueNum, out int valueId, out int valueSize)
        {
            (int id, byte[] data) = KeyOf(dataKey).Values[ValueNum];
            (valueId, valueSize) = (id, data.Length);
        }

        public void EnumSubkeys(int dataKey, int subkeyNum, out int subkeyId) => subkeyId = KeyOf(dataKey).Subkeys[subkeyNum].Id;

        /// <summary>
        /// Writes at most cbBufferSize bytes of the value behind dataBuffer; dataSize is the value's
        /// whole size.
        /// </summary>
        public void GetValue(int dataKey, int valueId, int valueIndex, int cbBufferSize, out byte dataBuffer, out int dataSize)
        {
            Key key = KeyOf(dataKey);
            int found = key.IndexOf(valueId, valueIndex);
            if (found < 0)
            {
                throw new ArgumentException($"No value {valueId} at index {valueIndex}");
            }
            byte[] data = key.Values[found].Data;
            dataSize = data.Length;
            Unsafe.SkipInit(out dataBuffer);
            data.AsSpan(0, Math.Min(cbBufferSize, data.Length)).CopyTo(MemoryMarshal.CreateSpan(ref dataBuffer, cbBufferSize));
        }

        /// <summary>
        /// Replaces the value at valueIndex, or adds it when valueIndex is the next index for valueId.
        /// </summary>
        public void SetValue(int dataKey, int valueId, int valueIndex, ref byte dataBuffer, int dataSize)
        {
            Key key = KeyOf(dataKey);
            byte[] data = MemoryMarshal.CreateSpan(ref dataBuffer, dataSize).ToArray();
            int found = key.IndexOf(valueId, valueIndex);
            if (found >= 0)
            {
                key.Values[found] = (valueId, data);
            }
            else if (valueIndex == key.Values.Count(value => value.Id == valueId))
            {
                key.Values.Add((valueId, data));
            }
            else
            {
                throw new ArgumentException($"Index {valueIndex} skips values with id {valueId}");
            }
        }

        private static void RequireFlags(int flags)
        {
            if (flags != 0)
            {
                throw new ArgumentException("Unknown flags " + flags);
            }
        }

        private Key KeyOf(int dataKey)
        {
            return dataKey == 0 ? root : handles.TryGetValue(dataKey, out Key key) ? key : throw new ArgumentException("Unknown or closed key handle " + dataKey);
        }

        private int Open(Key key)
        {
            handles.Add(++lastHandle, key);
            return lastHandle;
        }

        private static void WriteKey(BinaryWriter writer, Key key)
        {
            writer.Write(key.Id);
            writer.Write(key.Values.Count);
            foreach ((int id, byte[] data) in key.Values)
            {
                writer.Write(id);
                writer.Write(data.Length);
                writer.Write(data);
            }
            writer.Write(key.Subkeys.Count);
            key.Subkeys.ForEach(subkey => WriteKey(writer, subkey));
        }

        private static Key ReadKey(BinaryReader reader)
        {
            var key = new Key { Id = reader.ReadInt32() };
            for (int values = reader.ReadInt32(); values > 0; values--)
            {
                key.Values.Add((reader.ReadInt32(), reader.ReadBytes(reader.ReadInt32())));
            }
            for (int subkeys = reader.ReadInt32(); subkeys > 0; subkeys--)
            {
                key.Subkeys.Add(ReadKey(reader));
            }
            return key;
        }

        private sealed class Key
        {
            public int Id;
            public readonly List<Key> Subkeys = new List<Key>();
            public readonly List<(int Id, byte[] Data)> Values = new List<(int Id, byte[] Data)>();

            /// <summary>
            /// Where the value with this id and index stands in Values, or -1.
            /// </summary>
            public int IndexOf(int valueId, int valueIndex)
            {
                for (int i = 0; i < Values.Count; i++)
                {
                    if (Values[i].Id == valueId && valueIndex-- == 0)
                    {
                        return i;
                    }
                }
                return -1;
            }
        }
    }
}
