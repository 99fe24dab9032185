using System.Collections.Concurrent;
using Microsoft.Win32.SafeHandles;
using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Model;
using PriroVel.HddSwitch.Core.Scsi;
using PriroVel.HddSwitch.Core.Transport;
using Localization;

namespace PriroVel.HddSwitch.Core;

/// <summary>
/// The single owner of all device I/O for the drive-management commands: one handle owner,
/// one cached path probe per device, and a per-device lock keyed on the InterfacePath, so
/// that path discovery and state checks share one probe result instead of re-running it.
///
/// This class owns <i>command execution</i>. Device <i>inventory</i> stays with
/// <see cref="DriveManager"/>.
/// </summary>
public sealed class StorageCommandManager
{
    private readonly ConcurrentDictionary<string, object> _locks = new(

        StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, ProbeResult> _probeCache = new(

        StringComparer.OrdinalIgnoreCase);

    private object KeyFor(StorageDevice d) => _locks.GetOrAdd(d.InterfacePath, _ => new object());

    /// <summary>
    /// Settle after a power transition. SATA/AHCI deep idle can take a moment, so the state
    /// is re-read only after this delay.
    /// </summary>
    public TimeSpan SettleDelay { get; init; } = TimeSpan.FromMilliseconds(500);

    /// <summary>Last probe for this device, without touching the bus.</summary>
    public ProbeResult? GetCachedProbe(StorageDevice d)
    {
        lock (_probeCache) return _probeCache.GetValueOrDefault(d.InterfacePath);
    }

    /// <summary>Device removed: drop state so a recycled InterfacePath can't return a stale probe.</summary>
    public void Retain(IEnumerable<StorageDevice> present)
    {

        var keep = present.Select(d => d.InterfacePath)

            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        lock (_probeCache)
        {
            foreach (var stale in _probeCache.Keys.Where(k => !keep.Contains(k)).ToList())
            {
                _probeCache.Remove(stale);
            }
        }
    }

    /// <summary>The ordered transports worth trying for this device's bus class.</summary>
    public static IReadOnlyList<PathCandidate> Candidates(StorageDevice d) => d.BusType switch
    {
        // SATA: ATA PASS-THROUGH is authoritative; SAT is the fallback for drivers that
        // refuse the native pass-through ioctl.
        StorageBusType.Ata or StorageBusType.Sata => [PathCandidate.AtaPassThrough, PathCandidate.Sat16],

        // RAID and unknown buses: try everything, ATA first but never trusted alone.
        StorageBusType.Raid or StorageBusType.Unknown =>
        [PathCandidate.AtaPassThrough, PathCandidate.Sat16, PathCandidate.ScsiStartStop],

        // External enclosures: 16-byte SAT first, then 12, then plain SCSI START STOP for
        // fully transparent bridges.
        StorageBusType.Usb or StorageBusType.Ieee1394 =>
            [PathCandidate.Sat16, PathCandidate.Sat12, PathCandidate.ScsiStartStop],

        // Genuine SCSI/SAS devices never expose ATA registers.
        StorageBusType.Sas or StorageBusType.Scsi or StorageBusType.Fibre =>
            [PathCandidate.Sat16, PathCandidate.ScsiStartStop],

        _ => Array.Empty<PathCandidate>(),
    };

    /// <summary>
    /// Whether the SCSI power state is readable on this device's bus class: only genuine
    /// SCSI, SAS and Fibre Channel devices report it.
    /// </summary>
    public static bool ScsiStateReadable(StorageDevice d)
        => d.BusType is StorageBusType.Sas or StorageBusType.Scsi or StorageBusType.Fibre;

    private static IAtaChannel? ChannelFor(PathCandidate c) => c switch
    {
        PathCandidate.AtaPassThrough => new AtaPassThroughChannel(),
        PathCandidate.Sat16 => new SatChannel(sixteenByte: true),
        PathCandidate.Sat12 => new SatChannel(sixteenByte: false),
        _ => null,
    };

    private static string Name(PathCandidate c) => ChannelFor(c)?.Name ?? StringTable.GetString200();

    /// <summary>
    /// Probes every candidate transport — CHECK POWER MODE per candidate, IDENTIFY DEVICE where
    /// the answer alone does not prove the path — and picks the first that works: ATA
    /// pass-through first, then 16/12-byte SAT, then raw SCSI. The result is cached per device.
    /// </summary>
    public ProbeResult Probe(StorageDevice d, bool force = false)
    {
        // Probe, CheckState and Spin all take this per-device lock, and Spin and CheckState call
        // Probe while holding it; Monitor locks are re-entrant, so this nested take succeeds. The
        // probe cache lock is always taken inside this one, never the other way round.
        lock (KeyFor(d))
        {

            // Cache per InterfacePath, not per PhysicalPath: a disk that was never initialized
            // has an empty PhysicalPath, so PhysicalPath is not unique. InterfacePath always is.
            if (!force)
            {
                // A cached probe is returned even if it found no path, so a failed probe is only
                // repeated when force is true.
                var cached = GetCachedProbe(d);
                if (cached != null) return cached;
            }

            var steps = new List<CommandStep>();
            ProbeResult result;
            // The handle is disposed when this block ends, before ApplyProbe and before the cache
            // write, so nothing below keeps the device open.
            try { using var h = OpenOwnedHandle(d); result = ProbeCore(h, d, steps); }
            catch (DeviceOpenException ex)
            {
                var err = ErrorTranslator.FromWin32(ex.Win32Error);
                steps.Add(new CommandStep(StringTable.GetString201(), d.PhysicalPath, CommandStage.Failed, TimeSpan.Zero, ex.Win32Error, ex.Message, err));
                // An open failure returns here without caching, so the next unforced Probe opens
                // the device again instead of reusing this failure.
                return new ProbeResult(null, false, null, Unknown(StringTable.GetString202(), err.Title), steps, err, DateTimeOffset.Now);
            }

            // ApplyProbe receives the device itself, so its capability facts can change here; Spin
            // re-checks its refusal after probing for that reason.
            CapabilityResolver.ApplyProbe(d, result);
            // Last writer wins per InterfacePath; a forced probe replaces the earlier entry.
            lock (_probeCache) _probeCache[d.InterfacePath] = result;
            return result;
        }
    }

    private ProbeResult ProbeCore(SafeFileHandle h, StorageDevice d, List<CommandStep> steps)
    {
        FriendlyError? lastError = null;

        // Candidates are tried in list order and the first proven path returns immediately, so the
        // order in Candidates is the priority order.
        foreach (var candidate in Candidates(d))
        {
            var ch = ChannelFor(candidate);
            // Only ATA-capable candidates have a channel; ScsiStartStop falls through to the raw
            // SCSI check below.
            if (ch is not null)
            {
                var r = Execute(h, ch, AtaCommand.CheckPowerMode);
                var stage = ResultClassifier.Classify(r);

                // CHECK POWER MODE is intrinsically safe: it never spins anything, so it is the
                // first question asked on every ATA-capable path.
                var err = Translate(stage, r, ch.Name);
                steps.Add(Step(AtaCommand.CheckPowerMode.Name, ch.Name, stage, r, err));

                // Judge trust on the registers, not on ScsiStatus==0: a bridge that answers over
                // SCSI can still return a perfectly good ATA register block.
                var registersTrustworthy = r.Registers is { } reg && reg.Trustworthy;

                // Only a bridge can accept a command without carrying it to the drive, so an
                // untrustworthy register block is acceptable on the native path but not on a bridge.
                var isBridge = candidate is not PathCandidate.AtaPassThrough;
                // Three outcomes count as working: accepted with trustworthy registers; accepted
                // on the native path even without them; or rejected by the device but with
                // trustworthy registers, since a drive that raises an ATA error through the path
                // has still received the command.
                bool ataWorked =
                    (stage == CommandStage.Accepted && (registersTrustworthy || !isBridge)) ||
                    (stage == CommandStage.RejectedByDevice && registersTrustworthy);

                // A verified "standby" answer already proves the path; IDENTIFY is then skipped.
                var statePower = DecodeAtaPowerState(r, stage, ch.Name);
                IdentifyInfo? earlyIdentify = null;
                // Only a verified Standby skips IDENTIFY; a verified Spinning answer still gets
                // IDENTIFY so the result carries drive details.
                bool standbyAlreadyProven = statePower is
                    { Verified: true, State: PowerState.Standby };

                // Bridge accepted but registers untrustworthy: the path is accepted only if
                // IDENTIFY returns parseable data, otherwise a NotSupportedByPath step is logged
                // and the next candidate is tried.
                if (!ataWorked && isBridge && stage == CommandStage.Accepted)
                {
                    // The bridge accepted the command but returned no trustworthy registers:
                    // only a parseable IDENTIFY proves that ATA commands really get through.
                    earlyIdentify = TryIdentify(h, ch, steps);
                    ataWorked = earlyIdentify is not null;
                    if (!ataWorked)
                        steps.Add(new CommandStep(StringTable.GetString203(), ch.Name, CommandStage.NotSupportedByPath,
                            TimeSpan.Zero, 0, StringTable.GetString204(), null));
                }
                else if (ataWorked && !standbyAlreadyProven)
                {
                    earlyIdentify = TryIdentify(h, ch, steps);
                }

                // This SAT retry only applies to RAID devices on the native ATA path with an
                // unverified state; if SAT also fails to verify, the native path is still returned
                // below, unverified.
                if (ataWorked && candidate == PathCandidate.AtaPassThrough
                              && !statePower.Verified
                              && d.BusType == StorageBusType.Raid)

                {
                    // A RAID driver may accept the native ATA path yet return no usable power
                    // state; SAT is the next route to ask before settling for an unverified path.
                    if (TrySatFallback(h, steps) is { } sat)
                    {
                        // The SAT route replaces the native path here, and the result is marked
                        // verified because TrySatFallback only returns a verified reading.
                        return new ProbeResult(sat.Path, true, earlyIdentify, sat.Power, steps, null, DateTimeOffset.Now);
                    }
                }

                if (ataWorked)
                {
                    // Verified in the result mirrors the decoded power state, so a working path
                    // can still report an unverified state.
                    return new ProbeResult(
                        new CommandPath(candidate, ch.Name, ch), statePower.Verified, earlyIdentify, statePower, steps, null, DateTimeOffset.Now);
                }

                // When the channel gave no translated error, a generic path-gap error stands in so
                // lastError is never left null after an ATA attempt.
                lastError = err ?? ErrorTranslator.NotSupportedByPath(ch.Name, StringTable.GetString205());
                // Only system-wide failures stop the loop; every other failure moves on to the
                // next candidate.
                if (!HardStop(stage, r.Win32Error)) continue;
                break;
            }

            // Raw SCSI last resort: does the device answer TEST UNIT READY at all?
            var scsi = Execute(h, ScsiCommands.TestUnitReady());
            var scsiStage = ResultClassifier.Classify(scsi);
            // Only an accepted TEST UNIT READY leaves the error empty; the NOT READY case below is
            // accepted as a path even though it has an error recorded.
            var scsiErr = scsiStage == CommandStage.Accepted ? null
                : Translate(scsiStage, scsi, Name(candidate));
            steps.Add(Step(StringTable.GetString206(), Name(candidate), scsiStage, scsi, scsiErr));

            // A delivered protocol answer — including CHECK CONDITION / NOT READY from a drive
            // that is spun down — proves the bridge carries SCSI.
            if (scsiStage == CommandStage.Accepted || scsi.Sense is { SenseKey: 2 /* NOT READY */ })
            {
                // A SCSI path carries no ATA channel, which is what makes CheckDevicePower and the
                // spin methods take their SCSI branches later.
                var scsiPath = new CommandPath(candidate, Name(candidate), null);
                // The path is marked verified only on buses where the SCSI power state can be
                // read; elsewhere the path works but its state stays unknown.
                var readable = ScsiStateReadable(d);
                var scsiPower = readable
                    ? ReadScsiPowerState(h, Name(candidate), steps)
                    : Unknown(StringTable.GetString207() + Name(candidate), StringTable.GetString208());
                return new ProbeResult(scsiPath, readable, null, scsiPower, steps, null, DateTimeOffset.Now);
            }

            // A failed raw SCSI check overwrites any earlier ATA error, so the reported failure is
            // the last one tried.
            lastError = scsiErr;
            if (HardStop(scsiStage, scsi.Win32Error)) break;
        }

        // Nothing worked. Keep a classified system error as it is; otherwise report the path gap.
        var failure = lastError is not null && IsSentinelError(lastError.Title)
            ? lastError
            : ErrorTranslator.NotSupportedByPath(
                Candidates(d).Count == 0 ? StringTable.GetString209()
                    : string.Join(StringTable.GetString48(), Candidates(d).Select(Name)),
                steps.Count > 0 ? StringTable.GetString210() + steps[^1].Raw : null);

        return new ProbeResult(null, false, null, Unknown(StringTable.GetString211(), failure.Title), steps, failure, DateTimeOffset.Now);
    }

    /// <summary>
    /// Standby proof over SAT-16, attempted only after the ATA register path came back without
    /// a verified state — this only re-asks the same question one layer down.
    /// </summary>
    private static (CommandPath Path, PowerStateReading Power)? TrySatFallback(SafeFileHandle handle, List<CommandStep> steps)
    {
        // Always the 16-byte SAT variant; SAT-12 is not tried here.
        var ch = new SatChannel(sixteenByte: true);
        var r = Execute(handle, ch, AtaCommand.CheckPowerMode);
        var stage = ResultClassifier.Classify(r);
        steps.Add(Step(AtaCommand.CheckPowerMode.Name + StringTable.GetString212(), ch.Name, stage, r, null));

        var power = DecodeAtaPowerState(r, stage, ch.Name);
        // An unverified SAT answer yields null so the caller keeps the native path.
        if (!power.Verified) return null;
        return (new CommandPath(PathCandidate.Sat16, ch.Name, ch), power);
    }

    /// <summary>True when a failure cannot be overcome by trying a different transport at all
    /// (as opposed to a transport/encoding mismatch, where the next candidate is the entire
    /// point of the exercise) — these are system-wide, not path-specific.</summary>
    private static bool HardStop(CommandStage stage, int win32Error) =>
        stage == CommandStage.Failed && win32Error is
            2 or  // file not found
            3 or  // path not found
            5 or  // access denied
            55 or // ERROR_DEV_NOT_EXIST — the handle target is gone
            121 or // semaphore timeout — transport never answered at all
            1167 or // ERROR_DEVICE_NOT_CONNECTED
            1460;   // timeout

    /// <summary>
    /// These three titles are the ones treated as already-classified failures, both here and in
    /// DeriveStage.
    /// </summary>
    private static bool IsSentinelError(string? title) =>
        title == StringTable.GetString113() || title == StringTable.GetString132() || title == StringTable.GetString139();

    /// <summary>
    /// Executes one ATA command. If the transport reports UNIT ATTENTION (a drive that just
    /// woke up often throws it transiently), retries once.
    /// </summary>
    private static AtaResult Execute(SafeFileHandle h, IAtaChannel channel, AtaCommand cmd)
    {
        // Only sense key 6 triggers the retry, and only once; the second result is returned
        // whatever it is.
        var first = channel.Execute(h, cmd);
        // Sense key 6 = UNIT ATTENTION: transient after a hardware reset / power transition.
        if (first.Scsi?.Sense?.SenseKey == 6)
        {
            return channel.Execute(h, cmd);
        }
        return first;
    }

    private static ScsiResult Execute(SafeFileHandle h, ScsiCdb cdb)
    {
        var first = ScsiPassThrough.Execute(h, cdb);
        if (first.Sense?.SenseKey == 6)
            return ScsiPassThrough.Execute(h, cdb);
        return first;
    }

    /// <summary>
    /// Opens a device handle with the shared single-owner access pattern, then proves it
    /// actually targets the instance the caller asked for.
    /// </summary>
    private static SafeFileHandle OpenOwnedHandle(StorageDevice d)
    {
        // The open goes through InterfacePath, the same key used for locks and the cache.
        var handle = DeviceHandle.OpenForCommands(d.InterfacePath);

        // Verifying that the hardware answers as the requested DeviceNumber (and serial) turns
        // "wrong disk's state silently reported as this disk's" into an explicit open failure.
        var actual = DriveManager.ReadDeviceNumber(handle);
        // A device that reports no serial skips the serial comparison and is matched on
        // DeviceNumber alone.
        if (actual != d.DeviceNumber ||
            (d.Serial is not null && DriveManager.ReadDeviceDescriptor(handle)?.Serial != d.Serial))
        {
            handle.Dispose();
            // Reported as 1167, which HardStop treats as system-wide, so a mismatched handle ends
            // probing instead of trying other transports.
            throw new DeviceOpenException(d.InterfacePath, 1167 /* ERROR_DEVICE_NOT_CONNECTED */);
        }

        return handle;
    }

    private static IdentifyInfo? TryIdentify(SafeFileHandle h, IAtaChannel ch, List<CommandStep> steps)
    {
        var r = Execute(h, ch, AtaCommand.IdentifyDevice);
        var stage = ResultClassifier.Classify(r);
        // IDENTIFY data is parsed only when the command was accepted and returned a buffer;
        // otherwise the result is null and the caller treats the path as unproven.
        var info = stage == CommandStage.Accepted && r.Data is { } data
            ? AtaDecoding.ParseIdentify(data)
            : null;
        var raw = r.Raw + (info is null ? StringTable.GetString214()
                                        : StringTable.GetString213() + AtaDecoding.DescribeRotation(info.RotationRate));
        // No error object is attached to the IDENTIFY step, so a failed IDENTIFY never becomes the
        // error picked by Settle.
        steps.Add(new CommandStep(AtaCommand.IdentifyDevice.Name, ch.Name, stage, r.Elapsed, r.Win32Error, raw, null));
        return info;
    }

    /// <summary>
    /// Re-reads the power state of a device through its probed path. SCSI-transport paths on
    /// buses that do not report it cannot be read at all — see <see cref="ScsiStateReadable"/>.
    /// </summary>
    public SpinOperationResult CheckState(StorageDevice d)
    {
        lock (KeyFor(d))
        {

            var steps = new List<CommandStep>();

            // Devices without spin support return before any probe or open, with no steps
            // recorded.
            if (d.Spin == SpinSupport.NotApplicable)
                return new SpinOperationResult(
                    SpinOperation.CheckState, CommandStage.NotSent,
                    new PowerStateReading(PowerState.NotSupported, false, StringTable.GetString53(), d.SpinReason, DateTimeOffset.Now),
                    Array.Empty<CommandStep>(), null, StringTable.GetString215());

            // Reuse the cached, execution-proven path instead of deciding a new one.
            var probe = Probe(d, force: false);
            // No proven path: the probe's own steps and error are reported, and no handle is
            // opened.
            if (probe.Path is null)
                return new SpinOperationResult(
                    SpinOperation.CheckState, DeriveStage(probe), probe.State, probe.Steps,
                    probe.Error, probe.Error?.Title ?? StringTable.GetString216());

            try
            {
                // A second handle is opened after Probe released its own; it goes through the same
                // DeviceNumber and serial check.
                using var h = OpenOwnedHandle(d);
                var reading = CheckDevicePower(h, d, probe.Path, steps);
                // The overall stage is that of the last command sent, so an earlier accepted step
                // does not hide a final failure.
                var stage = steps.Count > 0 ? steps[^1].Stage : CommandStage.NotSent;
                return new SpinOperationResult(
                    SpinOperation.CheckState, stage, reading, steps, steps.LastOrDefault()?.Error,
                    reading.Verified ? StringTable.GetString218() + reading.Detail : StringTable.GetString217() + reading.Detail);
            }
            catch (DeviceOpenException ex) { return Blocked(SpinOperation.CheckState, d, ex, steps); }
        }
    }

    /// <summary>
    /// Re-reads power state through an execution-proven path only — never a bus/model guess.
    /// </summary>
    private static PowerStateReading CheckDevicePower(
        SafeFileHandle handle, StorageDevice device, CommandPath path, List<CommandStep> steps)
    {

        // A path with an ATA channel always reads state over ATA, even on buses where the SCSI
        // state is readable.
        if (path.Ata is { } ata)
        {
            var r = Execute(handle, ata, AtaCommand.CheckPowerMode);
            var stage = ResultClassifier.Classify(r);
            steps.Add(Step(AtaCommand.CheckPowerMode.Name, ata.Name, stage, r, Translate(stage, r, ata.Name)));
            return DecodeAtaPowerState(r, stage, ata.Name);
        }

        // Without this check, bridges that hide the drive's state would report a guessed SCSI
        // state as if it were read.
        if (!ScsiStateReadable(device))
            return Unknown(path.Name, StringTable.GetString208());

        return ReadScsiPowerState(handle, path.Name, steps);
    }

    /// <summary>Decodes the CHECK POWER MODE answer; anything untrustworthy stays unverified.</summary>
    internal static PowerStateReading DecodeAtaPowerState(AtaResult r, CommandStage stage, string channelName)
    {
        var where = StringTable.GetString219() + channelName;

        // Each guard below returns an unverified reading; only a fully decoded count register
        // produces Verified true.
        if (stage != CommandStage.Accepted)
            return Unknown(where, StringTable.GetString220() + stage + StringTable.GetString70());

        if (r.Registers is not { } reg)
            return Unknown(where, StringTable.GetString221());

        // Registers flagged with an error are rejected even when trustworthy, because the count
        // value is then not a power-mode answer.
        if (!reg.Trustworthy || reg.HasError)
            return Unknown(where, StringTable.GetString222() + reg + StringTable.GetString70());

        if (AtaDecoding.DecodePowerMode(reg.Count) is not { } decoded)
            return Unknown(where, StringTable.GetString223() + reg.Count.ToString(StringTable.GetString224()) + StringTable.GetString225());

        var (state, label) = decoded;
        return new PowerStateReading(state, true, where,
            label + StringTable.GetString168() + reg.Count.ToString(StringTable.GetString224()) + StringTable.GetString226(),
            DateTimeOffset.Now);
    }

    /// <summary>SCSI power interpretation from TEST UNIT READY and, when the unit is ready, REQUEST SENSE.</summary>
    private static PowerStateReading ReadScsiPowerState(
        SafeFileHandle handle, string channelName, List<CommandStep> steps)
    {

        var where = StringTable.GetString227() + channelName;
        var t = Execute(handle, ScsiCommands.TestUnitReady());
        var stage = ResultClassifier.Classify(t);
        steps.Add(Step(StringTable.GetString206(), channelName, stage, t, null));

        // Not delivered means the request never reached a device, so no SCSI status can be
        // interpreted.
        if (!t.Delivered)
            return Unknown(where, StringTable.GetString228() + t.Win32Error + StringTable.GetString70());

        // With CHECK CONDITION, only NOT READY with ASC 0x04 maps to a state: ASCQ 0x02 is
        // standby, 0x01 is spinning up; any other sense is unknown.
        if (t.ScsiStatus == 0x02) // CHECK CONDITION
        {
            if (t.Sense is not { } sense)
                return Unknown(where, StringTable.GetString231());

            return sense switch
            {
                { SenseKey: 0x02, Asc: 0x04, Ascq: 0x02 } =>
                    new PowerStateReading(PowerState.Standby, true, where, StringTable.GetString229(), DateTimeOffset.Now),
                { SenseKey: 0x02, Asc: 0x04, Ascq: 0x01 } =>
                    new PowerStateReading(PowerState.SpinningUp, true, where, StringTable.GetString230(), DateTimeOffset.Now),
                _ => Unknown(where, sense.ToString()),
            };
        }

        // Any status other than GOOD or CHECK CONDITION, for example BUSY, is left unknown with
        // the status value in the detail.
        if (t.ScsiStatus != 0x00)
            return Unknown(where, StringTable.GetString232() + t.ScsiStatus.ToString(StringTable.GetString224()) + StringTable.GetString233());

        // GOOD status: the unit is ready, but REQUEST SENSE may still report a low-power condition.
        var sr = ScsiPassThrough.Execute(handle, ScsiCommands.RequestSense());
        var ss = ResultClassifier.Classify(sr);
        steps.Add(Step(StringTable.GetString234(), channelName, ss, sr, null));
        var parsed = ss == CommandStage.Accepted && sr.Data is { } sd ? SenseData.Parse(sd) : null;
        // Sense data that fails to parse, or parses as not valid, leaves the state unknown rather
        // than assuming spinning.
        if (parsed is not { Valid: true })
            return Unknown(where, StringTable.GetString235());

        if (parsed.Asc == 0x5E) // LOW POWER CONDITION ON
        {
            // ASCQ values are split into standby and idle groups; the idle group is reported as
            // SpinningUp, not Spinning.
            return parsed.Ascq switch
            {
                // Standby flavours.
                0x02 or 0x04 or 0x09 or 0x0A => new PowerStateReading(PowerState.Standby, true, where,
                    StringTable.GetString236() + parsed.Ascq.ToString(StringTable.GetString224()) + StringTable.GetString237(), DateTimeOffset.Now),
                // Idle flavours.
                0x01 or 0x03 or 0x05 or 0x06 or 0x07 or 0x08 => new PowerStateReading(PowerState.SpinningUp, true, where,
                    StringTable.GetString238() + parsed.Ascq.ToString(StringTable.GetString224()) + StringTable.GetString237(), DateTimeOffset.Now),
                _ => Unknown(where, StringTable.GetString239() + parsed.Ascq.ToString(StringTable.GetString224()) + StringTable.GetString240()),
            };
        }

        // Only all-zero sense (no sense key, ASC or ASCQ) is taken as proof of spinning; any other
        // combination is unknown.
        if (parsed is { SenseKey: 0, Asc: 0, Ascq: 0 })
            return new PowerStateReading(PowerState.Spinning, true, where, StringTable.GetString241(), DateTimeOffset.Now);

        return Unknown(where, StringTable.GetString242() + parsed + StringTable.GetString186());
    }

    /// <summary>
    /// Spins the device down: FLUSH CACHE (so dirty data is committed first) followed by
    /// STANDBY IMMEDIATE on an ATA path, or SCSI STOP UNIT where the path carries no ATA.
    ///
    /// Refuses whenever the device's own compatibility facts say the operation is unsafe or
    /// unknowable — see <see cref="SpinSupport"/>.
    /// </summary>
    public SpinOperationResult SpinDown(StorageDevice d, bool acknowledgeUnknownMedia = false)
        => Spin(SpinOperation.SpinDown, d, acknowledgeUnknownMedia);

    /// <summary>
    /// Spins the device up. ATA: IDLE IMMEDIATE (0xE1), optionally followed by a read-verify
    /// when the drive still reads as standby. For non-ATA paths uses SCSI START UNIT, then
    /// verifies the state afterwards.
    /// </summary>
    public SpinOperationResult SpinUp(StorageDevice d, bool allowReadVerifyFallback = false)
        => Spin(SpinOperation.SpinUp, d, true, allowReadVerifyFallback);

    private SpinOperationResult Spin(SpinOperation op, StorageDevice d, bool acknowledgeUnknownMedia,

        bool allowReadVerifyFallback = false)
    {
        // Holding the device lock across probe, open, command and settle delay keeps CheckState on
        // the same device waiting until the spin operation has finished.
        lock (KeyFor(d))
        {

        var steps = new List<CommandStep>();

        // First refusal check runs on the facts known before probing, so a refused device is never
        // probed or opened.
        if (Refuse(op, d) is { } refusal) return Refused(op, refusal);

        // Reuse the cached, execution-proven path; see CheckState.
        var probe = Probe(d, force: false);
        if (probe.Path is null)
            return new SpinOperationResult(
                op, DeriveStage(probe), probe.State, probe.Steps,
                probe.Error, probe.Error?.Title ?? StringTable.GetString153());

        // Checked again because Probe may have changed the device's spin facts through ApplyProbe.
        if (Refuse(op, d) is { } recheck) return Refused(op, recheck);
        // Unknown media only blocks spin-down; SpinUp always passes true.
        if (op == SpinOperation.SpinDown && d.Media == MediaKind.Unknown && !acknowledgeUnknownMedia)
            return Refused(op, new FriendlyError(StringTable.GetString243(), StringTable.GetString244(), probe.Path.Name));

        // The handle lives until the chosen spin method returns, including its settle delay and
        // state re-read.
        try { using var h = OpenOwnedHandle(d); return op == SpinOperation.SpinDown ? SpinDownOwned(d, h, probe.Path, steps) : SpinUpOwned(d, h, probe.Path, steps, allowReadVerifyFallback); }
        catch (DeviceOpenException ex) { return Blocked(op, d, ex, steps); }
        }
    }

    /// <summary>
    /// The conditional applies to both tests together: either the last step failed or the error is
    /// a sentinel, which yields Failed; otherwise NotSupportedByPath.
    /// </summary>
    private static CommandStage DeriveStage(ProbeResult p) =>

        // Classified failures (not-found/access/busy) already carry a sentinel error;
        // anything else is a path quirk — the device answered, but not the way we asked.
        p.Steps.LastOrDefault()?.Stage == CommandStage.Failed ||
        IsSentinelError(p.Error?.Title)
            ? CommandStage.Failed
            : CommandStage.NotSupportedByPath;

    private static FriendlyError? Refuse(SpinOperation op, StorageDevice d)
    {
        // Blocked only refuses spin-down, so a blocked device can still be spun up; NotApplicable
        // refuses both.
        return d.Spin switch
        {
            SpinSupport.NotApplicable => new FriendlyError(
                StringTable.GetString215(), d.SpinReason,
                d.InterfaceLabel + StringTable.GetString245() + d.MediaLabel),
            SpinSupport.Blocked when op == SpinOperation.SpinDown =>
                new FriendlyError(StringTable.GetString246(), d.SpinReason, d.PhysicalPath),
            _ => null,
        };
    }

    private SpinOperationResult SpinDownOwned(
        StorageDevice d, SafeFileHandle h, CommandPath path, List<CommandStep> steps)
    {

        var ch = path.Ata;

        if (ch is not null)
        {
            // First commit write-back cache, then let the drive spin down.
            var flush = RunAta(h, ch, AtaCommand.FlushCache, steps);
            // If FLUSH CACHE is not accepted, STANDBY IMMEDIATE is never sent, so a drive is never
            // stopped with a flush that did not complete.
            if (flush != CommandStage.Accepted)
                return Settle(SpinOperation.SpinDown, flush, Unknown(ch.Name, StringTable.GetString247()), steps, StringTable.GetString248());

            var stop = RunAta(h, ch, AtaCommand.StandbyImmediate, steps);
            if (stop != CommandStage.Accepted)
                return Settle(SpinOperation.SpinDown, stop, Unknown(ch.Name, StringTable.GetString247()), steps, StringTable.GetString249());
        }
        else
        {
            var stop = RunScsi(h, path.Name, ScsiCommands.StartStopUnit(start: false), steps);
            if (stop != CommandStage.Accepted)
                return Settle(SpinOperation.SpinDown, stop, Unknown(path.Name, StringTable.GetString247()), steps, StringTable.GetString249());
        }

        // The state is re-read only after SettleDelay; an earlier read could still report the
        // drive as active. The default of 500 ms adds that much to every successful spin-down.
        Thread.Sleep(SettleDelay); // give the drive a moment to park
        var after = CheckDevicePower(h, d, path, steps);
        var verdict = after is { Verified: true }
            ? after.State == PowerState.Standby
                ? StringTable.GetString250()
                : StringTable.GetString251() + after.Detail + StringTable.GetString252()
            : StringTable.GetString253();

        // The stage is Accepted once the stop command was accepted, even if the re-read shows the
        // drive still spinning; that outcome is only in the verdict and the reading.
        return Settle(SpinOperation.SpinDown, CommandStage.Accepted, after, steps, verdict);
    }

    private SpinOperationResult SpinUpOwned(
        StorageDevice d, SafeFileHandle h, CommandPath path, List<CommandStep> steps, bool allowReadVerifyFallback)
    {

        PowerStateReading? after = null;

        if (path.Ata is { } ata)
        {
            var spin = RunAta(h, ata, AtaCommand.IdleImmediate, steps);
            if (spin != CommandStage.Accepted)
                return Settle(SpinOperation.SpinUp, spin, Unknown(ata.Name, StringTable.GetString247()), steps, StringTable.GetString254());

            Thread.Sleep(SettleDelay);
            after = CheckDevicePower(h, d, path, steps);

            // The read-verify only runs when the caller allowed it and the drive still verifiably
            // reads as standby.
            if (after is { Verified: true, State: PowerState.Standby } && allowReadVerifyFallback)
            {
                var verify = RunAta(h, ata, AtaCommand.ReadVerifyLba0, steps);
                // Only a transport failure aborts here; a read-verify the device rejects still
                // leads to a fresh state read.
                if (verify == CommandStage.Failed)
                    return Settle(SpinOperation.SpinUp, verify, after, steps, StringTable.GetString254());

                after = CheckDevicePower(h, d, path, steps);
            }

            return Settle(SpinOperation.SpinUp, CommandStage.Accepted, after, steps, SpinUpVerdict(after));
        }

        var start = RunScsi(h, path.Name, ScsiCommands.StartStopUnit(start: true), steps);

        // SCSI has no further transport to fall through to: a refused START UNIT is the answer.
        if (start != CommandStage.Accepted)
            return Settle(SpinOperation.SpinUp, start, Unknown(path.Name, StringTable.GetString247()), steps, StringTable.GetString254());
        
        // On the SCSI path the state is re-read straight after START UNIT, without SettleDelay.
        after = CheckDevicePower(h, d, path, steps);
        return Settle(SpinOperation.SpinUp, CommandStage.Accepted, after, steps, SpinUpVerdict(after));
    }

    private static string SpinUpVerdict(PowerStateReading? after) =>
        after switch
        {
            { Verified: true, State: PowerState.Spinning or PowerState.SpinningUp } =>
                StringTable.GetString255() + after.Detail + StringTable.GetString256(),
            { Verified: true, State: PowerState.Standby } => StringTable.GetString257(),
            _ => StringTable.GetString253(),
        };

    private static CommandStage RunAta(
        SafeFileHandle h, IAtaChannel ch, AtaCommand cmd, List<CommandStep> steps)
    {

        var r = Execute(h, ch, cmd);
        var stage = ResultClassifier.Classify(r);
        steps.Add(Step(cmd.Name, ch.Name, stage, r, Translate(stage, r, ch.Name)));
        return stage;
    }

    private static CommandStage RunScsi(
        SafeFileHandle h, string channelName, ScsiCdb cdb, List<CommandStep> steps)
    {

        var r = Execute(h, cdb);
        var stage = ResultClassifier.Classify(r);
        steps.Add(Step(cdb.Name, channelName, stage, r, Translate(stage, r, channelName)));
        return stage;
    }

    /// <summary>
    /// Maps a progression <see cref="CommandStage"/> to the most specific plain-English error
    /// we can offer for that stage's transport result.
    /// </summary>
    private static FriendlyError? Translate(CommandStage stage, AtaResult r, string channelName) =>
        stage switch
        {
            CommandStage.Accepted => null,
            CommandStage.Failed when r.Win32Error != 0 => ErrorTranslator.FromWin32(r.Win32Error),
            CommandStage.Failed => new FriendlyError(StringTable.GetString151(), StringTable.GetString258(), r.Raw),
            CommandStage.NotSupportedByPath => ErrorTranslator.NotSupportedByPath(channelName, r.Raw),
            _ => ErrorTranslator.RejectedByDevice(r.Registers, r.Scsi?.Sense),
        };

    private static FriendlyError? Translate(CommandStage stage, ScsiResult r, string channelName) =>
        stage switch
        {
            CommandStage.Accepted => null,
            CommandStage.Failed when !r.Delivered => ErrorTranslator.FromWin32(r.Win32Error),
            CommandStage.Failed when r.ScsiStatus == 0x08 => new FriendlyError(
                StringTable.GetString127(), StringTable.GetString259(), r.Raw),
            CommandStage.Failed => new FriendlyError(StringTable.GetString151(), StringTable.GetString260(), r.Raw),
            CommandStage.NotSupportedByPath => ErrorTranslator.NotSupportedByPath(channelName, r.Raw),
            _ => ErrorTranslator.RejectedByDevice(null, r.Sense),
        };

    private static CommandStep Step(
        string name, string channel, CommandStage stage, AtaResult r, FriendlyError? err) =>
        new(name, channel, stage, r.Elapsed, r.Win32Error, r.Raw, err);

    private static CommandStep Step(
        string name, string channel, CommandStage stage, ScsiResult r, FriendlyError? err) =>
        new(name, channel, stage, r.Elapsed, r.Win32Error, r.Raw, err);

    private static PowerStateReading Unknown(string channel, string detail) =>
        PowerStateReading.Unknown(channel, detail);

    private static SpinOperationResult Settle(
        SpinOperation op, CommandStage stage, PowerStateReading? after, List<CommandStep> steps, string verdict) =>
        new(op, stage, after, steps,
            stage == CommandStage.Accepted ? null : steps.LastOrDefault(s => s.Error is not null)?.Error,
            verdict);

    private static SpinOperationResult Refused(SpinOperation op, FriendlyError err) =>
        new(op, CommandStage.NotSent, Unknown(StringTable.GetString53(), StringTable.GetString261()), Array.Empty<CommandStep>(), err, err.Title);

    private static SpinOperationResult Blocked(SpinOperation op, StorageDevice d, DeviceOpenException ex, List<CommandStep> steps)
    {
        var err = ErrorTranslator.FromWin32(ex.Win32Error);
        // The open failure is added to whatever steps were already collected, so the report still
        // shows what ran before the open.
        steps.Add(new CommandStep(StringTable.GetString201(), d.PhysicalPath, CommandStage.Failed, TimeSpan.Zero, ex.Win32Error, ex.Message, err));
        return new SpinOperationResult(op, CommandStage.Failed, Unknown(StringTable.GetString202(), err.Title), steps, err, err.Title);
    }

}
