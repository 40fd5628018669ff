/// <summary>
/// Holds two process-wide flags, both false until set, shared without locking.
/// </summary>
static class StateFlags
{
    public static bool IsRunning;
    public static bool IsPaused;
}
