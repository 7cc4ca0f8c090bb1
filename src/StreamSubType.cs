namespace SolteLin.AVBlocks
{
    /// <summary>
    /// Variant of a stream type; 0 means not specified.
    /// </summary>
    public enum StreamSubType
    {
        Unknown = 0
    }
}
