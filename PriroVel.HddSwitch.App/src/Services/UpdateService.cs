using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using PriroVel.HddSwitch.Core;

namespace PriroVel.HddSwitch.App.Services;

/// <summary>Self-update against the public distribution channel. Checks a single signed manifest
/// over https, compares its version, downloads the installer, verifies its SHA-256 against the
/// signed manifest, then runs it silently. Failures resolve to "no update". The env override
/// DCL_UPDATE_URL supports testing.</summary>
public static class UpdateService
{
    public const string DefaultManifestUrl = "https://apps.vendor.example/api/v1/software/manifest/hdd-switch/latest.json";
    static string ManifestUrl => Environment.GetEnvironmentVariable("DCL_UPDATE_URL") is { Length: > 0 } u ? u : DefaultManifestUrl;

    const string ReleaseSigningPublicKeyPem =
        "-----BEGIN PUBLIC KEY-----\nMIIBojANBgkqhkiG9w0BAQEFAAOCAY8AMIIBigKCAYEA0bV6/0i4sQUceilEhSoX\nHAHRHGt99rG/X75PkxhuwESrWXg4OmgBxMuUGcW0hcM7HmewvF/EoBVL22eYY2wr\nDC7hGyH/qfD+UyaUPV5+4wjqE0IAAr3TLQRKpkvehXTsonwxtQ0NWntafrLzKvBs\nJ+S3w3g8xo6JdoVRmYiqePm2jBrgZry0jjNbGtNKIla9UvxDCgY6XCGHd6S7Prfv\nOZbXZae2PfT6Zye52NPNy/4/rS7AO6fIDv99mHE+SQmSvDhn2QbdXKxaiPx5FpuT\niaRaDrfUwpgAJcXR7r/c1b7tSu+EjzZslvc77hI+5XD0/TokoQ0IBItZBn7Hzx5l\naPLj/bKIvtnrEf2YUQYJb1f7nodypY9SfcI42hn3oTRFDCM1YjDKkJrwJfwv7gTh\ntbmOudfmD5ydDPvMYsYzWdZuZX6VR/70ydSx1uz5ILTDQVzjYh/dy5LddNbRTyds\nA55MJZ98hXjTjcDvo8PpNPhRkGvgAEMcHMACeJWd2AARAgMBAAE=\n-----END PUBLIC KEY-----";

    public static string CurrentVersion =>
        typeof(UpdateService).Assembly.GetName().Version is { } v ? v.ToString(3) : "0.0.0";

    /// <summary>True when the latest CheckAsync failed to reach the server (timeout, network).</summary>
    public static bool LastCheckFailed { get; private set; }

    /// <summary>Human-readable outcome of the latest CheckAsync, for the in-app check dialog.</summary>
    public static string LastCheckNote { get; private set; } = "";

    // One shared client (socket-exhaustion rule); per-request timeouts via linked cancellation.
    static readonly HttpClient Http = CreateClient();
    static HttpClient CreateClient()
    {
        var c = new HttpClient { Timeout = TimeSpan.FromMinutes(10) };
        c.DefaultRequestHeaders.UserAgent.ParseAdd("MelsaLin/" + CurrentVersion);
        return c;
    }

    public static async Task<UpdateManifest?> CheckAsync(CancellationToken cancel = default)
    {
        try
        {
            // 15 s timeout so the check never hangs on a captive portal.
            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancel);
            timeout.CancelAfter(TimeSpan.FromSeconds(15));
            // The v query value makes the CDN treat each app version as its own cache entry,
            // so a server-side manifest switch is propagated without waiting for edge TTL.
            var m = UpdateManifest.ParseVerified(await Http.GetStringAsync(ManifestUrl + "?v=" + CurrentVersion,
                timeout.Token), ReleaseSigningPublicKeyPem);
            // A tampered manifest or an unsigned one is "no update".
            if (m is null)
            {
                LastCheckNote = "version file failed the signature check: " + UpdateManifest.LastError;
                LastCheckFailed = true;
                return null;
            }
            // The installer the manifest points at must be reached over https.
            if (ManifestUrl == DefaultManifestUrl && !m.Url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                LastCheckNote = "installer link is not https";
                LastCheckFailed = true;
                return null;
            }
            LastCheckNote = "latest " + m.Version + ", this app " + CurrentVersion;
            LastCheckFailed = false;
            return m.ParsedVersion > Version.Parse(CurrentVersion) ? m : null;
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or OperationCanceledException or FormatException or ArgumentException)
        {
            LastCheckNote = ex.GetType().Name + ": " + ex.Message;
            LastCheckFailed = true;
            return null;
        }
    }

    public static async Task<string> DownloadAsync(UpdateManifest m, IProgress<double>? progress, CancellationToken cancel)
    {
        var dir = SafePaths.CreatePrivateTempDirectory("HDD-Switch-update-");
        var path = Path.Combine(dir, "HDD-Switch-Setup-" + m.Version + ".exe");
        using var resp = await Http.GetAsync(m.Url, HttpCompletionOption.ResponseHeadersRead, cancel);
        resp.EnsureSuccessStatusCode();
        await using var src = await resp.Content.ReadAsStreamAsync(cancel);
        await using var dst = File.Create(path);
        var buf = new byte[81920];
        long done = 0;
        int read;
        while ((read = await src.ReadAsync(buf, cancel)) > 0)
        {
            await dst.WriteAsync(buf.AsMemory(0, read), cancel);
            done += read;
            if (m.Size > 0) progress?.Report(Math.Min(1.0, (double)done / m.Size));
        }
        await dst.DisposeAsync(); // closed before hashing: the open stream shares the file with no reader
        if (!string.Equals(UpdateManifest.FileSha256(path), m.Sha256, StringComparison.OrdinalIgnoreCase))
        {
            try { Directory.Delete(dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { } // best effort: stale installer must not linger
            throw new InvalidDataException("The downloaded update did not pass the security check, so it was not installed. Please try again later.");
        }
        return path;
    }

    public static void RunInstaller(string path)
    {
        // Inno: silent apply, no message boxes, no reboot, close the app if still running.
        Process.Start(new ProcessStartInfo(path, "/SILENT /SUPPRESSMSGBOXES /NORESTART /CLOSEAPPLICATIONS")
        {
            UseShellExecute = true
        });
    }
}
