/*
 * Holds a URL with an attached DownloadPayload, a retry count, an error text and a data size as
 * plain get/set properties. Nothing validates or links the values, and a new instance starts with
 * nulls and zeros.
 */
namespace TorraVex.Core.Services
{
    public class DownloadUrl
    {
        private DownloadPayload payload;
        private string url;
        private int retry;
        private string error;
        /// <summary>
        /// Being a long, dataSize can hold sizes above 2 GB.
        /// </summary>
        private long dataSize;

        public DownloadUrl()
        {
        }

        public DownloadPayload Payload
        {
            get { return this.payload; }
            set { this.payload = value; }
        }

        public string Url
        {
            get { return this.url; }
            set { this.url = value; }
        }

        public int Retry
        {
            get { return this.retry; }
            set { this.retry = value; }
        }

        public string Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public long DataSize
        {
            get { return this.dataSize; }
            set { this.dataSize = value; }
        }
    }
}
