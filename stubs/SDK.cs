// Stand-ins for the SDKs: each prints what it was asked.

public static class NativeUtil
{
	public static void iosGameCenterShowRank() => Console.WriteLine("leaderboard");
}

public static class SDKUtilsWrap
{
	public static void launchMarket() => Console.WriteLine("store page");
	public static void SdkLogEvent(string name, Dictionary<string, string> args) => Console.WriteLine(name);
}

public static class PaymentWrap
{
	// Set by tests alone.
	public static bool paid;

	public static void CallPay(string iapId, int type)
	{
		Console.WriteLine("pay " + iapId + (paid ? ": paid" : ": unpaid"));
		if (paid) { UserData.setUserIsRemoveAD(true); GameEvent.Send("RemoveAd"); }
	}

	public static void callRestore()
	{
		Console.WriteLine(paid ? "restored remove_ads" : "restored nothing");
		if (paid) UserData.setUserIsRemoveAD(true);
	}
}

public static class VelratroGames
{
	public static void CheckBtnPsw(int button) => Console.WriteLine("button " + button);
}
