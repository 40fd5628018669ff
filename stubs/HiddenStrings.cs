// Stand-in for the obfuscator's string tables (StringDecoder and ResourceStrings in
// ControlModule, StringTable in OptionsModule), whose data is not in the repository. Each call returns its id as text,
// interned, so one id is always the same string object; nothing is decoded.

public static class StringDecoder
{
    public static string Decode(int id) => string.Intern(id.ToString());
}

public static class ResourceStrings
{
    public static string Get(int id) => string.Intern(id.ToString());
}

public static class StringTable
{
    public static string Get(int id) => string.Intern(id.ToString());
}
