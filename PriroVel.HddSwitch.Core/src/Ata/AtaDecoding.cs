/*
 * Decodes raw ATA replies into values and display text: a check-power-mode count into a power
 * state, a 512-byte identify sector into an IdentifyInfo, and a rotation-rate word into a
 * description. ParseIdentify reads the sector as 256 little-endian words, rejects buffers that
 * fail its sanity checks, then pulls out text fields, feature flags and capacity, using AtaText
 * and LogicalSectorBytes as helpers.
 */
using System;
using System.Text;
using PriroVel.HddSwitch.Core.Model;
using Localization;

namespace PriroVel.HddSwitch.Core.Ata;

public static class AtaDecoding
{
    /// <summary>Check-power-mode result (count ∈ {0,1,64,65,128-131,255}); null otherwise.</summary>
    public static (PowerState State, string Text)? DecodePowerMode(byte count) => count switch
    {
        0x00 => (PowerState.Standby, StringTable.GetString408()),
        0x01 => (PowerState.Standby, StringTable.GetString409()),
        0x40 => (PowerState.Standby, StringTable.GetString410()),
        0x41 => (PowerState.Spinning, StringTable.GetString411()),
        0x80 => (PowerState.Spinning, StringTable.GetString412()),
        0x81 => (PowerState.Spinning, StringTable.GetString413()),
        0x82 => (PowerState.Spinning, StringTable.GetString414()),
        0x83 => (PowerState.Spinning, StringTable.GetString415()),
        0xFF => (PowerState.Spinning, StringTable.GetString416()),
        _ => null
    };
    /// <summary>
    /// Returns null for a buffer under 512 bytes, for the word 0 and word 2 conditions below, for
    /// an all-zero or all-0xFF sector, or for an empty model string.
    /// </summary>
    public static IdentifyInfo? ParseIdentify(ReadOnlySpan<byte> data)
    {
        if (data.Length < 512)
        {
            return null;
        }

        var w = new ushort[256];

        for (int i = 0; i < 256; i++)
        {
            w[i] = System.Buffers.Binary.BinaryPrimitives.ReadUInt16LittleEndian(data.Slice(i * 2, 2));
        }

        if ((w[0] & 0x8000) != 0)
        {
            return null;
        }

        if ((w[0] & 0x0004) != 0 || w[2] == 0x37C8)
        {
            return null;
        }

        // ATA identify words are little-endian independent of host CPU; BinaryPrimitives decodes exactly.

        bool allZero = true, allFF = true;

        // Every byte is checked without exiting early, so a sector that passed the word checks but
        // is uniformly 0x00 or 0xFF is still rejected.
        foreach (byte b in data.Slice(0, 512))
        {
            allZero &= b == 0x00;
            allFF &= b == 0xFF;
        }

        if (allZero || allFF)
        {
            return null;
        }

        string model = AtaText(data, 27, 20);

        if (model.Length == 0)
        {
            return null;
        }

        ushort rate = w[217];

        ushort supported = w[82];

        ushort fields = w[83];

        ushort enabled = w[86];

        // Words 82 and 83 count only when bits 15-14 read 01. Otherwise power management stays
        // null (unknown), and power-up-in-standby and the 48-bit count are treated as absent.
        bool supportedValid = (supported & 0xC000) == 0x4000;

        bool fieldsValid = (fields & 0xC000) == 0x4000;

        bool? powerManagement = null;

        if (supportedValid)
        {
            powerManagement = (supported & 0x0008) != 0;
        }

        // Requires bit 5 to be set in both word 83 and word 86.
        bool powerUpInStandby = fieldsValid && (fields & 0x0020) != 0 && (enabled & 0x0020) != 0;

        long? capacity = null;

        // With word 83 bit 10 set, the 64-bit count from words 100-103 is multiplied by the
        // logical sector size; for example, 1,953,525,168 × 512 = 1,000,204,886,016 bytes.
        // Otherwise the 28-bit count from words 60-61 is multiplied by 512. A zero count leaves
        // capacity null.
        if (fieldsValid && (fields & 0x0400) != 0)
        {
            ulong lba48 = w[100] | ((ulong)w[101] << 16) | ((ulong)w[102] << 32) | ((ulong)w[103] << 48);

            if (lba48 > 0)
            {
                capacity = (long)lba48 * LogicalSectorBytes(w[106], w[117], w[118]);
            }
        }
        else
        {
            uint lba28 = w[60] | ((uint)w[61] << 16);

            if (lba28 > 0)
            {
                capacity = lba28 * 512L;
            }
        }

        return new IdentifyInfo(model, AtaText(data, 10, 10), AtaText(data, 23, 4), rate, powerManagement, powerUpInStandby, capacity);
    }

    /// <summary>
    /// Uses words 117-118 only when word 106 is valid (bits 15-14 = 01) and bit 12 is set. That
    /// value is a size in 16-bit words, so 2048 becomes 4096 bytes. Counts under 256 words fall
    /// back to 512.
    /// </summary>
    private static long LogicalSectorBytes(ushort word106, ushort word117, ushort word118)
    {
        if ((word106 & 0xC000) == 0x4000 && (word106 & 0x1000) != 0)
        {
            long words = word117 | ((long)word118 << 16);

            if (words >= 256)
            {
                return words * 2;
            }
        }

        return 512;
    }

    /// <summary>
    /// Each word holds two characters with the first in the high byte, so the byte order is
    /// swapped. Unprintable bytes become spaces, and padding is trimmed. The data must span (word +
    /// words) × 2 bytes.
    /// </summary>
    internal static string AtaText(ReadOnlySpan<byte> data, int word, int words)
    {
        var sb = new StringBuilder(words * 2);

        for (int i = 0; i < words; i++)
        {
            int offset = (word + i) * 2;
            sb.Append(PrintableAta(data[offset + 1])).Append(PrintableAta(data[offset]));
        }

        return sb.ToString().Trim();
    }

    private static char PrintableAta(byte value) => value < 0x20 || value >= 0x7F ? ' ' : (char)value;

    // ACS-3 rotation-rate field coding: 0 = not reported, 1 = non-rotating / solid state,
    // 2-1024 undefined, 1025-65534 = the decimal value in rpm.

    public static string DescribeRotation(ushort rate) => rate switch
    {
        0 => StringTable.GetString417(),
        1 => StringTable.GetString418(),
        >= 1025 and <= 0xFFFE => $"{rate}{StringTable.GetString419()}",
        _ => StringTable.GetString420() + rate.ToString(StringTable.GetString421()) + StringTable.GetString240()
    };
}
