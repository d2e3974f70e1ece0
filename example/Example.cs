/*
 * Builds a connection request from the command line, runs a handler that refuses it without a
 * process id, and prints the result.
 */
#:project ../src
using System;
using lanraDex.Ipc.Context;

EventHandler<NamedPipeClientConnectingEventArgs> connecting = (_, e) =>
{
    if (e.ClientProcessId == null)
    {
        e.AllowConnection = false;
    }
};
// A second argument becomes the process id; without one it is null.
var request = new NamedPipeClientConnectingEventArgs(args[0], args.Length > 1 ? int.Parse(args[1]) : null);
connecting(null, request);
Console.WriteLine($"{request.PipeName} {request.ClientProcessId} {(request.AllowConnection ? "allowed" : "refused")}");
