/*
 * Checks AdNetwork through the stubs: the whole program's printed plugin calls, and a private
 * interstitial-ready flag set and cleared by raised events.
 */
using System.Reflection;
using Xunit;

public class AdNetworkTests
{
	[Fact]
	public void SetsUpThenCreatesAndRefreshesBanner()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		// The argument 239 makes the stub clock run 239 one-second ticks, firing every scheduled
		// call due by then.
		typeof(AdNetwork).Assembly.EntryPoint.Invoke(null, [new[] { "239" }]);
		Assert.Equal("""
			Init(ca-app-pub-0000000000000000/0000000000)
			SetInterstisialsUnitID(ca-app-pub-0000000000000000/1111111111)
			SetGender(Male)
			AddKeyword(game)
			SetBirthday(1989, MARCH, 18)
			TagForChildDirectedTreatment(False)
			CreateAdBanner(LowerCenter, SMART_BANNER)
			Refresh()

			""", output.ToString());
	}

	[Fact]
	public void InterstitialIsReadyFromLoadUntilOpen()
	{
		var adNetwork = new AdNetwork();
		adNetwork.SendMessage("Awake");
		var ready = typeof(AdNetwork).GetField("IsInterstisialsAdReady", BindingFlags.Instance | BindingFlags.NonPublic);
		var controller = SA_Singleton<AndroidAdMobController>.instance;
		// Raise throws unless Awake has already registered a listener under this event name.
		controller.Raise("on_interstitial_ad_loaded");
		Assert.True((bool)ready.GetValue(adNetwork));
		controller.Raise("on_interstitial_ad_opened");
		Assert.False((bool)ready.GetValue(adNetwork));
	}
}
