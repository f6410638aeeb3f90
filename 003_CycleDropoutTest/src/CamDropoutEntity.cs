/*
 * Runs a camera dropout test for one serial number and keeps running per-outcome tallies across
 * calls. Each Test call finds the device in a DeviceDiscovery list, opens it, checks its XML
 * configuration, frame size, laser and image capture, and stores one status code. After each
 * attempt it adds that code to the StaticsInfo tally that ToString reports. TestSuccess combines
 * the latest status of several instances. OutputRegs and WriteFPGA dump sensor and memory-mapped
 * register values to a text file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace CycleDropoutTest
{
    /// <summary>
    /// Per-camera counters, one per outcome of Test; TotalCount grows by one on every Test call, so
    /// it equals the sum of the other eight fields.
    /// </summary>
    public struct StaticsInfo
    {
        public long ErrorNoDeviceTimes;
        public long ErrorOpenFailedTimes;
        public long ErrorXmlInitFailedTimes;
        public long ErrorWidthAndHeightErrorTimes;
        public long ErrorLaserOpenFailedTimes;
        public long ErrorCaptureFailedTimes;
        public long ErrorOthers;
        public long SuccessTimes;
        public long TotalCount;

        public override string ToString()
        {
            return string.Format(
                "找不到设备异常 ：{0}\r\n打开相机异常 ：{1}\r\nXml 初始化异常 ：{2}\r\n宽高异常 ：{3}\r\n激光打开异常 ：{4}\r\n采图异常 ：{5}\r\n其他异常 ：{6}\r\n成功 ：{7}\r\n测试总数 ：{8}\r\n",
                ErrorNoDeviceTimes, ErrorOpenFailedTimes, ErrorXmlInitFailedTimes,
                ErrorWidthAndHeightErrorTimes, ErrorLaserOpenFailedTimes, ErrorCaptureFailedTimes, ErrorOthers,
                SuccessTimes, TotalCount);
        }
    }

    public class CamDropoutEntity
    {
        #region Private Fields

        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        private const string SensorRegisterAddress = "SensorRegisterAddress";
        private const string SensorRegisterValueHex = "SensorRegisterValueHex";
        /// <summary>
        /// Mutable struct field, so the increments in Test change this stored copy in place and the
        /// totals build up over the life of the instance.
        /// </summary>
        private StaticsInfo _staticsInfo = new StaticsInfo()
        {
            ErrorNoDeviceTimes = 0,
            ErrorLaserOpenFailedTimes = 0,
            ErrorOpenFailedTimes = 0,
            ErrorXmlInitFailedTimes = 0,
            ErrorWidthAndHeightErrorTimes = 0,
            ErrorCaptureFailedTimes = 0,
            ErrorOthers = 0,
            SuccessTimes = 0,
            TotalCount = 0
        };

        #endregion Private Fields

        #region Internal Methods

        /// <summary>
        /// Returns true only when the list is non-null and non-empty and every camera's last
        /// TestStatus is 0. A null or empty list returns false. It reads the private getter, which
        /// only code inside this class can do.
        /// </summary>
        internal static bool TestSuccess(List<CamDropoutEntity> cams)
        {
            if (cams == null || cams.Count == 0)
            {
                return false;
            }

            foreach (var cam in cams)
            {
                if (cam.TestStatus != 0)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion Internal Methods

        #region Public Properties

        public bool StopCurTest { get; set; }
        public string SN { get; set; }
        public string SaveDir { get; set; }
        /// <summary>
        /// Outcome codes: 0 success, 1 device missing, 2 open failed, 3 XML error, 4 size mismatch,
        /// 5 laser error, 6 capture failed, 255 other or exception.
        /// </summary>
        public byte TestStatus { private get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// One call counts as one test, and testTimes only names the saved image. If StopCurTest is
        /// already true, the loop is skipped, the status stays 255 and the call counts as "other".
        /// The method sets StopCurTest at the end, so the caller must clear it before the next
        /// call.
        /// </summary>
        public void Test(DeviceDiscovery devDiscover, long testTimes)
        {
            TestStatus = 255;
            // Shared by open failures and exceptions, so one call makes at most six passes through
            // the loop, the first plus five retries.
            int retryPerCount = 5;
            while (!StopCurTest)
            {
                if (devDiscover.DeviceFound <= 0)
                {
                    TestStatus = 1;
                    break;
                }

                // Matches the device by exact serial number and passes its index in the discovery
                // list to OpenDevice.
                int findIndex = -1;
                for (int i = 0; i < devDiscover.DeviceFound; i++)
                {
                    if (devDiscover.DeviceParams[i].Serial == SN)
                    {
                        findIndex = i;
                        break;
                    }
                }

                if (findIndex == -1)
                {
                    TestStatus = 1;
                    break;
                }

                LXCamera camera = new LXCamera();
                string subDir = string.Format("{0}\\{1}", SaveDir, SN);
                if (!Directory.Exists(subDir))
                {
                    Directory.CreateDirectory(subDir);
                }

                try
                {
                    LX_CAMERA_STATUS ret =
                        LXCamera.OpenDevice(ref camera, findIndex, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR);
                    if (ret != LX_CAMERA_STATUS.SUCCESS)
                    {
                        TestStatus = 2;
                        LogManager.Instance.Log(string.Format("打开相机失败,{0}！", ret));
                        // Clearing the reference keeps the finally block from closing a camera
                        // that never opened. The continue still runs that finally block before the
                        // next pass.
                        camera = null;

                        if (retryPerCount > 0)
                        {
                            retryPerCount--;
                            continue;
                        }

                        break;
                    }

                    // Exits with status 2 left from an earlier failed pass or 255, so this case is
                    // counted under open failure or "other".
                    if (camera == null)
                    {
                        break;
                    }

                    if (camera.IsXmlError())
                    {
                        // Loads the configuration once from the fixed file under the application
                        // folder; a second IsXmlError check then decides whether the step failed.
                        camera.LoadConfiguration(Application.StartupPath + "\\LxCam\\gvrd-tpg.xml");
                    }

                    if (camera.IsXmlError())
                    {
                        TestStatus = 3;
                        LogManager.Instance.Log("初始化 XML 异常！");
                        break;
                    }

                    // Defaults apply only if the SensorWidth and SensorHeight reads leave them
                    // unchanged. Width and Height start at 0, so the check fails unless all four
                    // values agree.
                    ulong sensorWidth = 2048;
                    ulong sensorHeight = 1200;
                    ulong width = 0;
                    ulong height = 0;
                    Common.GetIntFeatureValue(camera, "Width", ref width);
                    Common.GetIntFeatureValue(camera, "Height", ref height);
                    Common.GetIntFeatureValue(camera, "SensorWidth", ref sensorWidth);
                    Common.GetIntFeatureValue(camera, "SensorHeight", ref sensorHeight);

                    if (width != sensorWidth || height != sensorHeight)
                    {
                        TestStatus = 4;
                        LogManager.Instance.Log("图像宽高异常！");
                        break;
                    }

                    LXFeature laserOn;
                    ret = camera.GetFeatureInfo("LaserOn", out laserOn);
                    if (ret == LX_CAMERA_STATUS.SUCCESS)
                    {
                        laserOn.Parameter.SetParameterValue(true);
                    }
                    else
                    {
                        LogManager.Instance.Log(string.Format("打开激光异常，{0}！", ret));
                        TestStatus = 5;
                        break;
                    }

                    ImageDataSet imageData;
                    ret = camera.SnapImage(out imageData);
                    int takeTimes = 0;
                    // One snap plus up to five retries, sleeping 100 ms after each retry, so six
                    // attempts and about 0.5 s of waiting at most.
                    while (takeTimes < 5 && ret != LX_CAMERA_STATUS.SUCCESS)
                    {
                        ret = camera.SnapImage(out imageData);
                        takeTimes++;
                        Thread.Sleep(100);
                    }

                    if (ret != LX_CAMERA_STATUS.SUCCESS)
                    {
                        LogManager.Instance.Log(string.Format("采集图像异常，{0}！", ret));
                        TestStatus = 6;
                    }
                    else
                    {
                        TestStatus = 0;
                        // For example, testTimes 7 with a 2048 by 1200 frame gives
                        // "<SaveDir>\<SN>\7_2048_1200.bmp".
                        string imgPath = string.Format("{0}\\{1}_{2}_{3}.bmp", subDir, testTimes, width, height);
                        if (imageData.Image != null)
                        {
                            imageData.Image.SaveToFile(imgPath);
                        }
                    }

                    // Turns the laser off whether capture succeeded or failed. The break after it
                    // ends the loop, so a completed pass is never retried.
                    if (laserOn != null)
                    {
                        laserOn.Parameter.SetParameterValue(false);
                    }

                    break;
                }
                catch (System.Exception ex)
                {
                    LogManager.Instance.Log(ex.Message + (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
                    // Any exception is counted as "other" unless a later retry produces another
                    // code. A fresh LXCamera is created on the next pass.
                    TestStatus = 255;
                    if (retryPerCount > 0)
                    {
                        retryPerCount--;
                        continue;
                    }

                    break;
                }
                finally
                {
                    // Runs on every exit from the try, including continue and break, so each
                    // opened camera is closed before a retry or the final tally.
                    if (camera != null)
                    {
                        camera.Close();
                    }
                }
            }

            // Tallies only the final status of the call. A call that recovered after retries
            // counts once, under its last outcome.
            switch (TestStatus)
            {
                case 0:
                    _staticsInfo.SuccessTimes++;
                    break;

                case 1:
                    _staticsInfo.ErrorNoDeviceTimes++;
                    break;

                case 2:
                    _staticsInfo.ErrorOpenFailedTimes++;
                    break;

                case 3:
                    _staticsInfo.ErrorXmlInitFailedTimes++;
                    break;

                case 4:
                    _staticsInfo.ErrorWidthAndHeightErrorTimes++;
                    break;

                case 5:
                    _staticsInfo.ErrorLaserOpenFailedTimes++;
                    break;

                case 6:
                    _staticsInfo.ErrorCaptureFailedTimes++;
                    break;

                default:
                    _staticsInfo.ErrorOthers++;
                    break;
            }

            StopCurTest = true;
            _staticsInfo.TotalCount++;
        }

        public override string ToString()
        {
            // Prints the serial number followed by the multi-line counter block from
            // StaticsInfo.ToString.
            return string.Format("{0}:\r\n{1}\r\n", SN, _staticsInfo.ToString());
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Each register is read by writing its address to one feature and then reading the value
        /// feature, so the two calls must stay in that order. Sensor registers 0 to 125 are listed
        /// first, then six memory ranges.
        /// </summary>
        private void OutputRegs(LXCamera curCam, string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                ulong regValue = 0;
                sw.WriteLine("CMOS Register:");
                for (uint regAddress = 0; regAddress < 126; regAddress++)
                {
                    regValue = 0;
                    Common.SetIntFeatureValue(curCam, SensorRegisterAddress, (int)regAddress);

                    Common.GetIntFeatureValue(curCam, SensorRegisterValueHex, ref regValue);
                    sw.WriteLine("{0:X4}\t{1:X4}", regAddress, regValue);
                }

                sw.WriteLine();
                sw.WriteLine("FPGA Register:");
                WriteFPGA(curCam, sw, 0x0000, 0x008C);
                WriteFPGA(curCam, sw, 0x1000, 0x10AC);
                WriteFPGA(curCam, sw, 0x2000, 0x217C);
                WriteFPGA(curCam, sw, 0x3000, 0x3078);
                WriteFPGA(curCam, sw, 0x4000, 0x4400);
                WriteFPGA(curCam, sw, 0x8400, 0x8848);
            }
        }

        /// <summary>
        /// 写FPGA寄存器值
        /// </summary>
        private void WriteFPGA(LXCamera curCam, StreamWriter sw, uint startReg, uint endReg)
        {
            ulong regValue = 0;
            // Steps by 4 through an inclusive range. For example, 0x0000 to 0x008C writes 36
            // lines, and a blank line separates each range.
            for (uint i = startReg; i <= endReg; i += 4)
            {
                regValue = 0;
                Common.SetIntFeatureValue(curCam, MemoryAddress, (int)i);

                Common.GetIntFeatureValue(curCam, MemoryValueHex, ref regValue);
                sw.WriteLine("{0:X4}\t{1:X8}", i, regValue);
            }

            sw.WriteLine();
        }

        #endregion Private Methods
    }
}
