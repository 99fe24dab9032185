using PriroVel.HddSwitch.Core.Scsi;

namespace PriroVel.HddSwitch.Core.Ata;

/// <summary>
/// What one ATA command returned through a channel. Registers is null when none came back; Scsi
/// is the carrying SCSI answer on a SAT path.
/// </summary>
public sealed record AtaResult(bool Delivered, int Win32Error, AtaRegisters? Registers, byte[]? Data, ScsiResult? Scsi, TimeSpan Elapsed)
{
    /// <summary>The answer as the step log shows it.</summary>
    public string Raw => !Delivered
        ? $"Win32 error {Win32Error}"
        : (Registers?.ToString() ?? "no registers returned") + (Scsi is { } s ? $"; {s.Raw}" : "");
}
