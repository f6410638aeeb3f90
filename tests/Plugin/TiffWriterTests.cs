/*
 * Writes two 3×5 float arrays with HalconDualChannelTiff and checks the file by walking its TIFF
 * directory byte by byte instead of opening it with an image library.
 */
using System;
using System.IO;
using HalconCompatibleTiff;
using Xunit;

namespace Zennenex.Tests.Plugin
{
    public class TiffWriterTests
    {
        /// <summary>
        /// Read back by walking the file's TIFF directory: the size, two 32-bit float samples in
        /// two planes, and each plane's strip where its offset and byte count tables say.
        /// </summary>
        [Fact]
        public void DualChannelTiffReadsBackThroughItsDirectory()
        {
            float[,] first = new float[3, 5], second = new float[3, 5];
            for (int y = 0; y < 3; y++)
            {
                for (int x = 0; x < 5; x++)
                {
                    // The values differ in every cell, and the second array holds negatives and
                    // zeros, so a swapped plane, row or column shows up.
                    first[y, x] = y * 10 + x + 0.5f;
                    second[y, x] = -x * y;
                }
            }
            string file = Path.GetTempFileName();
            new HalconDualChannelTiff().CreateHalconDualChannelTiff(first, second, file);
            byte[] tiff = File.ReadAllBytes(file);
            File.Delete(file);

            Assert.Equal(new byte[] { (byte)'I', (byte)'I', 42, 0 }, new ArraySegment<byte>(tiff, 0, 4));
            // Header bytes 4 to 7 give the offset of the first directory, which starts with a
            // 16-bit entry count followed by 12-byte entries.
            int ifd = BitConverter.ToInt32(tiff, 4), count = BitConverter.ToUInt16(tiff, ifd);
            // A zero next-directory offset after the last entry means the file holds a single
            // directory.
            Assert.Equal(0, BitConverter.ToInt32(tiff, ifd + 2 + 12 * count));
            for (int k = 1; k < count; k++)
            {
                Assert.True(BitConverter.ToUInt16(tiff, ifd + 2 + 12 * k) > BitConverter.ToUInt16(tiff, ifd + 2 + 12 * (k - 1)), "entries out of tag order");
            }
            Func<int, int, int> value = (tag, index) =>
            {
                for (int e = ifd + 2; e < ifd + 2 + 12 * count; e += 12)
                {
                    if (BitConverter.ToUInt16(tiff, e) != tag)
                        continue;
                    // Type 3 is SHORT and every other type is read as 32 bits. If count times size
                    // fits in four bytes, the values sit in the entry itself; otherwise the entry
                    // holds their offset.
                    int size = BitConverter.ToUInt16(tiff, e + 2) == 3 ? 2 : 4;
                    int at = size * BitConverter.ToInt32(tiff, e + 4) <= 4 ? e + 8 : BitConverter.ToInt32(tiff, e + 8);
                    return size == 2 ? BitConverter.ToUInt16(tiff, at + 2 * index) : BitConverter.ToInt32(tiff, at + 4 * index);
                }
                throw new Exception("no tag " + tag);
            };
            // Width 5, height 3 and two samples per pixel.
            Assert.Equal(5, value(256, 0));
            Assert.Equal(3, value(257, 0));
            Assert.Equal(2, value(277, 0));
            // BitsPerSample and SampleFormat are read at index 1, the second channel: 32 bits,
            // format 3 for IEEE float. PlanarConfiguration 2 stores each channel as a separate
            // plane.
            Assert.Equal(32, value(258, 1));
            Assert.Equal(3, value(339, 1));
            Assert.Equal(2, value(284, 0));
            for (int plane = 0; plane < 2; plane++)
            {
                // Each plane is one strip of 5*3 floats at 4 bytes each, 60 bytes, found at its
                // StripOffsets entry and stored row by row.
                Assert.Equal(5 * 3 * 4, value(279, plane));
                for (int i = 0; i < 15; i++)
                {
                    float expected = (plane == 0 ? first : second)[i / 5, i % 5];
                    Assert.Equal(expected, BitConverter.ToSingle(tiff, value(273, plane) + 4 * i));
                }
            }
        }
    }
}
