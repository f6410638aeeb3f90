namespace CycleDropoutTest.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceEN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceEN() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CycleDropoutTest.Properties.ResourceEN", typeof(ResourceEN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   覆盖当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string DeviceExceptionNotFound {
            get {
                return ResourceManager.GetString("DeviceExceptionNotFound", resourceCulture);
            }
        }
        
        internal static string Directory {
            get {
                return ResourceManager.GetString("Directory", resourceCulture);
            }
        }
        
        internal static string EndTest {
            get {
                return ResourceManager.GetString("EndTest", resourceCulture);
            }
        }
        
        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }
        
        internal static string FailedToOpenTheCamera {
            get {
                return ResourceManager.GetString("FailedToOpenTheCamera", resourceCulture);
            }
        }
        
        internal static string ImageWidthAndHeightAbnormal {
            get {
                return ResourceManager.GetString("ImageWidthAndHeightAbnormal", resourceCulture);
            }
        }
        
        internal static string Init {
            get {
                return ResourceManager.GetString("Init", resourceCulture);
            }
        }
        
        internal static string InitializeTheXMLException {
            get {
                return ResourceManager.GetString("InitializeTheXMLException", resourceCulture);
            }
        }
        
        internal static string IntervalTime {
            get {
                return ResourceManager.GetString("IntervalTime", resourceCulture);
            }
        }
        
        internal static string LaserOpenException {
            get {
                return ResourceManager.GetString("LaserOpenException", resourceCulture);
            }
        }
        
        internal static string OpenCameraException {
            get {
                return ResourceManager.GetString("OpenCameraException", resourceCulture);
            }
        }
        
        internal static string OpenLaserException {
            get {
                return ResourceManager.GetString("OpenLaserException", resourceCulture);
            }
        }
        
        internal static string OtherExceptions {
            get {
                return ResourceManager.GetString("OtherExceptions", resourceCulture);
            }
        }
        
        internal static string SerialPortNotOpen {
            get {
                return ResourceManager.GetString("SerialPortNotOpen", resourceCulture);
            }
        }
        
        internal static string StartTesting {
            get {
                return ResourceManager.GetString("StartTesting", resourceCulture);
            }
        }
        
        internal static string StartTheFirstTest {
            get {
                return ResourceManager.GetString("StartTheFirstTest", resourceCulture);
            }
        }
        
        internal static string StopTesting {
            get {
                return ResourceManager.GetString("StopTesting", resourceCulture);
            }
        }
        
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        internal static string SuccessInfo {
            get {
                return ResourceManager.GetString("SuccessInfo", resourceCulture);
            }
        }
        
        internal static string TakeImageException {
            get {
                return ResourceManager.GetString("TakeImageException", resourceCulture);
            }
        }
        
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        internal static string TestInfo {
            get {
                return ResourceManager.GetString("TestInfo", resourceCulture);
            }
        }
        
        internal static string TheSerialPortIsNotOpen {
            get {
                return ResourceManager.GetString("TheSerialPortIsNotOpen", resourceCulture);
            }
        }
        
        internal static string WidthHeightException {
            get {
                return ResourceManager.GetString("WidthHeightException", resourceCulture);
            }
        }
        
        internal static string XmlInitializationException {
            get {
                return ResourceManager.GetString("XmlInitializationException", resourceCulture);
            }
        }
    }
}
