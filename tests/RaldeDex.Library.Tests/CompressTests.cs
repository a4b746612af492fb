/*
 * Checks that CompressUtility round-trips a repetitive UTF-8 text through GZip and Deflate over
 * byte arrays, streams and files, and that compressing a stream gives exactly the bytes that
 * compressing the same array gives.
 */
using System.IO;
using System.Linq;
using System.Text;
using RaldeDex.Library.Compress;
using Xunit;

namespace RaldeDex.Library.Tests
{
    public class CompressTests
    {
        [Theory]
        [InlineData(CompressType.GZip)]
        [InlineData(CompressType.Deflate)]
        public void BytesStreamsAndFilesRoundTrip(CompressType type)
        {
            // Repeating the phrase 500 times makes the input compressible, so the shorter-output
            // assertion below can hold for both formats.
            var data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("壓縮 compress ", 500)));

            var compressed = CompressUtility.Compress(data, type);
            Assert.True(compressed.Length < data.Length);
            // Only GZip output carries the gzip magic number.
            Assert.Equal(type == CompressType.GZip, compressed[0] == 0x1f && compressed[1] == 0x8b);
            Assert.Equal(data, CompressUtility.Decompress(compressed, type));

            Assert.Equal(compressed, CompressUtility.Compress(new MemoryStream(data), type));
            Assert.Equal(data, CompressUtility.Decompress(new MemoryStream(compressed), type));

            // The compressed and restored files are written next to the temp file, with .z and
            // .out appended to its name.
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, data);
            CompressUtility.Compress(file, file + ".z", type);
            CompressUtility.Decompress(file + ".z", file + ".out", type);
            Assert.Equal(data, File.ReadAllBytes(file + ".out"));
        }
    }
}
