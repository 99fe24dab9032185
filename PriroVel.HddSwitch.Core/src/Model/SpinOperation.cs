/*
 * Names the disk actions: spinning down, spinning up, checking state and probing.
 */
namespace PriroVel.HddSwitch.Core.Model;

public enum SpinOperation
{
    SpinDown,
    SpinUp,
    CheckState,
    Probe
}
