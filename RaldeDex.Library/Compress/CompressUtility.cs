/*
 * Compresses and decompresses data with Deflate or GZip, where any CompressType other than Deflate
 * selects GZip. The two stream-to-stream methods do the work by copying 1 KB blocks through a
 * BinaryReader and a BinaryWriter. The byte-array, stream and file overloads only wrap their data
 * in a MemoryStream or FileStream and call those two methods. Disposing the writer closes the
 * compression stream and the output stream under it, and disposing the reader closes the input
 * stream. Callers therefore cannot reuse either stream after a call.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace RaldeDex.Library.Compress
{
    /// <summary>
    ///     Compress utility.
    /// </summary>
    public static class CompressUtility
    {
        #region Public Methods

        /// <summary>
        ///     Compress.
        /// </summary>
        /// <param name="inStream">Input stream.</param>
        /// <param name="outStream">Output stream.</param>
        /// <param name="type">Compress type.</param>
        public static void Compress(Stream inStream, Stream outStream, CompressType type)
        {
            // The compression stream wraps outStream, so compressed bytes go straight into it, and
            // it is closed later through the BinaryWriter that owns it.
            var stream = type == CompressType.Deflate
                             ? (Stream)
                               new DeflateStream(outStream, CompressionMode.Compress)
                             : new GZipStream(outStream, CompressionMode.Compress);
            // Reading starts at the current position of inStream, and disposing this reader closes
            // inStream.
            using (var binaryReader = new BinaryReader(inStream))
            {
                using (var binaryWriter = new BinaryWriter(stream))
                {
                    byte[] buffer;

                    // 1 kb
                    const int ReadBlock = 1024;

                    // ReadBytes returns an empty array only at end of stream, which ends the loop;
                    // for example, 2500 input bytes are copied as 1024, 1024 and 452.
                    while ((buffer = binaryReader.ReadBytes(ReadBlock)).Length > 0)
                    {
                        binaryWriter.Write(buffer);
                    }

                    // Flush alone does not complete the compressed data: the final block, and for
                    // GZip the trailer, are written only when this using disposes the writer and
                    // the compression stream.
                    binaryWriter.Flush();
                }
            }
        }

        /// <summary>
        ///     Compress.
        /// </summary>
        /// <param name="data">Byte array data.</param>
        /// <param name="type">Compress type.</param>
        /// <returns>Compress byte array data.</returns>
        public static byte[] Compress(byte[] data, CompressType type)
        {
            byte[] compressData;

            using (var memoryStream = new MemoryStream(data))
            {
                using (var outStream = new MemoryStream())
                {
                    Compress(memoryStream, outStream, type);

                    // ToArray is read after Compress has closed the compression stream, so the
                    // output is complete, and MemoryStream.ToArray still works after the stream
                    // has been closed.
                    compressData = outStream.ToArray();
                }
            }

            return compressData;
        }

        /// <summary>
        ///     Compress.
        /// </summary>
        /// <param name="stream">Input stream.</param>
        /// <param name="type">Compress type.</param>
        /// <returns>Compress byte array data.</returns>
        public static byte[] Compress(Stream stream, CompressType type)
        {
            byte[] compressData;

            using (var outStream = new MemoryStream())
            {
                Compress(stream, outStream, type);

                compressData = outStream.ToArray();
            }

            return compressData;
        }

        /// <summary>
        ///     File compress.
        /// </summary>
        /// <param name="filename">File name.</param>
        /// <param name="compressFilename">Compress file name.</param>
        /// <param name="type">Compress type.</param>
        public static void Compress(string filename, string compressFilename, CompressType type)
        {
            // FileMode.Open throws if the source file is missing, while FileMode.Create overwrites
            // an existing target file.
            using (var fileStream = new FileStream(filename, FileMode.Open))
            {
                // Output stream.
                using (var outStream = new FileStream(compressFilename, FileMode.Create))
                {
                    Compress(fileStream, outStream, type);
                }
            }
        }

        /// <summary>
        ///     Decompress.
        /// </summary>
        /// <param name="inStream">Input stream.</param>
        /// <param name="outStream">Output stream.</param>
        /// <param name="type">Compress type.</param>
        public static void Decompress(Stream inStream, Stream outStream, CompressType type)
        {
            // Here the decompression stream wraps inStream, and the BinaryReader below pulls
            // decompressed bytes through it.
            var stream = type == CompressType.Deflate
                             ? (Stream)
                               new DeflateStream(inStream, CompressionMode.Decompress)
                             : new GZipStream(inStream, CompressionMode.Decompress);
            using (var binaryReader = new BinaryReader(stream))
            {
                using (var binaryWriter = new BinaryWriter(outStream))
                {
                    byte[] buffer;

                    // 1 kb
                    const int ReadBlock = 1024;
                    // Input that is not valid data for the chosen format throws
                    // InvalidDataException from this read loop.
                    while ((buffer = binaryReader.ReadBytes(ReadBlock)).Length > 0)
                    {
                        binaryWriter.Write(buffer);
                    }

                    // Disposing this writer closes outStream, so nothing can be written to it
                    // after the method returns.
                    binaryWriter.Flush();
                }
            }
        }

        /// <summary>
        ///     Decompress.
        /// </summary>
        /// <param name="data">Byte array data.</param>
        /// <param name="type">Compress type.</param>
        /// <returns>Decompress byte array data.</returns>
        public static byte[] Decompress(byte[] data, CompressType type)
        {
            byte[] decompressData;

            using (var memoryStream = new MemoryStream(data))
            {
                using (var outStream = new MemoryStream())
                {
                    // The type must match the one used to compress the data.
                    Decompress(memoryStream, outStream, type);

                    decompressData = outStream.ToArray();
                }
            }

            return decompressData;
        }

        /// <summary>
        ///     Decompress.
        /// </summary>
        /// <param name="stream">Input stream.</param>
        /// <param name="type">Compress type.</param>
        /// <returns>Decompress byte array data.</returns>
        public static byte[] Decompress(Stream stream, CompressType type)
        {
            byte[] decompressData;

            using (var outStream = new MemoryStream())
            {
                Decompress(stream, outStream, type);

                decompressData = outStream.ToArray();
            }

            return decompressData;
        }

        /// <summary>
        ///     File decompress.
        /// </summary>
        /// <param name="compressFilename">Compress file name.</param>
        /// <param name="filename">File name.</param>
        /// <param name="type">Compress type.</param>
        public static void Decompress(string compressFilename, string filename, CompressType type)
        {
            // The compressed file must exist, and any existing file at the target path is
            // overwritten.
            using (var fileStream = new FileStream(compressFilename, FileMode.Open))
            {
                // Output stream.
                using (var outStream = new FileStream(filename, FileMode.Create))
                {
                    Decompress(fileStream, outStream, type);
                }
            }
        }

        #endregion
    }
}
