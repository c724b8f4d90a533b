// Stand-in for the hidden-string table that the code calls as FormatStrings.ccu(n) and
// FormatStrings.Get(n). It decodes nothing and holds no text: each call returns the number it is
// given, so every table keyed by these strings stays consistent. What reads a hidden string
// (a format, a version key) degrades.
public static class FormatStrings
{
    public static string ccu(int n)
    {
        return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public static string Get(int n)
    {
        return ccu(n);
    }
}
