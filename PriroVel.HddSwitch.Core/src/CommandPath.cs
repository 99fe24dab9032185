using System;
using System.Collections.Generic;
using PriroVel.HddSwitch.Core.Model;
using PriroVel.HddSwitch.Core.Transport;

namespace PriroVel.HddSwitch.Core;

/// <summary>
/// Identifies which path to execute a command through.
/// </summary>
public sealed record CommandPath(PathCandidate Kind, string Name, IAtaChannel Ata)
{
    /// <summary>
    /// Only the Ata channel decides this: a path counts as ATA whenever a channel is attached,
    /// regardless of Kind or Name.
    /// </summary>
    public bool IsAta => Ata is not null;
}

/// <summary>
/// Aggregated detection result for a channel.
/// </summary>
public sealed record ProbeResult(
    CommandPath Path,
    bool StateReadable,
    IdentifyInfo? Identify,
    PowerStateReading? State,
    IReadOnlyList<CommandStep> Steps,
    FriendlyError? Error,
    DateTimeOffset At);
