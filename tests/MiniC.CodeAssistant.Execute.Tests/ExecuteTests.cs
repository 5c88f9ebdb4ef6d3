/*
 * Tests the Execute helper's zipping, unzipping, IDE lookup and IDE launch. Each test runs in its
 * own temporary folder, made the current directory, so the relative paths it uses land there and
 * are removed in Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiniC.CodeAssistant.Execute.Tests
{
    public class ExecuteTests : IDisposable
    {
        readonly string work = Path.Combine(Path.GetTempPath(), "execute-tests-" + Guid.NewGuid().ToString("N"));
        readonly string startFolder = Environment.CurrentDirectory;
        readonly Execute execute = new Execute();

        public ExecuteTests()
        {
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
        }

        /// <summary>
        /// Restores the starting folder first, then removes the temporary one with everything in
        /// it.
        /// </summary>
        public void Dispose()
        {
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(work, true);
        }

        [Fact]
        public void ZipRoundTripKeepsFilesAndFolders()
        {
            Directory.CreateDirectory("src/sub");
            File.WriteAllText("src/main.c", "void FPPA0 (void) {}");
            File.WriteAllText("src/sub/lib.h", "#define X 1");
            execute.CreatZip("src", "p.zip");
            execute.UnZip("p.zip", "out");
            Assert.Equal("void FPPA0 (void) {}", File.ReadAllText("out/main.c"));
            Assert.Equal("#define X 1", File.ReadAllText("out/sub/lib.h"));
        }

        [Fact]
        public void UnZipOverAnExistingFileThrows()
        {
            Directory.CreateDirectory("src");
            File.WriteAllText("src/main.c", "new");
            execute.CreatZip("src", "p.zip");
            Directory.CreateDirectory("out");
            File.WriteAllText("out/main.c", "old");
            // UnZip does not overwrite: it throws IOException and the existing file keeps its old
            // content.
            Assert.Throws<IOException>(() => execute.UnZip("p.zip", "out"));
            Assert.Equal("old", File.ReadAllText("out/main.c"));
        }

        [Fact]
        public void RunIdeWithoutToolFolderStartsNothing()
        {
            execute.RunIDE("p.PRJ");
            // With no version folder found, the returned path has nothing between the two
            // separators after PADAUK_Tool.
            Assert.Equal(@"C:\PADAUK_Tool\\FPPA IDE.exe", LocalIde());
        }

        [Fact]
        public void RunIdeOpensTheFileInTheIdeAndWaits()
        {
            // The layout script sits five folders above the test output folder; run with 0.98, it
            // creates that version's IDE folder before RunIDE looks for it.
            string layout = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/padauk-tool/layout.sh"));
            Process.Start(new ProcessStartInfo("/bin/sh", "\"" + layout + "\" 0.98") { UseShellExecute = false }).WaitForExit();
            execute.RunIDE("copy/main.c");
            // The file path is the IDE's only argument, and the log is read right after the call,
            // so RunIDE must have waited for the IDE to finish.
            Assert.Equal("copy/main.c\n", File.ReadAllText("C:/PADAUK_Tool/0.98/FPPA IDE.log"));   // the stand-in IDE's record
        }

        [Fact]
        public void OnlyANumberedFolderHoldingTheIdeCounts()
        {
            foreach (string folder in new[] { "0.97", "1.00", "abcd", "0.9" })
                Directory.CreateDirectory(@"C:\PADAUK_Tool/" + folder);
            foreach (string folder in new[] { "0.97", "abcd", "0.9" })
                File.WriteAllText(@"C:\PADAUK_Tool/" + folder + "/FPPA IDE.exe", "");
            // 1.00 holds no IDE executable and is passed over; of the folders that do hold one,
            // 0.97 is returned.
            Assert.Equal(@"C:\PADAUK_Tool\0.97\FPPA IDE.exe", LocalIde());
        }

        string LocalIde()
        {
            // GetLocalIDE is private, so it is called by reflection with no arguments.
            return (string)typeof(Execute).GetMethod("GetLocalIDE", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(execute, null);
        }
    }
}
