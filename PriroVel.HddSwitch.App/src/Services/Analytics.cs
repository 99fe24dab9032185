using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriroVel.HddSwitch.Core.Model;

namespace PriroVel.HddSwitch.App.Services;

/// <summary>Analytics stub for public distribution: heartbeat events are disabled (no tracking host override, metric key, or transport).</summary>
public static class Analytics
{
    public const string ProductId = "DCS-HDD-SWITCH";
    public const string ClientKey = "YOUR_ANALYTICS_CLIENT_KEY";
    public static bool Available => false;   // no host override configured
    public static bool NeedsConsent => false;
    public static bool Enabled => false;
    public static string? InstallationId => null;
    public static IReadOnlyList<(DateTimeOffset At, string Status, string Content)> Sent
        => Array.Empty<(DateTimeOffset, string, string)>();

    public static void Start(string? dataDirectory = null) { }
    public static void SetConsent(bool on) { }
    public static Task<bool> DeleteMyDataAsync() => Task.FromResult(false);
    public static void Flush() { }
    public static void Shutdown() { }

    // Operation heartbeats (spin down/up/check). Stub: does nothing.
    public static void Operation(SpinOperation op, StorageDevice device, SpinOperationResult result) { }
}
