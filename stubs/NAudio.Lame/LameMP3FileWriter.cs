// Stand-in for the NAudio.Lame library (not served by any NuGet registry): only the part the app uses,
// a Stream that encodes 16-bit PCM written to it into an MP3 file through libmp3lame (LAME) by P/Invoke.
using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Wave;

namespace NAudio.Lame
{
    /// <summary>ID3 tag data; the stand-in writes no tags (the app always passes null).</summary>
    public class ID3TagData
    {
    }

    public class LameMP3FileWriter : Stream
    {
        private const string Lib = "libmp3lame.dll";   // mapped to libmp3lame.so.0 by NAudio.Lame.dll.config under Mono

        [DllImport(Lib)] private static extern IntPtr lame_init();
        [DllImport(Lib)] private static extern int lame_set_in_samplerate(IntPtr g, int v);
        [DllImport(Lib)] private static extern int lame_set_num_channels(IntPtr g, int v);
        [DllImport(Lib)] private static extern int lame_set_brate(IntPtr g, int v);
        [DllImport(Lib)] private static extern int lame_init_params(IntPtr g);
        [DllImport(Lib)] private static extern int lame_encode_buffer(IntPtr g, short[] l, short[] r, int nsamples, byte[] mp3buf, int size);
        [DllImport(Lib)] private static extern int lame_encode_buffer_interleaved(IntPtr g, short[] pcm, int nsamples, byte[] mp3buf, int size);
        [DllImport(Lib)] private static extern int lame_encode_flush(IntPtr g, byte[] mp3buf, int size);
        [DllImport(Lib)] private static extern UIntPtr lame_get_lametag_frame(IntPtr g, byte[] buf, UIntPtr size);
        [DllImport(Lib)] private static extern int lame_close(IntPtr g);

        private readonly FileStream file;
        private readonly int channels;
        private IntPtr lame;
        private byte[] mp3buf = new byte[7200];

        public LameMP3FileWriter(string outFileName, WaveFormat format, int bitRate, ID3TagData id3 = null)
        {
            // This stub refuses all but 16-bit PCM, unlike NAudio.Lame, which also takes 32-bit
            // IEEE float input.
            if (format.Encoding != WaveFormatEncoding.Pcm || format.BitsPerSample != 16 || format.Channels < 1 || format.Channels > 2)
                throw new ArgumentException("Only 16-bit PCM, mono or stereo, is supported", nameof(format));
            channels = format.Channels;
            lame = lame_init();
            if (lame == IntPtr.Zero)
                throw new InvalidOperationException("lame_init failed");
            lame_set_in_samplerate(lame, format.SampleRate);
            lame_set_num_channels(lame, channels);
            lame_set_brate(lame, bitRate);
            if (lame_init_params(lame) < 0)
            {
                lame_close(lame);
                throw new ArgumentException("LAME does not accept this format/bit rate");
            }
            file = new FileStream(outFileName, FileMode.Create, FileAccess.Write);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Bytes past the last whole sample frame are dropped in this stub, unlike NAudio.Lame,
            // which buffers input across writes.
            int samples = count / 2;                 // 16-bit samples, all channels
            int perChannel = samples / channels;
            if (perChannel == 0)
                return;
            short[] pcm = new short[samples];
            Buffer.BlockCopy(buffer, offset, pcm, 0, samples * 2);
            int need = perChannel * 5 / 4 + 7200;    // worst case given in lame.h
            if (mp3buf.Length < need)
                mp3buf = new byte[need];
            int n = channels == 2
                ? lame_encode_buffer_interleaved(lame, pcm, perChannel, mp3buf, mp3buf.Length)
                : lame_encode_buffer(lame, pcm, pcm, perChannel, mp3buf, mp3buf.Length);
            if (n < 0)
                throw new IOException("lame_encode_buffer failed: " + n);
            file.Write(mp3buf, 0, n);
        }

        protected override void Dispose(bool disposing)
        {
            if (lame != IntPtr.Zero)
            {
                int n = lame_encode_flush(lame, mp3buf, mp3buf.Length);
                if (n > 0)
                    file.Write(mp3buf, 0, n);
                // Fill in the Xing/LAME "Info" frame that LAME reserved at the start of the file.
                int tag = (int)lame_get_lametag_frame(lame, mp3buf, (UIntPtr)mp3buf.Length);
                if (tag > 0 && tag <= mp3buf.Length)
                {
                    file.Seek(0, SeekOrigin.Begin);
                    file.Write(mp3buf, 0, tag);
                }
                lame_close(lame);
                lame = IntPtr.Zero;
                file.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
