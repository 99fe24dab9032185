namespace PriroVel.HddSwitch.Core.Model;

/// <summary>
/// Result of probing whether an operation can run on the selected path.
/// </summary>
public enum SpinSupport
{
    /// <summary>Probe says the operation should work on the selected path.</summary>
    Available,
    /// <summary>Probe indicates device-specific behavior (treat as unverified).</summary>
    Depends,
    /// <summary>Operation is not applicable for the device/path combination.</summary>
    NotApplicable,
    /// <summary>A transport/path rejected it before reaching the device.</summary>
    NotSupportedByPath,
    /// <summary>Blocked by other validation constraints (e.g., waiting for prior operation).</summary>
    Blocked
}
