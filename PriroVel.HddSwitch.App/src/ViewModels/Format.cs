using System;
using PriroVel.HddSwitch.Core.Model;

namespace PriroVel.HddSwitch.App.ViewModels;

/// <summary>Display formatters: human byte sizes (decimal, drive-maker style), operation
/// names, and tone mapping for states returned by the drive.</summary>
internal static class Format
{
    /// <summary>Decimal, drive-maker style: 1 TB = 10^12 bytes. Returns "—" when unknown.</summary>
    public static string Size(long? bytes)
    {
        if (bytes is not { } b) return "—";
        string[] units = ["B", "KB", "MB", "GB", "TB", "PB"];
        double v = b;
        int i = 0;
        while (v >= 1000 && i < units.Length - 1) { v /= 1000; i++; }
        // One decimal for values under 100 (drive sizes read naturally with it), otherwise whole numbers.
        return v >= 100 || i == 0 ? $"{v:0} {units[i]}" : $"{v:0.#} {units[i]}";
    }

    public static string OpName(SpinOperation op) => op switch
    {
        SpinOperation.SpinDown => "Spin Down",
        SpinOperation.SpinUp => "Spin Up",
        SpinOperation.CheckState => "Check State",
        _ => "Probe"
    };

    public static string StateText(PowerState s) => s switch
    {
        PowerState.Spinning => "Spinning",
        PowerState.Standby => "Standby / Spun Down",
        PowerState.SpinningUp => "Spinning Up",
        PowerState.NotSupported => "Not Supported",
        PowerState.Error => "Error",
        _ => "Unknown"
    };

    /// <summary>Tone for the current power state in the drive block: a verified spinning reading =
    /// success, a verified spun-down reading = standby, everything else = warning.</summary>
    public static string StateTone(PowerStateReading r) => r.State switch
    {
        PowerState.Spinning or PowerState.SpinningUp when r.Verified => "Success",
        PowerState.Standby when r.Verified => "Standby",
        PowerState.Error => "Danger",
        PowerState.NotSupported => "Neutral",
        _ => "Warning"
    };

    public static string ResultText(SpinOperationResult r) => r.Stage switch
    {
        _ when r.Stage == CommandStage.Accepted && r.Operation == SpinOperation.SpinDown => "The drive accepted the Spin Down command. It wakes by itself the next time something reads it.",
        _ when r.Stage == CommandStage.Accepted && r.Operation == SpinOperation.SpinUp => "The drive accepted the Spin Up command.",
        _ when r.Stage == CommandStage.Accepted => "The drive accepted the command.",
        _ => r.Summary // failure reasons pass through as-is
    };

    /// <summary>Macro state for the Last send result output: Not sent until this device/session has
    /// been attempted, Accepted only when the drive confirms, otherwise the failure reason.</summary>
    public static string StageText(CommandStage s) => s switch
    {
        CommandStage.Accepted => "Accepted",
        CommandStage.RejectedByDevice => "Rejected by drive",
        CommandStage.NotSupportedByPath => "Not supported by path",
        CommandStage.Failed => "Failed",
        _ => "Not sent"
    };

    public static string StageTone(CommandStage s) => s is CommandStage.NotSent ? "Neutral" : s is CommandStage.Accepted ? "Success" : "Danger";
}
