using System.Collections.Generic;
using PriroVel.HddSwitch.Core;

namespace PriroVel.HddSwitch.App.ViewModels;

/// <summary>Status chip: display text plus a tone key.</summary>
public sealed record Chip(string Text, string Tone);

/// <summary>Key/value metadata row.</summary>
public sealed record KeyValue(string Key, string Value);

/// <summary>Log list item projected from a LogEntry.</summary>
public sealed record LogItem(string Time, string Text, string Tone, string Technical)
{
    public static LogItem From(LogEntry e)
    {
        // 24-hour clock with seconds and no date, so entries from different days show the same
        // way.
        var time = e.At.ToString("HH:mm:ss");
        // An empty Result drops its separator too, so a line reads "Disk 2 — Offline" rather than
        // ending in a dangling dash.
        var text = e.Drive + " — " + e.Operation + (e.Result.Length > 0 ? " — " + e.Result : "");
        // Any level not listed here, including undefined enum values, falls back to the "Accent"
        // tone instead of throwing.
        var tone = e.Level switch
        {
            LogLevel.Success => "Success",
            LogLevel.Warning => "Warning",
            LogLevel.Error => "Danger",
            LogLevel.Technical => "Neutral",
            _ => "Accent",
        };
        // Technical is passed through unchanged for the detail view.
        return new LogItem(time, text, tone, e.Technical);
    }
}

/// <summary>Step row: command, transport, stage, tone, time, raw output and error.</summary>
public sealed record StepItem(string Command, string Transport, string Stage, string Tone, string Time, string Raw, string Error);

/// <summary>Final result banner with summary, chips and an elevation offer.</summary>
public sealed record ResultBanner(string Title, string Summary, string Reason, string Technical, string Tone, IReadOnlyList<Chip> Chips, bool OfferElevation, string At);

/// <summary>Confirmation details: drive, summary and warnings.</summary>
public sealed record ConfirmInfo(string Model, string PhysicalDrive, string Summary, IReadOnlyList<string> Warnings, bool CanSkipNextTime);
