namespace Zennenex.LX.Plugin.Properties {
    using System;
    
    
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 ResGen 或 Visual Studio 這類工具，
    // 透過 StronglyTypedResourceBuilder 來產生的。
    // 若要新增或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項) 或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceCH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceCH() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zennenex.LX.Plugin.Properties.ResourceCH", typeof(ResourceCH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對所有
        ///   使用這個強類型資源類別的資源查閱執行 ResourceCH 查閱。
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
        
        /// <summary>
        ///   查詢類似 LX 3D Profiler 的當地語系化字串。
        /// </summary>
        internal static string AcquisitionInterval {
            get {
                return ResourceManager.GetString("AcquisitionInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 &lt;Active when Sensor Data is ready (at the 1/2 Frequency Rate)&gt; - FPGA Pulse_0 的當地語系化字串。
        /// </summary>
        internal static string ActiveWhenSensorClose {
            get {
                return ResourceManager.GetString("ActiveWhenSensorClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 添加 的當地語系化字串。
        /// </summary>
        internal static string AddThumb {
            get {
                return ResourceManager.GetString("AddThumb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 AngleX 的當地語系化字串。
        /// </summary>
        internal static string AngleX {
            get {
                return ResourceManager.GetString("AngleX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 AngleY 的當地語系化字串。
        /// </summary>
        internal static string AngleY {
            get {
                return ResourceManager.GetString("AngleY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 AOI索引 的當地語系化字串。
        /// </summary>
        internal static string AOIIndex {
            get {
                return ResourceManager.GetString("AOIIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 應用 的當地語系化字串。
        /// </summary>
        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ApplyFilter 的當地語系化字串。
        /// </summary>
        internal static string ApplyFilter {
            get {
                return ResourceManager.GetString("ApplyFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 基礎溫度 的當地語系化字串。
        /// </summary>
        internal static string BasicTemp {
            get {
                return ResourceManager.GetString("BasicTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_hover {
            get {
                object obj = ResourceManager.GetObject("bg_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_press {
            get {
                object obj = ResourceManager.GetObject("bg_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 设置空属性 的當地語系化字串。
        /// </summary>
        internal static string BindedAnEmptyFeature {
            get {
                return ResourceManager.GetString("BindedAnEmptyFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PixelMode 的當地語系化字串。
        /// </summary>
        internal static string Binning {
            get {
                return ResourceManager.GetString("Binning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 亮度 的當地語系化字串。
        /// </summary>
        internal static string Brightness {
            get {
                return ResourceManager.GetString("Brightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 计算并行对称度 的當地語系化字串。
        /// </summary>
        internal static string CalculateParallel {
            get {
                return ResourceManager.GetString("CalculateParallel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未计算并行对称度 的當地語系化字串。
        /// </summary>
        internal static string CalculateParallelFalse {
            get {
                return ResourceManager.GetString("CalculateParallelFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 校正 的當地語系化字串。
        /// </summary>
        internal static string Calibration {
            get {
                return ResourceManager.GetString("Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 校正设定 的當地語系化字串。
        /// </summary>
        internal static string CalibSetting {
            get {
                return ResourceManager.GetString("CalibSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 相機校正 的當地語系化字串。
        /// </summary>
        internal static string CamCalib {
            get {
                return ResourceManager.GetString("CamCalib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 相機 的當地語系化字串。
        /// </summary>
        internal static string Camera {
            get {
                return ResourceManager.GetString("Camera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 曝光 的當地語系化字串。
        /// </summary>
        internal static string CamExposure {
            get {
                return ResourceManager.GetString("CamExposure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 取消 的當地語系化字串。
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 没有找到相机实例 的當地語系化字串。
        /// </summary>
        internal static string CantFindCameraInstance {
            get {
                return ResourceManager.GetString("CantFindCameraInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 没有找到特征曝光模式 的當地語系化字串。
        /// </summary>
        internal static string CantFindFeatureExposureMode {
            get {
                return ResourceManager.GetString("CantFindFeatureExposureMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 没有找到特征雷射开 的當地語系化字串。
        /// </summary>
        internal static string CantFindLaserOn {
            get {
                return ResourceManager.GetString("CantFindLaserOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 没有找到特征亮度 的當地語系化字串。
        /// </summary>
        internal static string CantFindLightBrightness {
            get {
                return ResourceManager.GetString("CantFindLightBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 載具為空，請放置物件。 的當地語系化字串。
        /// </summary>
        internal static string CarrierIsEmpty {
            get {
                return ResourceManager.GetString("CarrierIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中心 的當地語系化字串。
        /// </summary>
        internal static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中心阈值 的當地語系化字串。
        /// </summary>
        internal static string CenterThreshold {
            get {
                return ResourceManager.GetString("CenterThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正體中文 的當地語系化字串。
        /// </summary>
        internal static string Chinese {
            get {
                return ResourceManager.GetString("Chinese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CMOS 相機校正 的當地語系化字串。
        /// </summary>
        internal static string CMOSCalib {
            get {
                return ResourceManager.GetString("CMOSCalib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像處理 的當地語系化字串。
        /// </summary>
        internal static string CMOSImgProcess {
            get {
                return ResourceManager.GetString("CMOSImgProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 行 的當地語系化字串。
        /// </summary>
        internal static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 吻合 的當地語系化字串。
        /// </summary>
        internal static string CompareCoincide {
            get {
                return ResourceManager.GetString("CompareCoincide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 比較線 的當地語系化字串。
        /// </summary>
        internal static string CompareLine {
            get {
                return ResourceManager.GetString("CompareLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定 的當地語系化字串。
        /// </summary>
        internal static string Configuration {
            get {
                return ResourceManager.GetString("Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 對照線 的當地語系化字串。
        /// </summary>
        internal static string ContrastLine {
            get {
                return ResourceManager.GetString("ContrastLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 计数方式 的當地語系化字串。
        /// </summary>
        internal static string CountMode {
            get {
                return ResourceManager.GetString("CountMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 立方角度 的當地語系化字串。
        /// </summary>
        internal static string CubeAngle {
            get {
                return ResourceManager.GetString("CubeAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 请拍图 的當地語系化字串。
        /// </summary>
        internal static string CurrentDataIsEmpty {
            get {
                return ResourceManager.GetString("CurrentDataIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 数据为空 的當地語系化字串。
        /// </summary>
        internal static string DataIsEmpty {
            get {
                return ResourceManager.GetString("DataIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 默认类别 的當地語系化字串。
        /// </summary>
        internal static string DefaultType {
            get {
                return ResourceManager.GetString("DefaultType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 删除 的當地語系化字串。
        /// </summary>
        internal static string DelThumb {
            get {
                return ResourceManager.GetString("DelThumb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 开启偏差修正 的當地語系化字串。
        /// </summary>
        internal static string DoCorrection {
            get {
                return ResourceManager.GetString("DoCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 双曝光 的當地語系化字串。
        /// </summary>
        internal static string DoubleExposure {
            get {
                return ResourceManager.GetString("DoubleExposure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 画法 的當地語系化字串。
        /// </summary>
        internal static string DrawMode {
            get {
                return ResourceManager.GetString("DrawMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用 的當地語系化字串。
        /// </summary>
        internal static string EnableAOI {
            get {
                return ResourceManager.GetString("EnableAOI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用 的當地語系化字串。
        /// </summary>
        internal static string EnableCalib {
            get {
                return ResourceManager.GetString("EnableCalib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用X轴矫正 的當地語系化字串。
        /// </summary>
        internal static string EnableCorrectionX {
            get {
                return ResourceManager.GetString("EnableCorrectionX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用Y轴矫正 的當地語系化字串。
        /// </summary>
        internal static string EnableCorrectionY {
            get {
                return ResourceManager.GetString("EnableCorrectionY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用二次线性映射 的當地語系化字串。
        /// </summary>
        internal static string EnableResample {
            get {
                return ResourceManager.GetString("EnableResample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 English 的當地語系化字串。
        /// </summary>
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 錯誤 的當地語系化字串。
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 导出 的當地語系化字串。
        /// </summary>
        internal static string ExportToFile {
            get {
                return ResourceManager.GetString("ExportToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 曝光 的當地語系化字串。
        /// </summary>
        internal static string Exposure {
            get {
                return ResourceManager.GetString("Exposure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 曝光時間 的當地語系化字串。
        /// </summary>
        internal static string ExposureTime {
            get {
                return ResourceManager.GetString("ExposureTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 曝光1时间 的當地語系化字串。
        /// </summary>
        internal static string ExposureTime1 {
            get {
                return ResourceManager.GetString("ExposureTime1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 曝光2时间 的當地語系化字串。
        /// </summary>
        internal static string ExposureTime2 {
            get {
                return ResourceManager.GetString("ExposureTime2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 图像叠加 的當地語系化字串。
        /// </summary>
        internal static string Extension {
            get {
                return ResourceManager.GetString("Extension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 提取角点 的當地語系化字串。
        /// </summary>
        internal static string ExtractCorner {
            get {
                return ResourceManager.GetString("ExtractCorner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 失敗 的當地語系化字串。
        /// </summary>
        internal static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 加载模板失败 的當地語系化字串。
        /// </summary>
        internal static string FailToOpenTemplate {
            get {
                return ResourceManager.GetString("FailToOpenTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 下降 的當地語系化字串。
        /// </summary>
        internal static string Fall {
            get {
                return ResourceManager.GetString("Fall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 线定位失败 的當地語系化字串。
        /// </summary>
        internal static string FindCubeLineFalse {
            get {
                return ResourceManager.GetString("FindCubeLineFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 脉冲1触发 的當地語系化字串。
        /// </summary>
        internal static string FirstVoltagePulse {
            get {
                return ResourceManager.GetString("FirstVoltagePulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Flash IC 讀寫測試 的當地語系化字串。
        /// </summary>
        internal static string FlashLoopReadAndWrite {
            get {
                return ResourceManager.GetString("FlashLoopReadAndWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用 的當地語系化字串。
        /// </summary>
        internal static string FpgaPeakCogEnable {
            get {
                return ResourceManager.GetString("FpgaPeakCogEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FPGA 版本 的當地語系化字串。
        /// </summary>
        internal static string FPGAVersion {
            get {
                return ResourceManager.GetString("FPGAVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 频率 的當地語系化字串。
        /// </summary>
        internal static string Frequency {
            get {
                return ResourceManager.GetString("Frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全解析度 的當地語系化字串。
        /// </summary>
        internal static string FullResolution {
            get {
                return ResourceManager.GetString("FullResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 增益 的當地語系化字串。
        /// </summary>
        internal static string Gain {
            get {
                return ResourceManager.GetString("Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Gamma 曲線调整 的當地語系化字串。
        /// </summary>
        internal static string GammaCurvePlotting {
            get {
                return ResourceManager.GetString("GammaCurvePlotting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伽玛滤波 的當地語系化字串。
        /// </summary>
        internal static string GammaFilter {
            get {
                return ResourceManager.GetString("GammaFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Gamma 手动设定 的當地語系化字串。
        /// </summary>
        internal static string GammaManualSet {
            get {
                return ResourceManager.GetString("GammaManualSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Gamma设定 的當地語系化字串。
        /// </summary>
        internal static string GammaParamSetting {
            get {
                return ResourceManager.GetString("GammaParamSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 网关 的當地語系化字串。
        /// </summary>
        internal static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 高斯濾波 的當地語系化字串。
        /// </summary>
        internal static string GaussianFilter {
            get {
                return ResourceManager.GetString("GaussianFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 高度 的當地語系化字串。
        /// </summary>
        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap icn_axis {
            get {
                object obj = ResourceManager.GetObject("icn_axis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap icn_axis_disable {
            get {
                object obj = ResourceManager.GetObject("icn_axis_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap icn_deviation {
            get {
                object obj = ResourceManager.GetObject("icn_deviation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap icn_deviation_disable {
            get {
                object obj = ResourceManager.GetObject("icn_deviation_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap icn_mouseAxis {
            get {
                object obj = ResourceManager.GetObject("icn_mouseAxis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap icn_mouseAxis_gray {
            get {
                object obj = ResourceManager.GetObject("icn_mouseAxis_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 忽略无效数据 的當地語系化字串。
        /// </summary>
        internal static string IgnoreInvalid {
            get {
                return ResourceManager.GetString("IgnoreInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 图像 的當地語系化字串。
        /// </summary>
        internal static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 图像类型 的當地語系化字串。
        /// </summary>
        internal static string ImageKind {
            get {
                return ResourceManager.GetString("ImageKind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像掃描 的當地語系化字串。
        /// </summary>
        internal static string ImageScanner {
            get {
                return ResourceManager.GetString("ImageScanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像設定 的當地語系化字串。
        /// </summary>
        internal static string ImageSetting {
            get {
                return ResourceManager.GetString("ImageSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像风格 的當地語系化字串。
        /// </summary>
        internal static string ImageStyle {
            get {
                return ResourceManager.GetString("ImageStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像增益 的當地語系化字串。
        /// </summary>
        internal static string ImgGain {
            get {
                return ResourceManager.GetString("ImgGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像ROI的设定 的當地語系化字串。
        /// </summary>
        internal static string ImgROISet {
            get {
                return ResourceManager.GetString("ImgROISet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指示 的當地語系化字串。
        /// </summary>
        internal static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 共:{0}筆 錯誤:{1}筆 的當地語系化字串。
        /// </summary>
        internal static string InfoFormat {
            get {
                return ResourceManager.GetString("InfoFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 输入的字符串格式不正确 的當地語系化字串。
        /// </summary>
        internal static string InputStringNotCorrect {
            get {
                return ResourceManager.GetString("InputStringNotCorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 强度感測 的當地語系化字串。
        /// </summary>
        internal static string IntensitySensity {
            get {
                return ResourceManager.GetString("IntensitySensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 无效数据 的當地語系化字串。
        /// </summary>
        internal static string InvalidData {
            get {
                return ResourceManager.GetString("InvalidData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 崩塌数据个数 的當地語系化字串。
        /// </summary>
        internal static string InvalidDataCount {
            get {
                return ResourceManager.GetString("InvalidDataCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 崩塌数据 的當地語系化字串。
        /// </summary>
        internal static string InvlidData {
            get {
                return ResourceManager.GetString("InvlidData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP地址格式不正确 的當地語系化字串。
        /// </summary>
        internal static string IPAddressFormatError {
            get {
                return ResourceManager.GetString("IPAddressFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FPGA温度 的當地語系化字串。
        /// </summary>
        internal static string IsFpgaTemp {
            get {
                return ResourceManager.GetString("IsFpgaTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Phy芯片温度 的當地語系化字串。
        /// </summary>
        internal static string IsPHYTemp {
            get {
                return ResourceManager.GetString("IsPHYTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CMOS温度 的當地語系化字串。
        /// </summary>
        internal static string IsSensorTemp {
            get {
                return ResourceManager.GetString("IsSensorTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 机壳温度 的當地語系化字串。
        /// </summary>
        internal static string IsShellTemp {
            get {
                return ResourceManager.GetString("IsShellTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Kernel Size X 的當地語系化字串。
        /// </summary>
        internal static string KernelSizeX {
            get {
                return ResourceManager.GetString("KernelSizeX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Kernel Size Y 的當地語系化字串。
        /// </summary>
        internal static string KernelSizeY {
            get {
                return ResourceManager.GetString("KernelSizeY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 软件语言 的當地語系化字串。
        /// </summary>
        internal static string LanguageSet {
            get {
                return ResourceManager.GetString("LanguageSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 雷射 的當地語系化字串。
        /// </summary>
        internal static string Laser {
            get {
                return ResourceManager.GetString("Laser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 雷射模式 的當地語系化字串。
        /// </summary>
        internal static string LaserMode {
            get {
                return ResourceManager.GetString("LaserMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 雷射開 的當地語系化字串。
        /// </summary>
        internal static string LaserOn {
            get {
                return ResourceManager.GetString("LaserOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 工作内视 的當地語系化字串。
        /// </summary>
        internal static string LaserOperatingTime {
            get {
                return ResourceManager.GetString("LaserOperatingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 雷射設定 的當地語系化字串。
        /// </summary>
        internal static string LaserSetting {
            get {
                return ResourceManager.GetString("LaserSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 水準 的當地語系化字串。
        /// </summary>
        internal static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 线 的當地語系化字串。
        /// </summary>
        internal static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 载入和保存 的當地語系化字串。
        /// </summary>
        internal static string LoadAndSave {
            get {
                return ResourceManager.GetString("LoadAndSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 从文件读取 的當地語系化字串。
        /// </summary>
        internal static string LoadFile {
            get {
                return ResourceManager.GetString("LoadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 从相机加载 的當地語系化字串。
        /// </summary>
        internal static string LoadFromCamera {
            get {
                return ResourceManager.GetString("LoadFromCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 从文件加载 的當地語系化字串。
        /// </summary>
        internal static string LoadFromFile {
            get {
                return ResourceManager.GetString("LoadFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 載入圖片 的當地語系化字串。
        /// </summary>
        internal static string LoadImage {
            get {
                return ResourceManager.GetString("LoadImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 载入亮度图 的當地語系化字串。
        /// </summary>
        internal static string LoadIntensityImage {
            get {
                return ResourceManager.GetString("LoadIntensityImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 载入轮廓图 的當地語系化字串。
        /// </summary>
        internal static string LoadProfileImage {
            get {
                return ResourceManager.GetString("LoadProfileImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 位置矫正 的當地語系化字串。
        /// </summary>
        internal static string LocationCorrection {
            get {
                return ResourceManager.GetString("LocationCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap LOD_Disable_16x16 {
            get {
                object obj = ResourceManager.GetObject("LOD_Disable_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 類型的已當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap LOD_Enable_16x16 {
            get {
                object obj = ResourceManager.GetObject("LOD_Enable_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 厂商信息 的當地語系化字串。
        /// </summary>
        internal static string ManufacturerInfo {
            get {
                return ResourceManager.GetString("ManufacturerInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 映射值 的當地語系化字串。
        /// </summary>
        internal static string MappedValue {
            get {
                return ResourceManager.GetString("MappedValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中值濾波 的當地語系化字串。
        /// </summary>
        internal static string MeadianFilter {
            get {
                return ResourceManager.GetString("MeadianFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 均值濾波 的當地語系化字串。
        /// </summary>
        internal static string MeanFilter {
            get {
                return ResourceManager.GetString("MeanFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中值濾波 的當地語系化字串。
        /// </summary>
        internal static string MedianFilter {
            get {
                return ResourceManager.GetString("MedianFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 模式 的當地語系化字串。
        /// </summary>
        internal static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未建立对照线 的當地語系化字串。
        /// </summary>
        internal static string NoContrastLine {
            get {
                return ResourceManager.GetString("NoContrastLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 噪声感測 的當地語系化字串。
        /// </summary>
        internal static string NoiseThreshold {
            get {
                return ResourceManager.GetString("NoiseThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未完成噪声感測 的當地語系化字串。
        /// </summary>
        internal static string NoiseThresholdFindFalse {
            get {
                return ResourceManager.GetString("NoiseThresholdFindFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 噪声感測結果 的當地語系化字串。
        /// </summary>
        internal static string NoiseThresholdSetStatus {
            get {
                return ResourceManager.GetString("NoiseThresholdSetStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 噪声感測成功 的當地語系化字串。
        /// </summary>
        internal static string NoiseThresholdSetSuccess {
            get {
                return ResourceManager.GetString("NoiseThresholdSetSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 沒有波峰數據 的當地語系化字串。
        /// </summary>
        internal static string NoPeaks {
            get {
                return ResourceManager.GetString("NoPeaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 数字控件 设置空属性 的當地語系化字串。
        /// </summary>
        internal static string NumControlBindedAnEmptyFeature {
            get {
                return ResourceManager.GetString("NumControlBindedAnEmptyFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 偏差 的當地語系化字串。
        /// </summary>
        internal static string Offset {
            get {
                return ResourceManager.GetString("Offset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 偏差X 的當地語系化字串。
        /// </summary>
        internal static string OffsetX {
            get {
                return ResourceManager.GetString("OffsetX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 偏差Y 的當地語系化字串。
        /// </summary>
        internal static string OffsetY {
            get {
                return ResourceManager.GetString("OffsetY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 偏差Z 的當地語系化字串。
        /// </summary>
        internal static string OffsetZ {
            get {
                return ResourceManager.GetString("OffsetZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 并行对称度分析 的當地語系化字串。
        /// </summary>
        internal static string ParallelSymmetryInfo {
            get {
                return ResourceManager.GetString("ParallelSymmetryInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 參數校正 的當地語系化字串。
        /// </summary>
        internal static string ParamCal {
            get {
                return ResourceManager.GetString("ParamCal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 参数值 的當地語系化字串。
        /// </summary>
        internal static string ParamValue {
            get {
                return ResourceManager.GetString("ParamValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 高度波峰* 的當地語系化字串。
        /// </summary>
        internal static string Peaks {
            get {
                return ResourceManager.GetString("Peaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 峰值阈值 的當地語系化字串。
        /// </summary>
        internal static string PeakThreshold {
            get {
                return ResourceManager.GetString("PeakThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 圖元格式 的當地語系化字串。
        /// </summary>
        internal static string PixelFormat {
            get {
                return ResourceManager.GetString("PixelFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 圖像格式 的當地語系化字串。
        /// </summary>
        internal static string PixelFormatIndex {
            get {
                return ResourceManager.GetString("PixelFormatIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 请调整亮度 的當地語系化字串。
        /// </summary>
        internal static string PleaseAdjustBrightness {
            get {
                return ResourceManager.GetString("PleaseAdjustBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 点 的當地語系化字串。
        /// </summary>
        internal static string Point {
            get {
                return ResourceManager.GetString("Point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 点云 的當地語系化字串。
        /// </summary>
        internal static string PointCloud {
            get {
                return ResourceManager.GetString("PointCloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 点云宽度公式校正：点集长度错误 的當地語系化字串。
        /// </summary>
        internal static string PointCloudLengthError {
            get {
                return ResourceManager.GetString("PointCloudLengthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 點大小 的當地語系化字串。
        /// </summary>
        internal static string PointSize {
            get {
                return ResourceManager.GetString("PointSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 后处理 的當地語系化字串。
        /// </summary>
        internal static string PostProcessing {
            get {
                return ResourceManager.GetString("PostProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 预处理 的當地語系化字串。
        /// </summary>
        internal static string PreProcess {
            get {
                return ResourceManager.GetString("PreProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 产品型号 的當地語系化字串。
        /// </summary>
        internal static string ProductModel {
            get {
                return ResourceManager.GetString("ProductModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 數據為空 的當地語系化字串。
        /// </summary>
        internal static string ProfileDataIsEmpty {
            get {
                return ResourceManager.GetString("ProfileDataIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 轮廓/帧 的當地語系化字串。
        /// </summary>
        internal static string ProfilePerFrame {
            get {
                return ResourceManager.GetString("ProfilePerFrame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 从相机读取校正数据失败 的當地語系化字串。
        /// </summary>
        internal static string ReadCalibDataFromCameraFailed {
            get {
                return ResourceManager.GetString("ReadCalibDataFromCameraFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 左右翻 的當地語系化字串。
        /// </summary>
        internal static string ReverseX {
            get {
                return ResourceManager.GetString("ReverseX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 上下翻 的當地語系化字串。
        /// </summary>
        internal static string ReverseY {
            get {
                return ResourceManager.GetString("ReverseY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ROI索引 的當地語系化字串。
        /// </summary>
        internal static string ROIIndex {
            get {
                return ResourceManager.GetString("ROIIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存 的當地語系化字串。
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存当前图像 的當地語系化字串。
        /// </summary>
        internal static string SaveImage {
            get {
                return ResourceManager.GetString("SaveImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 图像保存错误，请检查磁盘空间大小或选定文件夹是否具有写入权限 的當地語系化字串。
        /// </summary>
        internal static string SaveImageFail {
            get {
                return ResourceManager.GetString("SaveImageFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 批量保存图像 的當地語系化字串。
        /// </summary>
        internal static string SaveImagesInBatch {
            get {
                return ResourceManager.GetString("SaveImagesInBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 图像保存完成 的當地語系化字串。
        /// </summary>
        internal static string SaveImageSuccess {
            get {
                return ResourceManager.GetString("SaveImageSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存亮度图 的當地語系化字串。
        /// </summary>
        internal static string SaveIntensityImage {
            get {
                return ResourceManager.GetString("SaveIntensityImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存校正图像 的當地語系化字串。
        /// </summary>
        internal static string SavePatternImages {
            get {
                return ResourceManager.GetString("SavePatternImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存轮廓图 的當地語系化字串。
        /// </summary>
        internal static string SaveProfileImage {
            get {
                return ResourceManager.GetString("SaveProfileImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 批量保存温度补偿 的當地語系化字串。
        /// </summary>
        internal static string SaveTempCompInBatch {
            get {
                return ResourceManager.GetString("SaveTempCompInBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存到相机 的當地語系化字串。
        /// </summary>
        internal static string SaveToCamera {
            get {
                return ResourceManager.GetString("SaveToCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存到文件 的當地語系化字串。
        /// </summary>
        internal static string SaveToFile {
            get {
                return ResourceManager.GetString("SaveToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存资料 的當地語系化字串。
        /// </summary>
        internal static string SaveToFileAsPoint {
            get {
                return ResourceManager.GetString("SaveToFileAsPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保存到 .txt 文件 的當地語系化字串。
        /// </summary>
        internal static string SaveToFileZ {
            get {
                return ResourceManager.GetString("SaveToFileZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 SDK 版本 的當地語系化字串。
        /// </summary>
        internal static string SDKVersion {
            get {
                return ResourceManager.GetString("SDKVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 脉冲2触发 的當地語系化字串。
        /// </summary>
        internal static string SecondVoltagePulse {
            get {
                return ResourceManager.GetString("SecondVoltagePulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 轮廓器信息 的當地語系化字串。
        /// </summary>
        internal static string SensorInfo {
            get {
                return ResourceManager.GetString("SensorInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 设置特征值 的當地語系化字串。
        /// </summary>
        internal static string SetFeatureValue {
            get {
                return ResourceManager.GetString("SetFeatureValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 设置Gamma参数错误 的當地語系化字串。
        /// </summary>
        internal static string SetGammaParam {
            get {
                return ResourceManager.GetString("SetGammaParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 设置 的當地語系化字串。
        /// </summary>
        internal static string Setting {
            get {
                return ResourceManager.GetString("Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設置模板失敗，該配方正在被使用中 的當地語系化字串。
        /// </summary>
        internal static string SettingTemplateFail {
            get {
                return ResourceManager.GetString("SettingTemplateFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 信息类型 的當地語系化字串。
        /// </summary>
        internal static string SignalMode {
            get {
                return ResourceManager.GetString("SignalMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 平滅濾波 的當地語系化字串。
        /// </summary>
        internal static string SmoothFilter {
            get {
                return ResourceManager.GetString("SmoothFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 語言 的當地語系化字串。
        /// </summary>
        internal static string SoftLanguage {
            get {
                return ResourceManager.GetString("SoftLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 软件版本 的當地語系化字串。
        /// </summary>
        internal static string SoftwareVersion {
            get {
                return ResourceManager.GetString("SoftwareVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 原始值 的當地語系化字串。
        /// </summary>
        internal static string SourceValue {
            get {
                return ResourceManager.GetString("SourceValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 开始收图 的當地語系化字串。
        /// </summary>
        internal static string StartCollecting {
            get {
                return ResourceManager.GetString("StartCollecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 起始Y 的當地語系化字串。
        /// </summary>
        internal static string StartY {
            get {
                return ResourceManager.GetString("StartY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 静态IP 的當地語系化字串。
        /// </summary>
        internal static string StaticIp {
            get {
                return ResourceManager.GetString("StaticIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 停止收图 的當地語系化字串。
        /// </summary>
        internal static string StopCollecting {
            get {
                return ResourceManager.GetString("StopCollecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 当前连接的轮廓器： 名称：{0}
        ///序列号：{1}
        ///当前用户名：{2}
        ///工作模式：{3}
        ///用户配置文件：{4} 的當地語系化字串。
        /// </summary>
        internal static string strinf {
            get {
                return ResourceManager.GetString("strinf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 子网 的當地語系化字串。
        /// </summary>
        internal static string Subnet {
            get {
                return ResourceManager.GetString("Subnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 成功 的當地語系化字串。
        /// </summary>
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統 的當地語系化字串。
        /// </summary>
        internal static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 温度补偿选择 的當地語系化字串。
        /// </summary>
        internal static string TempChoice {
            get {
                return ResourceManager.GetString("TempChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 温度补偿算法 的當地語系化字串。
        /// </summary>
        internal static string TempComAlg {
            get {
                return ResourceManager.GetString("TempComAlg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 启用温度补偿 的當地語系化字串。
        /// </summary>
        internal static string TempCompensatEnable {
            get {
                return ResourceManager.GetString("TempCompensatEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 温度补偿 的當地語系化字串。
        /// </summary>
        internal static string TempCompensation {
            get {
                return ResourceManager.GetString("TempCompensation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 应用范围 的當地語系化字串。
        /// </summary>
        internal static string TemplateScope {
            get {
                return ResourceManager.GetString("TemplateScope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 校驗 的當地語系化字串。
        /// </summary>
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 測試圖片 的當地語系化字串。
        /// </summary>
        internal static string TestImage {
            get {
                return ResourceManager.GetString("TestImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 没有连接任何相机 的當地語系化字串。
        /// </summary>
        internal static string ThereIsNoCamera {
            get {
                return ResourceManager.GetString("ThereIsNoCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 脉冲3触发 的當地語系化字串。
        /// </summary>
        internal static string ThirdVoltagePulse {
            get {
                return ResourceManager.GetString("ThirdVoltagePulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 阈值 的當地語系化字串。
        /// </summary>
        internal static string Threshold {
            get {
                return ResourceManager.GetString("Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发功能 的當地語系化字串。
        /// </summary>
        internal static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发频率控制 的當地語系化字串。
        /// </summary>
        internal static string TriggerControl {
            get {
                return ResourceManager.GetString("TriggerControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发频率控制设置 的當地語系化字串。
        /// </summary>
        internal static string TriggerControlSetting {
            get {
                return ResourceManager.GetString("TriggerControlSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发延迟 的當地語系化字串。
        /// </summary>
        internal static string TriggerDelay {
            get {
                return ResourceManager.GetString("TriggerDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 分频设定 的當地語系化字串。
        /// </summary>
        internal static string TriggerDivider {
            get {
                return ResourceManager.GetString("TriggerDivider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 无视 的當地語系化字串。
        /// </summary>
        internal static string TriggerIgnore {
            get {
                return ResourceManager.GetString("TriggerIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发模式 的當地語系化字串。
        /// </summary>
        internal static string TriggerMode {
            get {
                return ResourceManager.GetString("TriggerMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发设置 的當地語系化字串。
        /// </summary>
        internal static string TriggerSetting {
            get {
                return ResourceManager.GetString("TriggerSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发源 的當地語系化字串。
        /// </summary>
        internal static string TriggerSource {
            get {
                return ResourceManager.GetString("TriggerSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 曝光次数 的當地語系化字串。
        /// </summary>
        internal static string TriggerTimes {
            get {
                return ResourceManager.GetString("TriggerTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 触发脉波宽 的當地語系化字串。
        /// </summary>
        internal static string TriggerWidth {
            get {
                return ResourceManager.GetString("TriggerWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 更新 的當地語系化字串。
        /// </summary>
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 用户名 的當地語系化字串。
        /// </summary>
        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 用户配置文件 的當地語系化字串。
        /// </summary>
        internal static string UsersetType {
            get {
                return ResourceManager.GetString("UsersetType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 有效深度变化 的當地語系化字串。
        /// </summary>
        internal static string Valid_Height_Delta {
            get {
                return ResourceManager.GetString("Valid Height Delta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 校验 的當地語系化字串。
        /// </summary>
        internal static string Validate {
            get {
                return ResourceManager.GetString("Validate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 供应商名称 的當地語系化字串。
        /// </summary>
        internal static string VendorName {
            get {
                return ResourceManager.GetString("VendorName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FWK 版本 的當地語系化字串。
        /// </summary>
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 宽度 的當地語系化字串。
        /// </summary>
        internal static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 对帧 的當地語系化字串。
        /// </summary>
        internal static string WidthLevel {
            get {
                return ResourceManager.GetString("WidthLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 窗口阈值 的當地語系化字串。
        /// </summary>
        internal static string WindowThreshold {
            get {
                return ResourceManager.GetString("WindowThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 写入校正数据成功 的當地語系化字串。
        /// </summary>
        internal static string WriteCalibDataSuccess {
            get {
                return ResourceManager.GetString("WriteCalibDataSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 写入校正数据到相机失败 的當地語系化字串。
        /// </summary>
        internal static string WriteCalibDataToCameraFailed {
            get {
                return ResourceManager.GetString("WriteCalibDataToCameraFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 X方向采样步距 的當地語系化字串。
        /// </summary>
        internal static string XDircSampleStep {
            get {
                return ResourceManager.GetString("XDircSampleStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 X偏差 的當地語系化字串。
        /// </summary>
        internal static string XOff {
            get {
                return ResourceManager.GetString("XOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Y偏差 的當地語系化字串。
        /// </summary>
        internal static string YOff {
            get {
                return ResourceManager.GetString("YOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Y轴分辨 的當地語系化字串。
        /// </summary>
        internal static string YResolution {
            get {
                return ResourceManager.GetString("YResolution", resourceCulture);
            }
        }
    }
}
