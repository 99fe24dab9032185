/*
 * Windows-only environment checks: whether the process runs as an administrator, relaunching the
 * executable under UAC elevation, and classifying the OS version for suitability.
 */
using System.Diagnostics;
using System.Runtime.Versioning;
using System.Security.Principal;

namespace PriroVel.HddSwitch.Core;

[SupportedOSPlatform("windows")]
public static class SystemChecks
{
    public static bool IsAdministrator()
    {
        using var id = WindowsIdentity.GetCurrent();
        return new WindowsPrincipal(id).IsInRole(WindowsBuiltInRole.Administrator);
    }

    /// <summary>Re-start this executable with the runas verb (UAC). Returns false if the user declined.</summary>
    public static bool RelaunchElevated(string arguments = "")
    {
        string exe = Environment.ProcessPath ?? throw new InvalidOperationException("엔트리 경로를 확인할 수 없습니다");
        try
        {
            // Verb only takes effect with UseShellExecute. The method returns once the new process
            // starts, without waiting for it, and this process keeps running.
            Process.Start(new ProcessStartInfo(exe, arguments) { UseShellExecute = true, Verb = "runas" });
            return true;
        }
        catch (System.ComponentModel.Win32Exception e) when (e.NativeErrorCode == 1223) // ERROR_CANCELLED
        {
            return false;
        }
    }

    public static (string summary, bool suitable) WindowsVersion()
    {
        var v = Environment.OSVersion.Version;
        // Suitable means major version 10 with build 10240 or later; any other major version
        // fails.
        bool suitable = v is { Major: 10, Build: >= 10240 };
        // Windows 10 and 11 both report major version 10, so the build number separates them:
        // 10.0.22631 is named Windows 11 and 10.0.19045 is named Windows 10.
        string named = v is { Major: 10, Build: >= 22000 } ? "Windows 11" : v.Major == 10 ? "Windows 10" : $"Windows {v.Major}.{v.Minor}";
        string arch = Environment.Is64BitOperatingSystem ? "64비트" : "32비트";
        // The 64-bit requirement is applied here, after the version test.
        return ($"{named} ({arch}, 빌드 {v.Build})", suitable && Environment.Is64BitOperatingSystem);
    }
}
