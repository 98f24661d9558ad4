namespace TransportMapMaui.Utils;

/// <summary>
/// Decodes the encoded name and colour columns of the database. The encoding of the real
/// database is not known here, so the stored text is handed back as it is; the bundled sample
/// database stores its names and colours in the clear.
/// </summary>
public static class Crypt
{
    public static string Decode(string text) => text;
}
