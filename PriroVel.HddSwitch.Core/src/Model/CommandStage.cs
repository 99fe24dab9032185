namespace PriroVel.HddSwitch.Core.Model;

/// <summary>
/// Unknown is the default value, so an unset field reads as Unknown.
/// </summary>
public enum MediaKind { Unknown, Hdd, Ssd }

/// <summary>
/// Outcome of a single command send, from never sent up to accepted by the transport.
/// </summary>
public enum CommandStage
{
    /// <summary>Command was built but not sent to the device.</summary>
    NotSent,
    /// <summary>Send failed due to system/transport error (I/O error, timeout, etc.).</summary>
    Failed,
    /// <summary>Command rejected by transport/path itself (not supported by selected path).</summary>
    NotSupportedByPath,
    /// <summary>Command reached device, but device rejected it (NTSTATUS/Sense returned).</summary>
    RejectedByDevice,
    /// <summary>Command passed low-level transport checks (still not yet confirmed by power-state telemetry).</summary>
    Accepted
}
