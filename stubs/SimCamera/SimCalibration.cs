// Stand-in for the camera device: the optics of the simulated camera and the factory
// calibration block it stores. The product reads this block through LXCamera.ReadCalibData and
// parses it in LXLaserCalib.InitCalib; this file only writes it.
//
// Block layout (2048 bytes, little-endian):
//   0    "LXCW"            magic
//   4    int32 version     1
//   8    int32 sensor width, 12 int32 sensor height
//   16   int32 grid columns (nu), 20 int32 grid rows (nv)
//   24   float32 pairs (X mm, Z mm) for the grid nodes, row by row; node (i, j) sits at sensor
//        column i * (width - 1) / (nu - 1) and sensor row j * (height - 1) / (nv - 1)
//   2040 int32 reserved
//   2044 uint32 checksum: the sum of bytes 0..2043
using System;
using System.IO;
using System.Text;

public static class SimCalibration
{
    public const int SensorWidth = 2048;
    public const int SensorHeight = 1200;
    public const int BlockSize = 2048;
    public const int GridColumns = 18;
    public const int GridRows = 14;

    /// <summary>Height range the simulated optics see, in mm.</summary>
    public const double MaxHeight = 60.0;

    /// <summary>Sensor row (sub-pixel) where the laser line lands for a surface height in mm.</summary>
    public static double RowForHeight(double zMm)
    {
        return 100.0 + zMm * (1000.0 / MaxHeight);
    }

    /// <summary>Surface height in mm seen at a sensor row.</summary>
    public static double HeightForRow(double row)
    {
        return (row - 100.0) * (MaxHeight / 1000.0);
    }

    /// <summary>Lateral position in mm of a sensor column at a surface height.</summary>
    public static double XForColumn(double column, double zMm)
    {
        return (column - SensorWidth / 2.0) * (0.005 + zMm * (0.005 / MaxHeight));
    }

    public static byte[] BuildBlock()
    {
        var block = new byte[BlockSize];
        using (var writer = new BinaryWriter(new MemoryStream(block), Encoding.ASCII))
        {
            writer.Write(Encoding.ASCII.GetBytes("LXCW"));
            writer.Write(1);
            writer.Write(SensorWidth);
            writer.Write(SensorHeight);
            writer.Write(GridColumns);
            writer.Write(GridRows);
            for (int j = 0; j < GridRows; j++)
            {
                double row = j * (SensorHeight - 1) / (double)(GridRows - 1);
                double z = HeightForRow(row);
                for (int i = 0; i < GridColumns; i++)
                {
                    double column = i * (SensorWidth - 1) / (double)(GridColumns - 1);
                    writer.Write((float)XForColumn(column, z));
                    writer.Write((float)z);
                }
            }
        }
        uint sum = 0;
        for (int i = 0; i < BlockSize - 4; i++)
        {
            sum += block[i];
        }
        BitConverter.GetBytes(sum).CopyTo(block, BlockSize - 4);
        return block;
    }
}
