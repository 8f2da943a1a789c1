/// <summary>
/// Stand-in for the program's own string decoder, whose hidden texts are not in this tree: it
/// decodes nothing and gives back each key as its 16 hex digits, so every hidden text, resource
/// name and key shows as those digits.
/// </summary>
internal static class StringDecoder
{
    internal static string DecodeString(int id)
    {
        return id.ToString("X16");
    }
}
