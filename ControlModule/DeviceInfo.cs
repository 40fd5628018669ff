/*
 * Describes one device by id, active state and up to four names, and renders it as text through a
 * single format with the id and the best name available.
 */
using System;

public struct DeviceInfo
{
    public uint Id;
    public bool IsActive;
    public string Name;
    public string Nickname;
    public string DisplayName;
    public string Description;

    public DeviceInfo(uint id, bool isActive, string name)
    {
        Id = id;
        IsActive = isActive;
        Name = name;
        // Null marks an optional name as absent, so ToString falls back to Name.
        Nickname = null;
        DisplayName = null;
        Description = null;
    }

    public override string ToString()
    {
        // The name is chosen in order: DisplayName, then Nickname, then Name.
        if (DisplayName != null)
        {
            return String.Format(StringDecoder.Decode(363750540), Id, DisplayName);
        }
        if (Nickname != null)
        {
            return String.Format(StringDecoder.Decode(363750540), Id, Nickname);
        }
        return String.Format(StringDecoder.Decode(363750540), Id, Name);
    }
}
