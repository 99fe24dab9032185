/*
 * Runs one of two flows chosen by how the arguments parse. A parsed request goes to Run, which
 * checks help, parse errors and elevation, matches every named drive, then spins each one up or
 * down and reports it through Report. With no request, ShowDrivesAsync lists each drive with its
 * checked state and then runs the update check. Each outcome is written to the console and
 * appended to the log file, and Main returns an exit code taken from CommandLineRequest.
 */
using PriroVel.HddSwitch.App.Services;
using PriroVel.HddSwitch.App.ViewModels;
using PriroVel.HddSwitch.Core;
using PriroVel.HddSwitch.Core.Model;

namespace PriroVel.HddSwitch.App;

/// <summary>
/// Starts HDD Switch. A command-line request is carried out without a window. Without one, the
/// window's work is done as text: the WPF window itself is not part of this build.
/// </summary>
internal static class Program
{
    private static async Task<int> Main(string[] args)
    {
        var request = CommandLineRequest.Parse(args);
        // A null request is the signal to list drives instead of sending commands.
        return request is null ? await ShowDrivesAsync() : Run(request);
    }

    private static int Run(CommandLineRequest request)
    {
        if (request.Help)
        {
            Console.WriteLine(CommandLineRequest.HelpText);
            return CommandLineRequest.ExitOk;
        }
        if (request.Error is not null) return Usage(request.Error);
        // The elevation check runs only on Windows, and it runs before drive enumeration, so an
        // unelevated run never opens a disk.
        if (OperatingSystem.IsWindows() && !SystemChecks.IsAdministrator())
        {
            Console.Error.WriteLine("Needs administrator rights: run it elevated, or tick \"Run with highest privileges\" in Task Scheduler.");
            return CommandLineRequest.ExitNotAdmin;
        }

        // Every target is matched before any drive is touched, so one typo sends nothing at all.
        var drives = new DriveManager().Enumerate();
        var targets = new List<StorageDevice>();
        foreach (var target in request.Targets)
        {
            var (drive, error) = CommandLineRequest.Match(target, drives);
            // Match fills error whenever it returns no drive, which is why the null-forgiving
            // operator is used here.
            if (drive is null) return Usage(error!);
            targets.Add(drive);
        }

        var manager = new StorageCommandManager();
        var exit = CommandLineRequest.ExitOk;
        // Distinct drops entries that are equal under StorageDevice's equality, so the same drive
        // named twice can be sent the command once.
        foreach (var drive in targets.Distinct())
        {
            var result = request.Operation == SpinOperation.SpinDown
                ? manager.SpinDown(drive, acknowledgeUnknownMedia: request.Force)
                : manager.SpinUp(drive);
            Report(drive, result);
            // A failure is never reset to success, and the loop keeps going, so every drive is
            // still attempted and any single failure makes the whole run exit as failed.
            if (result.Stage != CommandStage.Accepted) exit = CommandLineRequest.ExitFailed;
        }
        return exit;
    }

    private static int Usage(string message)
    {
        Console.Error.WriteLine(message);
        // No drive was matched at this point, so the log gets a dash in the drive column.
        LogFile.Append(new LogEntry(DateTimeOffset.Now, "—", "Command line", message, LogLevel.Error, ""));
        return CommandLineRequest.ExitUsage;
    }

    private static void Report(StorageDevice drive, SpinOperationResult result)
    {
        var state = result.State;
        Console.WriteLine($"{drive.DisplayName} ({drive.Model}): {Format.OpName(result.Operation)} — {Format.StageText(result.Stage)}");
        Console.WriteLine($"  {Format.ResultText(result)}");
        if (state is not null)
            Console.WriteLine($"  State: {Format.StateText(state.State)} ({(state.Verified ? "verified" : "not verified")}, {state.Detail})");
        if (result.Error is { } error)
            Console.WriteLine($"  {error.Title}: {error.Explanation} [{error.Technical}]");

        // Only Accepted counts as success; NotSent is a warning, and every other stage is logged
        // as an error.
        var level = result.Stage switch
        {
            CommandStage.Accepted => LogLevel.Success,
            CommandStage.NotSent => LogLevel.Warning,
            _ => LogLevel.Error,
        };
        // The technical column chains every step's command, transport, stage and raw answer with "
        // | ", so the log shows which paths were tried and in what order.
        var technical = string.Join(" | ", result.Steps.Select(s => $"{s.Command} via {s.Transport}: {Format.StageText(s.Stage)}, {s.Raw}"));
        LogFile.Append(new LogEntry(DateTimeOffset.Now, drive.DisplayName, Format.OpName(result.Operation), Format.ResultText(result), level, technical));
    }

    /// <summary>What the window shows at start: every drive with its state and details, then the update check.</summary>
    private static async Task<int> ShowDrivesAsync()
    {
        var settings = AppSettings.Load();
        InstallReport.Start();

        var inventory = new DriveManager();
        var drives = inventory.Enumerate();
        foreach (var warning in inventory.LastWarnings) Console.WriteLine($"Warning: {warning}");
        // The description is printed only for an empty list, where it stands in for the per-drive
        // blocks.
        if (drives.Count == 0) Console.WriteLine(CommandLineRequest.Describe(drives));

        var manager = new StorageCommandManager();
        foreach (var device in drives)
        {
            var item = new DriveItem(device);
            var result = manager.CheckState(device);
            // The state check runs first so that the cached probe it may have produced is
            // available to the item.
            item.Update(result.State, manager.GetCachedProbe(device), result);

            Console.WriteLine($"{item.Short}  {item.Title}");
            Console.WriteLine($"    {item.SubTitle}");
            Console.WriteLine($"    Spin control: {item.SpinText}; state: {Format.StateText(item.State.State)}");
            foreach (var row in item.TechnicalDetails()) Console.WriteLine($"    {row.Key}: {row.Value}");
            Console.WriteLine();
        }

        var update = await UpdateService.CheckAsync();
        Console.WriteLine(update is not null
            ? $"Update available: {update.Version} (released {update.Released}). {update.Notes}"
            : $"Update check: {UpdateService.LastCheckNote}");
        // The check time is stored whether or not an update was found.
        settings.LastUpdateCheck = DateTime.Now;
        settings.Save();
        return CommandLineRequest.ExitOk;
    }
}
