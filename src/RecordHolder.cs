/// <summary>
/// Holds a record caption
/// </summary>
internal sealed class RecordHolder
{
    /// <summary>
    /// Caption
    /// </summary>
    public string Caption;
}
