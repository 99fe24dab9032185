/*
 * Names four command paths: ATA pass-through, Sat16, Sat12 and SCSI start-stop.
 */
namespace PriroVel.HddSwitch.Core;

public enum PathCandidate
{
    AtaPassThrough,
    Sat16,
    Sat12,
    ScsiStartStop
}
