/*
 * Supplies the fixture that every test class inherits: a fresh writer with its event interface, a
 * unique temporary folder, and helpers that build source files in it. xUnit constructs a new
 * instance for each test, so nothing carries over between tests. Dispose deletes the folder
 * afterwards.
 */
using System;
using System.IO;
using DVDPROX2Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DVDPROX2Lib.Tests
{
    /// <summary>A component made as a user makes it, its events, and a temporary folder for the files a test needs.</summary>
    public abstract class WriterTest : IDisposable
    {
        /// <summary>
        /// Each instance creates its own directory under the temp path, named with a GUID in N
        /// format (32 hex digits, no hyphens).
        /// </summary>
        protected readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dvdprox2-" + Guid.NewGuid().ToString("N"))).FullName;
        protected readonly DVDWriterPro2Class Writer;
        protected readonly _IDVDWriterPro2Events_Event Events;

        protected WriterTest()
        {
            // Register runs before the writer is created, and the event interface is then obtained
            // for that same writer object.
            DVDPROX2.StandIn.Register();
            Writer = new DVDWriterPro2Class();
            Events = DVDPROX2.StandIn.Events(Writer);
        }

        /// <summary>The drives found and the writer opened.</summary>
        protected void OpenWriter()
        {
            // Drive 0 is the writer among the two drives found.
            Writer.InitDrives(false);
            Assert.True(Writer.OpenDrive(0));
        }

        protected string MakeFile(string relativePath, string text)
        {
            string path = Path.Combine(Folder, relativePath);
            // Parent folders such as docs are created first; the full path is returned.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>A PCM WAV file of 16-bit stereo at 44.1 kHz.</summary>
        protected string MakeWav(string name, int pcmBytes)
        {
            string path = Path.Combine(Folder, name);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                // The 44-byte header follows RIFF: the RIFF size counts the 36 header bytes after
                // it plus the data, and the fmt chunk is 16 bytes giving format 1, 2 channels,
                // 44100 Hz, 176400 bytes per second, 4-byte frames and 16 bits; the ASCII tags
                // take one byte per char under BinaryWriter's default UTF-8 encoding.
                writer.Write("RIFF".ToCharArray());
                writer.Write(36 + pcmBytes);
                writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)2);
                writer.Write(44100);
                writer.Write(44100 * 4);
                writer.Write((short)4);
                writer.Write((short)16);
                writer.Write("data".ToCharArray());
                writer.Write(pcmBytes);
                // The samples are all zero; 176400 bytes make one second.
                writer.Write(new byte[pcmBytes]);
            }
            return path;
        }

        /// <summary>
        /// Deletes the folder and everything the test created in it.
        /// </summary>
        public void Dispose() => Directory.Delete(Folder, true);
    }
}
