using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Model;
using PriroVel.HddSwitch.Core.Scsi;

namespace PriroVel.HddSwitch.Core;

/// <summary>Places a transport result on the <see cref="CommandStage"/> ladder.</summary>
public static class ResultClassifier
{
    private const byte Good = 0x00;
    private const byte CheckCondition = 0x02;

    public static CommandStage Classify(AtaResult r)
    {
        // On a SAT path the SCSI answer decides, registers returned in its sense data included.
        if (r.Scsi is { } scsi) return Classify(scsi);
        if (!r.Delivered) return Undelivered(r.Win32Error);
        return r.Registers is { HasError: true } ? CommandStage.RejectedByDevice : CommandStage.Accepted;
    }

    public static CommandStage Classify(ScsiResult r)
    {
        if (!r.Delivered) return Undelivered(r.Win32Error);
        return r.ScsiStatus switch
        {
            Good => CommandStage.Accepted,
            CheckCondition when r.Sense is { IsIllegalRequest: true } => CommandStage.NotSupportedByPath,
            // NO SENSE or RECOVERED ERROR with an ATA Status Return descriptor only hands the
            // registers back (CK_COND); the registers say how the command went.
            CheckCondition when r.Sense is { SenseKey: 0 or 1, AtaReturn: { } regs } =>
                regs.HasError ? CommandStage.RejectedByDevice : CommandStage.Accepted,
            CheckCondition => CommandStage.RejectedByDevice,
            // BUSY and the other statuses mean the target did not run the command.
            _ => CommandStage.Failed,
        };
    }

    /// <summary>ERROR_INVALID_FUNCTION and ERROR_NOT_SUPPORTED: the driver refuses the request kind itself.</summary>
    private static CommandStage Undelivered(int win32Error) =>
        win32Error is 1 or 50 ? CommandStage.NotSupportedByPath : CommandStage.Failed;
}
