namespace SolteLin.AVBlocks
{
    /// <summary>
    /// Container or elementary format of a stream; 0 means not specified.
    /// </summary>
    public enum StreamType
    {
        Unknown = 0
    }
}
