using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace DllRegistra
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    // The path is quoted so a library path containing spaces stays one argument;
                    // /s suppresses regsvr32's message boxes, so success or failure is shown only
                    // by the exit code, which is handed on.
                    string arguments = " /s \"" + args[0] + "\"";
                    Process process = new Process();
                    ProcessStartInfo startInfo = process.StartInfo;
                    startInfo.FileName = "regsvr32.exe";
                    // Relative library names resolve against the executable's folder, not the
                    // caller's current directory.
                    startInfo.WorkingDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                    startInfo.Arguments = arguments;
                    startInfo.UseShellExecute = false;
                    startInfo.CreateNoWindow = true;
                    startInfo.RedirectStandardOutput = true;
                    process.Start();
                    process.WaitForExit();
                    Environment.ExitCode = process.ExitCode;
                    process.Close();
                }
            }
            catch (Exception ex)
            {
                // Only reached when args is non-empty, so args[0] exists here; prints the path
                // regsvr32 would resolve.
                Console.WriteLine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + args[0]);
                Console.WriteLine(ex.Message);
                Console.ReadKey();
            }
        }
    }
}
