using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VALLAREX.Tests.DiagnosticFiles
{
    /// <summary>
    /// Writes files into the program's own folders (the ones FileNameMapping names, read by the
    /// managers under test); Dispose puts back what was there and removes what it created.
    /// </summary>
    internal sealed class HostFiles : IDisposable
    {
        private readonly List<Action> undo = new List<Action>();

        public string Write(string file, string content)
        {
            string top = null;
            for (string d = Path.GetDirectoryName(file); !Directory.Exists(d); d = Path.GetDirectoryName(d)) top = d;
            if (top != null) { Directory.CreateDirectory(Path.GetDirectoryName(file)); undo.Add(() => Directory.Delete(top, true)); }
            else if (File.Exists(file)) { byte[] kept = File.ReadAllBytes(file); undo.Add(() => File.WriteAllBytes(file, kept)); }
            else undo.Add(() => File.Delete(file));
            File.WriteAllText(file, content, new UTF8Encoding(false));
            return file;
        }

        public void Dispose()
        {
            for (int i = undo.Count - 1; i >= 0; i--)
                try { undo[i](); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
