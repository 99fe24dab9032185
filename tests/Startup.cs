using System.Runtime.CompilerServices;
using Xunit;

// The device tests share one simulated machine and its state file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriroVel.HddSwitch.Tests;

internal static class Startup
{
    /// <summary>The user's local data folder moves to a fresh temp folder, before any type reads it.</summary>
    [ModuleInitializer]
    internal static void KeepOutOfTheUsersProfile()
    {
        var home = Directory.CreateTempSubdirectory("hdd-switch-tests-").FullName;
        Directory.CreateDirectory(Path.Combine(home, "data"));
        Environment.SetEnvironmentVariable("HOME", home);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
    }
}
