/*
 * Contract for zip archiving: packing one file or a whole folder into an archive, and unpacking an
 * archive into a folder.
 */
using System.IO.Compression;

namespace RaldeDex.Library.Compress
{
    /// <summary>
    /// 壓縮ZIP介面.
    /// </summary>
    public interface IZip
    {
        /// <summary>
        /// Callers that omit arguments get an empty password, CompressLevel.Low and a 4096 block
        /// size.
        /// </summary>
        void CompressFile(string fileToZip, string zipedFile, string password = "", CompressLevel compressionLevel = CompressLevel.Low, int blockSize = 4096);

        void CompressFolder(string folderName, string outPathname, string password = "", CompressLevel compressionLevel = CompressLevel.Low, int blockSize = 4096);

        void ExtractZipFile(string archiveFilenameIn, string outFolder, string password = "");
    }
}
