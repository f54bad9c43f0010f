// The start: does Unity's part.
public static class Host
{
	public static void Main()
	{
		SettingWindow.Show();
		string line;
		// Loops until input ends or Instance clears; "back" presses the back key, and any other
		// line names a SettingWindow field to tap.
		while (SettingWindow.Instance != null && (line = Console.ReadLine()) != null)
		{
			if (line == "back") BackKeyManager.onBackKey();
			else ((dynamic)typeof(SettingWindow).GetField(line).GetValue(SettingWindow.Instance)).gameObject.SendMessage("OnClick");
		}
	}
}
