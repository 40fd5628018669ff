public sealed partial class OptionsForm : System.Windows.Forms.Form
{
	private static System.DateTime FromUnixSeconds(int seconds)
	{
		// Without a DateTimeKind argument, the result's Kind is Unspecified, not Utc.
		System.DateTime epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
		// Negative seconds give times before the epoch.
		return epoch.AddSeconds((double)seconds);
	}
}
