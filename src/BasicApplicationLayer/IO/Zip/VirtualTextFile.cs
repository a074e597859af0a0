/*
 * Holds a file name and its text content in memory; VirtualCompress writes lists of these into zip
 * entries and reads them back.
 */
namespace VALLAREX.BasicApplicationLayer.IO.Zip
{
    public class VirtualTextFile
    {
        #region private
        private string strFilename;
        private string strContent;
        #endregion
        #region Public Methods
        /// <summary>
        /// Neither overload compresses: this one clears both fields to empty strings, and the other
        /// assigns both exactly as given.
        /// </summary>
        public void MemoryCompress()
        {
            strFilename = "";
            strContent = "";
        }
        public void MemoryCompress(string filename, string content)
        {
            strFilename = filename;
            strContent = content;
        }
        #endregion
        #region Properties
        public string Filename
        {
            get { return strFilename; }
            set { strFilename = value; }
        }
        public string Content
        {
            get { return strContent; }
            set { strContent = value; }
        }
        #endregion
    }
}
