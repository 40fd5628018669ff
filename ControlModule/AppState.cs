/// <summary>Process-wide state of the control module: whether this run is the install setup.</summary>
internal static partial class AppState
{
    public static bool InstallMode;
}
