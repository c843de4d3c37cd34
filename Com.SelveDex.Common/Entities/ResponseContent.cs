/*
 * Carries a response payload: a file name, a content type, and the content as a byte array or as
 * text. Every property is a plain get/set over its own private field with no checks or defaults,
 * so each may be null.
 */
namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Response content
    /// </summary>
    public class ResponseContent
    {
        private string fileName;
        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private string contentType;
        /// <summary>
        /// ContentType
        /// </summary>
        public string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }

        /// <summary>
        /// Nothing links ContentBytes and ContentText; setting one leaves the other unchanged.
        /// </summary>
        private byte[] contentBytes;
        /// <summary>
        /// ContentBytes
        /// </summary>
        public byte[] ContentBytes
        {
            get { return contentBytes; }
            set { contentBytes = value; }
        }
        private string contentText;
        /// <summary>
        /// ContentText
        /// </summary>
        public string ContentText
        {
            get { return contentText; }
            set { contentText = value; }
        }
    }
}
