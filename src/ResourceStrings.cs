/// <summary>
/// Stand-in for the code's hidden string table. It does not hold the hidden texts: each call gives
/// a text made from the number alone ("S" and the number), and everything keyed by these texts
/// (resource keys, property names, separators, file and option names) uses the same stand-in texts.
/// </summary>
internal static class ResourceStrings
{
    public static string GetString(int number) => "S" + number;
}
