namespace PriroVel.HddSwitch.Core;

/// <summary>One line of the HDD Switch log.</summary>
public sealed record LogEntry(DateTimeOffset At, string Drive, string Operation, string Result, LogLevel Level, string Technical);
