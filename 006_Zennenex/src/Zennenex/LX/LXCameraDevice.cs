//LXCameraDevice.cs: discovery, open, features, snapshots and the camera memories of LXCamera
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace Zennenex.LX
{
    public partial class LXCamera
    {
        /// <summary>
        /// Size of the stack buffer that discovery fills. It is also the capacity passed to the
        /// native call.
        /// </summary>
        const int MaxDevices = 32;

        /// <summary>
        /// Runs Dispose(false) when the object is collected without an explicit dispose.
        /// </summary>
        ~LXCamera()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Discover device; the result also becomes the list OpenDevice indexes into.
        /// </summary>
        public unsafe static LX_CAMERA_STATUS DiscoverDevices(ref DeviceDiscovery device, int timeoutMs, [MarshalAs(UnmanagedType.U1)] bool allSubnets)
        {
            // The buffer lives only on this method's stack, so every text field is copied into a
            // managed string before the method returns.
            lxDeviceInfo* list = stackalloc lxDeviceInfo[MaxDevices];
            int found = 0;
            // allSubnets goes to native code as 1 or 0. A nonzero status returns at once and
            // leaves both device and CommonDiscDevices as they were.
            ushort status = NativeModule.lxCameraLib_Discover(list, MaxDevices, &found, timeoutMs, (byte)(allSubnets ? 1 : 0));
            if (status != 0)
            {
                return (LX_CAMERA_STATUS)status;
            }
            // CommonDiscDevices is replaced only on success, so OpenDevice always indexes the last
            // discovery that succeeded.
            DeviceDiscovery result = new DeviceDiscovery();
            result.DeviceFound = found;
            result.DeviceParams = new DeviceParam[found];
            for (int i = 0; i < found; i++)
            {
                lxDeviceInfo* info = list + i;
                result.DeviceParams[i] = new DeviceParam
                {
                    Manuf = new string(info->manufacturer),
                    Userdef_name = new string(info->userName),
                    Serial = new string(info->serial),
                    Mac = new string(info->mac),
                    IP = AddressText(info->ip),
                    Subnet = AddressText(info->subnet),
                    Status = (LX_CAMERA_DISCOVER_STATUS)info->status,
                };
            }
            CommonDiscDevices = result;
            device = result;
            return LX_CAMERA_STATUS.SUCCESS;
        }

        static string AddressText(uint hostOrder)
        {
            return new IPAddress(new byte[] { (byte)(hostOrder >> 24), (byte)(hostOrder >> 16), (byte)(hostOrder >> 8), (byte)hostOrder }).ToString();
        }

        /// <summary>
        /// Open device number index of the last discovery. A camera object that still holds a
        /// handle releases it first.
        /// </summary>
        public unsafe static LX_CAMERA_STATUS OpenDevice(ref LXCamera camera, int index, LX_CAMERA_OPEN_MODE mode)
        {
            // The index is checked against DeviceFound of the shared discovery result, not against
            // the array length.
            DeviceDiscovery devices = CommonDiscDevices;
            if (index < 0 || index >= devices.DeviceFound)
            {
                return LX_CAMERA_STATUS.INVALID_PARAMETER;
            }
            // A null camera is created and handed back through ref. A reused object that still
            // holds a handle is released first, so the fields assigned below never overwrite a
            // live handle.
            if (camera == null)
            {
                camera = new LXCamera();
            }
            else if (camera.lxCam != null)
            {
                camera.ReleaseCamera();
            }
            DeviceParam param = devices.DeviceParams[index];
            // The ANSI copy of the serial is freed right after the open call, whether it succeeds
            // or fails.
            IntPtr serialPtr = Marshal.StringToHGlobalAnsi(param.Serial);
            lxCameraLib* cam;
            ushort status = NativeModule.lxCameraLib_Open((sbyte*)serialPtr.ToPointer(), (int)mode, &cam);
            Marshal.FreeHGlobal(serialPtr);
            // On failure the camera has no handle. A new object stays as constructed, and a reused
            // one has already been released.
            if (status != 0)
            {
                return (LX_CAMERA_STATUS)status;
            }
            // The index is stored as a byte. The same byte is passed to the callback registration
            // below.
            camera.deviceIdx = (byte)index;
            camera.deviceParam = param;
            camera.lxCam = cam;
            // The calibration object is bound to the new handle. If reading the 2048-byte block
            // fails, the open still goes on with the calibration left uninitialised.
            camera.calibIns = new LXLaserCalib(cam);
            byte[] calibData = new byte[2048];
            if (camera.ReadCalibData(calibData) == LX_CAMERA_STATUS.SUCCESS)
            {
                camera.calibIns.InitCalib(calibData);
            }
            // Each delegate is kept in a field and held by a GCHandle, so it stays alive while
            // native code holds its function pointer.
            camera.camDataDel = new CameraDataDelegate(camera.CamDataCallback);
            camera.camDataDelHdl = GCHandle.Alloc(camera.camDataDel);
            camera.logDel = new CameraLogDelegate(camera.LogCallback);
            camera.logDelHdl = GCHandle.Alloc(camera.logDel);
            camera.eventDel = new CameraEventDelegate(camera.EventCallback);
            camera.eventDelHdl = GCHandle.Alloc(camera.eventDel);
            // The registration status becomes the method's result. A nonzero value here still
            // leaves the camera open, with its fields set.
            status = NativeModule.lxCameraLib_RegisterCallbacks(cam, camera.deviceIdx,
                Marshal.GetFunctionPointerForDelegate(camera.camDataDel),
                Marshal.GetFunctionPointerForDelegate(camera.logDel),
                Marshal.GetFunctionPointerForDelegate(camera.eventDel));
            // Keeps the camera reachable until the native calls above have returned.
            GC.KeepAlive(camera);
            return (LX_CAMERA_STATUS)status;
        }

        /// <summary>
        /// Describes one feature; its Parameter reads and writes the value on the camera.
        /// </summary>
        public unsafe LX_CAMERA_STATUS GetFeatureInfo(string name, out LXFeature feature)
        {
            // feature is null on every failure path.
            feature = null;
            if (this.lxCam == null)
            {
                return LX_CAMERA_STATUS.CAMERA_NOT_INIT;
            }
            // On failure this native copy of the name is freed here. On success it is handed to
            // the parameter, as the comment below states.
            IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* nameStr = (sbyte*)namePtr.ToPointer();
            lxFeatureNode node;
            ushort status = NativeModule.lxCameraLib_GetFeature(this.lxCam, nameStr, &node);
            if (status != 0)
            {
                Marshal.FreeHGlobal(namePtr);
                GC.KeepAlive(this);
                return (LX_CAMERA_STATUS)status;
            }
            // The parameter owns the native name from here on and frees it on dispose.
            LXParameterBase parameter = new LXParameterBase();
            parameter.Fill(this.lxCam, nameStr, &node);
            feature = new LXFeature(name, &node, parameter);
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        /// <summary>
        /// Takes one frame now, whether or not video runs, and hands it to the ImageCaptured
        /// subscribers too.
        /// </summary>
        public unsafe LX_CAMERA_STATUS SnapImage(out ImageDataSet imageSet)
        {
            imageSet = null;
            if (this.lxCam == null)
            {
                return LX_CAMERA_STATUS.CAMERA_NOT_INIT;
            }
            // The peak ROI is refreshed from the camera before the snap, so the calibration maps
            // this frame with the current OffsetX/OffsetY/Width/Height.
            this.UpdatePeakROI();
            lxCamData* camData;
            ushort status = NativeModule.lxCameraLib_Snap(this.lxCam, &camData);
            if (status == 0)
            {
                ImageEventArgs e = new ImageEventArgs();
                // The native frame is freed before subscribers are notified, so handlers and the
                // caller work only from e.
                e.UpdateData(camData);
                imageSet = e.ImageSet;
                NativeModule.lxCamData_Free(camData);
                // The snapped frame also reaches the ImageCaptured subscribers, as a video frame does.
                this.OnImageCaptured(e);
            }
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        /// <summary>
        /// Frames per second received while video runs.
        /// </summary>
        public unsafe LX_CAMERA_STATUS GetCameraFPS(out double fps)
        {
            // There is no CAMERA_NOT_INIT check here. fps starts at 0 and takes whatever the
            // native call leaves in value.
            double value = 0;
            ushort status = NativeModule.lxCameraLib_GetFPS(this.lxCam, &value);
            fps = value;
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        /// <summary>
        /// Reads the start of the camera's 2048-byte calibration block into data.
        /// </summary>
        public unsafe LX_CAMERA_STATUS ReadCalibData(byte[] data)
        {
            // The read length is data.Length. OpenDevice passes a 2048-byte buffer.
            if (data == null)
            {
                return LX_CAMERA_STATUS.INVALID_PARAMETER;
            }
            ushort status;
            fixed (byte* p = data)
            {
                status = NativeModule.lxCameraLib_ReadCalibData(this.lxCam, p, (uint)data.Length);
            }
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        /// <summary>
        /// Replaces the camera's calibration block with data (at most 2048 bytes).
        /// </summary>
        public unsafe LX_CAMERA_STATUS WriteCalibData(byte[] data)
        {
            if (data == null)
            {
                return LX_CAMERA_STATUS.INVALID_PARAMETER;
            }
            ushort status;
            fixed (byte* p = data)
            {
                status = NativeModule.lxCameraLib_WriteCalibData(this.lxCam, p, (uint)data.Length);
            }
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        /// <summary>
        /// These four methods pass a null array as a null pointer (fixed on a null array gives
        /// null) with length 0. They return the native status without a CAMERA_NOT_INIT check.
        /// </summary>
        public unsafe LX_CAMERA_STATUS ReadFromEEPROM(uint address, byte[] data)
        {
            fixed (byte* p = data)
            {
                return (LX_CAMERA_STATUS)NativeModule.lxCameraLib_ReadEEPROM(this.lxCam, address, p, data == null ? 0u : (uint)data.Length);
            }
        }

        public unsafe LX_CAMERA_STATUS WriteToEEPROM(uint address, byte[] data)
        {
            fixed (byte* p = data)
            {
                return (LX_CAMERA_STATUS)NativeModule.lxCameraLib_WriteEEPROM(this.lxCam, address, p, data == null ? 0u : (uint)data.Length);
            }
        }

        public unsafe LX_CAMERA_STATUS ReadFromFlash(uint address, byte[] data)
        {
            fixed (byte* p = data)
            {
                return (LX_CAMERA_STATUS)NativeModule.lxCameraLib_ReadFlash(this.lxCam, address, p, data == null ? 0u : (uint)data.Length);
            }
        }

        public unsafe LX_CAMERA_STATUS WriteToFlash(uint address, byte[] data)
        {
            fixed (byte* p = data)
            {
                return (LX_CAMERA_STATUS)NativeModule.lxCameraLib_WriteFlash(this.lxCam, address, p, data == null ? 0u : (uint)data.Length);
            }
        }

        /// <summary>
        /// Gives the calibration the camera's ROI as the peak ROI, so profile points map to the
        /// right sensor pixels.
        /// </summary>
        private unsafe void UpdatePeakROI()
        {
            // Without a calibration object there is nothing to update.
            if (this.calibIns == null)
            {
                return;
            }
            long x, y, width, height;
            // The reads short-circuit, so if any feature read fails the previous peak ROI is kept
            // unchanged.
            if (ReadInteger("OffsetX", out x) && ReadInteger("OffsetY", out y)
                && ReadInteger("Width", out width) && ReadInteger("Height", out height))
            {
                this.calibIns.SetPeakROI((int)x, (int)y, (int)width, (int)height);
            }
        }

        /// <summary>
        /// value is only meaningful when the result is true. It takes the integer field of the
        /// feature value whatever the call returned.
        /// </summary>
        private unsafe bool ReadInteger(string name, out long value)
        {
            IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
            lxFeatureValue v;
            ushort status = NativeModule.lxCameraLib_GetFeatureValue(this.lxCam, (sbyte*)namePtr.ToPointer(), &v);
            Marshal.FreeHGlobal(namePtr);
            value = v.intValue;
            return status == 0;
        }

        /// <summary>
        /// X step of the uniform resampling, in mm.
        /// </summary>
        public double GetUniformStep()
        {
            // These three accessors use calibIns without the null check that UpdatePeakROI makes.
            return this.calibIns.CurStep;
        }

        /// <summary>
        /// The bool crosses interop as a single byte, matching the U1 parameter of
        /// UpdateUniformPara.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetEnableUniform()
        {
            return this.calibIns.EnableUniform;
        }

        public void UpdateUniformPara([MarshalAs(UnmanagedType.U1)] bool enable, float step)
        {
            // Both settings are stored as given, with no range check on step in this method.
            this.calibIns.EnableUniform = enable;
            this.calibIns.CurStep = step;
        }
    }
}
