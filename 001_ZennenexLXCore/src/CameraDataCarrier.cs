/*
 * Forwards each frame set raised by an LXCamera's ImageCaptured event to SetData after OpenCamera
 * hooks it, so GetData and DataUpdated follow the camera.
 */
namespace Zennenex.LX.Core
{
    /// <summary>
    /// 相机数据源: keeps the newest frame set a camera captured.
    /// </summary>
    public class CameraDataCarrier : CarrierBase, ICamera
    {
        private LXCamera _cam;

        public override LXCarrierType CarrierType
        {
            get { return LXCarrierType.LXCameraCarrier; }
        }

        public LXCamera Cam
        {
            get { return _cam; }
        }

        public void OpenCamera(LXCamera cam)
        {
            _cam = cam;
            _cam.ImageCaptured += Cam_ImageCaptured;
        }

        public override void Close()
        {
            if (_cam == null)
            {
                return;
            }
            // The handler is detached first, so frames raised while the camera stops no longer
            // reach SetData.
            _cam.ImageCaptured -= Cam_ImageCaptured;
            _cam.StopVideo();
            _cam.Close();
        }

        private void Cam_ImageCaptured(object sender, ImageEventArgs e)
        {
            SetData(e.ImageSet);
        }
    }
}
