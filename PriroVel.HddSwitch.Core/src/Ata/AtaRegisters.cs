using Localization;

namespace PriroVel.HddSwitch.Core.Ata;

/// <summary>
/// A snapshot of the ATA task-file registers as handed back by ATA PASS
/// THROUGH.
/// </summary>
public readonly record struct AtaRegisters(
    byte Error,
    byte Count,
    byte LbaLow,
    byte LbaMid,
    byte LbaHigh,
    byte Device,
    byte Status)
{
    public const byte StatusErr = 0x01;
    public const byte StatusDf = 0x20;
    public const byte StatusDrdy = 0x40;
    public const byte StatusBsy = 0x80;

    public const byte ErrorAbrt = 0x04;

    /// <summary>
    /// DF (device fault) counts as failure alongside ERR, even when the Error register is zero.
    /// </summary>
    public bool HasError => (Status & (StatusErr | StatusDf)) != 0;

    /// <summary>BSY clear and DRDY set, i.e. the register values are final.</summary>
    public bool Trustworthy => (Status & StatusBsy) == 0 && (Status & StatusDrdy) != 0;

    /// <summary>
    /// ABRT only counts when a status error bit is also set, so a leftover Error value on success
    /// is ignored.
    /// </summary>
    public bool Aborted => HasError && (Error & ErrorAbrt) != 0;

    public override string ToString() =>
        StringTable.GetString393() + Status.ToString(StringTable.GetString224())
        + StringTable.GetString394() + Error.ToString(StringTable.GetString224())
        + StringTable.GetString395() + Count.ToString(StringTable.GetString224())
        + StringTable.GetString396() + LbaHigh.ToString(StringTable.GetString224())
        + LbaMid.ToString(StringTable.GetString224())
        + LbaLow.ToString(StringTable.GetString224())
        + StringTable.GetString397() + Device.ToString(StringTable.GetString224());
}
