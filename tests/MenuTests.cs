/*
 * Calls the menu's buttons directly and compares the printed requests with expected lines. Printed
 * routes Console output to a fresh writer for each action, so every result holds only that
 * action's lines; FrameTests uses it as well.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state (the engine's clock, the level index), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	// What the stand-ins print while the action runs: the game's requests, one a line.
	public static string Printed(Action action)
	{
		StringWriter output = new StringWriter();
		// A new writer per call keeps earlier output, such as the test constructor's LoadLevel
		// line, out of the result.
		Console.SetOut(output);
		action();
		// Trimming drops the final newline, so one request compares as bare text and none as "".
		return output.ToString().Trim();
	}

	static GameObject Hidden(string name)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(false);
		return panel;
	}

	[Fact]
	public void ButtonsOpenPanelsAndAddresses()
	{
		// No frame runs, so the buttons act only on the panels assigned below.
		PanelController menu = new GameObject("Menu").AddComponent<PanelController>();
		menu.EPanel = Hidden("EPanel");
		menu.CreditPanel = Hidden("CreditPanel");
		menu.HelpPanel = Hidden("HelpPanel");
		menu.market = Hidden("market");

		Assert.Equal("Advertisement.Show", Printed(menu.QuitBtn));
		Assert.True(menu.EPanel.activeSelf);
		menu.btnNo();
		Assert.False(menu.EPanel.activeSelf);
		Assert.Equal("Quit", Printed(menu.btnYes));

		menu.btnHelp();
		Assert.True(menu.HelpPanel.activeSelf);
		menu.btnHelpToHome();
		Assert.False(menu.HelpPanel.activeSelf);
		menu.btnCredit();
		Assert.True(menu.CreditPanel.activeSelf);
		menu.btnCreditToHome();
		Assert.False(menu.CreditPanel.activeSelf);
		menu.mmarket(true);
		Assert.True(menu.market.activeSelf);
		menu.mmarket(false);
		Assert.False(menu.market.activeSelf);

		Assert.Equal("LoadLevel BusSelection", Printed(menu.btnPlay));
		Assert.Equal("OpenURL market://details?id=com.Company.ProductName", Printed(menu.btnRateUs));
		Assert.Equal("OpenURL market://search?q=pub:DortaRa", Printed(menu.btnMore));
		Assert.Equal("OpenURL https://play.google.com/store/apps/details?id=com.Company.ProductName", Printed(menu.Share));
		Assert.Equal("OpenURL https://example.com/", Printed(() => menu.OpenURL("https://example.com/")));
	}
}
