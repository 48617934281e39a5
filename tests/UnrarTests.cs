using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Schematrix;
using Xunit;

namespace Fish.Tests
{
    public class UnrarTests
    {
        // Writes a RAR 4 archive of stored (uncompressed) entries; a name ending in '\' is a folder.
        internal static void WriteRar(string path, params string[] namesAndTexts)
        {
            var o = new MemoryStream();
            o.Write(new byte[] { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 }, 0, 7);
            Block(o, 0x73, 0, new byte[6]);
            for (int i = 0; i < namesAndTexts.Length; i += 2)
            {
                bool dir = namesAndTexts[i].EndsWith("\\");
                byte[] name = Encoding.ASCII.GetBytes(namesAndTexts[i].TrimEnd('\\'));
                byte[] data = Encoding.UTF8.GetBytes(namesAndTexts[i + 1]);
                var h = new BinaryWriter(new MemoryStream());
                h.Write(data.Length); h.Write(data.Length); h.Write((byte)2); h.Write(Crc(data)); h.Write(0x5A210000);
                h.Write((byte)29); h.Write((byte)0x30); h.Write((ushort)name.Length); h.Write(dir ? 0x10 : 0x20); h.Write(name);
                Block(o, 0x74, (ushort)(0x8000 | (dir ? 0xE0 : 0)), ((MemoryStream)h.BaseStream).ToArray());
                o.Write(data, 0, data.Length);
            }
            Block(o, 0x7B, 0x4000, new byte[0]);
            File.WriteAllBytes(path, o.ToArray());
        }

        static void Block(Stream o, byte type, ushort flags, byte[] rest)
        {
            var b = new MemoryStream();
            var w = new BinaryWriter(b);
            w.Write(type); w.Write(flags); w.Write((ushort)(7 + rest.Length)); w.Write(rest);
            byte[] body = b.ToArray();
            o.Write(BitConverter.GetBytes((ushort)Crc(body)), 0, 2);
            o.Write(body, 0, body.Length);
        }

        static uint Crc(byte[] d)
        {
            uint c = 0xFFFFFFFF;
            foreach (byte x in d)
            {
                c ^= x;
                for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320 & (0 - (c & 1)));
            }
            return ~c;
        }

        static string NewRar(out string dir)
        {
            dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string rar = Path.Combine(dir, "t.rar");
            WriteRar(rar, "DB\\", "", "DB\\a.txt", "first", "b.txt", "second");
            return rar;
        }

        [Fact]
        public void ListsEveryHeaderInOrder()
        {
            string rar = NewRar(out string dir);
            var unrar = new Unrar();
            unrar.Open(rar, Unrar.OpenMode.List);
            var seen = new List<string>();
            while (unrar.ReadHeader())
            {
                seen.Add(unrar.CurrentFile.FileName.Replace('/', '\\') + (unrar.CurrentFile.IsDirectory ? "|dir" : ""));
                unrar.Skip();
            }
            unrar.Close();
            Assert.Equal(new[] { "DB|dir", "DB\\a.txt", "b.txt" }, seen);
        }

        [Fact]
        public void ExtractsChosenFileIntoFoldersAndSkipsTheRest()
        {
            string rar = NewRar(out string dir);
            string dest = Path.Combine(dir, "out");
            var unrar = new Unrar { DestinationPath = dest };
            unrar.Open(rar, Unrar.OpenMode.Extract);
            while (unrar.ReadHeader())
            {
                if (unrar.CurrentFile.FileName.EndsWith("a.txt")) unrar.Extract();
                else unrar.Skip();
            }
            unrar.Close();
            Assert.Equal("first", File.ReadAllText(Path.Combine(dest, "DB", "a.txt")));
            Assert.False(File.Exists(Path.Combine(dest, "b.txt")));
        }
    }
}
