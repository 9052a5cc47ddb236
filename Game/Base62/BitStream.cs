/*
 * Keeps bits in a byte array, with stream bit 0 as the top bit of byte 0, and reads or writes them
 * one at a time at a shared cursor. Reads stop at the written length. Writes grow the array, at
 * least doubling it, and push the length out when the cursor passes it. Seek moves only the
 * cursor, relative to the start, the cursor or the length.
 */
using System;
using System.IO;

namespace Base62
{
    /// <summary>
    /// Growable bit stream, most significant bit first; Position and Length in bits.
    /// </summary>
    public class BitStream
    {
        private byte[] _data;
        private long _length;
        private long _position;

        public BitStream(byte[] src)
        {
            _data = src;
            _length = (long)src.Length * 8;
        }

        public BitStream(int capacityBytes)
        {
            _data = new byte[Math.Max(capacityBytes, 1)];
        }

        public long Position
        {
            get { return _position; }
        }

        public long Seek(long bits, SeekOrigin origin)
        {
            long basePos = origin == SeekOrigin.Begin ? 0 : (origin == SeekOrigin.Current ? _position : _length);
            _position = basePos + bits;
            return _position;
        }

        // reads up to bitCount bits into buf from its bit bitOffset on; returns the bits read
        public int Read(byte[] buf, int bitOffset, int bitCount)
        {
            // The count is cut to the bits left before _length, and to zero when the cursor is at
            // or past it.
            int n = (int)Math.Min(bitCount, Math.Max(0, _length - _position));
            for (int i = 0; i < n; i++)
            {
                SetBit(buf, bitOffset + i, GetBit(_data, _position + i));
            }
            _position += n;
            return n;
        }

        public void Write(byte[] buf, int bitOffset, int bitCount)
        {
            // This counts the bytes needed to hold the last bit written, rounded up: with the
            // cursor at 10 and 7 bits to write, the last bit is 16, so (10 + 7 + 7) / 8 = 3 bytes.
            long need = (_position + bitCount + 7) / 8;
            if (need > _data.Length)
            {
                Array.Resize(ref _data, (int)Math.Max(need, _data.Length * 2));
            }
            for (int i = 0; i < bitCount; i++)
            {
                SetBit(_data, _position + i, GetBit(buf, bitOffset + i));
            }
            _position += bitCount;
            if (_position > _length) _length = _position;
        }

        static bool GetBit(byte[] b, long bit)
        {
            // bit >> 3 picks the byte and 0x80 >> (bit & 7) picks the bit within it, counting from
            // the top. For example, bit 10 is in byte 1 under mask 0x20.
            return (b[bit >> 3] & (0x80 >> (int)(bit & 7))) != 0;
        }

        static void SetBit(byte[] b, long bit, bool on)
        {
            int mask = 0x80 >> (int)(bit & 7);
            if (on) b[bit >> 3] |= (byte)mask;
            else b[bit >> 3] &= (byte)~mask;
        }
    }
}
