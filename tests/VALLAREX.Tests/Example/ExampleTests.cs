/*
 * Runs the example program's Main in-process twice: first with --upload to write an ECU file, then
 * with that file to read and report it. Console output is captured to check the ECU, family and
 * service-report lines. A missing file or one that does not parse must make Main return 1.
 */
using System;
using System.IO;
using Xunit;

namespace VALLAREX.Tests.Example
{
    /// <summary>The example program's two runs, in-process, against the interface stand-in.</summary>
    public class ExampleTests
    {
        [Fact]
        public void UploadSavesAnEcuFileThatIsReadAndReported_MissingFileEndsNonZero()
        {
            using (TempFolder temp = new TempFolder())
            {
                string file = temp.File("upload.ecu");
                StringWriter output = new StringWriter();
                // Console.Out is process-wide, so the original writer is restored in finally and
                // later tests keep a working console.
                TextWriter console = Console.Out;
                Console.SetOut(output);
                try
                {
                    Assert.Equal(0, VALLAREX.Example.Program.Main(new[] { "--upload", file }));
                    Assert.True(File.Exists(file));
                    // This second run depends on the file written by the upload run just before
                    // it.
                    Assert.Equal(0, VALLAREX.Example.Program.Main(new[] { file }));
                }
                finally { Console.SetOut(console); }
                string text = output.ToString();
                Assert.Contains("ECU: E300_1 DIWA_5", text);
                Assert.Contains("family: DIWA_5 E300_1", text);
                Assert.Contains("service report:", text);

                Assert.Equal(1, VALLAREX.Example.Program.Main(new[] { temp.File("missing.ecu") }));
                Assert.Equal(1, VALLAREX.Example.Program.Main(new[] { temp.Write("broken.ecu", "not an ECU file") }));
            }
        }
    }
}
