/*
 * Holds one thumbnail search result: the time span it covers, the thumbnail as an untyped object,
 * an error string and an isLast flag.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnThumbnailSearchResultEvent
    {
        public System.DateTime thumbnailStart = default(System.DateTime);

        public System.DateTime thumbnailEnd = default(System.DateTime);

        public object thumbnail = default(object);

        /// <summary>
        /// Stored as reported. Nothing here or in the multicaster tracks earlier results, so
        /// handlers must keep their own state across a search.
        /// </summary>
        public bool isLast = default(bool);

        public string error = default(string);

        public _ICVVideoEvents_OnThumbnailSearchResultEvent(System.DateTime thumbnailStart, System.DateTime thumbnailEnd, object thumbnail, bool isLast, string error)
        {
            this.thumbnailStart = thumbnailStart;
            this.thumbnailEnd = thumbnailEnd;
            this.thumbnail = thumbnail;
            this.isLast = isLast;
            this.error = error;
        }
    }
}
