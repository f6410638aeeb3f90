//ImageProcess.cs
using System;
using System.Runtime.InteropServices;
public partial class LXPreProcess
    : IDisposable
{
#region Fields
    /// <summary>
    /// Native processing object built in the constructor. EnableProcess reads and writes its first
    /// byte directly, so every property access depends on this pointer being set.
    /// </summary>
    unsafe LxImageProcess* _processPtr;

    // 预处理算法

    unsafe InvalidDataProcess* _invalidDataProcess;

    unsafe MedianFilterProcess* _medianProcess;

    unsafe MeanFilterProcess* _meanProcess;

    unsafe SmoothProcess* _smoothProcess;

    unsafe CrestFilterProcess* _crestProcess;


    /// <summary>
    /// Width and Height are set to zero in the constructor and are only read here.
    /// </summary>
    int _width;
    int _height;

#endregion
    public unsafe LXPreProcess()
    {
        _processPtr = null;

        _invalidDataProcess = null;

        _medianProcess = null;

        _meanProcess = null;

        _smoothProcess = null;

        _crestProcess = null;

        _width = 0;

        _height = 0;

        // Allocates a raw 32-byte block with native new and then runs the native constructor on
        // that block. If the allocation returns null, the constructor call is skipped.
        LxImageProcess* process = (LxImageProcess*)NativeModule.@new(32ul);
        bool constructed = false;
        try
        {
            if (process != null)
            {
                process = NativeModule.LxImageProcess_Construct(process);
            }

            // The flag is set only after the native constructor has returned without throwing. If
            // it throws, the finally block sees false and deletes the 32-byte block.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                NativeModule.delete(process, 32ul);
            }
        }

        _processPtr = process;

        // Fetches the sub-processes by index 0 to 3 from the native object and stores them as
        // typed pointers. This class never frees them separately.
        _invalidDataProcess = (InvalidDataProcess*)NativeModule.LxImageProcess_GetProcess(_processPtr, 0);

        _medianProcess = (MedianFilterProcess*)NativeModule.LxImageProcess_GetProcess(_processPtr, 1);

        _meanProcess = (MeanFilterProcess*)NativeModule.LxImageProcess_GetProcess(_processPtr, 2);

        _smoothProcess = (SmoothProcess*)NativeModule.LxImageProcess_GetProcess(_processPtr, 3);

        // Keeps this instance reachable until the native calls above have finished, so the
        // finalizer cannot run in the middle of construction.
        GC.KeepAlive(this);

    }

    void Cleanup()
    {
        ReleaseUnmanaged();

    }

#region Properties

    public unsafe bool EnableProcess
    {

        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // The enable flag is the first byte of the native object, and any nonzero byte reads
            // as true. The U1 marshalling matches this one-byte bool.
            bool enabled = *(byte*)_processPtr != 0;

            GC.KeepAlive(this);

            return enabled;

        }

        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            *(bool*)_processPtr = value;

            GC.KeepAlive(this);
        }
    }

    public int Width
    {
        get { return _width; }
    }

    public int Height
    {
        get { return _height; }
    }
#endregion
/// <summary>
/// Both branches release the native object. The disposing branch goes through Cleanup, and the
/// other calls ReleaseUnmanaged directly.
/// </summary>
protected virtual void Dispose(bool disposing)
{
    if (disposing)
    {
        Cleanup();
    }
    else
    {
        ReleaseUnmanaged();
    }
}

public void Dispose()
{
    Dispose(true);

    // Suppresses finalization after an explicit Dispose, so the native release is not run a second
    // time from the finalizer path.
    GC.SuppressFinalize(this);
}

}
