/*
 * A Label with a NunitoStyle property that picks a Nunito weight: setting it stores the name and
 * sets FontFamily to "Nunito-" plus that name, so "Bold" gives "Nunito-Bold".
 */
namespace TransportMapMaui.Views;

public class LabelNunito : Label
{
    public const string NUNITO_BLACK = "Black";
    public const string NUNITO_BOLD = "Bold";
    public const string NUNITO_EXTRA_BOLD = "ExtraBold";
    public const string NUNITO_EXTRA_LIGHT = "ExtraLight";
    public const string NUNITO_LIGHT = "Light";
    public const string NUNITO_REGULAR = "Regular";
    public const string NUNITO_SEMI_BOLD = "SemiBold";

    string nunitoStyle = NUNITO_REGULAR;

    public LabelNunito()
    {
        // Assigning through the property rather than the field is what applies the regular font
        // family at construction.
        NunitoStyle = NUNITO_REGULAR;
    }

    public string NunitoStyle
    {
        get => nunitoStyle;
        set
        {
            nunitoStyle = value;
            FontFamily = $"Nunito-{nunitoStyle}";
        }
    }
}
