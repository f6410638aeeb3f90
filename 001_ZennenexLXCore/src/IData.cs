using System;

namespace Zennenex.LX.Core
{
    /// <summary>
    /// 数据源类型
    /// </summary>
    public enum LXCarrierType
    {
        LXCameraCarrier,
        Analog,
    }

    /// <summary>
    /// 数据接口: the current frame of a carrier, by data type.
    /// </summary>
    public interface IData
    {
        /// <summary>
        /// The data type the viewers on the selected tab show.
        /// </summary>
        LX_CAMERA_DATA_TYPE SelectedType { get; set; }

        /// <summary>
        /// The carrier the data belongs to.
        /// </summary>
        object Tag { get; set; }

        ImageData GetData(LX_CAMERA_DATA_TYPE dataType);
    }

    /// <summary>
    /// A carrier backed by a camera.
    /// </summary>
    public interface ICamera
    {
        LXCamera Cam { get; }
    }

    /// <summary>
    /// The newest frame set of a carrier.
    /// </summary>
    public class CarrierData : IData
    {
        private ImageDataSet _dataSet;

        public LX_CAMERA_DATA_TYPE SelectedType { get; set; } = LX_CAMERA_DATA_TYPE.Image;

        public object Tag { get; set; }

        public ImageDataSet DataSet
        {
            get { return _dataSet; }
            set { _dataSet = value; }
        }

        public ImageData GetData(LX_CAMERA_DATA_TYPE dataType)
        {
            ImageDataSet dataSet = _dataSet;
            if (dataSet == null)
            {
                return null;
            }
            switch (dataType)
            {
                case LX_CAMERA_DATA_TYPE.Image:
                    return dataSet.Image;
                case LX_CAMERA_DATA_TYPE.Profile:
                    return dataSet.ProfileData;
                case LX_CAMERA_DATA_TYPE.Intensity:
                    return dataSet.IntensityData;
            }
            return null;
        }
    }
}
