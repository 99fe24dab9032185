using PriroVel.HddSwitch.Core;
using PriroVel.HddSwitch.Core.Model;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

public class CommandLineRequestTests
{
    private static StorageDevice Disk(int number, string? serial, params string[] mounts) =>
        new() { DeviceNumber = number, InterfacePath = $@"\\?\disk{number}", Serial = serial!, MountPoints = mounts };

    private static readonly StorageDevice[] Drives =
        [Disk(0, "WD-WCC6Y0AB1234", @"C:\"), Disk(1, "FZ0NBADC", @"F:\", @"D:\Mounts\Backup\"), Disk(2, null)];

    [Fact]
    public void Parse_leaves_the_window_to_open_without_a_known_flag() =>
        Assert.Null(CommandLineRequest.Parse([@"C:\some file.txt"]));

    [Fact]
    public void Parse_reads_the_direction_targets_and_force()
    {
        var r = CommandLineRequest.Parse(["--SPIN-DOWN", " F: ", "--force", "PD2", "--unknown"])!;

        Assert.Equal(SpinOperation.SpinDown, r.Operation);
        Assert.Equal(["F:", "PD2"], r.Targets);
        Assert.True(r.Force);
        Assert.Null(r.Error);
    }

    [Fact]
    public void Parse_lets_help_win_over_a_conflicting_pair()
    {
        var r = CommandLineRequest.Parse(["--spin-down", "--spin-up", "/?"])!;

        Assert.True(r.Help);
        Assert.Null(r.Error);
    }

    [Theory]
    [InlineData("--spin-down", "--spin-up", "F:")]
    [InlineData("--spin-up")]
    public void Parse_reports_both_directions_and_a_missing_drive_as_errors(params string[] args)
    {
        var r = CommandLineRequest.Parse(args)!;

        Assert.NotNull(r.Error);
        Assert.Null(r.Operation);
    }

    [Theory]
    [InlineData("f", 1)]
    [InlineData(@"""F:\""", 1)]
    [InlineData("PD2", 2)]
    [InlineData(@"\\.\PhysicalDrive0", 0)]
    [InlineData("wd-wcc6y0ab1234", 0)]
    [InlineData("ZFN0ABCD", 1)] // the label's spelling of the byte-swapped serial the drive reports
    public void Match_finds_a_drive_by_letter_number_or_serial(string target, int expected) =>
        Assert.Equal(expected, CommandLineRequest.Match(target, Drives).Drive?.DeviceNumber);

    [Theory]
    [InlineData("G:")]
    [InlineData("PD2x")]
    [InlineData("PD7")]
    public void Match_names_what_exists_when_nothing_matches(string target)
    {
        var (drive, error) = CommandLineRequest.Match(target, Drives);

        Assert.Null(drive);
        Assert.Contains(target, error);
        Assert.Contains("PhysicalDrive1", error);
    }

    [Fact]
    public void Match_refuses_a_serial_two_drives_share()
    {
        StorageDevice[] drives = [Disk(3, "SAME1234"), new() { DeviceNumber = 4, InterfacePath = "x", Serial = null!, Identify = Identify("SAME1234") }];

        var (drive, error) = CommandLineRequest.Match("SAME1234", drives);

        Assert.Null(drive);
        Assert.Contains("2 drives", error);
    }

    [Fact]
    public void Match_reads_the_serial_from_identify_data_too()
    {
        StorageDevice[] drives = [new() { DeviceNumber = 5, InterfacePath = "x", Serial = null!, Identify = Identify("S3Z9NB0K") }];

        Assert.Same(drives[0], CommandLineRequest.Match("S3Z9NB0K", drives).Drive);
    }

    [Fact]
    public void SerialMatches_pads_an_odd_serial_before_swapping() =>
        Assert.True(CommandLineRequest.SerialMatches("BAD", "AB D"));

    [Fact]
    public void TargetFor_prefers_a_unique_serial_then_a_letter_then_the_name()
    {
        StorageDevice shared = Disk(7, "DUP", @"G:\"), twin = Disk(8, "DUP"), spaced = Disk(9, "AB 12");

        Assert.Equal("FZ0NBADC", CommandLineRequest.TargetFor(Drives[1], Drives));
        Assert.Equal("G:", CommandLineRequest.TargetFor(shared, [shared, twin]));
        Assert.Equal(spaced.DisplayName, CommandLineRequest.TargetFor(spaced, [spaced]));
    }

    private static IdentifyInfo Identify(string serial) => new("MODEL", serial, "FW", 7200, true, false, null);
}
