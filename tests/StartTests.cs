/*
 * Checks the window title against Program.DISPLAYNAME and that a second start of the built program
 * under mono exits while the first keeps running. It also checks Program's private ShellExecute,
 * which gives a result of 32 or less only when the file is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Hand.Fendevio.Shohi32.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowShowsTheEditionOfTheYearCode()
		{
			Assert.Equal("令和2年改訂版", Program.DISPLAYNAME);
			using (FormMain form = new FormMain())
			{
				Assert.Equal(Program.DISPLAYNAME, form.Text);
			}
		}

		[Fact]
		public void SecondStartIsRefusedWhileTheProgramRuns()
		{
			// The built program, four folders up from the test output.
			string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin/Debug/net48/Shohi32.exe"));
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetTempPath() };
			// a temp folder of its own, so that no other run of the program counts
			start.EnvironmentVariables["TMPDIR"] = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			using (Process first = Process.Start(start))
			{
				try
				{
					// Six seconds for the first start to be up before the second begins.
					System.Threading.Thread.Sleep(6000);
					using (Process second = Process.Start(start))
					{
						// The second start must end within 20 s, and the first must still be
						// running after it.
						Assert.True(second.WaitForExit(20000), "the second start kept running");
					}
					Assert.False(first.HasExited);
				}
				finally
				{
					// Killed even on failure, so no copy outlives the test.
					first.Kill();
				}
			}
		}

		[Fact]
		public void SplashStartGivesAnErrorCodeOnlyWhereTheFileIsMissing()
		{
			MethodInfo shellExecute = typeof(Program).GetMethod("ShellExecute", BindingFlags.NonPublic | BindingFlags.Static);
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			object[] args = { IntPtr.Zero, "open", "Splash.exe", null, dir, 5 };
			// A result of 32 or less is ShellExecute's error range, as for a file not in dir.
			Assert.True(((IntPtr)shellExecute.Invoke(null, args)).ToInt64() <= 32);
			File.WriteAllText(Path.Combine(dir, "Splash.exe"), "");
			args[2] = Path.Combine(dir, "Splash.exe");
			// An empty file of that name is enough for a result above 32.
			Assert.True(((IntPtr)shellExecute.Invoke(null, args)).ToInt64() > 32);
		}
	}
}
