using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstLaunchFillsPrefsKeepsAppManagerAndOpensIntro()
	{
		// Play.Start returns a file path, and its text is passed back to Play.Start later to
		// launch a second time.
		string file = Play.Start();
		AppManager app = Play.Find<AppManager>("AppManager");
		Play.Run("wait 2");
		Assert.Equal("IntroScene", Application.loadedLevelName);
		// Same instance after the scene change.
		Assert.Same(app, Play.Find<AppManager>("AppManager"));
		// For example, Ch1_Stage through Ch5_Stage must all read 1.
		foreach (string key in new[] { "Ch{0}_Stage", "Ch{0}_Page", "UnlockT{0}" })
			for (int n = 1; n <= 5; n++) Assert.Equal(1, PlayerPrefs.GetInt(string.Format(key, n)));
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));

		PlayerPrefs.SetInt("UnlockT2", 7);
		PlayerPrefs.Save();
		// The relaunch must keep the saved 7 for UnlockT2 rather than resetting it.
		Play.Start(File.ReadAllText(file));
		Play.Run("wait 2");
		Assert.Equal(7, PlayerPrefs.GetInt("UnlockT2"));
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockT3"));
	}
}
