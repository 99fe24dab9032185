namespace PriroVel.HddSwitch.Core.Scsi;

/// <summary>
/// What one SCSI PASS THROUGH returned. Delivered is false when the IOCTL itself failed; then only
/// Win32Error means anything.
/// </summary>
public sealed record ScsiResult(bool Delivered, int Win32Error, byte ScsiStatus, SenseData? Sense, byte[]? Data, TimeSpan Elapsed)
{
    /// <summary>The answer as the step log shows it.</summary>
    public string Raw => !Delivered
        ? $"Win32 error {Win32Error}"
        : $"SCSI status {ScsiStatus:X2}h" + (Sense is { } s ? $", {s}" : "") + (Data is { } d ? $", {d.Length} data bytes" : "");
}
