internal class SegmentConstants
{
    internal const string SegmentPoints = "SegmentPoints";
    internal const string ListSeparator = ";";
    internal const string HashSign = "#";
}
