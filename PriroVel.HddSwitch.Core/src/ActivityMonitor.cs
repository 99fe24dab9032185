/*
 * Measures disk activity over a short window by reading the IOCTL_DISK_PERFORMANCE counters twice,
 * once before and once after a sleep. Sample uses one query handle for both snapshots and turns
 * their difference into an ActivityReading. The public Counters overload opens its own handle for
 * a single snapshot. Both paths parse the raw structure through the private handle overload. A
 * failed open or query yields a null Busy or a null snapshot instead of an exception.
 */
using System.Buffers.Binary;
using PriroVel.HddSwitch.Core.Model;
using PriroVel.HddSwitch.Core.Transport;
using DeviceInterop;
using Microsoft.Win32.SafeHandles;

namespace PriroVel.HddSwitch.Core;

/// <summary>Disk activity taken from IOCTL_DISK_PERFORMANCE: whether the disk did I/O during a short window.</summary>
public sealed record ActivityReading(bool? Busy, long ReadsDelta, long WritesDelta, int QueueDepth, string Detail);

public static class ActivityMonitor
{
    public static ActivityReading Sample(StorageDevice d, TimeSpan window)
    {
        try
        {
            using var h = DeviceHandle.OpenForQuery(d.InterfacePath);
            var before = Counters(h);
            if (before is null) return new(null, 0, 0, 0, "성능 카운터 사용 불가");
            // Blocks the calling thread for the whole window.
            Thread.Sleep(window);
            var after = Counters(h);
            if (after is null) return new(null, 0, 0, 0, "성능 카운터 사용 불가");

            // The counters are unsigned 32-bit values widened to long, so reads going from 100 to
            // 103 gives a delta of 3.
            long reads = after.Value.reads - before.Value.reads;
            long writes = after.Value.writes - before.Value.writes;
            // Queue depth is an instantaneous value, not a running total, so the larger of the two
            // samples is kept; 0 then 2 gives 2, which alone marks the disk busy.
            int qd = Math.Max(before.Value.qd, after.Value.qd);
            bool busy = reads > 0 || writes > 0 || qd > 0;
            return new(busy, reads, writes, qd,
                busy ? $"{reads}건 읽기, {writes}건 쓰기 / {window.TotalMilliseconds:0}ms, 대기열 {qd}" : "유휴");
        }
        catch (DeviceOpenException e)
        {
            // The device could not be opened, so Busy is null and the Win32 error goes into
            // Detail.
            return new(null, 0, 0, 0, $"장치 접근 불가 (오류 {e.Win32Error})");
        }
    }

    public static (long reads, long writes, int qd)? Counters(StorageDevice d)
    {
        try
        {
            using var h = DeviceHandle.OpenForQuery(d.InterfacePath);
            return Counters(h);
        }
        catch (DeviceOpenException)
        {
            return null;
        }
    }

    private static unsafe (long reads, long writes, int qd)? Counters(SafeFileHandle h)
    {
        var buf = new byte[88];
        fixed (byte* p = buf)
        {
            // At least 52 bytes must come back so that QueueDepth, the last field read (offsets 48
            // to 51), is present.
            if (!NativeMethods.DeviceIoControl(h, IoControlCodes.IOCTL_DISK_PERFORMANCE,
                    null, 0, p, buf.Length, out int ret, nint.Zero)
                || ret < 40 + 8 + 4) return null;
        }
        // DISK_PERFORMANCE (WinIoCtl.h): LARGE_INTEGER BytesRead@0, BytesWritten@8, ReadTime@16, WriteTime@24,
        // IdleTime@32, ULONG ReadCount@40, ULONG WriteCount@44, ULONG QueueDepth@48
        return (BinaryPrimitives.ReadUInt32LittleEndian(buf.AsSpan(40)),
                BinaryPrimitives.ReadUInt32LittleEndian(buf.AsSpan(44)),
                (int)BinaryPrimitives.ReadUInt32LittleEndian(buf.AsSpan(48)));
    }
}
