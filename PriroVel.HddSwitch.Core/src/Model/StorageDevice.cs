using PriroVel.HddSwitch.Core.Ata;
using Localization;

namespace PriroVel.HddSwitch.Core.Model;

/// <summary>
/// A physical disk as seen by Windows, annotated with what the ATA IDENTIFY
/// response reports about it.
/// </summary>
public sealed class StorageDevice
{
    public required int DeviceNumber { get; init; }
    /// <summary>
    /// The path is rebuilt from DeviceNumber on every read, so it always matches the number set at
    /// init.
    /// </summary>
    public string PhysicalPath => StringTable.GetString63() + DeviceNumber;
    public string DisplayName => StringTable.GetString43() + DeviceNumber;
    public required string InterfacePath { get; init; }

    public string FriendlyName { get; init; }
    public string Vendor { get; init; }
    public string Model { get; init; }
    public string Serial { get; init; }
    public string Firmware { get; init; }
    public long? CapacityBytes { get; init; }
    public StorageBusType BusType { get; init; }
    public bool RemovableMedia { get; init; }
    public bool? IncursSeekPenalty { get; init; }
    public bool? IsOffline { get; init; }
    public bool? IsReadOnly { get; init; }

    public string WindowsDeviceStatus { get; init; }

    public IReadOnlyList<string> MountPoints { get; init; } = Array.Empty<string>();

    /// <summary>Whether this disk holds a volume the OS is running from.</summary>
    public bool HostsSystemVolume { get; init; }

    // Filled in after ATA IDENTIFY:

    public MediaKind Media { get; set; }

    /// <summary>
    /// Spin, SpinReason and Identify stay settable because they are filled in only after the device
    /// object is built and IDENTIFY has been tried.
    /// </summary>
    public SpinSupport Spin { get; set; }

    /// <summary>A human-readable explanation for the spin state.</summary>
    public string SpinReason { get; set; } = StringTable.GetString21();

    /// <summary>
    /// Null means IDENTIFY has not run or did not succeed. InterfaceLabel treats both cases the
    /// same.
    /// </summary>
    public IdentifyInfo? Identify { get; set; }

    /// <summary>The disk answers SCSI commands but not ATA ones.</summary>
    public bool ScsiOnly { get; set; }

    /// <summary>
    /// The physical interface as detected: takes into account whether ATA
    /// IDENTIFY succeeded behind a SCSI, Fibre Channel, SAS or RAID bus before
    /// falling back to the bus type.
    /// </summary>
    public string InterfaceLabel
    {
        get
        {
            // Identify succeeding proves an ATA disk sits behind a bus that reports itself as
            // SCSI, Fibre Channel or SAS, so that outranks the reported bus type.
            if (Identify is not null
                && BusType is StorageBusType.Scsi
                    or StorageBusType.Fibre
                    or StorageBusType.Sas)
            {
                return StringTable.GetString365();
            }

            // A RAID bus with a working IDENTIFY gets its own label, kept apart from the
            // SCSI-family case above.
            if (Identify is not null && BusType == StorageBusType.Raid)
            {
                return StringTable.GetString364();
            }

            // ScsiOnly only changes the label on a RAID bus. On any other bus it falls through to
            // the plain bus label.
            return ScsiOnly && BusType == StorageBusType.Raid
                ? StringTable.GetString363()
                : BusLabel;
        }
    }

    /// <summary>
    /// Unlisted bus values fall back to the enum name, so new bus types still show something.
    /// </summary>
    public string BusLabel => BusType switch
    {
        StorageBusType.Sata => StringTable.GetString366(),
        StorageBusType.Ata => StringTable.GetString64(),
        StorageBusType.Usb => StringTable.GetString367(),
        StorageBusType.Sas => StringTable.GetString368(),
        StorageBusType.Scsi => StringTable.GetString369(),
        StorageBusType.Nvme => StringTable.GetString65(),
        StorageBusType.Raid => StringTable.GetString28(),
        StorageBusType.Sd => StringTable.GetString370(),
        StorageBusType.Mmc => StringTable.GetString371(),
        StorageBusType.Ieee1394 => StringTable.GetString372(),
        StorageBusType.Fibre => StringTable.GetString373(),
        StorageBusType.iScsi => StringTable.GetString374(),
        StorageBusType.Virtual or StorageBusType.FileBackedVirtual => StringTable.GetString375(),
        StorageBusType.Spaces => StringTable.GetString376(),
        _ => BusType.ToString()
    };

    /// <summary>
    /// Any media kind other than HDD or SSD, including the default, gets the generic label.
    /// </summary>
    public string MediaLabel => Media switch
    {
        MediaKind.Hdd => StringTable.GetString377(),
        MediaKind.Ssd => StringTable.GetString378(),
        _ => StringTable.GetString71()
    };

    public override string ToString() =>
        DisplayName + StringTable.GetString22() + Model;
}

/// <summary>
/// The 512-byte ATA IDENTIFY DEVICE response, decoded.
/// </summary>
public sealed record IdentifyInfo(
    string Model,
    string Serial,
    string Firmware,
    ushort RotationRate,
    bool? PowerManagementSupported,
    bool PowerUpInStandbyEnabled,
    long? CapacityBytes);
