using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Model;
using PriroVel.HddSwitch.Core.Scsi;
using Localization;

namespace PriroVel.HddSwitch.Core;

/// <summary>
/// Turns a Win32 error, a path gap or a device rejection into a title, a plain explanation and the
/// technical detail.
/// </summary>
public static class ErrorTranslator
{
    public static FriendlyError FromWin32(int code) => code switch
    {
        // These system-wide failures keep the titles StorageCommandManager recognises as already
        // classified, so a probe keeps them instead of reporting a path gap.
        5 => new(StringTable.GetString113(),
            "Windows refused access to the drive. Run HDD Switch as administrator.",
            Technical(code)),
        2 or 3 or 55 or 1167 => new(StringTable.GetString132(),
            "Windows could not reach the drive. It may have been disconnected or renumbered; refresh the drive list.",
            Technical(code)),
        121 or 1460 => new(StringTable.GetString139(),
            "The drive did not answer in time.",
            Technical(code)),
        _ => new("Windows reported an error",
            "The request did not reach the drive.",
            Technical(code)),
    };

    public static FriendlyError NotSupportedByPath(string transport, string? raw) =>
        new("Not supported by this connection",
            $"{transport} did not carry the command to the drive; the controller or USB bridge does not pass it on.",
            raw ?? transport);

    public static FriendlyError RejectedByDevice(AtaRegisters? registers, SenseData? sense) =>
        new("Rejected by the drive",
            registers is { Aborted: true }
                ? "The drive received the command and aborted it; it does not support it in its current state."
                : "The drive received the command and answered with an error.",
            string.Join("; ", new[] { registers?.ToString(), sense?.ToString() }.Where(s => s is not null)));

    private static string Technical(int code) => $"Win32 error {code}";
}
