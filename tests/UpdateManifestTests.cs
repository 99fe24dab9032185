using System.Security.Cryptography;
using System.Text.Json.Nodes;
using PriroVel.HddSwitch.Core;
using Xunit;

namespace PriroVel.HddSwitch.Tests;

public class UpdateManifestTests
{
    internal static readonly RSA Key = RSA.Create(3072);
    internal static string PublicPem => Key.ExportSubjectPublicKeyInfoPem();

    internal static UpdateManifest Manifest(string sha256 = "", string url = "http://127.0.0.1/setup.exe") =>
        new("9.1.0", url, sha256.Length > 0 ? sha256 : new string('a', 64), 1234, "Fixes", "2026-12-01");

    [Fact]
    public void ParseVerified_accepts_a_manifest_signed_by_the_given_key()
    {
        var json = Manifest().ToSignedJson(Key.ExportPkcs8PrivateKeyPem());

        Assert.Equal(Manifest(), UpdateManifest.ParseVerified(json, PublicPem));
    }

    [Fact]
    public void ParseVerified_refuses_an_edited_field_and_another_key()
    {
        var json = Manifest().ToSignedJson(Key.ExportPkcs8PrivateKeyPem());
        var edited = JsonNode.Parse(json)!;
        edited["url"] = "http://127.0.0.1/other.exe";

        Assert.Null(UpdateManifest.ParseVerified(edited.ToJsonString(), PublicPem));
        Assert.NotEmpty(UpdateManifest.LastError);
        Assert.Null(UpdateManifest.ParseVerified(json)); // the release key did not sign it
    }

    [Fact]
    public void ParseVerified_refuses_a_key_under_3072_bits()
    {
        using var shortKey = RSA.Create(2048);
        var json = Manifest().ToSignedJson(shortKey.ExportPkcs8PrivateKeyPem());

        Assert.Null(UpdateManifest.ParseVerified(json, shortKey.ExportSubjectPublicKeyInfoPem()));
    }

    [Theory]
    [InlineData("abc")]
    [InlineData("zzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzz")]
    public void ParseVerified_refuses_a_signed_manifest_with_a_bad_hash(string sha256)
    {
        var json = Manifest(sha256).ToSignedJson(Key.ExportPkcs8PrivateKeyPem());

        Assert.Null(UpdateManifest.ParseVerified(json, PublicPem));
    }

    [Fact]
    public void ParseVerified_refuses_json_without_a_signature() =>
        Assert.Null(UpdateManifest.ParseVerified("""{"version":"1.0.0","url":"http://x/","sha256":"","size":1}""", PublicPem));
}
