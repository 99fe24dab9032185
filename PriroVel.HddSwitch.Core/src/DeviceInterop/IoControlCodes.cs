/*
 * Holds the Win32 device-control codes the interop layer passes to DeviceIoControl: storage and
 * disk queries, volume extents, performance counters, and the SCSI and ATA pass-through requests.
 */
namespace DeviceInterop;

/// <summary>Windows' IOCTL codes, as CTL_CODE computes them in winioctl.h and ntddscsi.h.</summary>
internal static class IoControlCodes
{
    public const uint IOCTL_STORAGE_GET_DEVICE_NUMBER = 0x002D1080;
    public const uint IOCTL_STORAGE_QUERY_PROPERTY = 0x002D1400;
    public const uint IOCTL_DISK_GET_DRIVE_GEOMETRY_EX = 0x000700A0;
    public const uint IOCTL_DISK_GET_DISK_ATTRIBUTES = 0x000700F0;
    public const uint IOCTL_DISK_PERFORMANCE = 0x00070020;
    public const uint IOCTL_VOLUME_GET_VOLUME_DISK_EXTENTS = 0x00560000;
    public const uint IOCTL_SCSI_PASS_THROUGH = 0x0004D004;
    public const uint IOCTL_ATA_PASS_THROUGH = 0x0004D02C;
}
