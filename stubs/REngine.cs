// Stand-in for R.NET's REngine, CharacterVector and Rinterop (R.NET is not served by any registry
// here). It keeps only the members that the program calls, and hands each call on to one R
// session of the machine's own R (R under RHome/bin when RHome is set, else R on PATH), so that a
// symbol set earlier is seen by a later Evaluate.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace RDotNet
{
    public static class Rinterop
    {
        // The R installation folder; null or empty means "R on PATH".
        public static string RHome { get; set; }
    }

    // A character vector, kept as the R expression that builds it.
    public class CharacterVector
    {
        internal string Code;
    }

    public class REngine : IDisposable
    {
        const string Done = "<<REngine done>>";
        static REngine instance;
        Process r;

        REngine()
        {
            string exe = string.IsNullOrEmpty(Rinterop.RHome) ? "R" : Path.Combine(Rinterop.RHome, "bin", "R");
            var info = new ProcessStartInfo(exe, "--vanilla --slave")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            r = Process.Start(info);
        }

        // The one engine of this process, started on first use.
        public static IEnumerable<REngine> GetEngines()
        {
            if (instance == null) instance = new REngine();
            yield return instance;
        }

        public CharacterVector CreateCharacterVector(IEnumerable<string> values)
        {
            return new CharacterVector { Code = "c(" + string.Join(",", values.Select(Quote)) + ")" };
        }

        public void SetSymbol(string name, CharacterVector value)
        {
            Evaluate("`" + name + "` <- " + value.Code);
        }

        // Runs the code in the session's global environment and returns what R printed. An R error
        // is thrown as an exception, and the session goes on.
        public string Evaluate(string code)
        {
            r.StandardInput.WriteLine(".r <- tryCatch(withVisible(eval(parse(text=" + Quote(code) + "), envir=globalenv())), "
                + "error=function(e) { cat('<<REngine error>>', conditionMessage(e), '\\n'); NULL }); "
                + "if (!is.null(.r) && .r$visible) print(.r$value); cat('\\n" + Done + "\\n')");
            r.StandardInput.Flush();
            var output = new StringBuilder();
            string line;
            while ((line = r.StandardOutput.ReadLine()) != null && line != Done) output.AppendLine(line);
            string text = output.ToString().TrimEnd();
            if (line == null) throw new InvalidOperationException("The R session ended: " + text);
            int error = text.IndexOf("<<REngine error>>");
            if (error >= 0) throw new InvalidOperationException("R: " + text.Substring(error + 17).Trim());
            return text;
        }

        public void Dispose()
        {
            if (r == null) return;
            r.StandardInput.WriteLine("q('no')");
            r.StandardInput.Close();
            r.WaitForExit(5000);
            r.Dispose();
            r = null;
            instance = null;
        }

        static string Quote(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
        }
    }
}
