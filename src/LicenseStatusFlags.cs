/*
 * License state bits. Ready is 0 with no bits set, so HasFlag(Ready) is always true; test Ready by
 * equality.
 */
namespace SolteLin.AVBlocks
{
    using System;

    [Flags]
    public enum LicenseStatusFlags
    {
        Ready = 0,
        ValidationInProgress = 1,
        DemoBuild = 2,
    }
}
