using PriroVel.HddSwitch.App.ViewModels;
using PriroVel.HddSwitch.Core;
using PriroVel.HddSwitch.Core.Model;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

public class ViewModelTests
{
    /// <summary>
    /// Units are decimal, so 1_500_000_000 shows as 1.5 GB. At 100 or more the decimal is dropped
    /// (120_000_000_000 → 120 GB), 999 stays in bytes, and null shows a dash.
    /// </summary>
    [Theory]
    [InlineData(null, "—")]
    [InlineData(999L, "999 B")]
    [InlineData(1_500_000_000L, "1.5 GB")]
    [InlineData(120_000_000_000L, "120 GB")]
    public void Size_uses_decimal_units_with_one_decimal_under_100(long? bytes, string expected) =>
        Assert.Equal(expected, Format.Size(bytes));

    [Theory]
    [InlineData(CommandStage.RejectedByDevice, "Rejected by drive")]
    [InlineData(CommandStage.NotSupportedByPath, "Not supported by path")]
    [InlineData(CommandStage.NotSent, "Not sent")]
    public void StageText_names_each_stage(CommandStage stage, string expected) =>
        Assert.Equal(expected, Format.StageText(stage));

    /// <summary>
    /// A spinning reading only counts as Success when verified. Unverified gives Warning, and
    /// NotSupported gives Neutral.
    /// </summary>
    [Theory]
    [InlineData(PowerState.Spinning, true, "Success")]
    [InlineData(PowerState.Spinning, false, "Warning")]
    [InlineData(PowerState.Standby, true, "Standby")]
    [InlineData(PowerState.NotSupported, false, "Neutral")]
    public void StateTone_trusts_only_verified_readings(PowerState state, bool verified, string expected) =>
        Assert.Equal(expected, Format.StateTone(new PowerStateReading(state, verified, "s", "d", DateTimeOffset.Now)));

    [Fact]
    public void ResultText_explains_acceptance_and_passes_failures_through()
    {
        var reading = PowerStateReading.Unknown("s", "d");

        Assert.Contains("Spin Down", Format.ResultText(new(SpinOperation.SpinDown, CommandStage.Accepted, reading, [], null, "ok")));
        Assert.Equal("why", Format.ResultText(new(SpinOperation.SpinUp, CommandStage.Failed, reading, [], null, "why")));
    }

    private static StorageDevice Disk(SpinSupport spin, StorageBusType bus = StorageBusType.Sata) => new()
    {
        DeviceNumber = 3, InterfacePath = "x", BusType = bus, Spin = spin,
        Vendor = "Western Digital", Model = "WDC WD40EFRX", Serial = "WD-1",
    };

    /// <summary>
    /// NotApplicable gets a different block title depending on the bus, NVMe versus SD. An
    /// Available drive has an empty title.
    /// </summary>
    [Theory]
    [InlineData(SpinSupport.Blocked, StorageBusType.Sata, "System disk", "Spin Down Blocked")]
    [InlineData(SpinSupport.NotSupportedByPath, StorageBusType.Usb, "Not supported", "Not Supported by Controller / Bridge")]
    [InlineData(SpinSupport.NotApplicable, StorageBusType.Nvme, "N/A", "Spin Control Not Applicable")]
    [InlineData(SpinSupport.NotApplicable, StorageBusType.Sd, "N/A", "Not Supported")]
    [InlineData(SpinSupport.Available, StorageBusType.Sata, "Available", "")]
    public void SpinText_and_block_title_follow_the_verdict(SpinSupport spin, StorageBusType bus, string text, string title)
    {
        var item = new DriveItem(Disk(spin, bus));

        Assert.Equal(text, item.SpinText);
        Assert.Equal(title, item.SpinBlockTitle);
    }

    /// <summary>
    /// Blocked forbids spin down but still lets the drive be woken.
    /// </summary>
    [Fact]
    public void Blocked_still_allows_spin_up_only()
    {
        var item = new DriveItem(Disk(SpinSupport.Blocked));

        Assert.False(item.SpinAllowed);
        Assert.True(item.SpinUpAllowed);
    }

    [Fact]
    public void Title_drops_a_vendor_the_model_already_starts_with()
    {
        var d = Disk(SpinSupport.Available);

        // The model already begins with "WDC", the vendor's first word, so Title is the model
        // alone. "Seagate" is not a prefix, so it is joined in front.
        Assert.Equal("WDC WD40EFRX", new DriveItem(new StorageDevice { DeviceNumber = 1, InterfacePath = "x", Vendor = "WDC Digital", Model = d.Model }).Title);
        Assert.Equal("Seagate ST4000DM004", new DriveItem(new StorageDevice { DeviceNumber = 1, InterfacePath = "x", Vendor = "Seagate", Model = "ST4000DM004" }).Title);
    }

    [Fact]
    public void SerialText_prefers_the_drive_serial_over_an_empty_one()
    {
        var d = Disk(SpinSupport.Available);
        // The IDENTIFY serial is empty here, so SerialText falls back to the device's own Serial.
        d.Identify = new IdentifyInfo("M", "", "F", 0, null, false, null);
        Assert.Equal("WD-1", new DriveItem(d).SerialText);

        d.Identify = d.Identify with { Serial = "ID-9" };
        Assert.Equal("ID-9", new DriveItem(d).SerialText);
    }

    [Fact]
    public void Update_refreshes_every_binding_and_details_show_the_failing_step()
    {
        var item = new DriveItem(Disk(SpinSupport.Available));
        var raised = new List<string?>();
        item.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
        // The failed step carries code 121 and a friendly detail. The accepted step after it must
        // not hide it in the details.
        var failed = new CommandStep("FLUSH", "ATA", CommandStage.Failed, TimeSpan.Zero, 121, "timeout", new FriendlyError("T", "E", "semaphore timeout"));
        var later = new CommandStep("CHECK", "ATA", CommandStage.Accepted, TimeSpan.Zero, 0, "ok", null);
        var reading = PowerStateReading.Unknown("s", "d");

        item.Update(reading, null, new SpinOperationResult(SpinOperation.SpinDown, CommandStage.Failed, reading, [failed, later], null, "why"));
        item.Update(reading, null, null); // a plain refresh keeps the last result

        // Each Update raises a single PropertyChanged with an empty name, meaning all bindings,
        // and that includes the plain refresh.
        Assert.Equal([string.Empty, string.Empty], raised);
        var details = item.TechnicalDetails().ToDictionary(r => r.Key, r => r.Value);
        Assert.Equal("121 — semaphore timeout", details["Windows error code"]);
        Assert.Equal("Failed — why", details["Last result"]);
        // A device with no command transport recorded shows "not probed yet".
        Assert.Equal("not probed yet", details["Command transport"]);
    }

    [Theory]
    [InlineData(LogLevel.Error, "Danger")]
    [InlineData(LogLevel.Technical, "Neutral")]
    [InlineData(LogLevel.Info, "Accent")]
    public void LogItem_tones_follow_the_level(LogLevel level, string tone) =>
        Assert.Equal(tone, LogItem.From(new LogEntry(DateTimeOffset.Now, "D", "Op", "r", level, "t")).Tone);

    [Fact]
    public void LogItem_drops_the_separator_of_an_empty_result()
    {
        // With a zero offset the expected clock is the stored 21:05:09 in 24-hour form.
        var at = new DateTimeOffset(2026, 12, 13, 21, 5, 9, TimeSpan.Zero);

        var item = LogItem.From(new LogEntry(at, "Disk 2", "Offline", "", LogLevel.Warning, "raw"));

        // An empty result leaves only device and operation, with no trailing separator.
        Assert.Equal("Disk 2 — Offline", item.Text);
        Assert.Equal("21:05:09", item.Time);
    }
}
