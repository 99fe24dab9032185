/*
 * Checks CapabilityResolver's verdicts on a StorageDevice: how media kind is chosen from bus,
 * IDENTIFY rotation rate and seek penalty, which spin-support rule applies first, and how a probe
 * result later lowers, keeps or raises that verdict. Disk and Probe build minimal inputs, so each
 * case changes only the fields it tests.
 */
using PriroVel.HddSwitch.Core;
using PriroVel.HddSwitch.Core.Model;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

public class CapabilityResolverTests
{
    /// <summary>
    /// An IdentifyInfo is attached only when a rotation is given, so powerManagement has an effect
    /// only together with rotation.
    /// </summary>
    private static StorageDevice Disk(StorageBusType bus, bool? seekPenalty = null, ushort? rotation = null,
        bool removable = false, bool system = false, bool? powerManagement = true) => new()
    {
        DeviceNumber = 1,
        InterfacePath = "x",
        BusType = bus,
        IncursSeekPenalty = seekPenalty,
        RemovableMedia = removable,
        HostsSystemVolume = system,
        Identify = rotation is { } r ? new IdentifyInfo("MODEL", "SN", "FW", r, powerManagement, false, null) : null,
    };

    /// <summary>
    /// A rotation of 1 marks a non-rotating device and beats the OS seek-penalty report; a rotation
    /// of 0 means not reported, so the seek penalty decides, and with no seek penalty either the
    /// media is Unknown.
    /// </summary>
    [Theory]
    [InlineData(StorageBusType.Nvme, true, null, MediaKind.Ssd)]      // the bus decides
    [InlineData(StorageBusType.Sata, false, (ushort)7200, MediaKind.Hdd)] // word 217 outranks the OS
    [InlineData(StorageBusType.Sata, true, (ushort)1, MediaKind.Ssd)]
    [InlineData(StorageBusType.Usb, true, (ushort)0, MediaKind.Hdd)]  // not reported: seek penalty decides
    [InlineData(StorageBusType.Usb, null, (ushort)0, MediaKind.Unknown)]
    public void ResolveMedia_weighs_bus_then_rotation_then_seek_penalty(StorageBusType bus, bool? seek, ushort? rotation, MediaKind expected) =>
        Assert.Equal(expected, CapabilityResolver.ResolveMedia(Disk(bus, seek, rotation)));

    /// <summary>
    /// Each case is set up so that an earlier rule would win if the order changed. A SATA disk
    /// without a seek penalty is treated as SSD and gets NotApplicable, a system disk is Blocked, a
    /// power-management flag of false gives NotSupportedByPath, and a USB disk with a seek penalty
    /// only reaches Depends where SATA reaches Available.
    /// </summary>
    public static TheoryData<StorageDevice, SpinSupport> SpinCases => new()
    {
        { Disk(StorageBusType.Nvme), SpinSupport.NotApplicable },
        { Disk(StorageBusType.Virtual, true), SpinSupport.NotApplicable },
        { Disk(StorageBusType.Sata, false), SpinSupport.NotApplicable },
        { Disk(StorageBusType.Usb, removable: true), SpinSupport.NotApplicable },
        { Disk(StorageBusType.Sata, true, system: true), SpinSupport.Blocked },
        { Disk(StorageBusType.Sata, rotation: 5400, powerManagement: false), SpinSupport.NotSupportedByPath },
        { Disk(StorageBusType.Sata, true), SpinSupport.Available },
        { Disk(StorageBusType.Sata), SpinSupport.Depends },
        { Disk(StorageBusType.Usb, true), SpinSupport.Depends },
    };

    [Theory]
    [MemberData(nameof(SpinCases))]
    public void Apply_gives_the_spin_verdict_of_the_first_rule_that_holds(StorageDevice d, SpinSupport expected)
    {
        CapabilityResolver.Apply(d);

        Assert.Equal(expected, d.Spin);
    }

    /// <summary>
    /// A null path gives a ProbeResult with no CommandPath, which is how a probe that found no
    /// working path is modelled.
    /// </summary>
    private static ProbeResult Probe(PathCandidate? path, IdentifyInfo? identify = null) =>
        new(path is { } p ? new CommandPath(p, "path", null!) : null!, true, identify, null, [], null, DateTimeOffset.Now);

    [Fact]
    public void ApplyProbe_downgrades_a_disk_no_path_reaches()
    {
        var d = Disk(StorageBusType.Usb, true);

        // With no path at all, the verdict is lowered to NotSupportedByPath and ScsiOnly stays
        // false.
        CapabilityResolver.ApplyProbe(d, Probe(null));

        Assert.Equal(SpinSupport.NotSupportedByPath, d.Spin);
        Assert.False(d.ScsiOnly);
    }

    [Fact]
    public void ApplyProbe_keeps_a_blocked_verdict()
    {
        var d = Disk(StorageBusType.Sata, true, system: true);

        // A system-volume block survives even a probe that found the ATA path.
        CapabilityResolver.ApplyProbe(d, Probe(PathCandidate.AtaPassThrough));

        Assert.Equal(SpinSupport.Blocked, d.Spin);
    }

    [Fact]
    public void ApplyProbe_keeps_unknown_media_at_depends_and_learns_from_identify()
    {
        var unknown = Disk(StorageBusType.Usb);
        var identified = Disk(StorageBusType.Usb);

        // A path found only through SCSI START STOP marks the disk ScsiOnly but leaves unknown
        // media at Depends. An IDENTIFY block with rotation 5400 obtained over SAT makes the media
        // Hdd and spin control Available.
        CapabilityResolver.ApplyProbe(unknown, Probe(PathCandidate.ScsiStartStop));
        CapabilityResolver.ApplyProbe(identified, Probe(PathCandidate.Sat16, new IdentifyInfo("M", "S", "F", 5400, true, false, null)));

        Assert.Equal(SpinSupport.Depends, unknown.Spin);
        Assert.True(unknown.ScsiOnly);
        Assert.Equal(MediaKind.Hdd, identified.Media);
        Assert.Equal(SpinSupport.Available, identified.Spin);
    }
}
