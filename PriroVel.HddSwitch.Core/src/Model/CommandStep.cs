using System;
using System.Collections.Generic;

namespace PriroVel.HddSwitch.Core.Model;

/// <summary>
/// One executed power command step.
/// </summary>
public sealed record CommandStep(string Command, string Transport, CommandStage Stage, TimeSpan Elapsed, int Win32Error, string Raw, FriendlyError? Error);

/// <summary>
/// Result of a spin-up / spin-down operation.
/// </summary>
public sealed record SpinOperationResult(
	SpinOperation Operation,
	CommandStage Stage,
	PowerStateReading State,
	IReadOnlyList<CommandStep> Steps,
	FriendlyError? Error,
	string Summary)
{
	/// <summary>
	/// Reports the transport of the last step, so a fallback attempt wins over earlier ones; with
	/// no steps it returns an empty string, never null.
	/// </summary>
	public string Transport => Steps.Count > 0 ? Steps[^1].Transport : "";
}
