namespace PriroVel.HddSwitch.Core;

using System;
using System.Collections.Generic;
using System.Linq;
using PriroVel.HddSwitch.Core.Model;
using Localization;

/// <summary>
/// What the program was started with, when it was started with a disk to act on rather than as
/// the tool itself: <c>HDD Switch --spin-down F:</c>, typically from a shortcut or a scheduled
/// task.
/// </summary>
public sealed record CommandLineRequest(
    SpinOperation? Operation,
    IReadOnlyList<string> Targets,
    bool Force,
    bool Help,
    string? Error)
{
    /// <summary>0 - the request was acted on.</summary>
    public const int ExitOk = 0;

    /// <summary>1 - at least one drive was refused or failed.</summary>
    public const int ExitFailed = 1;

    /// <summary>2 - the command line itself was wrong, including no matching drive.</summary>
    public const int ExitUsage = 2;

    /// <summary>3 - not running with administrator rights.</summary>
    public const int ExitNotAdmin = 3;

    public const string HelpText =
        "HDD Switch by PriroVel Labs, command line\n" +
        "\n" +
        "  \"HDD Switch.exe\" --spin-down <drive> [<drive> ...]\n" +
        "  \"HDD Switch.exe\" --spin-up   <drive> [<drive> ...]\n" +
        "\n" +
        "<drive> is a drive letter (F:), a PhysicalDrive number (PhysicalDrive2 or PD2) or the serial number.\n" +
        "The serial number is the safest choice: letters and numbers can change when drives are added.\n" +
        "--force   also spin down a drive whose media type (HDD/SSD) Windows could not report.\n" +
        "\n" +
        "Runs without a window and writes to the normal HDD Switch log. Needs administrator rights:\n" +
        "in Task Scheduler tick \"Run with highest privileges\".\n" +
        "Exit code: 0 = done, 1 = a drive refused or failed, 2 = wrong arguments or drive not found, 3 = not administrator.\n" +
        "The log is in %LOCALAPPDATA%\\PriroVel Labs\\HDD Switch\\Logs of the account the command runs as.\n" +
        "The Windows system disk is never spun down.";

    /// <summary>
    /// Reads the command line the program was given.
    ///
    /// Returns null when there is nothing here for it, so the window opens. Otherwise it
    /// always returns something, including when the arguments make no sense: silently opening
    /// the window after `--spin-down` would have been mistaken for a working command.
    /// </summary>
    public static CommandLineRequest? Parse(IReadOnlyList<string> args)
    {
        var down = args.Any(a => string.Equals(a, StringTable.GetString33(), StringComparison.OrdinalIgnoreCase));
        var up = args.Any(a => string.Equals(a, StringTable.GetString34(), StringComparison.OrdinalIgnoreCase));
        // Help is looked for anywhere on the line and wins over every other flag, including a
        // conflicting pair.
        var help = args.Any(a => string.Equals(a, "--help", StringComparison.OrdinalIgnoreCase)) ||
                   args.Any(a => string.Equals(a, "-h", StringComparison.OrdinalIgnoreCase)) ||
                   args.Any(a => string.Equals(a, "/?", StringComparison.OrdinalIgnoreCase));

        // With none of the known flags, bare arguments such as a file path do not become a request
        // and the window opens.
        if (!down && !up && !help)
        {
            return null;
        }

        if (help)
        {
            return new CommandLineRequest(null, [], false, true, null);
        }

        // Both directions at once is a usage error rather than a choice of one of them.
        if (down && up)
        {
            return new CommandLineRequest(null, [], false, false, StringTable.GetString38());
        }

        var force = args.Any(a => string.Equals(a, StringTable.GetString39(), StringComparison.OrdinalIgnoreCase));
        // Every argument that starts with the flag prefix is dropped from the targets, including
        // flags that are not known; what is left is treated as drive names.
        var targets = args
            .Where(a => !a.StartsWith(StringTable.GetString422(), StringComparison.Ordinal))
            .Select(a => a.Trim())
            .Where(a => a.Length > 0)
            .ToList();

        // A direction with no drive is an error, so "--spin-down" on its own never means every
        // drive.
        if (targets.Count == 0)
        {
            return new CommandLineRequest(null, [], force, false, StringTable.GetString40());
        }

        return new CommandLineRequest(down ? SpinOperation.SpinDown : SpinOperation.SpinUp, targets, force, false, null);
    }

    /// <summary>
    /// Finds what <paramref name="target"/> names in the inventory.
    ///
    /// The failure is a message for the person who typed the command and for the log - which is
    /// the only place the result is seen, since there is no window - and it lists what does
    /// exist, so they can correct it without looking the numbers up elsewhere.
    /// </summary>
    public static (StorageDevice? Drive, string? Error) Match(string target, IReadOnlyList<StorageDevice> drives)
    {
        // Quotes left in by a shortcut or a scheduled task are stripped along with surrounding
        // spaces.
        var cleaned = target.Trim().Trim('"').Trim();

        // "F" reads like a drive letter, so it is one. Nothing else is written that short.
        var asLetter = cleaned.TrimEnd('\\');
        // Only a single letter gets the colon added, so "F" and "F:\" both end up as "F:".
        if (asLetter.Length == 1 && char.IsLetter(asLetter[0]))
        {
            asLetter += ':';
        }

        // A letter target never falls through to the serial search, even when no drive is mounted
        // there, so "F:" cannot match a drive whose serial happens to be "F:".
        if (asLetter.Length == 2 && char.IsLetter(asLetter[0]) && asLetter[1] == ':')
        {
            return Found(drives.FirstOrDefault(d => d.MountPoints.Any(m =>
                string.Equals(m.TrimEnd('\\'), asLetter, StringComparison.OrdinalIgnoreCase))), cleaned, drives);
        }

        // A PhysicalDriveN number, with or without the \\.\ prefix.
        var withoutRoot = cleaned.StartsWith(@"\\.\", StringComparison.Ordinal) ? cleaned[4..] : cleaned;
        foreach (var prefix in new[] { "PhysicalDrive", "PD" })
        {
            // The text after the prefix must be an integer as a whole, so "PD2" matches drive 2
            // while "PD2x" falls through to the serial search.
            if (withoutRoot.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) &&
                int.TryParse(withoutRoot[prefix.Length..], out var number))
            {
                return Found(drives.FirstOrDefault(d => d.DeviceNumber == number), cleaned, drives);
            }
        }

        // A serial number, as the device reports it or as the drive's identify data does.
        var bySerial = drives.Where(d =>
            SerialMatches(d.Serial, cleaned) || SerialMatches(d.Identify?.Serial, cleaned)).ToList();

        // Two drives that give the same serial are refused rather than guessed between, because
        // spinning down the wrong disk is worse than an error.
        if (bySerial.Count > 1)
        {
            return (null, $"The serial number {cleaned} matches {bySerial.Count} drives: " +
                          string.Join(", ", bySerial.Select(d => d.DisplayName)) + StringTable.GetString49());
        }

        return Found(bySerial.FirstOrDefault(), cleaned, drives);
    }

    static (StorageDevice? Drive, string? Error) Found(
        StorageDevice? drive, string cleaned, IReadOnlyList<StorageDevice> drives) =>
        drive is not null ? (drive, null) : (null, StringTable.GetString50() + cleaned + StringTable.GetString51() + Describe(drives));

    /// <summary>The list of what exists, for the message above.</summary>
    public static string Describe(IReadOnlyList<StorageDevice> drives) =>
        drives.Count > 0 ? string.Join("; ", drives.Select(LabelOf)) : "no physical drive was found";

    /// <summary>One drive in that list: its name, its drive letters and its serial number.</summary>
    static string LabelOf(StorageDevice d)
    {
        // Letters are listed only when a drive has at least one, so the description never shows an
        // empty letter list.
        var letters = d.MountPoints.Any(m => m.TrimEnd('\\').Length == 2)
            ? StringTable.GetString22() + string.Join(StringTable.GetString22(),
                d.MountPoints.Select(m => m.TrimEnd('\\')).Where(m => m.Length == 2))
            : StringTable.GetString21();

        var serial = d.Serial;
        return d.DisplayName + letters +
               (serial is not null && serial.Trim().Length > 0
                   ? StringTable.GetString423() + serial.Trim()
                   : StringTable.GetString21());
    }

    /// <summary>
    /// Whether a serial number a drive reports is the one that was typed.
    ///
    /// Most ATA drives report it byte-swapped within each pair of characters, so the one printed
    /// on the label - the one the user types - is the swapped form. Comparing only one of them
    /// would fail for exactly the drives the user has just been reading the serial off.
    /// </summary>
    public static bool SerialMatches(string? reported, string typed)
    {
        if (reported is null)
        {
            return false;
        }

        var written = reported.Trim();
        var typedTrimmed = typed.Trim();

        // A blank serial on either side never matches, so an empty typed target cannot select a
        // drive that has no serial.
        if (written.Length == 0 || typedTrimmed.Length == 0)
        {
            return false;
        }

        // The reported form is tried as is first, so drives that already report the label's
        // spelling match without any swapping.
        if (string.Equals(written, typedTrimmed, StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }

        // An odd-length serial is padded with one space so every index has a partner; the trailing
        // space is trimmed off after the swap. Example: "BA" becomes "AB", and "BAD" becomes "BAD
        // " and then "AB D".
        var swapped = reported.Length % 2 == 0 ? reported : reported + ' ';
        var chars = new char[swapped.Length];

        // The swap runs over the untrimmed reported value, because trimming first would shift the
        // pairs and break the byte order.
        for (var index = 0; index < swapped.Length; index += 2)
        {
            chars[index] = swapped[index + 1];
            chars[index + 1] = swapped[index];
        }

        return string.Equals(new string(chars).Trim(), typedTrimmed, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The spelling that names exactly this drive.
    ///
    /// <para>A drive whose serial number has no spaces and finds this drive and no other is named
    /// by it: that is the only name that survives a change of drive letters between the moment
    /// the person was asked and the moment the command runs. Otherwise the drive letter is used,
    /// and without one the drive's display name.</para>
    /// </summary>
    public static string TargetFor(StorageDevice d, IReadOnlyList<StorageDevice> all)
    {
        var serial = d.Serial;
        // The serial is checked against the whole inventory with the same Match used at run time,
        // so a serial shared with another drive, or one that reads as a letter or PD number, is
        // not offered as the name.
        if (serial is not null && serial.Trim().Length > 0 && !serial.Trim().Contains(' ') &&
            ReferenceEquals(Match(serial.Trim(), all).Drive, d))
        {
            return serial.Trim();
        }

        // Only mount points of the form "F:" count as a letter; folder mount points are skipped.
        var letter = d.MountPoints.FirstOrDefault(m => m.TrimEnd('\\').Length == 2);
        return letter is null ? d.DisplayName : letter.TrimEnd('\\');
    }
}
