/*
 * Declares the raw kernel32, setupapi and cfgmgr32 imports that drive enumeration, volume mapping
 * and pass-through commands use. Buffers are raw pointers, so callers must pin or stack-allocate
 * them for the length of each call. Set and handle enumerations return plain nint handles that the
 * caller must close with the matching close call, while CreateFileW returns a SafeFileHandle that
 * closes itself.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace DeviceInterop;

/// <summary>
/// The Win32 calls behind inventory and pass-through. Entry points are spelled out with their W
/// suffix because the runtime adds none off Windows; every call records its error for
/// Marshal.GetLastPInvokeError.
/// </summary>
internal static unsafe class NativeMethods
{
    /// <summary>
    /// This is INVALID_HANDLE_VALUE; FindFirstVolume returns a bare nint, so its failure is
    /// compared against this value instead of being caught by a SafeHandle.
    /// </summary>
    public static readonly nint InvalidHandleValue = -1;

    /// <summary>
    /// An overlapped value of 0 makes the call synchronous. bytesReturned says how much of the
    /// output buffer the driver filled.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", ExactSpelling = true, SetLastError = true)]
    public static extern bool DeviceIoControl(SafeFileHandle device, uint ioControlCode,
        byte* inBuffer, int inBufferSize, byte* outBuffer, int outBufferSize, out int bytesReturned, nint overlapped);

    /// <summary>
    /// Failure yields an invalid SafeFileHandle rather than an exception; DeviceHandle tests
    /// IsInvalid and then reads the recorded error.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateFileW", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern SafeFileHandle CreateFileW(string fileName, uint desiredAccess, uint shareMode,
        nint securityAttributes, uint creationDisposition, uint flagsAndAttributes, nint templateFile);

    /// <summary>
    /// The buffer is char*, and char is UTF-16, so it matches the W entry point even though no
    /// CharSet is given.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "FindFirstVolumeW", ExactSpelling = true, SetLastError = true)]
    public static extern nint FindFirstVolume(char* volumeName, int bufferLength);

    [DllImport("kernel32.dll", EntryPoint = "FindNextVolumeW", ExactSpelling = true, SetLastError = true)]
    public static extern bool FindNextVolume(nint findVolume, char* volumeName, int bufferLength);

    [DllImport("kernel32.dll", EntryPoint = "FindVolumeClose", ExactSpelling = true, SetLastError = true)]
    public static extern bool FindVolumeClose(nint findVolume);

    /// <summary>
    /// The output is a multi-string: each mount path ends in a null, and an extra null ends the
    /// list. returnLength gives the size that is needed when the buffer is too small.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetVolumePathNamesForVolumeNameW", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool GetVolumePathNamesForVolumeNameW(string volumeName, char* volumePathNames,
        int bufferLength, out int returnLength);

    /// <summary>
    /// The returned device-information set must be released with SetupDiDestroyDeviceInfoList.
    /// </summary>
    [DllImport("setupapi.dll", EntryPoint = "SetupDiGetClassDevsW", ExactSpelling = true, SetLastError = true)]
    public static extern nint SetupDiGetClassDevsW(ref Guid classGuid, nint enumerator, nint parent, uint flags);

    /// <summary>
    /// Callers raise memberIndex from zero until this returns false, which ends the interface list.
    /// </summary>
    [DllImport("setupapi.dll", EntryPoint = "SetupDiEnumDeviceInterfaces", ExactSpelling = true, SetLastError = true)]
    public static extern bool SetupDiEnumDeviceInterfaces(nint deviceInfoSet, nint deviceInfoData,
        ref Guid interfaceClassGuid, uint memberIndex, byte* deviceInterfaceData);

    /// <summary>
    /// This is called first with no detail buffer to learn requiredSize, and then again with a
    /// buffer of that size.
    /// </summary>
    [DllImport("setupapi.dll", EntryPoint = "SetupDiGetDeviceInterfaceDetailW", ExactSpelling = true, SetLastError = true)]
    public static extern bool SetupDiGetDeviceInterfaceDetailW(nint deviceInfoSet, byte* deviceInterfaceData,
        byte* deviceInterfaceDetailData, int detailSize, out int requiredSize, byte* deviceInfoData);

    [DllImport("setupapi.dll", EntryPoint = "SetupDiGetDeviceRegistryPropertyW", ExactSpelling = true, SetLastError = true)]
    public static extern bool SetupDiGetDeviceRegistryPropertyW(nint deviceInfoSet, byte* deviceInfoData,
        uint property, out uint propertyRegDataType, byte* propertyBuffer, int propertyBufferSize, out int requiredSize);

    [DllImport("setupapi.dll", EntryPoint = "SetupDiDestroyDeviceInfoList", ExactSpelling = true, SetLastError = true)]
    public static extern bool SetupDiDestroyDeviceInfoList(nint deviceInfoSet);

    /// <summary>
    /// The result is a CONFIGRET code, with zero meaning success, rather than a Boolean with a last
    /// error.
    /// </summary>
    [DllImport("cfgmgr32.dll", EntryPoint = "CM_Get_DevNode_Status", ExactSpelling = true, SetLastError = true)]
    public static extern uint CM_Get_DevNode_Status(out uint status, out uint problemNumber, uint devInst, uint flags);
}
