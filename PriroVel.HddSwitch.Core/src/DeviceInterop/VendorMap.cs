using Localization;

namespace DeviceInterop;

/// <summary>
/// Infers a device's vendor from its model string, or tidies a vendor the device reported.
/// </summary>
internal static class VendorMap
{
  /// <summary>
  /// Checked in order; the first prefix that matches wins.
  /// </summary>
  private static readonly (string Prefix, string Vendor)[] FromModel =
  {
    ( StringTable.GetString77(), StringTable.GetString78() ),
    ( StringTable.GetString79(), StringTable.GetString78() ),
    ( StringTable.GetString80(), StringTable.GetString81() ),
    ( StringTable.GetString82(), StringTable.GetString81() ),
    ( StringTable.GetString83(), StringTable.GetString84() ),
    ( StringTable.GetString85(), StringTable.GetString85() ),
    ( StringTable.GetString86(), StringTable.GetString87() ),
    ( StringTable.GetString88(), StringTable.GetString87() ),
    ( StringTable.GetString89(), StringTable.GetString87() ),
    ( StringTable.GetString90(), StringTable.GetString87() ),
    ( StringTable.GetString91(), StringTable.GetString92() ),
    ( StringTable.GetString93(), StringTable.GetString94() ),
    ( StringTable.GetString95(), StringTable.GetString96() ),
    ( StringTable.GetString97(), StringTable.GetString96() ),
    ( StringTable.GetString98(), StringTable.GetString96() ),
    ( StringTable.GetString99(), StringTable.GetString96() ),
    ( StringTable.GetString100(), StringTable.GetString101() ),
    ( StringTable.GetString102(), StringTable.GetString103() ),
    ( StringTable.GetString104(), StringTable.GetString105() ),
    ( StringTable.GetString106(), StringTable.GetString107() ),
  };

  public static string? LookupVendor( string? model )
  {
    if ( string.IsNullOrWhiteSpace( model ) )
      return null;

    // Input is uppercased before an ordinal prefix match. Prefixes in the table must therefore be
    // uppercase, or they can never match.
    string normalised = model.Trim().ToUpperInvariant();
    // Order matters. A prefix that is itself the start of another prefix must come after that
    // longer one, or it will shadow it.
    foreach ( (string prefix, string vendor) in FromModel )
    {
      if ( normalised.StartsWith( prefix, StringComparison.Ordinal ) )
        return vendor;
    }

    return null;
  }

  /// <summary>
  /// Maps a reported vendor through the same table; an unknown vendor is returned trimmed
  /// rather than replaced.
  /// </summary>
  public static string ResolveVendor( string vendorId )
  {
    // A vendor id found as a prefix in the table is replaced by that entry's vendor. Anything else
    // comes back trimmed but otherwise unchanged.
    return LookupVendor( vendorId ) ?? vendorId.Trim();
  }
}
