//marshal_context.cs
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace msclr.interop
{
internal class context_node_base
{
    public context_node_base()
    {
    }

    /// <summary>
    /// Static and always true.
    /// </summary>
    public static bool _Needs_Context = true;
}

internal class char_context_node
    : context_node_base
    , IDisposable
{
    /// <summary>
    /// Native char buffer freed on dispose; an explicit dispose sets it to null.
    /// </summary>
    unsafe sbyte* _ptr;

    /// <summary>
    /// Deletes the buffer and nulls the pointer. The finalizer branch uses DoCleanup instead, which
    /// deletes the buffer without nulling it.
    /// </summary>
    unsafe void Cleanup()
    {
        NativeModule.DeleteCharArray(_ptr);
        _ptr = null;

        GC.KeepAlive(this);
    }

unsafe void DoCleanup()
{
        NativeModule.DeleteCharArray(_ptr);

        GC.KeepAlive(this);
}

unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    if (disposing)
    {
        Cleanup();
    }
    else
    {
        DoCleanup();
    }
}

public void Dispose()
{
    Dispose(true);

    GC.SuppressFinalize(this);
}


}

internal class wchar_context_node
    : context_node_base
    , IDisposable
{
    IntPtr _ip;

    /// <summary>
    /// Copies the string into unmanaged memory as UTF-16 and writes its address to *_to_object. The
    /// address stays valid until FreeString runs. A null string yields IntPtr.Zero, so the caller
    /// gets a null pointer.
    /// </summary>
    public unsafe wchar_context_node(char** _to_object, string _from_object)
    {
        _ip = Marshal.StringToHGlobalUni(_from_object);

        *_to_object = (char*)_ip.ToPointer();
    }

    void FreeString()
    {
        // Guards against a zero handle; the handle is cleared after freeing.
        if (_ip != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(_ip);
            _ip = IntPtr.Zero;
        }
    }

protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    if (disposing)
    {
        FreeString();
    }
    else
    {
        FreeString();
    }
}

public void Dispose()
{
    Dispose(true);

    GC.SuppressFinalize(this);
}

}

internal class marshal_context
    : IDisposable
{
    /// <summary>
    /// Disposes each IDisposable in _clean_up_list in insertion order and skips other entries. The
    /// list is not emptied, so a second Dispose reaches the same nodes again.
    /// </summary>
    void Cleanup()
    {
        LinkedList<object>.Enumerator linkedListEnumerator;

        linkedListEnumerator = _clean_up_list.GetEnumerator();
        if (linkedListEnumerator.MoveNext())
        {
            do
            {
                System.IDisposable o = linkedListEnumerator.Current as System.IDisposable;

                if (o != null)
                {
                        o.Dispose();

                }

            }

            while (linkedListEnumerator.MoveNext());

        }

    }

    /// <summary>
    /// Only an explicit Dispose cleans up the nodes; the finalization path does nothing.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        {
            if (disposing)
            {
                Cleanup();

            }

        }

    }

    public void Dispose()
    {
        Dispose(true);

        GC.SuppressFinalize(this);

    }

#region members

    /// <summary>
    /// Holds the context nodes whose native buffers this context releases on Dispose.
    /// </summary>
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

#endregion

}
}
