/*
 * Wraps a native 3D rendering library through P/Invoke and holds one native view handle, which
 * every public method checks before calling in. Callers create the view from a window handle
 * first; until then, each method returns without effect. One point-cloud actor and one axes actor
 * are addressed by GUIDs fixed per instance, so repeated calls reach the same actors. Setters for
 * point size, heat-map colours and scale push their values to the native side immediately once a
 * view exists. Colour and scale changes redraw only when real-time rendering is enabled, while
 * point size always redraws.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace Zennenex.LX.Components
{
    public enum DataPlotType
    {
        Line,
        Point
    }

    public enum MouseAction
    {
        None,
        Drag,
        ItemSelected,
        UserDefined
    }

    /// <summary>
    /// Values start at 1, so default(SceneViewType), which is 0, matches no case in SetViewPosition
    /// and sends a zero vector.
    /// </summary>
    public enum SceneViewType
    {
        XUp = 1,
        XDown,
        YUp,
        YDown,
        ZUp,
        ZDown,
        Center
    }

    public class VTKSceneWrapper
    {
        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr CreateGobalView(IntPtr hwnd);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void CreateInteractor(IntPtr vtkPtr);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int WindowSizedChanged(IntPtr vtkPtr, IntPtr hwnd);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetViewCenter(IntPtr vtkPtr);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetActorViewCenter(IntPtr vtkPtr, string ID);

        /// <summary>
        /// ShowCoord treats a return of exactly 1 as "actor exists"; any other value leads to the
        /// axes being created.
        /// </summary>
        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int FindActor(IntPtr vtkPtr, string srcID, GrapType Type);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void DeleteActor(IntPtr vtkPtr, string ID);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void ClearRender(IntPtr vtkPtr);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Render(IntPtr vtkPtr);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetActorColor(IntPtr vtkPtr, string ID, RGB color, GrapType type);

        /// <summary>
        /// ptIn3DSize is a point count, not a length in doubles; UpdatePointCloud passes the array
        /// length divided by 3.
        /// </summary>
        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void AddPointsCloud(IntPtr vtkPtr, IntPtr pointIn, int ptIn3DSize, bool isVisible, RGB color, string ID);

        /// <summary>
        /// Passing the position by reference hands the native side the address of the first element
        /// of the array it comes from.
        /// </summary>
        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ShowAxes(IntPtr vtkPtr, bool isVisible, ref double position, string ID);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void ShowPointCloudHeatMap(IntPtr vtkPtr, string ID,bool visible, RGB lowColor, RGB highColor);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetActorPointSize(IntPtr vtkPtr, string ID, double size);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetActorPosition(IntPtr vtkPtr, string ID, double[] matrix);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetViewPosition(IntPtr vtkPtr, double[] position);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void ShowMousePosition(IntPtr vtkPtr, bool isVisible);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetToolStation(IntPtr vtkPtr, int type, bool isvisiable);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetVisiable(IntPtr vtkPtr, string ID, bool visiable, GrapType type);

        [DllImport("3DSpecVTKInterface.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetRenderingMode(IntPtr vtkPtr,RenderingMode mode);

        public enum RenderingMode
        {
            Details,
            Efficency
        }

        /// <summary>
        /// Zero means no view has been created, or creation failed; every method that calls native
        /// code checks this first.
        /// </summary>
        private IntPtr _vtkPtr = IntPtr.Zero;
        /// <summary>
        /// Shared by the point size, scale, heat-map and point-cloud calls, so they all act on the
        /// same cloud actor.
        /// </summary>
        private readonly string PCID = Guid.NewGuid().ToString();
        private readonly string CoordID = Guid.NewGuid().ToString();

        /// <summary>
        /// Identity 4x4 transform passed as the axes position, so the axes keep the scene's own
        /// orientation and origin.
        /// </summary>
        private readonly double[] MCSCoord = new double[] { 1,0,0,0,
                                                            0,1,0,0,
                                                            0,0,1,0,
                                                            0,0,0,1};

        /// <summary>
        /// Returns false when the native side yields a null handle; the wrapper then stays in its
        /// no-op state.
        /// </summary>
        public bool CreateGrobalView(IntPtr hwnd)
        {
            _vtkPtr = CreateGobalView(hwnd);
            return _vtkPtr != IntPtr.Zero;
        }

        public void WindowSizeChanged(IntPtr hwnd)
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            WindowSizedChanged(_vtkPtr, hwnd);
        }



        /// <summary>
        /// Runs on the worker thread started by CreateInteractor, so the public method returns
        /// without waiting for the native call.
        /// </summary>
        private void StartInteractorThread()
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            CreateInteractor(_vtkPtr);
        }

        public void CreateInteractor()
        {
            // A background thread does not keep the process alive when all foreground threads have
            // ended.
            ThreadStart start = StartInteractorThread;
            Thread thread = new Thread(start)
            {
                IsBackground = true,
                Priority = ThreadPriority.Normal
            };
            thread.Start();
        }

        /// <summary>
        /// Gates the Render call in UpdateScene; with it false, colour, scale, view and overlay
        /// changes reach the native actors without a redraw.
        /// </summary>
        public bool EnableRealTimeRender { get; set; }

        private double _pointSize = 1;
        public double PointSize
        {
            get
            {
                return _pointSize;
            }
            // Redraws directly instead of going through UpdateScene, so this happens even with
            // real-time rendering off.
            set
            {
                _pointSize = value;
                if (_vtkPtr != IntPtr.Zero)
                {
                    SetActorPointSize(_vtkPtr, PCID, _pointSize);
                    Render(_vtkPtr);
                }
            }
        }

        private Color _lowColor = Color.Green;
        private Color _highColor = Color.Red;
        /// <summary>
        /// Also used as the base colour when UpdatePointCloud adds the cloud.
        /// </summary>
        public Color LowColor
        {
            get
            {
                return _lowColor;
            }
            set
            {
                _lowColor = value;
                this.UpdateCloudHeatMap();
                
            }
        }
        public Color HighColor
        {
            get
            {
                return _highColor;
            }
            set
            {
                _highColor = value;
                this.UpdateCloudHeatMap();
            }
        }

        /// <summary>
        /// Mirrors a native colour of three doubles in the 0 to 1 range. Alpha is dropped one way
        /// and set to opaque the other. A channel above 1 gives an int above 255, which
        /// Color.FromArgb rejects with an exception.
        /// </summary>
        private struct RGB
        {
            public double r;
            public double g;
            public double b;

            public static Color RGBToColor(RGB rgb)
            {
                return Color.FromArgb((int)(rgb.r * 255), (int)(rgb.g * 255), (int)(rgb.b * 255));
            }

            public static RGB ColorToRGB(Color color)
            {
                return new RGB
                {
                    r = (double)color.R / 255.0,
                    g = (double)color.G / 255.0,
                    b = (double)color.B / 255.0
                };
            }
        }

        /// <summary>
        /// 4x4 transform stored as 16 values. Entries 0, 5 and 10 are the diagonal that the Scale
        /// properties edit; the rest stay as identity.
        /// </summary>
        private double[] matrix = new[] {   1.0,0.0,0.0,0.0,
                                            0.0,1.0,0.0,0.0,
                                            0.0,0.0,1.0,0.0,
                                            0.0,0.0,0.0,1.0
                                        };

        /// <summary>
        /// For example, setting 2 stores it in entry 0 and resends the whole matrix, doubling the
        /// cloud along X while Y and Z keep their scales.
        /// </summary>
        public double ScaleX
        {
            get
            {
                return matrix[0];
            }
            set
            {
                matrix[0] = value;
                this.UpdateScale();
            }
        }

        public double ScaleY
        {
            get
            {
                return matrix[5];
            }

            set
            {
                matrix[5] = value;
                this.UpdateScale();
            }
        }

        public double ScaleZ
        {
            get
            {
                return matrix[10];
            }

            set
            {
                matrix[10] = value;
                this.UpdateScale();
            }
        }

        public void UpdateScene()
        {
            if (EnableRealTimeRender && _vtkPtr != IntPtr.Zero)
            {
                Render(this._vtkPtr);
            }
        }

        /// <summary>
        /// Always asks for the heat map to be visible, using the current low and high colours.
        /// </summary>
        private void UpdateCloudHeatMap()
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            ShowPointCloudHeatMap(this._vtkPtr,this.PCID, true,RGB.ColorToRGB(_lowColor),RGB.ColorToRGB(_highColor));
            this.UpdateScene();
        }

        /// <summary>
        /// Sends the full matrix, so every scale axis is reapplied, not just the one that changed.
        /// </summary>
        private void UpdateScale()
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            SetActorPosition(_vtkPtr, PCID, matrix);
            this.UpdateScene();
        }



        /// <summary>
        /// Expects flat x, y, z triples. The count passed is Length/3 with integer division, so 10
        /// values give 3 points and the last value is not counted.
        /// </summary>
        public void UpdatePointCloud(double[] pointIn)
        {
            if (_vtkPtr == IntPtr.Zero || pointIn == null ||  pointIn.Length < 3)
            {
                return;
            }

            // Pinning keeps the garbage collector from moving the array while native code reads
            // through the raw pointer.
            GCHandle pinnedArray = GCHandle.Alloc(pointIn, GCHandleType.Pinned);
            IntPtr pointer = pinnedArray.AddrOfPinnedObject();

            AddPointsCloud(this._vtkPtr, pointer, pointIn.Length/3, true, RGB.ColorToRGB(_lowColor), PCID);
            pinnedArray.Free();
            // Reapplies the current scale and point size so the cloud just sent matches the
            // wrapper's settings. The heat-map update then runs last and triggers the conditional
            // redraw.
            SetActorPosition(_vtkPtr, PCID, this.matrix);
            SetActorPointSize(_vtkPtr, PCID,this._pointSize);
            this.UpdateCloudHeatMap();
        }

        /// <summary>
        /// Numbering starts at 1 and these values are passed as ints to the native calls.
        /// </summary>
        private enum GrapType
        {
            GRAP = 1,
            LABEL,
            COLOR_BAR,
            AXES,
            ROI,
            ANGLE
        }

        /// <summary>
        /// Does not redraw, so with a window open the cleared state may not show until the next
        /// render.
        /// </summary>
        public void ClearScene()
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            ClearRender(this._vtkPtr);
        }

        public void SetViewPosition(SceneViewType type)
        {
            if(_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            // Unit direction along one axis; for example, YDown yields {0, -1, 0}.
            double[] value = new[] { 0.0, 0.0, 0.0 };
            switch (type)
            {
                case SceneViewType.XUp:
                    value[0] = 1;
                    break;
                case SceneViewType.XDown:
                    value[0] = -1;
                    break;
                case SceneViewType.YUp:
                    value[1] = 1;
                    break;
                case SceneViewType.YDown:
                    value[1] = -1;
                    break;
                case SceneViewType.ZUp:
                    value[2] = 1;
                    break;
                case SceneViewType.ZDown:
                    value[2] = -1;
                    break;
                // Centring uses its own native call and returns early, so the direction vector is
                // not sent.
                case SceneViewType.Center:
                    SetViewCenter(_vtkPtr);
                    this.UpdateScene();
                    return;
            }
            SetViewPosition(_vtkPtr, value);
            this.UpdateScene();
        }

        public void ShowPointCoord(bool enable)
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            ShowMousePosition(_vtkPtr, enable);
            this.UpdateScene();
        }

        public void ShowCoord(bool enable)
        {
            if(_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            // The first call creates the axes with the requested visibility, so calling with false
            // first creates hidden axes. Later calls only toggle visibility.
            if(FindActor(_vtkPtr, CoordID, GrapType.AXES) != 1)
            {
                ShowAxes(_vtkPtr, enable, ref MCSCoord[0], CoordID);
            }
            else
            {
                SetVisiable(_vtkPtr, CoordID, enable, GrapType.AXES);
            }
            this.UpdateScene();
        }

        /// <summary>
        /// Changes the mode without a redraw; the change shows at the next render.
        /// </summary>
        public void SetSceneRenderMode(RenderingMode mode)
        {
            if (_vtkPtr == IntPtr.Zero)
            {
                return;
            }
            SetRenderingMode(_vtkPtr, mode);
        }

       

        
    }
}
