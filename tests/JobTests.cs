/*
 * Checks the game by feeding Program.Frame input lines and matching its returned scene line
 * together with what the stubs print. Each test starts from a fresh scene 0 built by the
 * constructor, and Run collects all console output into one string.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class JobTests
{
	public JobTests() => Program.Load();

	static string Run(params string[] lines)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		foreach (var line in lines)
			output.WriteLine(Program.Frame(line));
		return output.ToString();
	}

	[Fact]
	public void CKeySwapsCameras()
	{
		Assert.Contains("VIEW 2", Run("c", ""));
		Assert.Contains("VIEW 1", Run("c", ""));
	}

	[Fact]
	public void ButtonsSwapOnlyTheCameraOn()
	{
		// Pixel (10,10) hits nothing, and through camera1 pixel (700,100) maps to (300,-200),
		// where no collider sits, so no click plays.
		Assert.DoesNotContain("Click", Run("click 10 10", "click 700 100"));
		Assert.Contains("play Click", Run("click 700 500"));
		Assert.DoesNotContain("Click", Run("click 700 500"));
		Assert.Contains("play Click", Run("click 700 100"));
		Assert.Contains("VIEW 1", Run(""));
	}

	[Fact]
	public void HomeReloadsScene()
	{
		Run("enter");
		TEXTS.FINDS = 5;
		Assert.Contains("play Click", Run("click 100 500"));
		Assert.True(CarChange.selectScreen);
		Assert.Equal(0, TEXTS.FINDS);
	}

	[Fact]
	public void SelectionScreenThenGameScreen()
	{
		TEXTS.WELCOME = 0;
		Assert.Matches(@"^\[Welcome[^]]+]\n.*: BUTTON_2 LOGO LOGO2\n$", Run("click 100 300"));
		Run("click 400 300");
		Assert.Equal(1, TEXTS.WELCOME);
		Assert.Equal("[]\nFind Objects 0/50\nVIEW 1, Timer 3: BUTTON_1 BUTTON_2 HOME\n", Run("enter"));
	}

	[Fact]
	public void TimerWrapsPastSixty()
	{
		Assert.Contains("Timer 60:", Run(Enumerable.Repeat("", 60).ToArray()));
		Assert.Contains("Timer 0:", Run(""));
	}
}
