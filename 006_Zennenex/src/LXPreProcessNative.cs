//LXPreProcessNative.cs: release of LXPreProcess's native pipeline
public partial class LXPreProcess
{
    /// <summary>
    /// Frees the native pipeline only once, because the pointer is then nulled and a second call
    /// skips the delete; the managed filter references are dropped afterwards.
    /// </summary>
    unsafe void ReleaseUnmanaged()
    {
        if (_processPtr != null)
        {
            NativeModule.delete(_processPtr, 32ul);
            _processPtr = null;
        }
        _invalidDataProcess = null;
        _medianProcess = null;
        _meanProcess = null;
        _smoothProcess = null;
        _crestProcess = null;
    }
}
