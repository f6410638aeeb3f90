namespace Zennenex.LX.Core
{
    /// <summary>
    /// 模拟数据源: frames loaded from files, with no camera.
    /// </summary>
    public class AnalogDataCarrier : CarrierBase
    {
        private readonly ImageDataSet _dataSet = new ImageDataSet();

        public override LXCarrierType CarrierType
        {
            get { return LXCarrierType.Analog; }
        }

        /// <summary>
        /// Loads a file that ImageData.SaveToFile wrote as the given data type; the other types
        /// keep what was loaded before.
        /// </summary>
        public void LoadImage(LX_CAMERA_DATA_TYPE dataType, string file)
        {
            _dataSet.LoadFromFile(new[] { file }, dataType);
            SetData(_dataSet);
        }
    }
}
