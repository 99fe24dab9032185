using System.Buffers.Binary;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;
using PriroVel.HddSwitch.Core.Model;
using PriroVel.HddSwitch.Core.Transport;
using DeviceInterop;
using Native = DeviceInterop.NativeMethods;
using Localization;

namespace PriroVel.HddSwitch.Core;

/// <summary>
/// Discovers storage devices and fills in the facts that are safe to obtain without
/// taking the device offline.
/// </summary>
public sealed class DriveManager
{
  /// <summary>
  /// Paths and subsystems that could not be read during the last enumeration.
  /// </summary>
  public IReadOnlyList<string> LastWarnings { get; private set; } = Array.Empty<string>();

  private static Guid diskInterfaceGuid = new Guid( StringTable.GetString76() );

  /// <summary>
  /// Lists every present disk.
  ///
  /// <para>
  /// Each disk interface is opened and asked for its device number. A device that will
  /// not open is recorded in LastWarnings rather than aborting the run.
  /// </para>
  /// </summary>
  public IReadOnlyList<StorageDevice> Enumerate()
  {
    List<string> warnings = new List<string>();
    // Volumes are scanned before any disk is described, so each disk can be given its mount points
    // and system-volume flag by device number as it is built.
    Dictionary<int, List<string>> mounts = ScanVolumes( warnings, out HashSet<int> systemHosts );
    List<StorageDevice> found = new List<StorageDevice>();
    HashSet<int> seen = new HashSet<int>();

    foreach ( (string path, string? friendly, string? status) in GetDeviceInterfaces( warnings ) )
    {
      try
      {
        StorageDevice? device = Describe( path, friendly, status, mounts, systemHosts );
        // One disk can be reached through more than one path. The first description of a device
        // number wins, and later ones are dropped.
        if ( device is not null && seen.Add( device.DeviceNumber ) )
          found.Add( device );
      }
      catch ( DeviceOpenException ex )
      {
        warnings.Add( $"Could not open {path}: Win32 {ex.Win32Error}" );
      }
    }

    // Sweeping the numeric paths is a fallback for when the interface list yields
    // nothing, not the primary method.
    if ( found.Count == 0 )
    {
      // The sweep tries drive numbers 0 to 63 only. A disk numbered 64 or higher is found only
      // through the interface list.
      for ( int n = 0; n < 64; n++ )
      {
        try
        {
          StorageDevice? device = Describe( $@"\\?\PhysicalDrive{n}", null, null, mounts, systemHosts );
          if ( device is not null && seen.Add( device.DeviceNumber ) )
            found.Add( device );
        }
        catch ( DeviceOpenException )
        {
          // No such drive number. Normal; the sweep runs off the end of what exists.
        }
      }
    }

    // Sorting by device number keeps the result order the same whatever order SetupAPI or the
    // sweep returned the disks in.
    found.Sort( static (device, other) => device.DeviceNumber.CompareTo( other.DeviceNumber ) );

    foreach ( StorageDevice device in found )
      CapabilityResolver.Apply( device );

    // Warnings are replaced on each run, not added to, so they describe only the latest
    // enumeration.
    LastWarnings = warnings;
    return found;
  }

  // -- Per device ----------------------------------------------------------

  private static StorageDevice? Describe(
    string path,
    string? friendly,
    string? status,
    IReadOnlyDictionary<int, List<string>> mounts,
    HashSet<int> systemHosts )
  {
    using SafeFileHandle handle = DeviceHandle.OpenForQuery( path );

    // When this returns null, the using declaration still closes the handle before the early
    // return.
    int? number = ReadDeviceNumber( handle );
    if ( number is null )
      return null; // Not a disk, or not one that exposes a device number.

    DeviceDescriptor? descriptor = ReadDeviceDescriptor( handle );
    (bool? offline, bool? readOnly) = GetDiskAttributes( handle );

    string? model = descriptor?.Model;

    // A blank or generic vendor says nothing useful, so the model string is consulted.
    bool unbranded = string.IsNullOrWhiteSpace( descriptor?.Vendor )
      || descriptor!.Vendor == "Msft" || descriptor.Vendor == "Microsoft";
    // A reported vendor that is not blank or generic is still passed through the table, so a known
    // id maps to a display name and an unknown one comes back trimmed.
    string? vendor = unbranded
      ? VendorMap.LookupVendor( model )
      : VendorMap.ResolveVendor( descriptor!.Vendor! );

    return new StorageDevice
    {
      DeviceNumber = number.Value,
      InterfacePath = path,
      FriendlyName = friendly,
      Vendor = vendor,
      Model = model,
      Serial = descriptor?.Serial,
      Firmware = descriptor?.Firmware,
      BusType = descriptor?.BusType ?? StorageBusType.Unknown,
      RemovableMedia = descriptor?.RemovableMedia ?? false,
      CapacityBytes = GetDiskSize( handle ),
      IncursSeekPenalty = GetSeekPenalty( handle ),
      IsOffline = offline,
      IsReadOnly = readOnly,
      WindowsDeviceStatus = status,
      MountPoints = mounts.TryGetValue( number.Value, out List<string>? points ) ? points : new List<string>(),
      HostsSystemVolume = systemHosts.Contains( number.Value ),
    };
  }

  /// <summary>
  /// Performs one device I/O control into a caller-sized output buffer.
  /// </summary>
  private static unsafe bool Ioctl(
    SafeFileHandle handle, uint code, ReadOnlySpan<byte> input, byte[] output, out int returned )
  {
    fixed ( byte *inPtr = input )
    fixed ( byte *outPtr = output )
    {
      return Native.DeviceIoControl( handle, code,
        input.Length == 0 ? null : inPtr, input.Length,
        outPtr, output.Length, out returned, IntPtr.Zero );
    }
  }

  /// <summary>
  /// Reads STORAGE_DEVICE_NUMBER and returns the device number, but only for devices of
  /// the disk type.
  /// </summary>
  internal static int? ReadDeviceNumber( SafeFileHandle handle )
  {
    // STORAGE_DEVICE_NUMBER holds three DWORDs: DeviceType, DeviceNumber and PartitionNumber. Only
    // the first 8 bytes are needed, which is why 8 returned bytes is enough.
    byte[] output = new byte[12];
    bool ok = Ioctl( handle, IoControlCodes.IOCTL_STORAGE_GET_DEVICE_NUMBER, Array.Empty<byte>(), output, out int returned );
    if ( !ok || returned < 8 )
      return null;

    uint deviceType = BinaryPrimitives.ReadUInt32LittleEndian( output );
    if ( deviceType != 7u ) // FILE_DEVICE_DISK
      return null;

    // The unsigned device number is cast to int. Every map and set in this class is keyed by that
    // int value.
    return (int)BinaryPrimitives.ReadUInt32LittleEndian( output.AsSpan( 4 ) );
  }

  private static byte[] QueryPropertyInput( int query )
  {
    // STORAGE_PROPERTY_QUERY: the property id first, then a zero query type, which asks
    // for the standard query.
    byte[] input = new byte[12];
    BinaryPrimitives.WriteInt32LittleEndian( input, query );
    return input;
  }

  /// <summary>
  /// Reads the STORAGE_DEVICE_DESCRIPTOR of a device.
  /// </summary>
  internal static DeviceDescriptor? ReadDeviceDescriptor( SafeFileHandle handle )
  {
    byte[] output = new byte[1024];
    bool ok = Ioctl( handle, IoControlCodes.IOCTL_STORAGE_QUERY_PROPERTY,
      QueryPropertyInput( 0 ), output, // StorageDeviceProperty
      out int returned );

    // Bytes 0 to 35 cover everything parsed here: the RemovableMedia byte at offset 10, the four
    // string offsets at 12 to 27 and BusType at 28.
    if ( !ok || returned < 36 )
      return null;

    return ParseDeviceDescriptor( output.AsSpan( 0, returned ) );
  }

  /// <summary>
  /// Field order: vendor at 12, product (model) at 16, revision (firmware) at 20 and serial at 24,
  /// matching the record's constructor order.
  /// </summary>
  internal static DeviceDescriptor ParseDeviceDescriptor( ReadOnlySpan<byte> data )
  {
    // Offsets in the descriptor are relative to the structure itself: each string is
    // stored at a byte offset from the base of the descriptor, NUL-terminated.
    return new DeviceDescriptor(
      ReadStringAt( data, 12 ),
      ReadStringAt( data, 16 ),
      ReadStringAt( data, 20 ),
      ReadStringAt( data, 24 ),
      (StorageBusType)BinaryPrimitives.ReadUInt32LittleEndian( data[28..] ),
      data[10] != 0 );
  }

  private static string? ReadStringAt( ReadOnlySpan<byte> data, int offsetFieldPosition )
  {
    int offset = (int)BinaryPrimitives.ReadUInt32LittleEndian( data[offsetFieldPosition..] );
    // An offset of 0 means the device supplied no such string. An offset at or past the returned
    // length cannot point inside the data, so it is treated as absent too.
    if ( offset <= 0 || offset >= data.Length )
      return null;

    int nul = data[offset..].IndexOf( (byte)0 );
    // A string with no terminator runs to the end of the returned data. Trimming removes the space
    // padding devices often put in these fields. A string that is empty after trimming becomes
    // null.
    string value = Encoding.ASCII.GetString( nul < 0 ? data[offset..] : data.Slice( offset, nul ) ).Trim();
    return value.Length > 0 ? value : null;
  }

  /// <summary>
  /// Whether the device reports that it incurs a seek penalty, read from
  /// DEVICE_SEEK_PENALTY_DESCRIPTOR.
  /// </summary>
  private static bool? GetSeekPenalty( SafeFileHandle handle )
  {
    byte[] output = new byte[12];
    // DEVICE_SEEK_PENALTY_DESCRIPTOR is Version and Size, two DWORDs, followed by the one-byte
    // IncursSeekPenalty at offset 8. At least 9 bytes are therefore required.
    if ( !Ioctl( handle, IoControlCodes.IOCTL_STORAGE_QUERY_PROPERTY,
      QueryPropertyInput( 7 ), output, out int returned ) || returned < 9 ) // StorageDeviceSeekPenaltyProperty
      return null;

    return output[8] != 0;
  }

  /// <summary>
  /// Reads the disk size from DISK_GEOMETRY_EX; a size of zero or less is reported as
  /// unknown.
  /// </summary>
  private static long? GetDiskSize( SafeFileHandle handle )
  {
    byte[] output = new byte[256];
    bool ok = Ioctl( handle, IoControlCodes.IOCTL_DISK_GET_DRIVE_GEOMETRY_EX, Array.Empty<byte>(), output, out int returned );

    if ( !ok || returned < 32 )
      return null;

    // DISK_GEOMETRY_EX starts with a 24-byte DISK_GEOMETRY, so the 8-byte DiskSize sits at offset
    // 24 and needs 32 returned bytes.
    long size = BinaryPrimitives.ReadInt64LittleEndian( output.AsSpan( 24 ) );
    return size > 0 ? size : null;
  }

  /// <summary>
  /// Reports the offline and read-only attributes of the disk.
  /// </summary>
  private static (bool? Offline, bool? ReadOnly) GetDiskAttributes( SafeFileHandle handle )
  {
    byte[] output = new byte[16];
    bool ok = Ioctl( handle, IoControlCodes.IOCTL_DISK_GET_DISK_ATTRIBUTES, Array.Empty<byte>(), output, out int returned );

    if ( !ok || returned < 16 )
      return (null, null);

    // GET_DISK_ATTRIBUTES is Version and Reserved1, two DWORDs, followed by the 64-bit Attributes
    // field at offset 8.
    ulong attributes = BinaryPrimitives.ReadUInt64LittleEndian( output.AsSpan( 8 ) );
    return ( (attributes & 1ul) != 0, // DISK_ATTRIBUTE_OFFLINE
      (attributes & 2ul) != 0 ); // DISK_ATTRIBUTE_READ_ONLY
  }

  // -- Volumes -------------------------------------------------------------

  /// <summary>
  /// Maps each disk number to the mount points of the volumes hosted on it, and reports
  /// separately which disks host the volume Windows runs from.
  ///
  /// <para>
  /// Each volume is asked for its VOLUME_DISK_EXTENTS; its mount points are attributed to
  /// every disk that backs it.
  /// </para>
  /// </summary>
  private static Dictionary<int, List<string>> ScanVolumes( List<string> warnings, out HashSet<int> systemHosts )
  {
    // The root of the system folder, for example "C:\", is compared with mount points, which also
    // end in a backslash.
    string systemRoot = Path.GetPathRoot( Environment.GetFolderPath( Environment.SpecialFolder.System ) )
                        ?? @"C:\";

    Dictionary<int, List<string>> map = new Dictionary<int, List<string>>();
    systemHosts = new HashSet<int>();

    char[] buffer = new char[512];
    nint find;
    unsafe
    {
      fixed ( char *p = buffer )
      {
        find = Native.FindFirstVolume( p, buffer.Length );
      }
    }

    if ( find == Native.InvalidHandleValue )
    {
      warnings.Add( $"Could not enumerate volumes: Win32 {Marshal.GetLastPInvokeError()}{StringTable.GetString68()}" );
      return map;
    }

    try
    {
      for ( bool more = true; more; )
      {
        // The buffer is reused for every volume, so the name is read only up to its first NUL. Any
        // leftover characters from a longer earlier name are ignored.
        string name = new string( buffer, 0, Array.IndexOf( buffer, '\0' ) );
        List<string> points = GetMountPoints( name );

        // A spanned or mirrored volume reports several disks. Its mount points go to each of them,
        // and each of them is marked as a system host when the system root is among those points.
        foreach ( int disk in DiskNumbersOf( name ) )
        {
          if ( !map.TryGetValue( disk, out List<string>? existing ) )
            map[disk] = existing = new List<string>();

          // One disk can host several volumes, so points are merged into the list, skipping any
          // already present.
          existing.AddRange( points.Where( p => !existing.Contains( p ) ) );

          if ( points.Any( p => string.Equals( p, systemRoot, StringComparison.OrdinalIgnoreCase ) ) )
            systemHosts.Add( disk );
        }

        unsafe
        {
          fixed ( char *p = buffer )
          {
            more = Native.FindNextVolume( find, p, buffer.Length );
          }
        }
      }
    }
    finally
    {
      Native.FindVolumeClose( find );
    }

    return map;
  }

  private static unsafe List<string> GetMountPoints( string volumeName )
  {
    char[] buffer = new char[1024];
    fixed ( char *p = buffer )
    {
      if ( !Native.GetVolumePathNamesForVolumeNameW( volumeName, p, buffer.Length, out _ ) )
        return new List<string>();
    }

    // The result is a list of strings each ended by a NUL, closed by an extra NUL.
    // RemoveEmptyEntries drops that end marker and the unused tail of the buffer.
    return new string( buffer ).Split( '\0', StringSplitOptions.RemoveEmptyEntries ).ToList();
  }

  private static List<int> DiskNumbersOf( string volumePath )
  {
    try
    {
      using SafeFileHandle handle = DeviceHandle.OpenForQuery( volumePath.TrimEnd( '\\' ) );

      // VOLUME_DISK_EXTENTS is a 4-byte count, 4 bytes of padding, then 24-byte DISK_EXTENT
      // entries: 8 + 32 × 24 = 776.
      byte[] output = new byte[776]; // fits 32 extents
      if ( !Ioctl( handle, IoControlCodes.IOCTL_VOLUME_GET_VOLUME_DISK_EXTENTS,
        Array.Empty<byte>(), output, out int returned ) || returned < 8 )
      {
        return new List<int>();
      }

      int count = (int)BinaryPrimitives.ReadUInt32LittleEndian( output );
      List<int> disks = new List<int>();
      // Each extent's DiskNumber is its first 4 bytes. The loop stops at whatever was actually
      // returned, even when the count claims more extents.
      for ( int i = 0; i < count && 8 + ((i * 24) + 4) <= returned; i++ )
        disks.Add( (int)BinaryPrimitives.ReadUInt32LittleEndian( output.AsSpan( 8 + (i * 24) ) ) );
      return disks;
    }
    catch ( DeviceOpenException )
    {
      // A volume that cannot be opened simply contributes no disks. It is not reported as a
      // warning.
      return new List<int>();
    }
  }

  /// <summary>
  /// SetupDiGetClassDevsW with the disk interface class, then SetupDiEnumDeviceInterfaces
  /// and SetupDiGetDeviceInterfaceDetailW per index until the enumeration reports that
  /// there is nothing left. An interface whose detail cannot be read is skipped.
  /// </summary>
  private static unsafe IEnumerable<(string Path, string? Friendly, string? Status)> GetDeviceInterfaces( List<string> warnings )
  {
    List<(string, string?, string?)> result = new();
    nint set = Native.SetupDiGetClassDevsW( ref diskInterfaceGuid,
      IntPtr.Zero, IntPtr.Zero,
      0x02u | 0x10u ); // DIGCF_PRESENT | DIGCF_DEVICEINTERFACE

    if ( set == Native.InvalidHandleValue )
    {
      warnings.Add( $"SetupDiGetClassDevs failed: Win32 {Marshal.GetLastPInvokeError()}{StringTable.GetString70()}" );
      return result;
    }

    try
    {
      byte[] interfaceData = new byte[32];
      byte[] deviceInfo = new byte[32];
      byte[] detail = new byte[2048];

      for ( uint index = 0;; index++ )
      {
        Array.Clear( interfaceData );
        // cbSize must be set before each call. 32 is the x64 size of SP_DEVICE_INTERFACE_DATA: 4 +
        // 16 + 4 + 8.
        BinaryPrimitives.WriteInt32LittleEndian( interfaceData, 32 );

        bool ok;
        fixed ( byte *data = interfaceData )
        {
          ok = Native.SetupDiEnumDeviceInterfaces( set, IntPtr.Zero, ref diskInterfaceGuid, index, data );
        }
        if ( !ok ) // ERROR_NO_MORE_ITEMS is the terminating condition, not a fault
          break;

        Array.Clear( deviceInfo );
        // SP_DEVINFO_DATA is also 32 bytes on x64. It carries the DevInst at offset 20, which is
        // read below.
        BinaryPrimitives.WriteInt32LittleEndian( deviceInfo, 32 );

        Array.Clear( detail );
        // cbSize of SP_DEVICE_INTERFACE_DETAIL_DATA_W is 8 on x64.
        BinaryPrimitives.WriteInt32LittleEndian( detail, 8 );

        fixed ( byte *data = interfaceData, info = deviceInfo, buf = detail )
        {
          // An interface whose detail cannot be read is skipped without a warning, and enumeration
          // moves on to the next index.
          if ( !Native.SetupDiGetDeviceInterfaceDetailW( set, data, buf, detail.Length, out _, info ) )
            continue;

          // +4 skips the DWORD cbSize that leads the returned structure.
          string path = Marshal.PtrToStringUni( (IntPtr)( buf + 4 ) ) ?? string.Empty;
          if ( path.Length == 0 )
            continue;

          result.Add( (path, GetFriendlyName( set, deviceInfo ),
            GetStatus( BinaryPrimitives.ReadUInt32LittleEndian( deviceInfo.AsSpan( 20 ) ) )) );
        }
      }
    }
    finally
    {
      Native.SetupDiDestroyDeviceInfoList( set );
    }

    return result;
  }

  private static unsafe string? GetFriendlyName( nint set, byte[] deviceInfo )
  {
    byte[] buffer = new byte[512];
    fixed ( byte *info = deviceInfo, buf = buffer )
    {
      // A device with no friendly name, or one that does not fit the 512-byte buffer, gets null.
      if ( !Native.SetupDiGetDeviceRegistryPropertyW(
        set, info, 12u, out _, buf, buffer.Length, out _ ) ) // SPDRP_FRIENDLYNAME
      {
        return null;
      }

      return Marshal.PtrToStringUni( (IntPtr)buf );
    }
  }

  private static string GetStatus( uint devInst )
  {
    // Any result other than CR_SUCCESS is shown as "Unknown" rather than raised as an error.
    if ( Native.CM_Get_DevNode_Status( out uint status, out uint problem, devInst, 0u ) != 0 )
    {
      return "Unknown";
    }

    // A problem code takes priority over the started flag. A device with a problem reports its
    // code even when it is also marked as started.
    if ( (status & 0x400u) != 0 ) // DN_HAS_PROBLEM
      return $"Problem code {problem}{StringTable.GetString73()}";

    return (status & 0x8u) == 0 ? "Not started" : "OK"; // DN_STARTED
  }

  /// <summary>
  /// What the storage stack reported about a device, before any vendor overlay is applied.
  /// </summary>
  internal sealed record DeviceDescriptor(
    string? Vendor,
    string? Model,
    string? Firmware,
    string? Serial,
    StorageBusType BusType,
    bool RemovableMedia );
}
