/*
 * Runs the program's Main on scripted standard input and compares the status lines it prints. Each
 * test strips the part of every line it does not check, so bike tests see only the crash, restart
 * and finish flags and menu tests see only canvas and warning.
 */
using System;
using System.IO;
using Xunit;

// One class, so that the runs, which share the console, do not run at once.
public class GameTests
{
	static string Run(string input)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		// Main is found as the entry point of the assembly that holds MBike, and everything it
		// prints is returned.
		typeof(MBike).Assembly.EntryPoint.Invoke(null, null);
		return output.ToString();
	}

	[Fact]
	public void BikeTriggers()
	{
		Assert.Equal(@"crashed=False restart=False finish=False
crashed=False restart=True finish=False
crashed=False restart=True finish=False
crashed=False restart=True finish=True
crashed=False restart=True finish=True
", Run("hit 5 10\nhit 20 30\nhit 21 30 ai\nhit 21 30\nhit 5 16\n").Replace(" canvas=False ", ""));
		// A second run builds a fresh scene, so its flags start from false again.
		Assert.Equal(@"crashed=True restart=False finish=False
crashed=True restart=False finish=False
", Run("hit 5 16\nhit 20 30\n").Replace(" canvas=False ", ""));
	}

	[Fact]
	public void RegisterMenu()
	{
		// The fourth line registers bob and closes the canvas, leaving the old warning, so bob's
		// later try fails as taken even with another password.
		Assert.Equal(@"canvas=True 
canvas=True Username is invalid (3-24 characters).
canvas=True Password is invalid (6-24 characters).
canvas=False Password is invalid (6-24 characters).
canvas=True Password is invalid (6-24 characters).
canvas=True That username is already taken.
canvas=False That username is already taken.
", Run("enableRegisterCanvas\nregisterforPlayfab ab secret1\nregisterforPlayfab bob 12345\nregisterforPlayfab bob secret1\nenableRegisterCanvas\nregisterforPlayfab bob secret2\nexitBtnfromRegistercanvas\n").Replace("crashed=False restart=False finish=False ", ""));
	}
}
