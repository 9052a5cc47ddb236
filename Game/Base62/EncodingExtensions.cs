/*
 * Packs a byte array into a string over a 62-character alphabet and unpacks it again, through a
 * BitStream used bit by bit. ToBase62 takes six bits per character. Six-bit values of 60 and above
 * are written as one of two five-bit escape characters instead. FromBase62 writes the same bit
 * groups back, treats the last character as the leftover tail bits, and then reads out whole
 * bytes.
 */
using System;

using System.Text;
using System.IO;

namespace Base62
{
    public static class EncodingExtensions
    {
        /// <summary>
        /// Indexes 0–59 encode a full six-bit group, 60 encodes the five-bit prefix 11110 and 61
        /// the prefix 11111.
        /// </summary>
        private static string Base62CodingSpace = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        public static string ToBase62(this byte[] original)
        {
            var builder = new StringBuilder();

            var bitStream = new BitStream(original);
            var buffer = new byte[1];
            while (true)
            {
                buffer[0] = 0;
                int result = bitStream.Read(buffer, 0, 6);
                if (result == 6) {
                    // Example: bits 111110 (62) have top five bits 31, so 'z' is emitted and the
                    // stream steps back one bit, consuming only five; the sixth bit starts the
                    // next group.
                    if (buffer[0] >> 3 == 31)
                    {
                        builder.Append(Base62CodingSpace[61]);
                        bitStream.Seek(-1, SeekOrigin.Current);
                    }
                    else if (buffer[0] >> 3 == 30)
                    {
                        builder.Append(Base62CodingSpace[60]);
                        bitStream.Seek(-1, SeekOrigin.Current);
                    }
                    else {
                        builder.Append(Base62CodingSpace[buffer[0] >> 2]);
                    }
                }
                else {
                    // Fewer than six bits remain, so they are right-aligned into one character; on
                    // an exact six-bit boundary result is 0 and '0' is appended.
                    builder.Append(Base62CodingSpace[buffer[0] >> (8 - result)]);
                    break;
                }
            }

            return builder.ToString();
        }
        
        public static byte[] FromBase62(this string base62)
        {
            int i = 0;
            var bitStream = new BitStream(base62.Length * 6 / 8);
            foreach (var c in base62)
            {
                var index = Base62CodingSpace.IndexOf(c);

                // The last character carries only the bits needed to finish the current byte,
                // shifted back to the top; if the byte is already complete it adds nothing.
                if (i == base62.Length - 1)//transform the last char
                {
                    int bits = (int)(bitStream.Position % 8);
                    if (bits > 0)
                        bitStream.Write(new byte[] { (byte)(index << bits) }, 0, 8 - bits);
                }
                else
                {
                    if (index == 60)
                    {
                        bitStream.Write(new byte[] { 0xf0 }, 0, 5);
                    }
                    else if (index == 61)
                    {
                        bitStream.Write(new byte[] { 0xf8 }, 0, 5);
                    }
                    else {
                        // Offset 2 with count 6 writes the low six bits of the index.
                        bitStream.Write(new byte[] { (byte)index }, 2, 6);
                    }
                }

                i++;
            }
            byte[] result = new byte[bitStream.Position / 8];
            bitStream.Seek(0, SeekOrigin.Begin);
            bitStream.Read(result, 0, result.Length * 8);

            return result;
        }
    }
}
