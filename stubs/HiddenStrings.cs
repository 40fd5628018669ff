// Stand-in for the obfuscator's string tables (StringDecoder in 005, ResourceStrings in 009,
// StringTable in 007), whose data is not in the repository. Each call returns its id as text,
// interned, so one id is always the same string object; nothing is decoded.

public static class StringDecoder
{
    public static string Decode(int id) => string.Intern(id.ToString());

    public static string xd(int id) => Decode(id);
}

public static class ResourceStrings
{
    public static string Get(int id) => string.Intern(id.ToString());
}

public static class StringTable
{
    public static string Get(int id) => string.Intern(id.ToString());

    public static string aad(int id) => Get(id);
}
