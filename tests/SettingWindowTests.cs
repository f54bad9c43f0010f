/*
 * xUnit makes a new instance per test, so each test taps a freshly shown SettingWindow by sending
 * OnClick and checks the printed text and which objects are active.
 */
using UnityEngine;
using Xunit;

public class SettingWindowTests
{
	StringWriter output = new();
	SettingWindow w = SettingWindow.Show();

	/// <summary>
	/// Output builds up over one test's taps, so each result also holds earlier text.
	/// </summary>
	string Tap(GameObject go)
	{
		Console.SetOut(output);
		go.SendMessage("OnClick");
		return output.ToString();
	}

	[Fact] public void OpenHidesLeaderboard() => Assert.False(w.btnRank.activeSelf);
	[Fact] public void RateOpensStore() => Assert.Contains("store", Tap(w.btnLike));

	[Fact] public void SoundSwitch()
	{
		Assert.Contains("sound_close", Tap(w.btnSound.gameObject));
		Assert.True(w.spSoundOff.activeSelf);
	}

	[Fact] public void MusicSwitch()
	{
		Assert.Contains("music_close", Tap(w.btnMusic.gameObject));
		Assert.True(w.spMusicOff.activeSelf);
	}

	[Fact] public void Billing()
	{
		Assert.Contains("restored nothing", Tap(w.btnRestore));
		Tap(w.btnRemoveAds);
		Assert.True(w.btnRemoveAds.activeSelf);
		PaymentWrap.paid = true;
		Tap(w.btnRemoveAds);
		PaymentWrap.paid = false;
		Assert.False(w.btnRemoveAds.activeSelf);
		// The purchase must outlast the window: a newly shown one hides the button too.
		Assert.False(SettingWindow.Show().btnRemoveAds.activeSelf);
	}

	[Fact] public void BackdropAndBackKeyClose()
	{
		Tap(w.model);
		Assert.Null(SettingWindow.Instance);
		SettingWindow.Show();
		BackKeyManager.onBackKey();
		Assert.Null(SettingWindow.Instance);
	}
}
