namespace PriroVel.HddSwitch.Core.Scsi;

/// <summary>
/// One SCSI command descriptor block (6 to 16 bytes), the name it is logged under, and how many
/// bytes it reads back from the device.
/// </summary>
public sealed record ScsiCdb(byte[] Bytes, string Name, int DataInLength = 0);
