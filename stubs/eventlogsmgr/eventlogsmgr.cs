// Stand-in for eventlogsmgr.exe, the suite's event recorder, which is outside this program:
// it appends one line, the time and the text it was given, to eventlog.txt beside itself
// (lsnsdedit starts it by a path with a backslash, which Mono keeps in the assembly's location).
using System;
using System.IO;

namespace lsnsdedit;

static class eventlogsmgr
{
    static void Main(string[] args)
    {
        var TmFolder = Path.GetDirectoryName(typeof(eventlogsmgr).Assembly.Location.Replace('\\', '/'));
        File.AppendAllText(Path.Combine(TmFolder, "eventlog.txt"),
            $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {string.Join(" ", args)}{Environment.NewLine}");
    }
}
