namespace TransportMapMaui.Core;

/// <summary>
/// The Nunito font styles; each name is the suffix of a registered "Nunito-" font alias, as the
/// LabelNunito constants are.
/// </summary>
public enum NunitoStyle
{
    Black,
    Bold,
    ExtraBold,
    ExtraLight,
    Light,
    Regular,
    SemiBold
}
