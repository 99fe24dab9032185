using PriroVel.HddSwitch.Core.Ata;
using Microsoft.Win32.SafeHandles;

namespace PriroVel.HddSwitch.Core.Transport;

/// <summary>
/// One way to push an ATA command at a disk and get the output register set back.
/// </summary>
public interface IAtaChannel
{
    /// <summary>
    /// Label used to tell channels apart, for example in log messages.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Sends one ATA command over the given open disk handle and returns the result.
    /// </summary>
    AtaResult Execute(SafeFileHandle disk, AtaCommand command);
}
