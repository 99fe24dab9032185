using PriroVel.HddSwitch.Core.Ata;

namespace PriroVel.HddSwitch.Core.Scsi;

/// <summary>
/// Decoded SCSI sense data, fixed (70h/71h) or descriptor (72h/73h) format. AtaReturn holds the
/// task file of an ATA Status Return descriptor, which is how a SAT bridge hands back registers.
/// </summary>
public sealed record SenseData(bool Valid, byte SenseKey, byte Asc, byte Ascq, AtaRegisters? AtaReturn)
{
    public bool IsIllegalRequest => SenseKey == 0x05;

    /// <summary>Null when there are no sense bytes at all; Valid is false for an unknown format or a block too short for its own format.</summary>
    public static SenseData? Parse(ReadOnlySpan<byte> s)
    {
        if (s.IsEmpty) return null;

        // Bit 7 of a fixed-format response code only says the INFORMATION field is valid.
        switch (s[0] & 0x7F)
        {
            case 0x70 or 0x71 when s.Length >= 14:
                return new(true, (byte)(s[2] & 0x0F), s[12], s[13], null);

            case 0x72 or 0x73 when s.Length >= 8:
                return new(true, (byte)(s[1] & 0x0F), s[2], s[3], AtaStatusReturn(s[8..Math.Min(s.Length, 8 + s[7])]));

            default:
                return new(false, 0, 0, 0, null);
        }
    }

    /// <summary>Walks the sense descriptors for code 09h (ATA Status Return, 14 bytes).</summary>
    private static AtaRegisters? AtaStatusReturn(ReadOnlySpan<byte> descriptors)
    {
        while (descriptors.Length >= 2)
        {
            int length = 2 + descriptors[1];
            if (descriptors[0] == 0x09 && length >= 14 && descriptors.Length >= 14)
            {
                var d = descriptors;
                // The low byte of each 16-bit register sits second in its pair.
                return new AtaRegisters(Error: d[3], Count: d[5], LbaLow: d[7], LbaMid: d[9], LbaHigh: d[11], Device: d[12], Status: d[13]);
            }
            if (length > descriptors.Length) break;
            descriptors = descriptors[length..];
        }
        return null;
    }

    public override string ToString() =>
        $"sense key {SenseKey:X}h, ASC {Asc:X2}h, ASCQ {Ascq:X2}h" + (AtaReturn is { } r ? $", ATA {r}" : "") + (Valid ? "" : " (unrecognised format)");
}
