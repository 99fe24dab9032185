using PriroVel.HddSwitch.Core;
using PriroVel.HddSwitch.Core.Model;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

/// <summary>
/// The core's public calls against the stand-in of the Windows calls (stubs/), on the simulated
/// machine in stubs/machine.txt; every test starts with all disks spinning.
/// </summary>
public class DeviceTests
{
    private readonly IReadOnlyList<StorageDevice> _drives;
    private readonly StorageCommandManager _manager = new() { SettleDelay = TimeSpan.Zero };

    public DeviceTests()
    {
        File.Delete(Path.Combine(AppContext.BaseDirectory, "machine.txt.state"));
        _drives = new DriveManager().Enumerate();
    }

    private StorageDevice Drive(string target) => CommandLineRequest.Match(target, _drives).Drive!;

    [Fact]
    public void Enumerate_lists_every_disk_with_its_facts()
    {
        Assert.Equal(Enumerable.Range(0, 9), _drives.Select(d => d.DeviceNumber));

        var system = _drives[0];
        Assert.Equal([@"C:\"], system.MountPoints);
        Assert.True(system.HostsSystemVolume);
        Assert.Equal(SpinSupport.Blocked, system.Spin);
        Assert.Equal(StorageBusType.Sata, system.BusType);
        Assert.Equal("ST4000DM004-2CV104", _drives[1].FriendlyName);
        Assert.Equal("ZFN0ABCD", _drives[1].Serial);
        Assert.Equal(4_000_787_030_016, _drives[1].CapacityBytes);
        Assert.Equal(MediaKind.Hdd, _drives[1].Media);
        Assert.False(_drives[1].HostsSystemVolume);
        Assert.Equal(MediaKind.Unknown, _drives[2].Media); // USB: not known before the drive is asked
        Assert.Equal(MediaKind.Ssd, _drives[5].Media);
        Assert.Equal(StorageBusType.Nvme, _drives[5].BusType);
    }

    [Theory]
    [InlineData("D:", PathCandidate.AtaPassThrough)]
    [InlineData("F:", PathCandidate.Sat16)]
    [InlineData("G:", PathCandidate.Sat12)]
    [InlineData("H:", PathCandidate.ScsiStartStop)]
    public void Probe_picks_the_first_transport_that_reaches_the_drive(string target, PathCandidate expected)
    {
        var probe = _manager.Probe(Drive(target));

        Assert.Equal(expected, probe.Path?.Kind);
        Assert.True(probe.StateReadable);
        Assert.Equal(PowerState.Spinning, probe.State!.State);
        Assert.Equal(SpinSupport.Available, Drive(target).Spin);
    }

    [Fact]
    public void Probe_finds_no_path_where_nothing_gets_through()
    {
        var drive = Drive("J:");

        var probe = _manager.Probe(drive);

        Assert.Null(probe.Path);
        Assert.Equal(ErrorTranslator.NotSupportedByPath("", null).Title, probe.Error!.Title);
        Assert.Equal(SpinSupport.NotSupportedByPath, drive.Spin);
        Assert.Equal(CommandStage.NotSupportedByPath, _manager.SpinDown(drive).Stage);
    }

    [Theory]
    [InlineData("D:")]
    [InlineData("F:")]
    [InlineData("H:")]
    public void SpinDown_then_CheckState_reads_standby_and_SpinUp_spinning(string target)
    {
        var drive = Drive(target);

        var down = _manager.SpinDown(drive);
        var check = _manager.CheckState(drive);
        var up = _manager.SpinUp(drive);

        Assert.Equal(CommandStage.Accepted, down.Stage);
        Assert.Equal((PowerState.Standby, true), (check.State.State, check.State.Verified));
        Assert.Equal(CommandStage.Accepted, up.Stage);
        Assert.Equal((PowerState.Spinning, true), (up.State.State, up.State.Verified));
    }

    [Theory]
    [InlineData("C:")]
    [InlineData("E:")]
    public void SpinDown_refuses_the_system_disk_and_an_nvme_disk_without_sending(string target)
    {
        var result = _manager.SpinDown(Drive(target));

        Assert.Equal(CommandStage.NotSent, result.Stage);
        Assert.Empty(result.Steps);
        Assert.NotNull(result.Error);
    }

    [Fact]
    public void SpinDown_of_unknown_media_needs_acknowledgement()
    {
        var drive = Drive("I:");

        var refused = _manager.SpinDown(drive);
        var stillSpinning = _manager.CheckState(drive).State.State;
        var acknowledged = _manager.SpinDown(drive, acknowledgeUnknownMedia: true);

        Assert.Equal(CommandStage.NotSent, refused.Stage);
        Assert.Equal(PowerState.Spinning, stillSpinning);
        Assert.Equal(CommandStage.Accepted, acknowledged.Stage);
        Assert.Equal(PowerState.Standby, acknowledged.State.State);
    }

    [Fact]
    public void A_disk_that_refuses_access_fails_with_that_error()
    {
        var result = _manager.SpinDown(Drive("K:"));

        Assert.Equal(CommandStage.Failed, result.Stage);
        Assert.Equal(ErrorTranslator.FromWin32(5).Title, result.Error!.Title);
        Assert.Equal(5, result.Steps[^1].Win32Error);
    }

    [Fact]
    public void ActivityMonitor_tells_a_busy_disk_from_an_idle_one()
    {
        var busy = ActivityMonitor.Sample(Drive("C:"), TimeSpan.FromMilliseconds(10));
        var idle = ActivityMonitor.Sample(Drive("D:"), TimeSpan.FromMilliseconds(10));

        Assert.True(busy.Busy);
        Assert.True(busy.ReadsDelta > 0);
        Assert.False(idle.Busy);
    }
}
