/*
 * Checks AtaDecoding against hand-built answers. CHECK POWER MODE counts are mapped to a power
 * state or refused. IdentifyBlock writes a 512-byte IDENTIFY DEVICE block word by word in
 * little-endian order, and the ParseIdentify tests either read it back whole, strip its validity
 * bits, or corrupt it until parsing must return null.
 */
using System.Buffers.Binary;
using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Model;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

public class AtaDecodingTests
{
    /// <summary>
    /// The cases pin both sides of the boundary: 0x40 still counts as standby and 0x41 already
    /// counts as spinning.
    /// </summary>
    [Theory]
    [InlineData(0x00, PowerState.Standby)]
    [InlineData(0x40, PowerState.Standby)]
    [InlineData(0x41, PowerState.Spinning)]
    [InlineData(0xFF, PowerState.Spinning)]
    public void DecodePowerMode_maps_check_power_mode_counts(byte count, PowerState expected) =>
        Assert.Equal(expected, AtaDecoding.DecodePowerMode(count)!.Value.State);

    /// <summary>
    /// A count the command was sent with and never overwritten must decode to null rather than to a
    /// state.
    /// </summary>
    [Theory]
    [InlineData(0xA5)] // the sentinel the command was sent with
    public void DecodePowerMode_refuses_undefined_counts(byte count) =>
        Assert.Null(AtaDecoding.DecodePowerMode(count));

    /// <summary>An IDENTIFY block as a drive sends it: strings with each pair of characters swapped.</summary>
    internal static byte[] IdentifyBlock(string model = "WDC WD40EFRX-68N32N0", ushort rotation = 5400)
    {
        var b = new byte[512];
        void Word(int n, ushort v) => BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(n * 2), v);
        void Text(int word, int words, string s)
        {
            // XOR with 1 swaps the two bytes of every word, so the first character of each pair
            // lands in the high byte; strings shorter than the field are padded with spaces.
            for (int i = 0; i < words * 2; i++) b[(word * 2 + i) ^ 1] = (byte)(i < s.Length ? s[i] : ' ');
        }
        // Bit 15 is clear here, which marks an ATA device; the Unusable cases turn 0x8040 and
        // 0x0044 into refusals.
        Word(0, 0x0040);
        Text(10, 10, "WD-WCC7K1234567");
        Text(23, 4, "82.00A82");
        Text(27, 20, model);
        Word(82, 0x4008);                 // valid, power-management feature set
        Word(83, 0x4000 | 0x0400 | 0x0020); // valid, 48-bit, PUIS supported
        Word(86, 0x0020);                 // PUIS enabled
        // Words 100 to 103 hold the 48-bit sector count, so 0x0100 in word 101 gives 0x0100 << 16
        // = 2^24 sectors.
        Word(100, 0x0000); Word(101, 0x0100); // 2^24 logical sectors
        Word(106, 0x4000 | 0x1000);       // logical sector larger than 256 words
        // Words 117 and 118 give the logical sector size in words, so capacity is 2^24 × 4096
        // bytes.
        Word(117, 2048);                  // 2048 words = 4096 bytes
        Word(217, rotation);
        return b;
    }

    [Fact]
    public void ParseIdentify_decodes_strings_rotation_power_management_and_capacity()
    {
        var info = AtaDecoding.ParseIdentify(IdentifyBlock())!;

        Assert.Equal("WDC WD40EFRX-68N32N0", info.Model);
        Assert.Equal("WD-WCC7K1234567", info.Serial);
        Assert.Equal("82.00A82", info.Firmware);
        Assert.Equal(5400, info.RotationRate);
        Assert.True(info.PowerManagementSupported);
        Assert.True(info.PowerUpInStandbyEnabled);
        Assert.Equal((1L << 24) * 4096, info.CapacityBytes);
    }

    [Fact]
    public void ParseIdentify_falls_back_to_28_bit_capacity_and_unknown_support_without_valid_words()
    {
        var b = IdentifyBlock();
        // Clearing bit 14 in words 82 and 83 strips their validity marker, so power-management
        // support becomes unknown and the 48-bit count is ignored. Capacity then comes from words
        // 60 and 61: 1000 sectors × 512 bytes.
        BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(82 * 2), 0x0008);
        BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(83 * 2), 0x0400);
        BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(60 * 2), 1000);

        var info = AtaDecoding.ParseIdentify(b)!;

        Assert.Null(info.PowerManagementSupported);
        Assert.False(info.PowerUpInStandbyEnabled);
        Assert.Equal(1000L * 512, info.CapacityBytes);
    }

    /// <summary>
    /// The blocks are too short, all zero, flagged as non-ATA or incomplete, or missing a model
    /// string.
    /// </summary>
    public static TheoryData<byte[]> Unusable => new()
    {
        new byte[511],
        Set(IdentifyBlock(), 0, 0x8040),   // not an ATA device
        Set(IdentifyBlock(), 0, 0x0044),   // incomplete
        Set(IdentifyBlock(), 2, 0x37C8),   // incomplete
        new byte[512],
        IdentifyBlock(model: ""),
    };

    [Theory]
    [MemberData(nameof(Unusable))]
    public void ParseIdentify_refuses_blocks_that_describe_no_usable_drive(byte[] block) =>
        Assert.Null(AtaDecoding.ParseIdentify(block));

    /// <summary>
    /// Writes the word in place and returns the same array, so a corrupted block fits inside a
    /// collection initialiser.
    /// </summary>
    private static byte[] Set(byte[] b, int word, ushort value)
    {
        BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(word * 2), value);
        return b;
    }
}
