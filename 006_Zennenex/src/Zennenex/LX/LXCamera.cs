/*
 * Wraps one native camera object, held in the lxCam pointer, behind a managed API. Most methods
 * copy their string arguments into unmanaged ANSI buffers, call the matching Module1 function with
 * lxCam, free the buffers and cast the returned ushort to LX_CAMERA_STATUS. The native data, log
 * and event callbacks become the ImageCaptured, LogOutput and CameraEventChanged events, with this
 * camera as the sender. Teardown runs Close, which stops video and closes the device, then frees
 * the callback handles and releases the native object; this happens whether it is reached through
 * Dispose or through ReleaseCamera directly.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;
using vc.cppcli.attributes.f;
using Zennenex.LX;

#region LXCamera
namespace Zennenex.LX
{
    public partial class LXCamera : IDisposable
    {
        private byte deviceIdx;
        private DeviceParam deviceParam;
        /// <summary>
        /// Native camera object used by every device call. It is null before setup and again after
        /// ReleaseCamera, and several members check for null before using it.
        /// </summary>
        private unsafe lxCameraLib* lxCam;
        private LXLaserCalib calibIns;
        private CameraDataDelegate camDataDel;
        /// <summary>
        /// A GCHandle keeps its callback delegate from being collected while native code may still
        /// call it. ReleaseCamera frees each handle only if it is allocated.
        /// </summary>
        private GCHandle camDataDelHdl;
        private CameraLogDelegate logDel;
        private GCHandle logDelHdl;
        private CameraEventDelegate eventDel;
        private GCHandle eventDelHdl;
        /// <summary>
        /// Static, so every camera object shares one DeviceDiscovery instance.
        /// </summary>
        private static DeviceDiscovery CommonDiscDevices = new DeviceDiscovery();
        /// <summary>
        /// Only SetVisible stores this value, and the constructor starts it at BEGINNER.
        /// </summary>
        private LX_FEATURE_VISIBILITY visibility;
        private ImageEventHandler imageCapturedHandler;
        private LogEventHandle logOutputHandler;
        private CameraEventHandle cameraEventHandler;

        public event ImageEventHandler ImageCaptured
        {
            // Synchronized makes the accessor lock on this instance, so two threads subscribing at
            // once cannot lose each other's updates to the combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.imageCapturedHandler = (ImageEventHandler)(Delegate.Combine(this.imageCapturedHandler, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.imageCapturedHandler = (ImageEventHandler)(Delegate.Remove(this.imageCapturedHandler, value));
            }
        }

        [SpecialName]
        protected void raise_ImageCaptured(object sender, ImageEventArgs e)
        {
            // The field is copied to a local first, so a handler removed on another thread between
            // the null check and the call cannot cause a null invocation.
            ImageEventHandler handler = this.imageCapturedHandler;
            if (handler != null)
            {
                handler.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Uses the same locked add and remove pattern as ImageCaptured, here for log messages.
        /// </summary>
        public event LogEventHandle LogOutput
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.logOutputHandler = (LogEventHandle)(Delegate.Combine(this.logOutputHandler, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.logOutputHandler = (LogEventHandle)(Delegate.Remove(this.logOutputHandler, value));
            }
        }

        [SpecialName]
        protected void raise_LogOutput(object sender, LogOutputEventArgs e)
        {
            LogEventHandle handler = this.logOutputHandler;
            if (handler != null)
            {
                handler.Invoke(sender, e);
            }
        }

        public event CameraEventHandle CameraEventChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cameraEventHandler = (CameraEventHandle)(Delegate.Combine(this.cameraEventHandler, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cameraEventHandler = (CameraEventHandle)(Delegate.Remove(this.cameraEventHandler, value));
            }
        }

        [SpecialName]
        protected void raise_CameraEventChanged(object sender, CameraEventArgs e)
        {
            CameraEventHandle handler = this.cameraEventHandler;
            if (handler != null)
            {
                handler.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Add application to firewall
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool AddAppToFirewallException(string appName, string ruleName)
        {
            // StringToHGlobalAnsi allocates an unmanaged, null-terminated ANSI copy of each
            // string, and both copies are freed only after the native call has returned.
            IntPtr appNamePtr = Marshal.StringToHGlobalAnsi(appName);
            sbyte* appNameStr = (sbyte*)appNamePtr.ToPointer();
            sbyte* ruleNameStr;
            bool result;
            IntPtr ruleNamePtr = Marshal.StringToHGlobalAnsi(ruleName);
            ruleNameStr = (sbyte*)ruleNamePtr.ToPointer();
            // The native result is captured before the buffers are freed and then returned as is.
            result = Module1.AddAppToFirewallException(appNameStr, ruleNameStr);
            Marshal.FreeHGlobal(appNamePtr);
            Marshal.FreeHGlobal(ruleNamePtr);
            return result;
        }

        /// <summary>
        /// Discover device
        /// </summary>
        public static LX_CAMERA_STATUS DiscoverDevices(ref DeviceDiscovery device)
        {
            // Delegates to the three-argument overload with the fixed arguments 200 and true.
            return DiscoverDevices(ref device, 200, true);
        }

        public LX_CAMERA_STATUS SetLogLevel(LX_DETAIL_LOG log)
        {
            return LX_CAMERA_STATUS.SUCCESS;
        }

        /// <summary>
        /// Set heartbeat rate
        /// </summary>
        public unsafe LX_CAMERA_STATUS SetHeartBeatRate(uint heartbeatRate)
        {
            ushort status = Module1.lxCameraLib_SetHeartBeatRate(this.lxCam, heartbeatRate);
            // Keeps this object reachable until the native call returns, so it cannot be collected
            // while lxCam is still in use.
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS InitFilterDriver()
        {
            ushort status = Module1.lxCameraLib_InitFilterDriver(this.lxCam);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS CloseFilterDriver()
        {
            ushort status = Module1.lxCameraLib_CloseFilterDriver(this.lxCam);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS LoadParamsFromFile(string filePath)
        {
            // The ANSI copy of the path lives only for the duration of the native call.
            IntPtr pathPtr = Marshal.StringToHGlobalAnsi(filePath);
            sbyte* pathStr = (sbyte*)pathPtr.ToPointer();
            ushort status = Module1.lxCameraLib_LoadParamsFromFile(this.lxCam, pathStr);
            Marshal.FreeHGlobal(pathPtr);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS SaveParamsToFile(string filePath)
        {
            IntPtr pathPtr = Marshal.StringToHGlobalAnsi(filePath);
            sbyte* pathStr = (sbyte*)pathPtr.ToPointer();
            ushort status = Module1.lxCameraLib_SaveParamsToFile(this.lxCam, pathStr);
            Marshal.FreeHGlobal(pathPtr);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS LoadConfiguration(string filePath)
        {
            IntPtr pathPtr = Marshal.StringToHGlobalAnsi(filePath);
            sbyte* pathStr = (sbyte*)pathPtr.ToPointer();
            ushort status = Module1.lxCameraLib_LoadConfiguration(this.lxCam, pathStr);
            Marshal.FreeHGlobal(pathPtr);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        /// <summary>
        /// Returns the native reading for the given index as is.
        /// </summary>
        public unsafe double GetTemp(int idx)
        {
            double temperature = Module1.lxCameraLib_GetTemp(this.lxCam, idx);
            GC.KeepAlive(this);
            return temperature;
        }

        public unsafe LX_CAMERA_STATUS SetCommand(string name, Int64 command)
        {
            IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
            sbyte* nameStr = (sbyte*)namePtr.ToPointer();
            // The cast keeps only the low 32 bits of command. For example, 0x100000005 is passed
            // as 5, and -1 is passed as 4294967295.
            ushort status = Module1.lxCameraLib_SetCommand(this.lxCam, nameStr, (uint)command);
            Marshal.FreeHGlobal(namePtr);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public LX_CAMERA_STATUS SetVisible(LX_FEATURE_VISIBILITY visibility)
        {
            // Only records the level on this object; no native call is made.
            this.visibility = visibility;
            return LX_CAMERA_STATUS.SUCCESS;
        }

        public unsafe LX_CAMERA_STATUS StartVideo()
        {
            // UpdatePeakROI runs before the native start, and StopVideo also calls it before
            // stopping.
            this.UpdatePeakROI();
            ushort status = Module1.lxCameraLib_StartVideo(this.lxCam);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS StopVideo()
        {
            this.UpdatePeakROI();
            ushort status = Module1.lxCameraLib_StopVideo(this.lxCam);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public unsafe LX_CAMERA_STATUS Close()
        {
            // A null pointer means there is no native camera, so the call ends with
            // CAMERA_NOT_INIT and no native code runs.
            lxCameraLib* cam = this.lxCam;
            if (cam == null)
            {
                return LX_CAMERA_STATUS.CAMERA_NOT_INIT;
            }
            // Video is stopped before the device is closed. The status of this stop is discarded,
            // and only the close status is returned.
            Module1.lxCameraLib_StopVideo(cam);
            // Close leaves lxCam set, so ReleaseCamera can still release the native object later.
            ushort status = Module1.lxCameraLib_Close(this.lxCam);
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        public LX_CAMERA_STATUS WriteCalibDataToFile(string filePath)
        {
            FileStream stream;
            BinaryWriter writer;
            // The calibration block has a fixed size of 2048 bytes.
            byte[] calibData = new byte[2048];
            // The file is written only when ReadCalibData succeeds. Otherwise no file is created
            // or changed and ERROR_STATUS is returned.
            if (this.ReadCalibData(calibData) == LX_CAMERA_STATUS.SUCCESS)
            {
                // FileMode.Create replaces any file that already exists at the path.
                stream = new FileStream(filePath, FileMode.Create);
                // The ASCII encoding affects only strings, so the byte array is written unchanged.
                writer = new BinaryWriter(stream, System.Text.Encoding.ASCII);
                writer.Write(calibData, 0, 2048);
                writer.Flush();
                writer.Close();
                stream.Close();
                return LX_CAMERA_STATUS.SUCCESS;
            }
            return LX_CAMERA_STATUS.ERROR_STATUS;
        }

        /// <summary>
        /// Get camera name
        /// </summary>
        public unsafe LX_CAMERA_STATUS GetCameraName(out string camName)
        {
            // The out value is set to empty first, so callers get an empty string rather than null
            // when XML_NOT_INIT is returned.
            camName = string.Empty;
            if (Module1.lxCameraLib_IsXmlError(this.lxCam) != 0)
            {
                GC.KeepAlive(this);
                return LX_CAMERA_STATUS.XML_NOT_INIT;
            }
            // new string(sbyte*) copies the null-terminated native text into a managed string, so
            // the native buffer is not kept.
            camName = new string(Module1.lxCameraLib_GetCameraName(this.lxCam));
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        /// <summary>
        /// Uses the same XML check, empty default and text copy as GetCameraName, here for the user
        /// name.
        /// </summary>
        public unsafe LX_CAMERA_STATUS GetCameraUserName(out string camUserName)
        {
            camUserName = string.Empty;
            if (Module1.lxCameraLib_IsXmlError(this.lxCam) != 0)
            {
                GC.KeepAlive(this);
                return LX_CAMERA_STATUS.XML_NOT_INIT;
            }
            camUserName = new string(Module1.lxCameraLib_GetCameraUserName(this.lxCam));
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        public unsafe LX_CAMERA_STATUS GetCameraVersion(out string camVersion)
        {
            camVersion = string.Empty;
            if (Module1.lxCameraLib_IsXmlError(this.lxCam) != 0)
            {
                GC.KeepAlive(this);
                return LX_CAMERA_STATUS.XML_NOT_INIT;
            }
            camVersion = new string(Module1.lxCameraLib_GetCameraVersion(this.lxCam));
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        public unsafe LX_CAMERA_STATUS GetCameraVendorName(out string camVendorName)
        {
            camVendorName = string.Empty;
            if (Module1.lxCameraLib_IsXmlError(this.lxCam) != 0)
            {
                GC.KeepAlive(this);
                return LX_CAMERA_STATUS.XML_NOT_INIT;
            }
            camVendorName = new string(Module1.lxCameraLib_GetCameraVendorName(this.lxCam));
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        public unsafe LX_CAMERA_STATUS GetCameraModelName(out string camModelName)
        {
            camModelName = string.Empty;
            if (Module1.lxCameraLib_IsXmlError(this.lxCam) != 0)
            {
                GC.KeepAlive(this);
                return LX_CAMERA_STATUS.XML_NOT_INIT;
            }
            camModelName = new string(Module1.lxCameraLib_GetCameraModelName(this.lxCam));
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        public unsafe LX_CAMERA_STATUS GetCameraManufacturerInfo(out string camManufacturerInfo)
        {
            camManufacturerInfo = string.Empty;
            if (Module1.lxCameraLib_IsXmlError(this.lxCam) != 0)
            {
                GC.KeepAlive(this);
                return LX_CAMERA_STATUS.XML_NOT_INIT;
            }
            camManufacturerInfo = new string(Module1.lxCameraLib_GetCameraManufacturerInfo(this.lxCam));
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        public unsafe LX_CAMERA_STATUS SetCameraUserName(string camUserName)
        {
            IntPtr namePtr = Marshal.StringToHGlobalAnsi(camUserName);
            sbyte* nameStr = (sbyte*)namePtr.ToPointer();
            // No status is read from the native call, so the method reports SUCCESS whenever it
            // returns.
            Module1.lxCameraLib_SetCameraUserName(this.lxCam, nameStr);
            Marshal.FreeHGlobal(namePtr);
            GC.KeepAlive(this);
            return LX_CAMERA_STATUS.SUCCESS;
        }

        /// <summary>
        /// Set sensor network config
        /// </summary>
        public unsafe LX_CAMERA_STATUS SetNetConfig([MarshalAs(UnmanagedType.U1)] bool dhcp, string ip, string subnet, string gateway)
        {
            // All three ANSI copies are made up front. The gateway pointer is converted back to an
            // IntPtr when it is freed.
            IntPtr ipPtr = Marshal.StringToHGlobalAnsi(ip);
            sbyte* ipStr = (sbyte*)ipPtr.ToPointer();
            uint subnetAddr;
            uint ipAddr;
            uint gatewayAddr;
            IntPtr subnetPtr = Marshal.StringToHGlobalAnsi(subnet);
            sbyte* subnetStr = (sbyte*)subnetPtr.ToPointer();
            sbyte* gatewayStr;
            gatewayStr = (sbyte*)(Marshal.StringToHGlobalAnsi(gateway)).ToPointer();
            // inet_addr turns dotted-decimal text into a 32-bit address in network byte order, and
            // each string buffer is freed as soon as its address is parsed.
            ipAddr = Module1.inet_addr(ipStr);
            Marshal.FreeHGlobal(ipPtr);
            subnetAddr = Module1.inet_addr(subnetStr);
            Marshal.FreeHGlobal(subnetPtr);
            gatewayAddr = Module1.inet_addr(gatewayStr);
            Marshal.FreeHGlobal((IntPtr)gatewayStr);
            ushort status = Module1.lxCameraLib_SetNetConfig(this.lxCam, (byte)(dhcp ? 1 : 0), Module1.ntohl(ipAddr), Module1.ntohl(subnetAddr), Module1.ntohl(gatewayAddr));
            GC.KeepAlive(this);
            return (LX_CAMERA_STATUS)status;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsXmlError()
        {
            // Any nonzero native result counts as an XML error.
            bool result = Module1.lxCameraLib_IsXmlError(this.lxCam) != 0;
            GC.KeepAlive(this);
            return result;
        }

        public byte CameraID
        {
            get { return deviceIdx;  }
        }

        public DeviceParam CameraParam
        {
            get { return deviceParam; }
        }

        public LXLaserCalib CalibInstance 
        {
            get { return calibIns; }
        }

        public unsafe bool EvalFlag
        { 
            [return: MarshalAs(UnmanagedType.U1)] 
            get 
            {
                // The field is read once into a local, and the getter returns false without a
                // native call when there is no camera.
                lxCameraLib* cam = this.lxCam;
                if (cam == null)
                {
                    return false;
                }
                bool flag = Module1.bfe(cam);
                GC.KeepAlive(this);
                return flag;
            } 
        }
        public unsafe ulong TotalRecievedCount
        {
            get
            {
                // With no native camera, both counters report 0 instead of calling into native
                // code.
                lxCameraLib* cam = this.lxCam;
                if (cam == null)
                {
                    return 0UL;
                }
                ulong count = Module1.lxCameraLib_GetTotalReceivedCount(cam);
                GC.KeepAlive(this);
                return count;
            }
        }

        public unsafe ulong TempTotalFrameCount
        {
            get
            {
                lxCameraLib* cam = this.lxCam;
                if (cam == null)
                {
                    return 0UL;
                }
                ulong count = Module1.lxCameraLib_GetTotalFrameCount(cam);
                GC.KeepAlive(this);
                return count;
            }
        }

        /// <summary>
        /// Logs to an attached debugger and then performs the same release as the path that does
        /// not dispose.
        /// </summary>
        private void DestroyCamera()
        {
            Debugger.Log(0, null, "Camera Instance Destructor!");
            this.ReleaseCamera();
        }

        private unsafe void ReleaseCamera()
        {
            Debugger.Log(0, null, "Camera Instance Finalizer!");
            // Close runs first, while lxCam is still valid. If the pointer is already null, Close
            // only returns CAMERA_NOT_INIT.
            this.Close();
            // IsAllocated guards each Free because freeing an unallocated GCHandle throws
            // InvalidOperationException. Free clears the field's handle, so ReleaseCamera can run
            // more than once.
            if (this.camDataDelHdl.IsAllocated)
            {
                this.camDataDelHdl.Free();
            }
            if (this.logDelHdl.IsAllocated)
            {
                this.logDelHdl.Free();
            }
            if (this.eventDelHdl.IsAllocated)
            {
                this.eventDelHdl.Free();
            }
            lxCameraLib* cam = this.lxCam;
            if (cam != null)
            {
                // Native cleanup runs last, after Close and after the handles are freed.
                Module1.lxCameraLib_Release(cam);
                // Clearing the pointer means a second release, and any later Close or counter
                // call, sees no camera.
                this.lxCam = null;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in ReleaseCamera; the disposing branch only adds a debugger log
            // first.
            if (disposing)
            {
                this.DestroyCamera();
            }
            else
            {
                this.ReleaseCamera();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup is already done, so the garbage collector is told not to finalize this
            // object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Native frame callback. It wraps camData in a new ImageEventArgs and raises ImageCaptured
        /// with this camera as the sender.
        /// </summary>
        private unsafe void CamDataCallback(byte camId, lxCamData* camData)
        {
            ImageEventHandler handler;
            ImageEventArgs e = new ImageEventArgs();
            e.UpdateData(camData);
            handler = this.imageCapturedHandler;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
        }

        /// <summary>
        /// Raises ImageCaptured with this camera as the sender, using the same local-copy pattern
        /// as the callback.
        /// </summary>
        private void OnImageCaptured(ImageEventArgs e)
        {
            ImageEventHandler handler = this.imageCapturedHandler;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
        }

        /// <summary>
        /// Native log callback. It packages the text and level and raises LogOutput with this
        /// camera as the sender.
        /// </summary>
        private void LogCallback(byte camId, LX_LOG_LEVEL level,  string log)
        {
            LogEventHandle handler;
            LogOutputEventArgs e = new LogOutputEventArgs(log, level);     
            handler = this.logOutputHandler;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
        }

        private void OnLogOutput(LogOutputEventArgs e)
        {
            LogEventHandle handler = this.logOutputHandler;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
        }

        private void EventCallback(byte camId, ushort eventId, string eventMsg)
        {
            CameraEventHandle handler;
            // The numeric event id is cast straight to LX_CAMERA_EVENT.
            CameraEventArgs e = new CameraEventArgs(eventMsg, (LX_CAMERA_EVENT)eventId);       
            handler = this.cameraEventHandler;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
            // On an access-denied event, handlers are notified first, then the camera is
            // closed from inside this callback.
            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_ACCESS_DENIED)
            {
                Debugger.Log(0, null, "CAMERA_CONNECT_ACCESS_DENIED, Close camera!");
                this.Close();
            }
        }

        private void OnCameraEventChanged(CameraEventArgs e)
        {
            CameraEventHandle handler = this.cameraEventHandler;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
        }

        /// <summary>
        /// Both step getters read calibIns, which the constructor sets to null, so a calibration
        /// instance must be assigned before they are called.
        /// </summary>
        public float GetMaxStep()
        {
            return this.calibIns.MaxStep;
        }

        public float GetMinStep()
        {
            return this.calibIns.MinStep;
        }

        public unsafe void CloseWatchDog()
        {
            // Does nothing when there is no native camera.
            lxCameraLib* cam = this.lxCam;
            if (cam != null)
            {
                Module1.lxCameraLib_CloseWatchDog(cam);
            }
            GC.KeepAlive(this);
        }

        public unsafe LXCamera()
        {
            // A new camera starts with no native object and no calibration. Until lxCam is set,
            // Close returns CAMERA_NOT_INIT and the counters and EvalFlag return their defaults.
            this.lxCam = null;
            this.calibIns = null;
            this.visibility = LX_FEATURE_VISIBILITY.BEGINNER;
        }
    };
}
#endregion
