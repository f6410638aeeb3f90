/*
 * Writes two equally sized float grids to one uncompressed TIFF that stores them as two separate
 * 32-bit IEEE float planes of a single two-sample image. The public method checks that the sizes
 * match and turns each grid into bytes with FlattenToBytes. It then writes the header, the IFD
 * entries through WriteIFDEntry, and the strip offset and byte count tables, and finally the two
 * planes back to back. All offsets come from the fixed header and IFD sizes, so the order of
 * writes and the Position jumps must stay in step with those sizes.
 */
using System;
using System.IO;

namespace HalconCompatibleTiff
{

    /// <summary>
    /// 双通道TIFF生成器 - 兼容Halcon读取模式
    /// </summary>
    public class HalconDualChannelTiff
    {
        // TIFF标签常量
        private const ushort TAG_IMAGE_WIDTH = 256;
        private const ushort TAG_IMAGE_HEIGHT = 257;
        private const ushort TAG_BITS_PER_SAMPLE = 258;
        private const ushort TAG_COMPRESSION = 259;
        private const ushort TAG_PHOTOMETRIC = 262;
        private const ushort TAG_STRIP_OFFSETS = 273;
        private const ushort TAG_SAMPLES_PER_PIXEL = 277;
        private const ushort TAG_ROWS_PER_STRIP = 278;
        private const ushort TAG_STRIP_BYTE_COUNTS = 279;
        private const ushort TAG_PLANAR_CONFIG = 284;
        private const ushort TAG_SAMPLE_FORMAT = 339;

        // 压缩类型
        private const ushort COMPRESSION_NONE = 1;
        // 光度解释
        private const ushort PHOTOMETRIC_MINISBLACK = 1; // 灰度图
                                                         // 平面配置
        private const ushort PLANAR_CONFIG_SEPARATE = 2; // 双平面数据
                                                         // 样本格式
        private const ushort SAMPLE_FORMAT_IEEEFP = 3;

        /// <summary>
        /// 生成兼容Halcon读取模式的双通道TIFF
        /// </summary>
        public void CreateHalconDualChannelTiff(float[,] channel1, float[,] channel2, string outputPath)
        {
            // The first channel fixes the image size. The second must match it exactly, so both
            // planes have the same byte length.
            int height = channel1.GetLength(0);
            int width = channel1.GetLength(1);

            // 验证尺寸一致
            if (channel2.GetLength(0) != height || channel2.GetLength(1) != width)
                throw new ArgumentException("通道尺寸不匹配");

            // 1. 将float数组转换为二进制数据
            byte[] channel1Bytes = FlattenToBytes(channel1);
            byte[] channel2Bytes = FlattenToBytes(channel2);

            // 2. 创建TIFF文件
            using (var fs = new FileStream(outputPath, FileMode.Create))
            using (var bw = new BinaryWriter(fs))
            {
                // 3. 写入TIFF文件头 (8字节)
                // 小端字节序 "II\x2A\x00" + IFD偏移量 (IFD在文件头后8字节)
                int headerSize = 8;
                // Both planes share this length, because their sizes were checked to be equal.
                int dataSize = channel1Bytes.Length;
                int ifdSize = 2 + 12 * 12 + 4; // 2字节字段数量 + 12个字段 × 12字节 + 4字节偏移量
                int ifdOffset = headerSize; // IFD在文件头后
                // Worked layout: header 8 bytes, room for the IFD 2 + 144 + 4 = 150 bytes (its 11
                // entries use 138), then the 16-byte strip offset and byte count tables, so pixel
                // data starts at byte 174.
                int dataOffset = headerSize + ifdSize + 16; // 数据在IFD后 + 预留空间

                // "II" followed by 42 marks a little-endian TIFF.
                bw.Write((byte)'I'); bw.Write((byte)'I'); // 小端
                bw.Write((ushort)42); // TIFF标识
                bw.Write((uint)ifdOffset); // IFD偏移量

                // 4. 写入IFD
                fs.Position = ifdOffset;
                // The entries below are written in ascending tag order, which TIFF requires.
                bw.Write((ushort)11); // 字段数量

                // 5. 写入各字段
                WriteIFDEntry(bw, TAG_IMAGE_WIDTH, 3, 1, (uint)width);
                WriteIFDEntry(bw, TAG_IMAGE_HEIGHT, 3, 1, (uint)height);
                // Two SHORT values fit in the 4-byte value field. Written little-endian, this uint
                // becomes the bytes 20 00 20 00, which read back as 32 and 32, one per sample.
                WriteIFDEntry(bw, TAG_BITS_PER_SAMPLE, 3, 2, (32 << 16) | 32);
                WriteIFDEntry(bw, TAG_COMPRESSION, 3, 1, COMPRESSION_NONE);
                WriteIFDEntry(bw, TAG_PHOTOMETRIC, 3, 1, PHOTOMETRIC_MINISBLACK);
                // Count 2 of type LONG needs 8 bytes, which is more than the value field holds, so
                // the field holds the offset of the table written below.
                WriteIFDEntry(bw, TAG_STRIP_OFFSETS, 4, 2, (uint)(dataOffset - 16)); // 偏移量表
                WriteIFDEntry(bw, TAG_SAMPLES_PER_PIXEL, 3, 1, 2); // 2个通道
                // One strip per plane holds all rows, so each plane is a single contiguous block.
                WriteIFDEntry(bw, TAG_ROWS_PER_STRIP, 3, 1, (uint)height);
                // Points at the table of the two plane byte counts (4 bytes per float, e.g. 100 × 50
                // pixels gives 20000 bytes each).
                WriteIFDEntry(bw, TAG_STRIP_BYTE_COUNTS, 4, 2, (uint)(dataOffset - 8));
                WriteIFDEntry(bw, TAG_PLANAR_CONFIG, 3, 1, PLANAR_CONFIG_SEPARATE); // 双平面
                // As with BitsPerSample, the two SHORT values 3 and 3 are packed into the value
                // field, marking both samples as floats.
                WriteIFDEntry(bw, TAG_SAMPLE_FORMAT, 3, 2, (uint)((SAMPLE_FORMAT_IEEEFP << 16) | SAMPLE_FORMAT_IEEEFP));

                // 6. 写入IFD终止标记
                bw.Write((uint)0); // 指向下一个IFD的偏移量 (0表示无下一个)

                // 7. 写入数据段并预留16字节空间
                fs.Position = dataOffset - 16;
                // The two offset words sit where the StripOffsets entry points, and the two
                // byte-count words sit 8 bytes later, where StripByteCounts points.
                bw.Write((uint)dataOffset);      // 通道1数据偏移位置
                bw.Write((uint)(dataOffset + dataSize)); // 通道2数据偏移位置
                bw.Write((uint)dataSize); // 通道1数据字节数
                bw.Write((uint)dataSize); // 通道2数据字节数
                fs.Position = dataOffset; // 直接跳转到数据起始位置
                // 先写入通道1
                bw.Write(channel1Bytes);
                // 再写入通道2
                bw.Write(channel2Bytes);
            }
        }

        /// <summary>
        /// 将二维数组展平为字节数组
        /// </summary>
        private byte[] FlattenToBytes(float[,] array)
        {
            // Lays the grid out row by row, 4 bytes per float, in the byte order BitConverter
            // produces.
            int height = array.GetLength(0);
            int width = array.GetLength(1);
            byte[] bytes = new byte[width * height * 4];

            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    byte[] floatBytes = BitConverter.GetBytes(array[y, x]);
                    // For example, with width 5 the pixel at y=1, x=2 starts at byte (1*5+2)*4 =
                    // 28.
                    int index = (y * width + x) * 4;
                    bytes[index] = floatBytes[0];
                    bytes[index + 1] = floatBytes[1];
                    bytes[index + 2] = floatBytes[2];
                    bytes[index + 3] = floatBytes[3];
                }

            return bytes;
        }

        /// <summary>
        /// 写入IFD条目
        /// </summary>
        private void WriteIFDEntry(BinaryWriter bw, ushort tag, ushort type, uint count, uint value)
        {
            // Each entry takes 12 bytes: tag (2), type (2), count (4) and value or offset (4).
            bw.Write(tag);
            bw.Write(type);
            bw.Write(count);
            bw.Write(value);
        }

    }
}
