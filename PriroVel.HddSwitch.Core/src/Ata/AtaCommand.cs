/*
 * Describes a fixed set of ATA commands, each with its opcode, the task-file register values to
 * send, a timeout, and whether data or result registers come back. Callers can only pick one of
 * the static presets, because the constructor is private. Any register a preset leaves unset is
 * sent as zero, except Device, which defaults to 0xA0.
 */
using Localization;

namespace PriroVel.HddSwitch.Core.Ata;

/// <summary>
/// A task-file level ATA command: opcode plus the task-file registers, as
/// handed to ATA PASS THROUGH.
/// </summary>
public sealed class AtaCommand
{
    public const byte CountSentinel = 0xA5;

    public string Name { get; }
    public byte Command { get; }
    public byte Features { get; }
    public byte Count { get; }
    public byte LbaLow { get; }
    public byte LbaMid { get; }
    public byte LbaHigh { get; }
    public byte Device { get; }
    public int DataInLength { get; }
    public bool NeedsReturnRegisters { get; }
    public uint TimeoutSeconds { get; }

    /// <summary>
    /// Device defaults to DeviceLbaBits even though that constant is declared below the presets.
    /// This works because a const is fixed at compile time, so the static initializers never see it
    /// unset.
    /// </summary>
    private AtaCommand(
        string Name,
        byte Command,
        uint TimeoutSeconds,
        byte Features = 0,
        byte Count = 0,
        byte LbaLow = 0,
        byte LbaMid = 0,
        byte LbaHigh = 0,
        byte Device = DeviceLbaBits,
        int DataInLength = 0,
        bool NeedsReturnRegisters = false)
    {
        this.Name = Name;
        this.Command = Command;
        this.TimeoutSeconds = TimeoutSeconds;
        this.Features = Features;
        this.Count = Count;
        this.LbaLow = LbaLow;
        this.LbaMid = LbaMid;
        this.LbaHigh = LbaHigh;
        this.Device = Device;
        this.DataInLength = DataInLength;
        this.NeedsReturnRegisters = NeedsReturnRegisters;
    }

    /// <summary>
    /// This is the only preset that asks for the registers back. It also preloads Count with the
    /// public CountSentinel value instead of zero.
    /// </summary>
    public static readonly AtaCommand CheckPowerMode = new(
        Name: StringTable.GetString387(),
        Command: 0xE5,
        TimeoutSeconds: 15,
        Count: CountSentinel,
        NeedsReturnRegisters: true);

    public static readonly AtaCommand FlushCache = new(
        Name: StringTable.GetString388(),
        Command: 0xE7,
        TimeoutSeconds: 60);

    public static readonly AtaCommand StandbyImmediate = new(
        Name: StringTable.GetString389(),
        Command: 0xE0,
        TimeoutSeconds: 30);

    public static readonly AtaCommand IdleImmediate = new(
        Name: StringTable.GetString390(),
        Command: 0xE1,
        TimeoutSeconds: 45);

    /// <summary>
    /// Adding bit 6 gives Device 0xA0 | 0x40 = 0xE0. The LBA registers are left at zero, so with
    /// Count 1 the command covers one sector at address 0.
    /// </summary>
    public static readonly AtaCommand ReadVerifyLba0 = new(
        Name: StringTable.GetString391(),
        Command: 0x40,
        TimeoutSeconds: 45,
        Count: 1,
        Device: DeviceLbaBits | 0x40); // bit 6: LBA addressing

    /// <summary>
    /// This is the only preset with a data-in buffer, sized 512 bytes to hold the IDENTIFY
    /// response. All other presets keep DataInLength at 0.
    /// </summary>
    public static readonly AtaCommand IdentifyDevice = new(
        Name: StringTable.GetString392(),
        Command: 0xEC,
        TimeoutSeconds: 15,
        Count: 1,
        Device: DeviceLbaBits,
        DataInLength: 512);

    /// <summary>
    /// Device register fixed bits: bit 7 (obsolete) and bit 5 are always set.
    /// </summary>
    private const byte DeviceLbaBits = 0xA0;

    public override string ToString() =>
        Name + StringTable.GetString329() + Command.ToString(StringTable.GetString224()) + StringTable.GetString237();
}
