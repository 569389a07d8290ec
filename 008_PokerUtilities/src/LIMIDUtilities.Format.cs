/// <summary>
/// Number format of the strategy files, read back by LookupStrategy with double.Parse in the
/// current culture.
/// </summary>
public static partial class LIMIDUtilities
{
    public static string FormatDouble(double value)
    {
        return value.ToString("F12");
    }
}
