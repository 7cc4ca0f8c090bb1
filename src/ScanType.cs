namespace SolteLin.AVBlocks
{
    /// <summary>
    /// Whether video frames are progressive or interlaced; 0 means not specified.
    /// </summary>
    public enum ScanType
    {
        Unknown = 0
    }
}
