// Stand-in for Update.exe, the separate updater that the program starts when an update is pending;
// it is not in the first commit. Once the program that started it has closed (the program writes its
// settings while closing), it copies the files in "update" into the program's folder and sets
// doupdate in core\settings.ini back to False, so the next start is a normal one.
// It learns that the program has closed from /proc: this stand-in runs on Linux under Mono only.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

class Update
{
    [DllImport("kernel32")]
    static extern int WritePrivateProfileString(string section, string key, string value, string file);

    static int ParentId()
    {
        string stat = File.ReadAllText("/proc/self/stat");
        return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from))
        {
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
        }
        foreach (string folder in Directory.GetDirectories(from))
        {
            Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
        }
    }

    static void Main()
    {
        int program = ParentId();
        while (ParentId() == program)
        {
            Thread.Sleep(200);
        }
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        Copy("update", folder);
        WritePrivateProfileString("ProgramSettings", "doupdate", "False", Path.Combine(folder, "core", "settings.ini"));
    }
}
