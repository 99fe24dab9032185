/*
 * Names the kinds of log message, from Info through Error, plus Technical.
 */
namespace PriroVel.HddSwitch.Core;

public enum LogLevel
{
    Info, Success, Warning, Error, Technical
}
