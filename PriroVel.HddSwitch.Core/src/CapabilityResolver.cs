/*
 * Turns the evidence stored on a StorageDevice into two verdicts: its media kind, and whether it
 * can be spun down, with a reason text. Apply works out the media first and the spin second, and
 * ApplyProbe feeds one path probe into the device, runs Apply again and then adjusts the spin
 * verdict unless that verdict is already a hard stop. The only shared state is the RAID vendor
 * regex, built once from the string table. Every reason is a StringTable lookup, sometimes joined
 * with a path or interface name.
 */
using System.Text.RegularExpressions;
using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Model;
using Localization;

namespace PriroVel.HddSwitch.Core;

/// <summary>
/// 把"探测口子的结果"合成为"磁盘能不能断电"的判断。
/// 一个核心原则:不编码"已知的硬盘"白名单 —— 那样永远覆盖不完;
/// 而是看"它反馈了哪种依据"。
/// </summary>
public static class CapabilityResolver
{
    /// <summary>
    /// Overwrites both verdicts on d in place, so it must run again whenever Identify, the bus type
    /// or the seek-penalty value changes.
    /// </summary>
    public static void Apply(StorageDevice d)
    {
        // Media must be set first because ResolveSpin branches on d.Media and would otherwise read
        // a stale value.
        d.Media     = ResolveMedia(d);
        (d.Spin, d.SpinReason) = ResolveSpin(d);
    }

    /// <summary>
    /// 介质类型。三条证据,从最硬到最软:
    /// <list type="number">
    ///   <item>总线类型 NVMe / SD / MMC / SCM / UFS → 一定是非旋转介质。这是结构性事实,不会说谎。</item>
    ///   <item>ATA IDENTIFY 设备信息 word 217 → 设备自己写死的转速,最可靠的 ATA 信号。</item>
    ///   <item>STORAGE_PROPERTY_QUERY 的 IncursSeekPenalty → 操作系统自己的判断,最后一道兜底。</item>
    /// </list>
    /// 注意:完全没有这些证据时返回 Unknown,**而不是 HDD**。
    /// </summary>
    public static MediaKind ResolveMedia(StorageDevice d)
    {
        // These buses return Ssd before any IDENTIFY or seek-penalty evidence is read, so a
        // conflicting rotation rate on them is ignored.
        switch (d.BusType)
        {
            case StorageBusType.Sd:
            case StorageBusType.Mmc:
            case StorageBusType.Nvme:
            case StorageBusType.Scm:
            case StorageBusType.NvmeOverFabrics:
            case StorageBusType.Ufs:
                return MediaKind.Ssd;
        }

        if (d.Identify is { } id)
        {
            switch (id.RotationRate)
            {
                // Example: a RotationRate of 7200 lies in 1025..65534 and gives Hdd, and 1 gives
                // Ssd. The values 0, 2..1024 and 65535 match no case and fall through to the
                // seek-penalty check.
                case >= 1025 and <= 65534: return MediaKind.Hdd;
                case 1:                    return MediaKind.Ssd;   // 0x0001 = 非旋转介质
                   // 0 = 未上报;0xFFFF = 保留
            }
        }

        // Only reached when neither the bus nor IDENTIFY settled the media; a null value yields
        // Unknown instead of guessing Hdd.
        return d.IncursSeekPenalty switch
        {
            true  => MediaKind.Hdd,
            false => MediaKind.Ssd,
            null  => MediaKind.Unknown,
        };
    }

    /// <summary>
    /// 关盘能力。按优先级从数据源往下推。
    /// </summary>
    public static (SpinSupport Spin, string Reason) ResolveSpin(StorageDevice d)
    {
        // The first matching rule wins, so the order of the cases and the checks below decides
        // which reason a device gets.
        switch (d.BusType)
        {
            case StorageBusType.Nvme:
            case StorageBusType.NvmeOverFabrics:
                return (SpinSupport.NotApplicable, StringTable.GetString0());

            // MMC / UFS 这些也是"硬盘路径到不了"。
            case StorageBusType.Sd
              or StorageBusType.Mmc
              or StorageBusType.Scm
              or StorageBusType.Ufs:
                return (SpinSupport.NotApplicable, StringTable.GetString1());

            case StorageBusType.iScsi
              or StorageBusType.Virtual
              or StorageBusType.FileBackedVirtual
              or StorageBusType.Spaces:
                return (SpinSupport.NotApplicable, StringTable.GetString2());

            // ATAPI 是光驱一类的设备。
            case StorageBusType.Atapi:
                return (SpinSupport.NotApplicable, StringTable.GetString3());

            // Within default, the RAID, SSD and removable checks come before the system-volume
            // check, so an SSD that hosts C: reports NotApplicable, not Blocked.
            default:
                // 逻辑 RAID:没有 IDENTIFY,且厂商指纹吻合。
                if (d.Identify is null && LooksLikeRaidArray(d))
                    return (SpinSupport.NotApplicable, StringTable.GetString4());

                if (d.Media == MediaKind.Ssd)
                    return (SpinSupport.NotApplicable, StringTable.GetString5());

                // 没识别、又摸不出介质的可移动盘。
                if (d.Media == MediaKind.Unknown && d.RemovableMedia)
                    return (SpinSupport.NotApplicable, StringTable.GetString6());

                // 系统卷宿主(C: 等)硬拦。
                if (d.HostsSystemVolume)
                    return (SpinSupport.Blocked, StringTable.GetString7());

                // IDENTIFY 明确报告不支持电源管理的机械盘。
                if (d.Identify is { PowerManagementSupported: false }
                    && d.Media == MediaKind.Hdd)
                    return (SpinSupport.NotSupportedByPath, StringTable.GetString8());

                // Only Hdd or Unknown media reach this point, because Ssd returned above.
                switch (d.BusType)
                {
                    case StorageBusType.Ata or StorageBusType.Sata:
                        // On ATA or SATA, only a confirmed Hdd is Available; Unknown media gets
                        // Depends.
                        return d.Media == MediaKind.Hdd
                            ? (SpinSupport.Available, StringTable.GetString9())
                            : (SpinSupport.Depends, StringTable.GetString10());

                    case StorageBusType.Usb:
                        return (SpinSupport.Depends, StringTable.GetString11());
                    case StorageBusType.Scsi or StorageBusType.Fibre or StorageBusType.Sas:
                        return (SpinSupport.Depends, StringTable.GetString12());
                    case StorageBusType.Raid:
                        return (SpinSupport.Depends, StringTable.GetString13());
                }

                // Any other bus type falls back to Depends, with the interface label placed
                // between two table strings.
                return (SpinSupport.Depends,
                        StringTable.GetString14() + d.InterfaceLabel + StringTable.GetString15());
        }
    }

    /// <summary>
    /// 带出能力后回写设备。
    /// </summary>
    public static void ApplyProbe(StorageDevice d, ProbeResult probe)
    {
        // A probe without IDENTIFY keeps the data the device already has instead of clearing it.
        if (probe.Identify is not null)
            d.Identify = probe.Identify;
        // ScsiOnly is recomputed on every call, and a null path makes it false.
        d.ScsiOnly = probe.Path?.Kind == PathCandidate.ScsiStartStop;
        // Re-resolving with the new IDENTIFY lets a newly read rotation rate change both the media
        // and the spin verdict.
        Apply(d);

        // 不覆盖"阻断级"结论。
        if (d.Spin is SpinSupport.NotSupportedByPath or SpinSupport.NotApplicable or SpinSupport.Blocked)
            return;

        // Only the Available or Depends verdicts from Apply get here; if no usable path was found,
        // the verdict drops to NotSupportedByPath.
        if (probe.Path is null)
        {
            d.Spin       = SpinSupport.NotSupportedByPath;
            d.SpinReason = StringTable.GetString16();
            return;
        }

        // A path exists but the media is still unknown, so the verdict stays Depends and names the
        // path.
        if (d.Media == MediaKind.Unknown)
        {
            d.Spin       = SpinSupport.Depends;
            d.SpinReason = StringTable.GetString17() + probe.Path.Name + StringTable.GetString18();
            return;
        }

        d.Spin       = SpinSupport.Available;
        // The suffix depends on StateReadable: true appends GetString21 and false appends
        // GetString20.
        d.SpinReason = StringTable.GetString19() + probe.Path.Name
                       + (probe.StateReadable ? StringTable.GetString21() : StringTable.GetString20());
    }

    // Vendor / Model / FriendlyName 拼接并统一 Upper 后的文本 → 硬件 RAID 厂商指纹。
    private static readonly Regex RaidVendorPattern = new(StringTable.GetString32(), RegexOptions.CultureInvariant);

    /// <summary>
    /// 逻辑 RAID(虚拟磁盘)指纹识别 —— 不推断型号,只承认确定性证据。
    /// </summary>
    public static bool LooksLikeRaidArray(StorageDevice d)
    {
        // The three fields are joined with spaces and uppercased invariantly so the substring and
        // regex checks ignore case. The result is true on any one of five substrings, on one
        // substring together with either of two others, or on a regex match.
        var blob = $"{d.Vendor} {d.Model} {d.FriendlyName}".ToUpperInvariant();
        return blob.Contains(StringTable.GetString23())
            || blob.Contains(StringTable.GetString24())
            || blob.Contains(StringTable.GetString25())
            || blob.Contains(StringTable.GetString26())
            || blob.Contains(StringTable.GetString27())
            || (blob.Contains(StringTable.GetString28())
                && (blob.Contains(StringTable.GetString29()) || blob.Contains(StringTable.GetString30())))
            || RaidVendorPattern.IsMatch(blob);
    }

    /// <summary>
    /// Without IDENTIFY a fixed table string is returned; otherwise the raw rate is handed to
    /// AtaDecoding.
    /// </summary>
    public static string DescribeRotation(StorageDevice d)
        => d.Identify is { } id
            ? AtaDecoding.DescribeRotation(id.RotationRate) : StringTable.GetString31();
}
