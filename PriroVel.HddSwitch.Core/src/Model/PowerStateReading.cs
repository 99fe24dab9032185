using System;

namespace PriroVel.HddSwitch.Core.Model;

/// <summary>
/// Reading of a disk power state.
/// </summary>
public sealed record PowerStateReading(PowerState State, bool Verified, string Source, string Detail, DateTimeOffset At)
{
	/// <summary>
	/// Marked unverified and stamped with local time at creation, so a fallback reading is never
	/// mistaken for a confirmed disk state.
	/// </summary>
	public static PowerStateReading Unknown(string source, string detail) => new(PowerState.Unknown, false, source, detail, DateTimeOffset.Now);
}

/// <summary>
/// User-friendly message with technical details kept separately for diagnostics.
/// </summary>
public sealed record FriendlyError(string Title, string Explanation, string Technical);
