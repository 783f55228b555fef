// Stand-in for the WinRAR archiver that UCIOSData finds through the registry key
// HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe and starts as
//   WinRAR.exe a <archive> "<folder>\*.*" -ep1 -o+ -inul -ibck
// It packs the files matched by the mask (not recursing, names without folders, as -ep1) into a
// zip archive, replacing entries of the same name (-o+). "WinRAR.exe /register" writes its own
// path under that key, as an installation of the archiver would.
using System;
using System.IO;
using System.IO.Compression;
using Microsoft.Win32;

static class WinRAR
{
    static int Main(string[] args)
    {
        if (args.Length == 1 && args[0] == "/register")
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe"))
                key.SetValue("", typeof(WinRAR).Assembly.Location);
            return 0;
        }
        if (args.Length < 3 || args[0] != "a") return 7;
        string archive = Path.GetFullPath(args[1]);
        string spec = args[2].Replace('\\', Path.DirectorySeparatorChar);
        string folder = Path.GetDirectoryName(spec);
        using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Update))
        {
            foreach (string file in Directory.GetFiles(folder.Length == 0 ? "." : folder, Path.GetFileName(spec)))
            {
                if (Path.GetFullPath(file) == archive) continue;
                string name = Path.GetFileName(file);
                ZipArchiveEntry old = zip.GetEntry(name);
                if (old != null) old.Delete();
                zip.CreateEntryFromFile(file, name);
            }
        }
        return 0;
    }
}
