using System.Diagnostics;
using System.Text.Json;
using PriroVel.HddSwitch.Core;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

/// <summary>
/// The program as a user starts it, "HDD Switch" with arguments, against the stand-in of the
/// Windows calls on its own copy of the simulated machine, its own local data folder, and update
/// and install-report addresses on loopback where nothing listens.
/// </summary>
public sealed class ProgramTests : IDisposable
{
    private readonly string _dir = Directory.CreateTempSubdirectory("hdd-switch-run-").FullName;
    private string Data => Path.Combine(_dir, "data");
    private string AppData => Path.Combine(Data, "PriroVel Labs", "HDD Switch");

    public ProgramTests()
    {
        File.Copy(Path.Combine(AppContext.BaseDirectory, "machine.txt"), Path.Combine(_dir, "machine.txt"));
        Directory.CreateDirectory(Data);
    }

    public void Dispose() => Directory.Delete(_dir, recursive: true);

    private (int Exit, string Output) Run(params string[] args)
    {
        var start = new ProcessStartInfo(Environment.ProcessPath!) { RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "HDD Switch.dll"));
        foreach (var a in args) start.ArgumentList.Add(a);
        start.Environment["HDD_SWITCH_STUB_DISKS"] = Path.Combine(_dir, "machine.txt");
        start.Environment["HOME"] = _dir;
        start.Environment["XDG_DATA_HOME"] = Data;
        start.Environment["DCL_UPDATE_URL"] = "http://127.0.0.1:9/latest.json";
        start.Environment["DCL_INSTALL_REPORT_URL"] = "http://127.0.0.1:9/installs";

        using var p = Process.Start(start)!;
        var output = p.StandardOutput.ReadToEndAsync();
        var errors = p.StandardError.ReadToEnd();
        p.WaitForExit();
        return (p.ExitCode, output.Result + errors);
    }

    [Fact]
    public void Help_prints_the_help_text()
    {
        var (exit, output) = Run("--help");

        Assert.Equal(CommandLineRequest.ExitOk, exit);
        Assert.Contains(CommandLineRequest.HelpText, output.ReplaceLineEndings("\n"));
    }

    [Fact]
    public void Spin_down_by_letter_leaves_the_disk_in_standby_and_logs_it()
    {
        var (exit, _) = Run("--spin-down", "D:");
        var (_, list) = Run();

        Assert.Equal(CommandLineRequest.ExitOk, exit);
        Assert.Contains("PD1  Seagate ST4000DM004-2CV104\n    4 TB  |  SATA  |  HDD  |  D:\n    Spin control: Available; state: Standby / Spun Down", list.ReplaceLineEndings("\n"));
        var log = File.ReadAllText(Path.Combine(AppData, "Logs", "HDD Switch.log"));
        Assert.Contains("\tSuccess\tPhysicalDrive1\tSpin Down\t", log);
    }

    [Fact]
    public void Spin_up_by_serial_wakes_the_disk()
    {
        Run("--spin-down", "D:");

        var (exit, output) = Run("--spin-up", "ZFN0ABCD");

        Assert.Equal(CommandLineRequest.ExitOk, exit);
        Assert.Contains("State: Spinning (verified", output);
    }

    [Fact]
    public void An_unknown_drive_gives_2_and_sends_nothing()
    {
        var (exit, output) = Run("--spin-down", "D:", "Z:");
        var (_, list) = Run();

        Assert.Equal(CommandLineRequest.ExitUsage, exit);
        Assert.Contains("\"Z:\"", output);
        Assert.DoesNotContain("Standby / Spun Down", list);
    }

    [Fact]
    public void Both_directions_give_2() =>
        Assert.Equal(CommandLineRequest.ExitUsage, Run("--spin-down", "--spin-up", "D:").Exit);

    [Fact]
    public void The_system_disk_gives_1() =>
        Assert.Equal(CommandLineRequest.ExitFailed, Run("--spin-down", "C:").Exit);

    [Fact]
    public void Without_arguments_it_lists_every_drive_and_records_the_update_check()
    {
        var (exit, output) = Run();

        Assert.Equal(CommandLineRequest.ExitOk, exit);
        for (int n = 0; n < 9; n++) Assert.Contains($"PD{n}  ", output);
        Assert.Contains("Update check: HttpRequestException", output);
        using var settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppData, "settings.json")));
        Assert.NotEqual(JsonValueKind.Null, settings.RootElement.GetProperty("LastUpdateCheck").ValueKind);
    }
}
