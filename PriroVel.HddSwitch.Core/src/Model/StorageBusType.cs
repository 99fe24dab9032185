namespace PriroVel.HddSwitch.Core.Model;

/// <summary>
/// Windows' STORAGE_BUS_TYPE, as STORAGE_DEVICE_DESCRIPTOR reports it; the values are Windows' own,
/// so the BusType DWORD casts straight to it.
/// </summary>
public enum StorageBusType
{
    Unknown = 0,
    Scsi,
    Atapi,
    Ata,
    Ieee1394,
    Ssa,
    Fibre,
    Usb,
    Raid,
    iScsi,
    Sas,
    Sata,
    Sd,
    Mmc,
    Virtual,
    FileBackedVirtual,
    Spaces,
    Nvme,
    Scm,
    Ufs,
    NvmeOverFabrics
}
