/*
 * Extension methods for Stream that copy a stream to a file or into memory, turn it into bytes or
 * text, and search it for a byte pattern. SaveToFile and ToMemoryStream copy 1 KB chunks from the
 * current position to the end of the stream. ToBytes and ToString build on ToMemoryStream. Search
 * compares one byte at a time by moving Position, so it only finds matches in seekable streams.
 */
using System.IO;
using System.Text;

namespace RaldeDex.Library.IO
{
    /// <summary>
    ///     Stream utility.
    /// </summary>
    public static class StreamUtility
    {
        /// <summary>
        ///     Save stream to file.
        /// </summary>
        /// <param name="stream">Stream.</param>
        /// <param name="filename">File name.</param>
        public static void SaveToFile(this Stream stream, string filename)
        {
            // The copy starts at the current position of the source stream, and FileMode.Create
            // overwrites an existing file.
            using (var fileStream = new FileStream(filename, FileMode.Create))
            {
                var bytesRead = 0;
                var buffer = new byte[1024];
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fileStream.Write(buffer, 0, bytesRead);
                }

                fileStream.Flush();
            }
        }

        /// <summary>
        ///     Search data in stream.
        /// </summary>
        /// <param name="stream">Stream.</param>
        /// <param name="data">Data.</param>
        /// <param name="startIndex">Start index.</param>
        /// <returns>Stream position.</returns>
        public static int Search(this Stream stream, byte[] data, int startIndex)
        {
            // Passing the stream length as count makes the search window run to the last byte of
            // the stream.
            return Search(stream, data, startIndex, (int)stream.Length);
        }

        /// <summary>
        /// Search data in stream.
        /// </summary>
        /// <param name="stream">Stream.</param>
        /// <param name="data">Data.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="count">Search data count.</param>
        /// <returns>Stream position.</returns>
        public static int Search(this Stream stream, byte[] data, int startIndex, int count)
        {
            if (data == null || data.Length == 0)
            {
                return -1;
            }

            if (stream.Length == 0)
            {
                return -1;
            }

            // A pattern longer than the whole stream, or a window with no bytes, cannot match.
            if (stream.Length < data.Length || count <= 0)
            {
                return -1;
            }

            if (stream.CanSeek)
            {
                // For example, length 10, startIndex 2 and count 5 give lastIndex = min(9, 6) = 6,
                // so a match must lie wholly within positions 2 to 6.
                var lastIndex = System.Math.Min(stream.Length - 1, startIndex + count - 1);
                for (var currIndex = startIndex; currIndex <= lastIndex; currIndex++)
                {
                    var matchCount = 0;
                    for (var i = 0; i < data.Length; i++)
                    {
                        // Position is set before each byte is read, so the stream is left at the
                        // point where the last comparison ended.
                        stream.Position = currIndex + i;
                        if (currIndex + i > lastIndex || stream.ReadByte() != data[i])
                        {
                            break;
                        }

                        matchCount++;
                    }

                    if (matchCount == data.Length)
                    {
                        // The result is an absolute stream position, not an offset from
                        // startIndex.
                        return currIndex;
                    }
                }
            }

            // Both a stream that cannot seek and a failed search return -1.
            return -1;
        }

        /// <summary>
        ///     To byte array.
        /// </summary>
        /// <param name="stream">Stream.</param>
        /// <returns>Byte array.</returns>
        public static byte[] ToBytes(this Stream stream)
        {
            // ToArray returns the whole buffer regardless of Position.
            return ToMemoryStream(stream).ToArray();
        }

        /// <summary>
        ///     To memory stream.
        /// </summary>
        /// <param name="stream">Stream.</param>
        /// <returns>Memory stream.</returns>
        public static MemoryStream ToMemoryStream(this Stream stream)
        {
            // A MemoryStream input is returned itself after rewinding, not copied, while any other
            // stream is read from its current position into a new MemoryStream.
            var memoryStream = stream as MemoryStream;
            if (memoryStream == null)
            {
                memoryStream = new MemoryStream();

                var buffer = new byte[1024];

                var bytesRead = 0;
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    memoryStream.Write(buffer, 0, bytesRead);
                }
            }

            memoryStream.Seek(0, SeekOrigin.Begin);

            return memoryStream;
        }

        public static string ToString(this Stream stream, Encoding encoding)
        {
            // Because ToBytes uses ToArray, a MemoryStream input is decoded in full, not only from
            // its current position.
            var result = encoding.GetString(ToBytes(stream));

            return result;
        }
    }
}
