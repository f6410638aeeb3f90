using System;

namespace Zennenex.LX.Core
{
    /// <summary>
    /// 数据源基类: where the viewers' frames come from.
    /// </summary>
    public abstract class CarrierBase
    {
        protected readonly CarrierData _data = new CarrierData();

        protected CarrierBase()
        {
            _data.Tag = this;
        }

        public abstract LXCarrierType CarrierType { get; }

        /// <summary>
        /// Raised, on the thread that brought the data, when a new frame set is in GetData().
        /// </summary>
        public event EventHandler DataUpdated;

        public IData GetData()
        {
            return _data;
        }

        public virtual void Close()
        {
        }

        protected void SetData(ImageDataSet dataSet)
        {
            _data.DataSet = dataSet;
            DataUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}
