using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PriroVel.HddSwitch.Core;

/// <summary>
/// A signed release descriptor. The app ships the public key; the RSA (PKCS#1 v1.5) / SHA-256 signature
/// is verified before the manifest is accepted, and the package hash can be checked against it.
/// A tampered manifest or an unsigned one is inert.
/// </summary>
public sealed record UpdateManifest(
    string Version,
    string Url,          // direct download of the package
    string Sha256,       // hex, lower-case
    long Size,
    string Notes,
    string Released)
{
    /// <summary>
    /// Shared static state: it holds the reason from the most recent failed ParseVerified call on
    /// any thread.
    /// </summary>
    public static string LastError { get; private set; } = "";

    // The publisher's public RSA key (3072-bit floor on verify).
    public const string PublicKeyPem = """
        -----BEGIN PUBLIC KEY-----
        MIIBojANBgkqhkiG9w0BAQEFAAOCAY8AMIIBigKCAYEA0bV6/0i4sQUceilEhSoX
        HAHRHGt99rG/X75PkxhuwESrWXg4OmgBxMuUGcW0hcM7HmewvF/EoBVL22eYY2wr
        DC7hGyH/qfD+UyaUPV5+4wjqE0IAAr3TLQRKpkvehXTsonwxtQ0NWntafrLzKvBs
        J+S3w3g8xo6JdoVRmYiqePm2jBrgZry0jjNbGtNKIla9UvxDCgY6XCGHd6S7Prfv
        OZbXZae2PfT6Zye52NPNy/4/rS7AO6fIDv99mHE+SQmSvDhn2QbdXKxaiPx5FpuT
        iaRaDrfUwpgAJcXR7r/c1b7tSu+EjzZslvc77hI+5XD0/TokoQ0IBItZBn7Hzx5l
        aPLj/bKIvtnrEf2YUQYJb1f7nodypY9SfcI42hn3oTRFDCM1YjDKkJrwJfwv7gTh
        tbmOudfmD5ydDPvMYsYzWdZuZX6VR/70ydSx1uz5ILTDQVzjYh/dy5LddNbRTyds
        A55MJZ98hXjTjcDvo8PpNPhRkGvgAEMcHMACeJWd2AARAgMBAAE=
        -----END PUBLIC KEY-----
        """;

    public Version ParsedVersion => System.Version.Parse(Version);

    /// <summary>The signed message: fixed field order, newline separator — no JSON canonicalisation involved.</summary>
    private byte[] SignedPayload() =>
        Encoding.UTF8.GetBytes(string.Join('\n', Version, Url, Sha256.ToLowerInvariant(),
            Size.ToString(System.Globalization.CultureInfo.InvariantCulture), Notes, Released));

    /// <summary>
    /// Signs the same payload ParseVerified checks, so any field edited after signing fails
    /// verification.
    /// </summary>
    public string ToSignedJson(string privateKeyPem)
    {
        using var key = RSA.Create();
        key.ImportFromPem(privateKeyPem);
        byte[] sig = key.SignData(SignedPayload(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return new JsonObject
        {
            ["version"] = Version, ["url"] = Url, ["sha256"] = Sha256.ToLowerInvariant(),
            ["size"] = Size, ["notes"] = Notes, ["released"] = Released,
            ["signature"] = Convert.ToBase64String(sig),
        }.ToJsonString(new JsonSerializerOptions { WriteIndented = true });
    }

    /// <summary>Parse AND verify. Returns null — and writes the reason to <see cref="LastError"/> — on anything off.</summary>
    public static UpdateManifest? ParseVerified(string json, string publicKeyPem = PublicKeyPem)
    {
        try
        {
            // Missing required fields surface as NullReferenceException or
            // InvalidOperationException and are turned into LastError by the filter below.
            var o = JsonNode.Parse(json)!.AsObject();
            var m = new UpdateManifest((string)o["version"]!, (string)o["url"]!, (string)o["sha256"]!, (long)o["size"]!,
                (string?)o["notes"] ?? "", (string?)o["released"] ?? "");
            byte[] sig = Convert.FromBase64String((string)o["signature"]!);

            using var key = RSA.Create();
            key.ImportFromPem(publicKeyPem);
            // Rejects keys under 3072 bits before verification, so a short key fails even if its
            // signature would match.
            if (key.KeySize < 3072) { LastError = "서명 키 길이가 부족합니다 (3072비트 필요)"; return null; }
            if (!key.VerifyData(m.SignedPayload(), sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
            { LastError = "서명이 일치하지 않습니다 — 변조되었거나 다른 키로 서명됨"; return null; }

            // Field checks run after the signature, so a correctly signed manifest can still be
            // rejected for a bad version, hash or URL.
            _ = m.ParsedVersion; // throws for a malformed version string
            // Exactly 64 hex digits, the length of a SHA-256 digest in hex; either case is
            // accepted here.
            if (m.Sha256.Length != 64 || !m.Sha256.All(char.IsAsciiHexDigit))
            { LastError = "매니페스트의 SHA-256 형식이 올바르지 않습니다"; return null; }
            if (!Uri.TryCreate(m.Url, UriKind.Absolute, out _))
            { LastError = "매니페스트의 다운로드 URL 형식이 올바르지 않습니다"; return null; }

            return m;
        }
        catch (Exception e) when (e is JsonException or FormatException or InvalidOperationException or ArgumentException
                                       or NullReferenceException or CryptographicException
                                       or OverflowException or PlatformNotSupportedException)
        {
            // Only the listed exception types are caught; anything else still propagates to the
            // caller.
            LastError = $"{e.GetType().Name}: {e.Message}";
            return null;
        }
    }

    /// <summary>Streamed so a large package does not land in memory.</summary>
    public static string FileSha256(string path)
    {
        using var fs = File.OpenRead(path);
        // Lower-case hex, matching the form the manifest hash is stored and signed in.
        return Convert.ToHexStringLower(SHA256.HashData(fs));
    }
}
