/*
 * Exercises the stream extensions and PathUtility of RaldeDex.Library.IO outside a web request: a
 * byte search limited to a window, stream-to-string and byte conversion, saving from the current
 * position, path building, and cleanup of empty folders and old files under a fresh temp folder.
 */
using System;
using System.IO;
using System.Text;
using RaldeDex.Library.IO;
using Xunit;

namespace RaldeDex.Library.Tests
{
    public class IOTests
    {
        private static MemoryStream Digits()
        {
            return new MemoryStream(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
        }

        [Fact]
        public void SearchFindsDataOnlyInsideTheWindow()
        {
            // With start 2 and count 5, the match of 3, 4 is reported as its position in the whole
            // stream (3), not as an offset inside the window.
            Assert.Equal(3, Digits().Search(new byte[] { 3, 4 }, 2, 5));
            // Bytes 2 to 6 are searched: 5, 6, 7 would end past the window.
            Assert.Equal(-1, Digits().Search(new byte[] { 5, 6, 7 }, 2, 5));
            // Given only a start, the search runs to the end of the stream, so a pattern on the
            // last two bytes is found at 8.
            Assert.Equal(8, Digits().Search(new byte[] { 8, 9 }, 0));
            // The bytes must match in order: 4 then 3 never occurs. An empty pattern also gives -1
            // rather than a match at the start.
            Assert.Equal(-1, Digits().Search(new byte[] { 4, 3 }, 0));
            Assert.Equal(-1, Digits().Search(new byte[0], 0));
        }

        [Fact]
        public void StreamsConvertAndSave()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "流 stream");

            using (var stream = File.OpenRead(file))
            {
                Assert.Equal("流 stream", stream.ToString(Encoding.UTF8));
            }

            var memory = new MemoryStream(Encoding.UTF8.GetBytes("abc"));
            // ReadByte moves the position to 1, so the next asserts show that ToMemoryStream hands
            // back the same instance rewound to 0 and ToBytes returns all three bytes.
            memory.ReadByte();
            Assert.Same(memory, memory.ToMemoryStream());
            Assert.Equal(0, memory.Position);
            Assert.Equal(Encoding.UTF8.GetBytes("abc"), memory.ToBytes());

            // SaveToFile writes from the current position and replaces the file's contents: from
            // position 1 the file holds "bc".
            memory.Position = 1;
            memory.SaveToFile(file);
            Assert.Equal("bc", File.ReadAllText(file));
        }

        [Fact]
        public void PathsAreBuiltOutsideAWebRequest()
        {
            // The date is inserted before the extension as -yyyyMMdd: app.txt on 5 March 2024
            // becomes app-20240305.txt.
            Assert.Equal(Path.Combine("logs", "app-20240305.txt"), PathUtility.AppendDateSuffix(Path.Combine("logs", "app.txt"), new DateTime(2024, 3, 5)));
            // The new extension gives the same result with or without its leading dot.
            Assert.Equal(Path.Combine("logs", "app.log"), PathUtility.ChangeExtension(Path.Combine("logs", "app.txt"), "log"));
            Assert.Equal(Path.Combine("logs", "app.log"), PathUtility.ChangeExtension(Path.Combine("logs", "app.txt"), ".log"));

            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, PathUtility.ApplicationPath());
            // Outside a request, "~/" resolves against the application's base directory, a plain
            // relative path against the current directory, and an empty path stays empty.
            Assert.Equal(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.txt")), PathUtility.GetPhysicalPath("~/data.txt"));
            Assert.Equal(Path.GetFullPath("data.txt"), PathUtility.GetPhysicalPath("data.txt"));
            Assert.Equal("", PathUtility.GetPhysicalPath(""));

            // The "/~/" prefix is dropped and the rest is joined under "base"; the backslash in
            // the expected end means these separators are Windows ones.
            var combined = PathUtility.CombineRelativePath("base", "/~/dir/file.txt");
            Assert.StartsWith("base", combined);
            Assert.EndsWith(@"dir\file.txt", combined);
        }

        [Fact]
        public void CleanUpKeepsWhatHoldsFilesAndNewerFiles()
        {
            // A GUID-named folder keeps this test's files apart from anything else in the temp
            // folder.
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(root, "empty", "inner"));
            Directory.CreateDirectory(Path.Combine(root, "full", "inner"));
            var oldFile = Path.Combine(root, "full", "old.txt");
            var newFile = Path.Combine(root, "full", "inner", "new.txt");
            File.WriteAllText(oldFile, "old");
            File.WriteAllText(newFile, "new");
            // Backdating old.txt by ten days puts it before the one-day cutoff used below, while
            // new.txt stays newer.
            File.SetLastWriteTime(oldFile, DateTime.Now.AddDays(-10));

            // "empty" holds only an empty folder and is removed; "full" keeps new.txt inside its
            // inner folder.
            PathUtility.DeleteEmptyDirectories(root);
            Assert.False(Directory.Exists(Path.Combine(root, "empty")));
            Assert.True(File.Exists(newFile));

            // Every *.txt under root last written before yesterday is deleted, including inside
            // subfolders: old.txt goes, inner/new.txt stays.
            PathUtility.RemoveExpireFiles(root, "*.txt", true, DateTime.Now.AddDays(-1));
            Assert.False(File.Exists(oldFile));
            Assert.True(File.Exists(newFile));
        }
    }
}
