/*
 * Runs the scene at width 800 and the given height, feeding frames through standard input and
 * capturing standard output. Each case checks the last printed lines and that the cursor is hidden
 * afterwards. For example, "1 10 20 fire" advances one second with the mouse at (10,20) and the
 * button held.
 */
using UnityEngine;
using Xunit;

public class PreloaderTests
{
	[Theory]
	[InlineData("600", "", "LightsContainer hidden\nplay-btn hidden\ncamera size 103")]
	[InlineData("800", "", "camera size 107")]
	[InlineData("600", "1 10 20 fire\n1 400 350", "normal drawn at 6,576\nLightsContainer shown\nPlane\nlink drawn at 396,246")]
	[InlineData("600", "9 400 100 fire\n1 400 100\n0 400 100 fire\n0 0 0\n0 400 100 fire", "normal drawn at 396,496\nplay-btn shown\nplay-btn\nlink drawn at 396,496\npreloader: play-btn\nDisablePreloaderNorlafen\nlevel 1 loaded\nplay-btn\nlink drawn at 396,496\nnormal drawn at -4,596\nplay-btn\nlink drawn at 396,496")]
	[InlineData("600", "1 400 350 fire\n0 400 350 fire", "preloader: Plane\nopened http://www.example.com/\nPlane\nlink drawn at 396,246\nPlane\nlink drawn at 396,246")]
	public void PlaysEachJob(string height, string frames, string lastLines)
	{
		StringWriter output = new();
		Console.SetIn(new StringReader(frames));
		Console.SetOut(output);
		// Prints each hovered button name; the event is static, so it is removed afterwards to
		// keep later cases from printing twice.
		ButtonEvents.onButtonHover += Console.WriteLine;
		PreloaderScene.Main(new[] { "800", height });
		ButtonEvents.onButtonHover -= Console.WriteLine;
		string printed = output.ToString();
		// The output is captured before this call, so only the cursor check can see its effect.
		GameObject.Find("Preloader").GetComponent<PreloaderManager>().DisableInterface();
		Assert.EndsWith("\n" + lastLines + "\n", printed);
		Assert.False(Screen.showCursor);
	}
}
