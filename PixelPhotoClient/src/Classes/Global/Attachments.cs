namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// A local file to upload: its path, the form part name it goes under ("image", "video", "file"
    /// ...) and, for a video, its thumbnail.
    /// </summary>
    public class Attachments
    {
        public string FileUrl { get; set; }

        public string TypeAttachment { get; set; }

        public Attachments Thumb { get; set; }
    }
}
