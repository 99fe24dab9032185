using System.Buffers.Binary;
using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Scsi;

namespace PriroVel.HddSwitch.Core.Transport;

/// <summary>
/// Lays out ATA_PASS_THROUGH_EX and SCSI_PASS_THROUGH requests in their x64 form, with the data
/// (and sense) areas in the same buffer right after the header, where the channels read them back.
/// </summary>
public static class PassThroughBuilder
{
    /// <summary>sizeof(ATA_PASS_THROUGH_EX) on x64; the data buffer starts here.</summary>
    internal const int AtaHeaderLength = 48;
    /// <summary>sizeof(SCSI_PASS_THROUGH) on x64; the sense buffer starts here.</summary>
    internal const int ScsiHeaderLength = 56;
    internal const int SenseLength = 32;
    internal const int ScsiDataOffset = ScsiHeaderLength + SenseLength;

    private const int TaskFileOffset = 40; // CurrentTaskFile
    private const ushort AtaFlagsDrdyRequired = 0x01;
    private const ushort AtaFlagsDataIn = 0x02;
    private const byte ScsiDataIn = 1;
    private const byte ScsiDataUnspecified = 2;
    /// <summary>Long enough for the slowest command a SAT CDB carries (FLUSH CACHE).</summary>
    private const uint ScsiTimeoutSeconds = 60;

    public static byte[] BuildAtaBuffer(AtaCommand c)
    {
        var b = new byte[AtaHeaderLength + c.DataInLength];
        BinaryPrimitives.WriteUInt16LittleEndian(b, AtaHeaderLength);
        BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(2), (ushort)(AtaFlagsDrdyRequired | (c.DataInLength > 0 ? AtaFlagsDataIn : 0)));
        BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(8), (uint)c.DataInLength);
        BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(12), c.TimeoutSeconds);
        BinaryPrimitives.WriteUInt64LittleEndian(b.AsSpan(24), AtaHeaderLength); // DataBufferOffset

        // IDEREGS order: Features, Count, LBA low, LBA mid, LBA high, Device, Command, reserved.
        b[TaskFileOffset] = c.Features;
        b[TaskFileOffset + 1] = c.Count;
        b[TaskFileOffset + 2] = c.LbaLow;
        b[TaskFileOffset + 3] = c.LbaMid;
        b[TaskFileOffset + 4] = c.LbaHigh;
        b[TaskFileOffset + 5] = c.Device;
        b[TaskFileOffset + 6] = c.Command;
        return b;
    }

    /// <summary>
    /// The task file the driver wrote back (Error and Status in place of Features and Command), or
    /// null when it is byte for byte the one that was sent, i.e. the driver returned no registers.
    /// </summary>
    public static AtaRegisters? ReadRegisters(byte[] request, byte[] response)
    {
        var sent = request.AsSpan(TaskFileOffset, 8);
        var got = response.AsSpan(TaskFileOffset, 8);
        if (got.SequenceEqual(sent)) return null;
        return new AtaRegisters(Error: got[0], Count: got[1], LbaLow: got[2], LbaMid: got[3], LbaHigh: got[4], Device: got[5], Status: got[6]);
    }

    public static byte[] BuildScsiBuffer(ScsiCdb cdb)
    {
        var b = new byte[ScsiDataOffset + cdb.DataInLength];
        BinaryPrimitives.WriteUInt16LittleEndian(b, ScsiHeaderLength);
        b[6] = (byte)cdb.Bytes.Length;
        b[7] = SenseLength;
        b[8] = cdb.DataInLength > 0 ? ScsiDataIn : ScsiDataUnspecified;
        BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(12), (uint)cdb.DataInLength);
        BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(16), ScsiTimeoutSeconds);
        BinaryPrimitives.WriteUInt64LittleEndian(b.AsSpan(24), ScsiDataOffset); // DataBufferOffset
        BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(32), ScsiHeaderLength); // SenseInfoOffset
        cdb.Bytes.CopyTo(b.AsSpan(36));
        return b;
    }
}
