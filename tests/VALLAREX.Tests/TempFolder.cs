/*
 * Gives each test its own uniquely named folder under the system temp path and removes it, with
 * its contents, on Dispose.
 */
using System;
using System.IO;

namespace VALLAREX.Tests
{
    /// <summary>A temporary folder for one test, deleted with everything in it on Dispose.</summary>
    public sealed class TempFolder : IDisposable
    {
        public string Path { get; }

        public TempFolder()
        {
            // The GUID in N format (32 hex digits, no hyphens) keeps concurrent tests from sharing
            // a folder.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vallarex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string File(string name) => System.IO.Path.Combine(Path, name);

        public string Write(string name, string content)
        {
            string file = File(name);
            System.IO.File.WriteAllText(file, content);
            return file;
        }

        public void Dispose()
        {
            // Errors from locked or protected files are swallowed so cleanup never turns a passing
            // test into a failure.
            try { Directory.Delete(Path, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
