// Stand-in for the Android AdMob plugin: prints each call.
using System.Runtime.CompilerServices;
using UnityEngine;

public enum GoogleGender { Male }
public enum AndroidMonth { MARCH }
public enum GADBannerSize { SMART_BANNER }

public static class SA_Singleton<T> where T : new()
{
	public static T instance = new();
}

public class GoogleMobileAdBanner
{
	public void Refresh() => AndroidAdMobController.Print();
}

public class AndroidAdMobController
{
	Dictionary<string, Action> listeners = new();

	/// <summary>
	/// Each stub call only prints its name and arguments; unlike the real plugin, nothing is
	/// requested from AdMob.
	/// </summary>
	public static void Print(object arguments = null, [CallerMemberName] string call = null) => Console.WriteLine($"{call}({arguments})");
	public void Init(string adUnitId) => Print(adUnitId);
	public void SetInterstisialsUnitID(string adUnitId) => Print(adUnitId);
	public void SetGender(GoogleGender gender) => Print(gender);
	public void AddKeyword(string keyword) => Print(keyword);
	public void SetBirthday(int year, AndroidMonth month, int day) => Print($"{year}, {month}, {day}");
	public void TagForChildDirectedTreatment(bool childDirected) => Print(childDirected);
	public void addEventListener(string eventName, Action listener) => listeners[eventName] = listeners.GetValueOrDefault(eventName) + listener;
	public void Raise(string eventName) => listeners[eventName]();

	public GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		Print($"{anchor}, {size}");
		return new();
	}
}
