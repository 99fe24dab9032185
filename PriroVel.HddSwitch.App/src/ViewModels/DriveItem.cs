/*
 * Presents one physical disk to the UI by deriving display labels, tones and button-enable flags
 * from a StorageDevice and its Spin classification. It also keeps the latest power-state reading,
 * probe result and operation outcome. Update and Replace swap in new data and then call RaiseAll
 * so bound views re-read the derived properties. TechnicalDetails flattens the device, probe,
 * state and last operation into label/value rows for a details panel.
 */
using PriroVel.HddSwitch.Core;
using PriroVel.HddSwitch.Core.Ata;
using PriroVel.HddSwitch.Core.Model;

namespace PriroVel.HddSwitch.App.ViewModels;

/// <summary>
/// One <c>PDn</c> = one physical disk. Holds the static probe result, the last
/// observed spin-state reading, and the most recent operation outcome.
/// </summary>
public sealed class DriveItem(StorageDevice device) : ObservableObject
{
    /// <summary>
    /// Starts as an Unknown reading so State is never null before the first Update.
    /// </summary>
    private PowerStateReading _state = PowerStateReading.Unknown("none", "Not read yet");
    private SpinOperationResult? _last;
    private ProbeResult? _probe;

    public StorageDevice Device { get; private set; } = device;

    /// <summary>The stable identity used to remember operations across rescans.</summary>
    public string Key => Device.InterfacePath;

    public string Short => $"PD{Device.DeviceNumber}";
    public string Name => Device.DisplayName;
    /// <summary>
    /// Falls back from Model to FriendlyName to a fixed placeholder, so Title and the details never
    /// get a null model.
    /// </summary>
    public string Model => Device.Model ?? Device.FriendlyName ?? "(model not reported)";
    public string Capacity => Format.Size(Device.CapacityBytes);
    /// <summary>
    /// Prefers the serial from the drive's IDENTIFY data over the one Windows reports, and treats
    /// empty strings as missing. HasSerial depends on the "—" placeholder used here.
    /// </summary>
    public string SerialText => Device.Identify?.Serial is { Length: > 0 } s ? s : Device.Serial is { Length: > 0 } serial ? serial : "—";
    public bool HasSerial => SerialText != "—";
    public string Interface => Device.InterfaceLabel;
    public string Media => Device.MediaLabel;
    /// <summary>
    /// Trailing backslashes are trimmed for display, so "C:\" and "D:\" show as "C: D:".
    /// </summary>
    public string Mounts => Device.MountPoints.Count == 0 ? "—" : string.Join(" ", Device.MountPoints.Select(m => m.TrimEnd('\\')));

    public string SpinText => Device.Spin switch
    {
        SpinSupport.Available => "Available",
        SpinSupport.Depends => "Depends",
        SpinSupport.NotApplicable => "N/A",
        SpinSupport.NotSupportedByPath => "Not supported",
        SpinSupport.Blocked => "System disk",
        _ => "?",
    };

    /// <summary>
    /// NotApplicable and Blocked fall through to Neutral, because neither is a failure of the
    /// command path.
    /// </summary>
    public string SpinTone => Device.Spin switch
    {
        SpinSupport.Available => "Success",
        SpinSupport.Depends => "Warning",
        SpinSupport.NotSupportedByPath => "Danger",
        _ => "Neutral",
    };

    public string Title
    {
        get
        {
            // Vendor is noise when it's already part of the model string.
            var vendor = Device.Vendor;
            // The vendor is prefixed only when the model starts with neither the whole vendor
            // string nor its first word. For example, vendor "Seagate Technology" with model
            // "Seagate ST2000" gets no prefix, while vendor "ATA" with model "ST2000" gives "ATA
            // ST2000".
            var prefix = vendor is not null
                && !Model.StartsWith(vendor, StringComparison.OrdinalIgnoreCase)
                && !Model.StartsWith(vendor.Split(' ')[0], StringComparison.OrdinalIgnoreCase)
                ? vendor + " " : "";
            return prefix + Model;
        }
    }

    public string SubTitle =>
        $"{Capacity}  |  {Interface}  |  {Media}"
        + (Device.MountPoints.Count > 0 ? "  |  " + Mounts : "  |  no drive letter");

    public PowerStateReading State => _state;
    /// <summary>
    /// Excludes Blocked, unlike SpinUpAllowed, so spin down stays disabled on a system disk.
    /// </summary>
    public bool SpinAllowed => Device.Spin is SpinSupport.Available or SpinSupport.Depends;
    /// <summary>
    /// Spin up stays allowed for Blocked, since only spin down is blocked there.
    /// </summary>
    public bool SpinUpAllowed => Device.Spin is SpinSupport.Available or SpinSupport.Depends or SpinSupport.Blocked;

    /// <summary>True when Spin Down/Spin Up do not apply to this volume (e.g. on a VM).</summary>
    public bool IsNotApplicable => Device.Spin == SpinSupport.NotApplicable;

    /// <summary>
    /// Headline for the info panel when a button is disabled, phrased to match why
    /// <see cref="CapabilityResolver"/> refused. Empty when the buttons are usable.
    /// </summary>
    public string SpinBlockTitle => Device.Spin switch
    {
        // An NVMe drive has nothing to spin; anything else marked not applicable is reported as unsupported.
        SpinSupport.NotApplicable when Device.BusType == StorageBusType.Nvme => "Spin Control Not Applicable",
        SpinSupport.NotApplicable => "Not Supported",
        SpinSupport.NotSupportedByPath => "Not Supported by Controller / Bridge",
        SpinSupport.Blocked => "Spin Down Blocked",
        _ => "",
    };

    public ProbeResult? Probe => _probe;
    public SpinOperationResult? Last => _last;

    public void Update(PowerStateReading state, ProbeResult? probe, SpinOperationResult? last)
    {
        _state = state;
        _probe = probe;
        // A null outcome keeps the previous one, so a plain state refresh does not erase the last
        // operation's result. State and probe are always overwritten, including with a null probe.
        if (last is not null) _last = last;
        RaiseAll();
    }

    public void Replace(StorageDevice device)
    {
        // Only the device is replaced; the reading, probe and last outcome carry over to the new
        // device data.
        Device = device;
        RaiseAll();
    }

    /// <summary>Every value worth showing when someone asks "which drive is this".</summary>
    public IReadOnlyList<KeyValue> TechnicalDetails()
    {
        var d = Device;
        // Picks the last step that reported a non-zero Win32 error and otherwise the final step.
        // It is null when there is no outcome or the outcome has no steps, and the error-code row
        // then shows "—".
        var lastStep = _last?.Steps.LastOrDefault(s => s.Win32Error != 0) ?? _last?.Steps.LastOrDefault();
        var rows = new List<KeyValue>
        {
            new("Physical device path", d.PhysicalPath),
            new("Device number", d.DeviceNumber.ToString()),
            new("Interface path", d.InterfacePath),
            new("Bus type", $"{d.BusLabel} as reported by Windows (STORAGE_BUS_TYPE {(int)d.BusType})"),
            new("Media type", $"{d.MediaLabel} — seek penalty: {d.IncursSeekPenalty?.ToString() ?? "not reported"}; rotation: {CapabilityResolver.DescribeRotation(d)}"),
            new("Vendor", d.Vendor ?? "not reported"),
            new("Model", d.Model ?? "not reported"),
            new("Serial", d.Identify?.Serial is { Length: > 0 } idSerial && idSerial != d.Serial
                ? $"{idSerial} (from the drive)" + (d.Serial is { Length: > 0 } winSerial ? $"; Windows reports {winSerial}" : "")
                : d.Serial ?? "not reported"),
            new("Firmware", d.Firmware ?? "not reported"),
            new("Capacity", d.CapacityBytes is { } cap ? $"{Format.Size(cap)} ({cap:N0} bytes)" : "not reported"),
            new("Interface", d.InterfaceLabel + (d.RemovableMedia ? " (removable media)" : "")),
            new("Mount points", d.MountPoints.Count == 0 ? "none" : string.Join(", ", d.MountPoints)),
            new("Windows device status", $"{d.WindowsDeviceStatus ?? "unknown"}; offline: {d.IsOffline?.ToString() ?? "?"}; read-only: {d.IsReadOnly?.ToString() ?? "?"}"),
            new("Spin control", $"{d.Spin} — {d.SpinReason}"),
            new("Command transport", _probe?.Path?.Name ?? (_probe is null ? "not probed yet" : "none found")),
            new("State source", $"{_state.Source} ({(_state.Verified ? "verified" : "not verified")})"),
            new("Last command", _last is null ? "none" : Format.OpName(_last.Operation) + " — " + string.Join(", ", _last.Steps.Select(s => s.Command))),
            new("Last result", _last is null ? "—" : Format.StageText(_last.Stage) + " — " + _last.Summary),
            new("Windows error code", lastStep is not null ? ( lastStep.Win32Error != 0 ? $"{lastStep.Win32Error} — {lastStep.Error?.Technical}" : "0 (none)") : "—"),
        };
        // The ATA row is added only when IDENTIFY data was read, so drives without it produce one
        // fewer row.
        var id = d.Identify;
        if (id is not null)
        {
            rows.Add(new("ATA IDENTIFY", $"rotation {AtaDecoding.DescribeRotation(id.RotationRate)}; PM feature set: {id.PowerManagementSupported?.ToString() ?? "?"}; PUIS: {id.PowerUpInStandbyEnabled}"));
        }
        return rows;
    }
}
