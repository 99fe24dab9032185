using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Scsi;
using Microsoft.Win32.SafeHandles;

namespace PriroVel.HddSwitch.Core.Transport;

/// <summary>
/// SCSI-to-ATA translation (SAT) through SCSI PASS THROUGH, with a 12- or 16-byte CDB. The ATA registers
/// come back in the sense data.
/// </summary>
public sealed class SatChannel(bool sixteenByte) : IAtaChannel
{
    public string Name => sixteenByte ? "SAT ATA PASS-THROUGH (16바이트 CDB)" : "SAT ATA PASS-THROUGH (12바이트 CDB)";

    public AtaResult Execute(SafeFileHandle disk, AtaCommand command)
    {
        ScsiCdb cdb = sixteenByte ? ScsiCommands.SatPassThrough16(command) : ScsiCommands.SatPassThrough12(command);
        ScsiResult r = ScsiPassThrough.Execute(disk, cdb);
        // Delivered only means the IOCTL succeeded; SCSI status and sense are passed on in the
        // result for the caller to inspect.
        if (!r.Delivered) return new AtaResult(false, r.Win32Error, null, null, r, r.Elapsed);
        // Regs is null when no sense data came back, for example when the status was not CHECK
        // CONDITION.
        var regs = r.Sense?.AtaReturn;
        return new AtaResult(true, 0, regs, r.Data, r, r.Elapsed);
    }
}
