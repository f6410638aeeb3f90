//void_t.cs
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
namespace std
{
/// <summary>
/// Sequential layout with a fixed size of 16 bytes, so the eight-byte field is padded to the native
/// object's size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct exception_ptr
{
    long _data;

    /// <summary>
    /// A null destination makes Copy do nothing. Destroy passes its pointer on without any check.
    /// </summary>
    [SpecialName]
    public unsafe static void Copy(exception_ptr* ptr, exception_ptr* other)
    {
        if (ptr != null)
        {
            NativeModule.__ExceptionPtrCopy(ptr, other);
        }
    }

[SpecialName]
public unsafe static void Destroy(exception_ptr* ptr)
{
 NativeModule.__ExceptionPtrDestroy(ptr);
}
}
}
