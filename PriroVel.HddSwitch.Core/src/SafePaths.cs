namespace PriroVel.HddSwitch.Core;

/// <summary>Where the app may write its own files.</summary>
public static class SafePaths
{
    /// <summary>True only when the path resolves inside the user's local application data folder.</summary>
    public static bool IsSafePlace(string path)
    {
        var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        if (root.Length == 0) return false;
        root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(root)) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, OperatingSystem.IsWindows() ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
    }

    /// <summary>A new, uniquely named folder under the temp folder that only this user can reach; throws when it cannot be made.</summary>
    public static string CreatePrivateTempDirectory(string prefix) => Directory.CreateTempSubdirectory(prefix).FullName;
}
