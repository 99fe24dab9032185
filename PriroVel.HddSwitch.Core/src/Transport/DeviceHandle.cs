using System.Runtime.InteropServices;
using DeviceInterop;
using Microsoft.Win32.SafeHandles;

namespace PriroVel.HddSwitch.Core.Transport;

/// <summary>Opens disk and volume paths; a failed open throws instead of handing out an invalid handle.</summary>
public static class DeviceHandle
{
    private const uint GenericRead = 0x80000000;
    private const uint GenericWrite = 0x40000000;
    private const uint ShareReadWrite = 0x1 | 0x2;
    private const uint OpenExisting = 3;

    /// <summary>No access rights: inventory and counter IOCTLs need none, and other users of the disk are not disturbed.</summary>
    public static SafeFileHandle OpenForQuery(string path) => Open(path, 0);

    /// <summary>Read/write access, which the pass-through IOCTLs require.</summary>
    public static SafeFileHandle OpenForCommands(string path) => Open(path, GenericRead | GenericWrite);

    private static SafeFileHandle Open(string path, uint access)
    {
        var handle = NativeMethods.CreateFileW(path, access, ShareReadWrite, 0, OpenExisting, 0, 0);
        if (!handle.IsInvalid) return handle;

        int error = Marshal.GetLastPInvokeError();
        handle.Dispose();
        throw new DeviceOpenException(path, error);
    }
}

/// <summary>A device path that would not open, with the Win32 error CreateFileW gave.</summary>
public sealed class DeviceOpenException(string path, int win32Error)
    : IOException($"Could not open {path}: Win32 error {win32Error}")
{
    public int Win32Error { get; } = win32Error;
}
