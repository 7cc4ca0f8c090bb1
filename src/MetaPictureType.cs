/*
 * Roles an embedded metadata picture can have, such as front cover or lead artist.
 */
namespace SolteLin.AVBlocks
{
    public enum MetaPictureType
    {
        /// <summary>
        /// Values run contiguously from 0 to 20, so casting any integer in that range gives a named
        /// member; a C# cast does not reject values outside it.
        /// </summary>
        Other = 0,
        FileIcon = 1,
        OtherFileIcon = 2,
        FrontCover = 3,
        BackCover = 4,
        LeafletPage = 5,
        Media = 6,
        LeadArtist = 7,
        Artist = 8,
        Conductor = 9,
        Band = 10,
        Composer = 11,
        TextWriter = 12,
        RecordingLocation = 13,
        DuringRecording = 14,
        DuringPerformance = 15,
        VideoCapture = 16,
        BrightColoredFish = 17,
        Illustration = 18,
        ArtistLogotype = 19,
        PublisherLogotype = 20,
    }
}
