/*
 * Bundles one trackpad request's id, type, parameters, timestamp and payload into a value type,
 * and wraps a list of them in event arguments. ToString joins these into one debug line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using Trackpad___Control_Module;

public partial struct TrackpadRequest
{
    public uint RequestId;
    public MT_TRACKPAD_REQUEST_TYPE RequestType;
    public MT_TRACKPAD_REQUEST_PARAMS Parameters;
    public MT_TRACKPAD_TIMESTAMP Timestamp;
    public byte[] Payload;

    public TrackpadRequest(uint ioctlCode, MT_TRACKPAD_REQUEST_TYPE requestType, MT_TRACKPAD_REQUEST_PARAMS parameters, MT_TRACKPAD_TIMESTAMP timestamp, byte[] payload)
    {
        // The IOCTL code passed in becomes the request id.
        RequestId = ioctlCode;
        RequestType = requestType;
        Parameters = parameters;
        Timestamp = timestamp;
        Payload = payload;
    }

    public override string ToString()
    {
        // The type name and the hex response come from GetTypeName and Touch_Protocol_Debug_Hex.
        return String.Format("IOCTL code: {0}, Request type: {1}, Timestamp: {2}, Response: {3}", RequestId, GetTypeName(), Timestamp.ToString(), Touch_Protocol_Debug_Hex());
    }
}

public sealed class TrackpadRequestsEventArgs : EventArgs
{
    public List<TrackpadRequest> Requests;
    public TrackpadRequestsEventArgs(List<TrackpadRequest> requests)
    {
        // Stores the caller's list itself, so later changes to it show through these arguments.
        Requests = requests;

    }
}
