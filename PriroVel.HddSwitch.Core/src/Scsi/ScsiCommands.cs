using PriroVel.HddSwitch.Core.Ata;

namespace PriroVel.HddSwitch.Core.Scsi;

/// <summary>
/// The SCSI commands the power paths send, including the SAT ATA PASS-THROUGH CDBs that carry an
/// ATA task file through a SCSI-to-ATA translation layer (SAT-3, 12.2).
/// </summary>
public static class ScsiCommands
{
    // SAT PROTOCOL field values.
    private const byte ProtocolNonData = 3;
    private const byte ProtocolPioDataIn = 4;

    // SAT byte 2 flags.
    private const byte CheckCondition = 0x20; // CK_COND: return the ATA registers in the sense data
    private const byte DataFromDevice = 0x08; // T_DIR
    private const byte LengthInBlocks = 0x04; // BYT_BLOK
    private const byte LengthInCount = 0x02;  // T_LENGTH = 10b: transfer length is in the Count field

    public static ScsiCdb TestUnitReady() => new(new byte[6], "TEST UNIT READY");

    /// <summary>18 bytes is the whole fixed-format sense block.</summary>
    public static ScsiCdb RequestSense() => new([0x03, 0, 0, 0, 18, 0], "REQUEST SENSE", 18);

    /// <summary>IMMED stays clear, so the command completes only once the unit has stopped or started.</summary>
    public static ScsiCdb StartStopUnit(bool start) =>
        new([0x1B, 0, 0, 0, (byte)(start ? 0x01 : 0x00), 0], start ? "START UNIT" : "STOP UNIT");

    public static ScsiCdb SatPassThrough16(AtaCommand c)
    {
        var (protocol, flags) = Fields(c);
        return new([
            0x85, protocol, flags,
            0, c.Features, 0, c.Count,
            0, c.LbaLow, 0, c.LbaMid, 0, c.LbaHigh,
            c.Device, c.Command, 0], c.Name, c.DataInLength);
    }

    public static ScsiCdb SatPassThrough12(AtaCommand c)
    {
        var (protocol, flags) = Fields(c);
        return new([
            0xA1, protocol, flags,
            c.Features, c.Count, c.LbaLow, c.LbaMid, c.LbaHigh,
            c.Device, c.Command, 0, 0], c.Name, c.DataInLength);
    }

    /// <summary>Byte 1 (PROTOCOL in bits 4:1) and byte 2 (CK_COND and the transfer fields).</summary>
    private static (byte Protocol, byte Flags) Fields(AtaCommand c)
    {
        byte check = c.NeedsReturnRegisters ? CheckCondition : (byte)0;
        return c.DataInLength > 0
            ? ((byte)(ProtocolPioDataIn << 1), (byte)(check | DataFromDevice | LengthInBlocks | LengthInCount))
            : ((byte)(ProtocolNonData << 1), check);
    }
}
