/// <summary>
/// What ParseDateWithFallback gives back for a text that is not a date.
/// </summary>
internal enum DateFallback
{
    MinValue,
    MaxValue
}
