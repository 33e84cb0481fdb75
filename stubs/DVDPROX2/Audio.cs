// Stand-in for the native component: audio tracks from PCM WAV files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DVDPROX2Lib;

namespace DVDPROX2
{
    public sealed partial class DVDWriterPro2Component
    {
        private sealed class AudioTrack
        {
            public string File;
            public long PcmBytes;
            public int Milliseconds;
            public int Blocks => BlocksOf(PcmBytes, AudioBlockBytes);
        }

        private readonly List<AudioTrack> audioTracks = new List<AudioTrack>();
        private string audioDecoder = "";

        /// <summary>The track in a RIFF/WAVE file with fmt and data chunks, or null when it isn't PCM WAV.</summary>
        private static AudioTrack ReadWav(string file)
        {
            using (var reader = new BinaryReader(System.IO.File.OpenRead(file)))
            {
                Stream stream = reader.BaseStream;
                string Id() => Encoding.ASCII.GetString(reader.ReadBytes(4));
                if (stream.Length < 12 || Id() != "RIFF" || reader.ReadUInt32() < 4 || Id() != "WAVE")
                    return null;
                int format = 0, bytesPerSecond = 0;
                long pcmBytes = -1;
                while (stream.Position + 8 <= stream.Length)
                {
                    string chunk = Id();
                    long size = reader.ReadUInt32(), next = stream.Position + size + (size & 1);
                    if (chunk == "fmt " && size >= 16)
                    {
                        format = reader.ReadInt16();
                        reader.ReadInt16();
                        reader.ReadInt32();
                        bytesPerSecond = reader.ReadInt32();
                    }
                    else if (chunk == "data")
                        pcmBytes = Math.Min(size, stream.Length - stream.Position);
                    stream.Position = next;
                }
                const int WAVE_FORMAT_PCM = 1;
                if (format != WAVE_FORMAT_PCM || bytesPerSecond <= 0 || pcmBytes < 0)
                    return null;
                return new AudioTrack { File = file, PcmBytes = pcmBytes, Milliseconds = (int)(pcmBytes * 1000 / bytesPerSecond) };
            }
        }

        // Audio tracks

        public bool InsertAudioTrack(string sFileName, int lTrack)
        {
            AudioTrack track;
            try
            {
                track = ReadWav(sFileName);
            }
            catch (Exception e) when (IsFileFault(e))
            {
                Fire(sink => sink.ReadingTrackFileError((eTrackFileError)0, sFileName, e.HResult));
                return false;
            }
            if (track == null)
            {
                Fire(sink => sink.ReadingTrackFileError((eTrackFileError)1, sFileName, 0));
                return false;
            }
            int index = lTrack >= 1 && lTrack <= audioTracks.Count ? lTrack - 1 : audioTracks.Count;
            audioTracks.Insert(index, track);
            Fire(sink => sink.ReadingTrackFile(sFileName, index + 1, track.Milliseconds / 1000));
            return true;
        }

        public bool RemoveAudioTrack(int lTrackNumber)
        {
            if (lTrackNumber < 1 || lTrackNumber > audioTracks.Count)
                return false;
            audioTracks.RemoveAt(lTrackNumber - 1);
            return true;
        }

        public void ClearAudioTracks() => audioTracks.Clear();

        public int GetAudioTrackCount() => audioTracks.Count;

        public int GetAudioVolumeSizeBlocks() => audioTracks.Sum(t => t.Blocks);

        public void EnumerateAudioTracks()
        {
            for (int i = 0; i < audioTracks.Count; i++)
            {
                AudioTrack track = audioTracks[i];
                int index = i;
                Fire(sink => sink.EnumAudioTrack(track.File, index, 1, track.Milliseconds, 0));
            }
        }

        public bool SetExtAudioDecoder(string sDecoderPath)
        {
            if (!System.IO.File.Exists(sDecoderPath))
                return false;
            audioDecoder = sDecoderPath;
            return true;
        }
    }
}
