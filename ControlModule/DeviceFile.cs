/*
 * Opens a device by name through Win32 CreateFile and keeps the raw handle in a SafeFileHandle
 * that owns it and closes it on dispose. DeviceIoControl, CancelIo and WaitForSingleObject are
 * declared for talking to that handle. In asynchronous mode the constructor also prepares an
 * unmanaged overlapped block and a manual-reset event, which overlapped calls need alongside a
 * handle opened with FileOptions.Asynchronous.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using Microsoft.Win32.SafeHandles;

//MTShare Device Driving Class
sealed class DeviceFile 
{

    /// <summary>
    /// Owns the native handle (ownsHandle is true); if CreateFile fails it returns
    /// INVALID_HANDLE_VALUE, so IsInvalid reports a failed open.
    /// </summary>
    private SafeFileHandle m_hDevice;
    /// <summary>
    /// Unmanaged NativeOverlapped block, created only in asynchronous mode.
    /// </summary>
    private OverlappedBuffer _Overlapped;
    /// <summary>
    /// Manual-reset event, created unsignaled; it stays signaled until reset, so each wait cycle
    /// must reset it.
    /// </summary>
    private ManualResetEvent _Event;
    private bool IsAsync;

    #region Imports
    /// <summary>
    /// securityAttributes is an int so that passing 0 sends a null pointer.
    /// </summary>
    [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern IntPtr CreateFile(
        string fileName,
        [MarshalAs(UnmanagedType.U4)] FileAccess fileAccess,
        [MarshalAs(UnmanagedType.U4)] FileShare fileShare,
        int securityAttributes,
        [MarshalAs(UnmanagedType.U4)] FileMode creationDisposition,
        [MarshalAs(UnmanagedType.U4)] FileOptions flags,
        IntPtr template);

    /*
     * Sending and receiving memory through DeviceIoControl is handled in a Overlapped structure for asynchronous processing
     */
    [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    public static extern bool DeviceIoControl(
        SafeFileHandle hDevice,
        [MarshalAs(UnmanagedType.U4)] uint dwIoControlCode,
        IntPtr lpInBuffer,
        [MarshalAs(UnmanagedType.U4)] uint nInBufferSize,
        IntPtr lpOutBuffer,
        [MarshalAs(UnmanagedType.U4)] uint nOutBufferSize,
        [MarshalAs(UnmanagedType.U4)] out uint lpBytesReturned,
        IntPtr lpOverlapped);

    /// <summary>
    /// Cancels pending I/O that the calling thread issued on this handle.
    /// </summary>
    [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern bool CancelIo(
        SafeFileHandle hDevice);

    /// <summary>
    /// Takes a raw wait-handle pointer and returns the wait result code as a uint.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern uint WaitForSingleObject(
        IntPtr hHandle,
        uint dwMilliseconds);
    #endregion Imports

    /// <summary>
    /// When isAsync is false, no overlapped buffer or event is created, so _Overlapped and _Event
    /// stay null for synchronous handles.
    /// </summary>
    public DeviceFile(string deviceName, bool isAsync)
    {
        IsAsync = isAsync;
        FileOptions fileOptions = FileOptions.None;
        if (isAsync)
        {
            _Overlapped = new OverlappedBuffer();
            _Event = new ManualResetEvent(false);
            // Asynchronous maps to the overlapped flag, so calls on this handle return at once and
            // complete through the overlapped block.
            fileOptions = FileOptions.Asynchronous;
        }
        // FileMode.Open opens only an existing device, and both read and write access and sharing
        // are requested.
        m_hDevice = new SafeFileHandle(CreateFile(deviceName, FileAccess.ReadWrite, FileShare.ReadWrite, 0, FileMode.Open, fileOptions, IntPtr.Zero), true);
    }
}
