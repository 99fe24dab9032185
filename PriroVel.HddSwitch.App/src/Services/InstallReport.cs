using System;
using System.Text;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using PriroVel.HddSwitch.Core;

namespace PriroVel.HddSwitch.App.Services;

/// <summary>First-run install report (ProductId DCS-HDD-SWITCH). One anonymous POST of
/// {product_id, version, os_version} to /installs, retried on the next launch until the server
/// answers; a marker file records that the report went through. DCL_INSTALL_REPORT_URL
/// overrides the endpoint.</summary>
internal static class InstallReport
{
    private const string DefaultUrl = "https://apps.vendor.example/api/v1/software/installs";
    private static readonly string Marker = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "PriroVel Labs", "HDD Switch", "install-reported");

    public static void Start()
    {
        // Fire-and-forget: the 20 s timeout must not hold up startup.
        _ = Task.Run(SendOnceAsync);
    }

    private static async Task SendOnceAsync()
    {
        try
        {
            var env = Environment.GetEnvironmentVariable("DCL_INSTALL_REPORT_URL");
            var url = env is { Length: > 0 } ? env : null;
            if (File.Exists(Marker)) return;
            var version = UpdateService.CurrentVersion;
            var os = Environment.OSVersion.Version;
            var body = $"{{\"product_id\":\"{Analytics.ProductId}\",\"version\":\"{version}\",\"os_version\":\"{os.Major}.{os.Minor}.{os.Build}\"}}";
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };
            http.DefaultRequestHeaders.UserAgent.ParseAdd("MelsaLin/" + version);
            using var res = await http.PostAsync(url ?? DefaultUrl,
                new StringContent(body, Encoding.UTF8, "application/json"));
            var code = (int)res.StatusCode;
            if (res.IsSuccessStatusCode || (code >= 400 && code < 500 && code != 429))
            {
                if (SafePaths.IsSafePlace(Marker))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Marker)!);
                    File.WriteAllText(Marker, DateTime.UtcNow.ToString("yyyy-MM-dd"));
                }
            }
        }
        catch (Exception) { }
    }

}
