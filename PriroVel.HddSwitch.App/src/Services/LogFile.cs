using System;
using System.IO;
using PriroVel.HddSwitch.Core;

namespace PriroVel.HddSwitch.App.Services;

/// <summary>The HDD Switch log: %LOCALAPPDATA%\PriroVel Labs\HDD Switch\Logs\HDD Switch.log, one line per entry.</summary>
public static class LogFile
{
    private static string FilePath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PriroVel Labs", "HDD Switch", "Logs", "HDD Switch.log");

    public static void Append(LogEntry e)
    {
        try
        {
            if (!SafePaths.IsSafePlace(FilePath)) return; // profile points outside the user's local data: refuse
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath)!);
            var line = string.Join('\t', $"{e.At:yyyy-MM-dd HH:mm:ss zzz}", e.Level, e.Drive, e.Operation, e.Result, e.Technical);
            File.AppendAllText(FilePath, line.ReplaceLineEndings(" ") + Environment.NewLine);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { }
    }
}
