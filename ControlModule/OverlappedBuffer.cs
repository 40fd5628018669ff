/*
 * Allocates an unmanaged block the size of NativeOverlapped and records the byte offsets of five
 * of its fields, so values can be written straight into the block at each field's position. The
 * finalizer frees the block.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

sealed class OverlappedBuffer
{
    private int _firstOffset;
    private int _secondOffset;
    private int _thirdOffset;
    private int _fourthOffset;
    private int _fifthOffset;
    private IntPtr _buffer = IntPtr.Zero;

    public OverlappedBuffer()
    {
        // AllocHGlobal throws OutOfMemoryException if the block cannot be allocated.
        _buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NativeOverlapped)));
        // Each field name comes from StringDecoder at run time; OffsetOf throws ArgumentException
        // if a name matches no field.
        _firstOffset = Marshal.OffsetOf(typeof(NativeOverlapped), StringDecoder.Decode(363750650)).ToInt32();
        _secondOffset = Marshal.OffsetOf(typeof(NativeOverlapped), StringDecoder.Decode(363750632)).ToInt32();
        _thirdOffset = Marshal.OffsetOf(typeof(NativeOverlapped), StringDecoder.Decode(363750597)).ToInt32();
        _fourthOffset = Marshal.OffsetOf(typeof(NativeOverlapped), StringDecoder.Decode(363752245)).ToInt32();
        _fifthOffset = Marshal.OffsetOf(typeof(NativeOverlapped), StringDecoder.Decode(363752228)).ToInt32();
    }

    ~OverlappedBuffer()
    {
        if (_buffer != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(_buffer);
            // Zeroing the pointer keeps the block from being freed twice.
            _buffer = IntPtr.Zero;
        }
    }
}
