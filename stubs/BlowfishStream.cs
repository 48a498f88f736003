/*
 * Stand-in for ObveTec.Crypto, the outside library whose Blowfish stream the program wraps around
 * its record and registration files. Real Blowfish through BouncyCastle's BlowfishEngine, one
 * 8-byte block at a time: in Write mode what a BinaryWriter writes is encrypted, and closing pads
 * the last block with zeros, writes it and closes the file; in Read mode what a BinaryReader reads
 * is decrypted. There is no padding check, so a wrong key only shows as the data's own checksum
 * failing.
 */
using System;
using System.IO;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace ObveTec.Crypto
{
    public enum BlowfishStreamMode
    {
        Read,
        Write
    }

    public class BlowfishStream : Stream
    {
        private const int BlockSize = 8;
        private readonly Stream stream;
        private readonly BlowfishStreamMode mode;
        private readonly BlowfishEngine engine = new BlowfishEngine();
        private readonly byte[] block = new byte[BlockSize];
        private readonly byte[] cipher = new byte[BlockSize];
        private int blockPos;
        private int blockLen;
        private bool closed;

        public BlowfishStream(Stream stream, BlowfishStreamMode mode)
        {
            this.stream = stream;
            this.mode = mode;
        }

        public void SetKey(byte[] key)
        {
            engine.Init(mode == BlowfishStreamMode.Write, new KeyParameter(key));
        }

        public override bool CanRead
        {
            get { return mode == BlowfishStreamMode.Read; }
        }

        public override bool CanWrite
        {
            get { return mode == BlowfishStreamMode.Write; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                block[blockPos++] = buffer[offset + i];
                if (blockPos == BlockSize)
                {
                    WriteBlock();
                }
            }
        }

        private void WriteBlock()
        {
            engine.ProcessBlock(block, 0, cipher, 0);
            stream.Write(cipher, 0, BlockSize);
            blockPos = 0;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int done = 0;
            while (done < count)
            {
                if (blockPos == blockLen && !ReadBlock())
                {
                    break;
                }
                buffer[offset + done++] = block[blockPos++];
            }
            return done;
        }

        private bool ReadBlock()
        {
            int got = 0;
            while (got < BlockSize)
            {
                int n = stream.Read(cipher, got, BlockSize - got);
                if (n == 0)
                {
                    return false;
                }
                got += n;
            }
            engine.ProcessBlock(cipher, 0, block, 0);
            blockPos = 0;
            blockLen = BlockSize;
            return true;
        }

        public override void Flush()
        {
            stream.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !closed)
            {
                closed = true;
                if (mode == BlowfishStreamMode.Write && blockPos > 0)
                {
                    Array.Clear(block, blockPos, BlockSize - blockPos);
                    WriteBlock();
                }
                stream.Close();
            }
            base.Dispose(disposing);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
    }
}
