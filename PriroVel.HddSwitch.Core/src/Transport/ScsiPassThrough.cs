/*
 * Sends one CDB through IOCTL_SCSI_PASS_THROUGH using a single buffer for both input and output,
 * and times the call. It then decodes the status, sense data and data-in from the fixed offsets
 * that PassThroughBuilder defines.
 */
using System.Runtime.InteropServices;
using PriroVel.HddSwitch.Core.Scsi;
using DeviceInterop;
using Microsoft.Win32.SafeHandles;

namespace PriroVel.HddSwitch.Core.Transport;

public static class ScsiPassThrough
{
    public static unsafe ScsiResult Execute(SafeFileHandle disk, ScsiCdb cdb)
    {
        byte[] req = PassThroughBuilder.BuildScsiBuffer(cdb);
        var t = System.Diagnostics.Stopwatch.StartNew();
        bool ok; int err;
        fixed (byte* p = req)
        {
            ok = NativeMethods.DeviceIoControl(disk, IoControlCodes.IOCTL_SCSI_PASS_THROUGH,
                p, req.Length, p, req.Length, out _, nint.Zero);
            err = ok ? 0 : Marshal.GetLastPInvokeError();
        }
        t.Stop();
        // The IOCTL itself failed, so the result is marked undelivered and carries the Win32
        // error.
        if (!ok) return new ScsiResult(false, err, 0, null, null, t.Elapsed);

        byte status = req[2];
        // The sense length reported in header byte 7 is capped at SenseLength, so parsing never
        // reads past the sense area.
        int len = Math.Min((int)req[7], PassThroughBuilder.SenseLength);
        // Sense data is parsed only for status 2, CHECK CONDITION.
        var sense = status == 2 && len > 0 ? SenseData.Parse(req.AsSpan(PassThroughBuilder.ScsiHeaderLength, len)) : null;
        // Data-in is the slice from ScsiDataOffset to the end of the buffer.
        byte[]? data = cdb.DataInLength > 0
            ? req[PassThroughBuilder.ScsiDataOffset..]
            : null;
        return new ScsiResult(true, 0, status, sense, data, t.Elapsed);
    }
}
