// Stand-in for WebServiceUpdater.exe, the maker's installer runner, which MelveTro starts from beside
// itself when it updates itself (tmrUpdate_Elapsed: "Jalridor_MvoSrv|<installer>|30|3") and then stops.
// It installs nothing: it appends the arguments it was started with, one start a line, to
// WebServiceUpdater.log in the temp folder (not beside itself: started as "<dir>\WebServiceUpdater.exe"
// under Mono, its base directory is the one above).
using System;
using System.IO;

namespace WebServiceUpdater
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "WebServiceUpdater.log"), string.Join(" ", args) + Environment.NewLine);
        }
    }
}
