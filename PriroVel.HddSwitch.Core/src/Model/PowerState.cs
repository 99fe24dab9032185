/*
 * Lists the disk power conditions a PowerStateReading can carry, including Unknown and Error.
 */
namespace PriroVel.HddSwitch.Core.Model;

public enum PowerState
{
    Unknown,
    Spinning,
    Standby,
    SpinningUp,
    NotSupported,
    Error
}
