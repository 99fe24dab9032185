using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using PriroVel.HddSwitch.App.Services;
using PriroVel.HddSwitch.Core;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

/// <summary>InstallReport and UpdateService against a loopback listener in this process.</summary>
public sealed class UpdateServerTests : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly string _root;
    private readonly List<string> _requests = [];
    private readonly Dictionary<string, byte[]> _files = [];

    public UpdateServerTests()
    {
        // Port 0 lets the OS pick a free loopback port, and the probe is stopped so HttpListener
        // can bind that same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        _root = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        _listener.Prefixes.Add(_root);
        _listener.Start();
        _ = Task.Run(Serve);
        // These variables are process-wide and point both services at this listener instead of a
        // real server.
        Environment.SetEnvironmentVariable("DCL_UPDATE_URL", _root + "latest.json");
        Environment.SetEnvironmentVariable("DCL_INSTALL_REPORT_URL", _root + "installs");
    }

    public void Dispose() => _listener.Close();

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext c;
            // GetContextAsync throws once Dispose closes the listener, and returning ends the
            // loop.
            try { c = await _listener.GetContextAsync(); } catch (Exception) { return; }
            // The list is read by test threads while this loop writes it, so both sides lock it.
            lock (_requests) _requests.Add(c.Request.HttpMethod + " " + c.Request.Url!.AbsolutePath);
            var name = c.Request.Url!.AbsolutePath.TrimStart('/');
            // Every POST gets 201 whatever its path, while a GET is served from _files by its path
            // without the leading slash, or gets 404.
            if (c.Request.HttpMethod == "POST") c.Response.StatusCode = 201;
            else if (_files.TryGetValue(name, out var body)) c.Response.OutputStream.Write(body);
            else c.Response.StatusCode = 404;
            c.Response.Close();
        }
    }

    private int Count(string request)
    {
        lock (_requests) return _requests.Count(r => r == request);
    }

    [Fact]
    public async Task InstallReport_writes_its_marker_once_the_server_has_the_report_and_then_stays_quiet()
    {
        // Deleting the marker makes the test start from the state where no report has been sent
        // yet.
        var marker = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PriroVel Labs", "HDD Switch", "install-reported");
        if (File.Exists(marker)) File.Delete(marker);

        InstallReport.Start();
        // This polls for up to 100 × 50 ms = 5 s for the first report to land.
        for (int i = 0; i < 100 && !File.Exists(marker); i++) await Task.Delay(50);
        // The second Start plus 300 ms gives any repeat report time to arrive, so a count of 1
        // shows it stayed quiet.
        InstallReport.Start();
        await Task.Delay(300);

        Assert.True(File.Exists(marker));
        Assert.Equal(1, Count("POST /installs"));
    }

    [Fact]
    public async Task CheckAsync_refuses_a_manifest_signed_with_another_key()
    {
        // This is a freshly generated key, so the signature cannot verify against the key the
        // service checks with.
        using var key = RSA.Create(3072);
        _files["latest.json"] = System.Text.Encoding.UTF8.GetBytes(UpdateManifestTests.Manifest().ToSignedJson(key.ExportPkcs8PrivateKeyPem()));

        var found = await UpdateService.CheckAsync();

        Assert.Null(found);
        Assert.True(UpdateService.LastCheckFailed);
        Assert.Contains("signature", UpdateService.LastCheckNote);
    }

    [Fact]
    public async Task DownloadAsync_keeps_an_installer_whose_hash_matches()
    {
        var installer = RandomNumberGenerator.GetBytes(100_000);
        _files["setup.exe"] = installer;
        var manifest = UpdateManifestTests.Manifest(Convert.ToHexStringLower(SHA256.HashData(installer)), _root + "setup.exe");

        var path = await UpdateService.DownloadAsync(manifest, null, CancellationToken.None);

        Assert.Equal(installer, File.ReadAllBytes(path));
        Directory.Delete(Path.GetDirectoryName(path)!, true);
    }

    [Fact]
    public async Task DownloadAsync_refuses_an_installer_whose_hash_differs_and_removes_it()
    {
        _files["setup.exe"] = [1, 2, 3];
        // Sixty-four zeros is a well-formed SHA-256 hex string that does not match the hash of the
        // three bytes served.
        var manifest = UpdateManifestTests.Manifest(new string('0', 64), _root + "setup.exe");
        // The temp folders are compared before and after the call, so a failed download must leave
        // no new update folder behind.
        var before = Directory.GetDirectories(Path.GetTempPath(), "HDD-Switch-update-*");

        await Assert.ThrowsAsync<InvalidDataException>(() => UpdateService.DownloadAsync(manifest, null, CancellationToken.None));

        Assert.Equal(before, Directory.GetDirectories(Path.GetTempPath(), "HDD-Switch-update-*"));
    }
}
