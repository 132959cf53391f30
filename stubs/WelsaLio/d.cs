// STAND-IN. The first commit hides the project's own texts (protocol markers, messages, names)
// behind calls such as d.je(-139262219); they are not decoded here. This stand-in decodes
// nothing and returns no plain text: it gives back the id itself, so what rests on those texts
// compiles but cannot talk to a real device (README, "Hidden strings").
internal static class d
{
    public static string je(int id) => id.ToString(System.Globalization.CultureInfo.InvariantCulture);
}
