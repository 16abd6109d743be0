// The start: plays a game script's part (it calls the ad wrapper) and Unity's part (it runs one frame
// of TakeScreenshot for each command-line argument, with that argument as the key down).
using System;
using System.Reflection;
using AnimationOrTween;
using UnityEngine;

TPChartboostManager.Init();
TPChartboostManager.moreAppsCached += () => Console.WriteLine("more apps cached");
TPChartboostManager.CacheMoreApps();
TPChartboostManager.ShowMoreApps();

TPChartboostManager.CacheInterstitial();
Console.WriteLine("HasCachedInterstitial: " + TPChartboostManager.HasCachedInterstitial());
TPChartboostManager.DisplayAd();

TPChartboostManager.CacheVideo();
Console.WriteLine("HasCachedVideo: " + TPChartboostManager.HasCachedVideo());
TPChartboostManager.DisplayVideo();

Direction forward = Direction.Forward;
Console.WriteLine(forward + ", negated: " + (Direction)(-(int)forward) + ", disable: " + (DisableCondition)forward);

TakeScreenshot screenshot = new TakeScreenshot();
MethodInfo update = typeof(TakeScreenshot).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
foreach (string key in args) {
	Input.keyDown = key;
	update.Invoke(screenshot, null);
}
