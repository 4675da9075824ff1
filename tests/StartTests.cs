using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        private static string Xdotool(string args)
        {
            using (var process = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Get_ProxyScrape.exe");
            using (var program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                try
                {
                    string window = "";
                    for (int i = 0; i < 60 && window == ""; i++)
                    {
                        Thread.Sleep(500);
                        window = Xdotool("search --onlyvisible --name ^Form1$").Split('\n')[0].Trim();
                    }
                    Assert.True(window != "", program.HasExited ? program.StandardError.ReadToEnd() : "no window");
                    Thread.Sleep(1000);
                    // "X=..", "Y=..", "WIDTH=..", "HEIGHT=.." from the real, scaled window.
                    int[] geometry = Xdotool("getwindowgeometry --shell " + window).Split('\n')
                        .Where(line => line.StartsWith("X=") || line.StartsWith("Y=") || line.StartsWith("WIDTH=") || line.StartsWith("HEIGHT="))
                        .Select(line => int.Parse(line.Substring(line.IndexOf('=') + 1))).ToArray();
                    // CLOSE's centre in the designer's 440 x 346 client area: panel (223, 89) + button (14, 53) + half of 173 x 35.
                    int x = geometry[0] + 323 * geometry[2] / 440;
                    int y = geometry[1] + 159 * geometry[3] / 346;
                    Xdotool("mousemove " + x + " " + y + " click 1");
                    Assert.True(program.WaitForExit(15000), "CLOSE did not end the program");
                    Assert.Equal(0, program.ExitCode);
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                }
            }
        }
    }
}
