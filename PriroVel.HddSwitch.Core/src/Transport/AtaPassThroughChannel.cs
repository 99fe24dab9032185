using System.Runtime.InteropServices;
using PriroVel.HddSwitch.Core.Ata;
using DeviceInterop;
using Microsoft.Win32.SafeHandles;

namespace PriroVel.HddSwitch.Core.Transport;

/// <summary>
/// Direct ATA PASS THROUGH EX. The output registers and data are read from the same buffer that carried
/// the command.
/// </summary>
public sealed class AtaPassThroughChannel : IAtaChannel
{
    public string Name => "ATA PASS THROUGH EX";

    public unsafe AtaResult Execute(SafeFileHandle disk, AtaCommand command)
    {
        byte[] req = PassThroughBuilder.BuildAtaBuffer(command);
        // The request is cloned so the original input registers remain available for ReadRegisters
        // to compare against.
        byte[] buf = (byte[])req.Clone();   // one buffer: command in, registers/data out

        var t = System.Diagnostics.Stopwatch.StartNew();
        bool ok; int err;
        fixed (byte* p = buf)
        {
            ok = NativeMethods.DeviceIoControl(disk, IoControlCodes.IOCTL_ATA_PASS_THROUGH,
                p, buf.Length, p, buf.Length, out _, nint.Zero);
            // The error is read right after the call, before any other P/Invoke can overwrite it.
            err = ok ? 0 : Marshal.GetLastPInvokeError();
        }
        t.Stop();

        // Failure here means the IOCTL itself failed; an ATA-level error still returns true with
        // registers set.
        if (!ok) return new AtaResult(false, err, null, null, null, t.Elapsed);

        var regs = PassThroughBuilder.ReadRegisters(req, buf);
        // Returned data starts at offset 48, right after the pass-through header in the buffer
        // built above.
        byte[]? data = command.DataInLength > 0 ? buf[PassThroughBuilder.AtaHeaderLength..] : null;
        return new AtaResult(true, 0, regs, data, null, t.Elapsed);
    }
}
