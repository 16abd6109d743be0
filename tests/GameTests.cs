using System.IO;
using System.Reflection;
using AnimationOrTween;
using UnityEngine;
using Xunit;

/// <summary>One class, so the static SDK state is shared one test at a time; Init runs once.</summary>
public class GameTests {
	static GameTests() {
		TPChartboostManager.Init();
	}

	[Fact]
	public void F9SavesScreenshotPastExistingFilesAndOtherKeysDoNothing() {
		// A fresh temporary working directory keeps files from other runs from changing which
		// screenshot number is free.
		Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
		// With screenshot1.png present, F9 must choose screenshot2.png and leave this file's text
		// alone.
		File.WriteAllText("screenshot1.png", "kept");
		TakeScreenshot screenshot = new TakeScreenshot();
		MethodInfo update = typeof(TakeScreenshot).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
		Input.keyDown = "f1";
		update.Invoke(screenshot, null);
		Assert.False(File.Exists("screenshot2.png"));
		Input.keyDown = "f9";
		update.Invoke(screenshot, null);
		Assert.True(File.Exists("screenshot2.png"));
		Assert.Equal("kept", File.ReadAllText("screenshot1.png"));
	}

	[Fact]
	public void InterstitialIsCachedOnceUnlessForcedThenShown() {
		int requests = 0;
		Chartboost.didCacheInterstitialEvent += location => requests++;
		TPChartboostManager.CacheInterstitial();
		// The second unforced call finds the location cached and sends no request; passing true
		// requests again.
		TPChartboostManager.CacheInterstitial();
		Assert.Equal(1, requests);
		TPChartboostManager.CacheInterstitial(true);
		Assert.Equal(2, requests);
		Assert.True(TPChartboostManager.HasCachedInterstitial());
		TPChartboostManager.DisplayAd();
		Assert.False(TPChartboostManager.HasCachedInterstitial());
	}

	[Fact]
	public void RewardedVideoIsCachedThenShown() {
		TPChartboostManager.CacheVideo();
		Assert.True(TPChartboostManager.HasCachedVideo());
		TPChartboostManager.DisplayVideo();
		Assert.False(TPChartboostManager.HasCachedVideo());
	}

	[Fact]
	public void MoreAppsCacheReachesListenersUntilCleared() {
		int cached = 0;
		TPChartboostManager.moreAppsCached += () => cached++;
		TPChartboostManager.CacheMoreApps();
		Assert.Equal(1, cached);
		TPChartboostManager.ShowMoreApps();
		// Cleared listeners no longer hear the next cache, so the count stays 1.
		TPChartboostManager.ClearAllEvents();
		TPChartboostManager.CacheMoreApps();
		Assert.Equal(1, cached);
	}

	[Fact]
	public void DirectionFlipsByNegationAndDisableConditionsMatchIt() {
		Assert.Equal(Direction.Reverse, (Direction)(-(int)Direction.Forward));
		Assert.Equal((int)Direction.Forward, (int)DisableCondition.DisableAfterForward);
		Assert.Equal((int)Direction.Reverse, (int)DisableCondition.DisableAfterReverse);
	}
}
