using System;

namespace Trackpad___Control_Module
{
    public enum MT_TRACKPAD_REQUEST_TYPE : uint
    {
    }

    public struct MT_TRACKPAD_REQUEST_PARAMS
    {
    }

    public struct MT_TRACKPAD_TIMESTAMP
    {
    }
}

public partial struct TrackpadRequest
{
    private string GetTypeName()
    {
        return RequestType.ToString();
    }

    /// <summary>The payload as hex bytes separated by spaces; empty when there is none.</summary>
    private string Touch_Protocol_Debug_Hex()
    {
        if (Payload == null)
        {
            return String.Empty;
        }
        return BitConverter.ToString(Payload).Replace('-', ' ');
    }
}
