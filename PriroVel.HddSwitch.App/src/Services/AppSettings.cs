using System;
using System.IO;
using System.Text.Json;
using PriroVel.HddSwitch.Core;

namespace PriroVel.HddSwitch.App.Services;

/// <summary>App preferences in %LOCALAPPDATA%\PriroVel Labs\HDD Switch\settings.json.</summary>
public sealed class AppSettings
{
    public string Theme { get; set; } = "System";     // Light | Dark | System (OS default)
    public bool ConfirmSpinDown { get; set; } = true; // ask before sending Spin Down
    // Auto-detect drives after Windows reports a new USB storage device (on by default; opt out in Settings).
    public bool AutoCheckUsb { get; set; } = true;
    public bool TestMode { get; set; }                // simulated fixture

    /// <summary>When the update check last ran.</summary>
    public DateTime? LastUpdateCheck { get; set; }

    /// <summary>Donation card can stay hidden until this date; the card returns afterwards.</summary>
    public DateTime? DonateCardHiddenUntil { get; set; }

    private static string FilePath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PriroVel Labs", "HDD Switch", "settings.json");

    public static AppSettings Load()
    {
        // A missing file, a file holding JSON null, or a read, parse or access error all yield
        // defaults; any other exception reaches the caller.
        try { return File.Exists(FilePath) ? JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(FilePath)) ?? new() : new(); }
        catch (Exception ex) when (ex is IOException or JsonException or UnauthorizedAccessException) { return new(); }
    }

    public void Save()
    {
        // Write and access errors are swallowed, so the caller is never told a save failed.
        try
        {
            if (!SafePaths.IsSafePlace(FilePath)) return; // profile points outside the user's local data: refuse
            // WriteAllText does not create folders, so the folder chain is made first; this does
            // nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath)!);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true }));
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { }
    }
}
