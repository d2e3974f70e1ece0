/*
 * Checks that a connection request starts out allowed and that a handler's refusal stays visible
 * to the caller afterwards.
 */
using System;
using lanraDex.Ipc.Context;
using Xunit;

namespace lanraDex.Ipc.Tests;

public class NamedPipeClientConnectingEventArgsTests
{
    [Fact]
    public void HandlerRefusesClient()
    {
        var args = new NamedPipeClientConnectingEventArgs("jobs", null);
        EventHandler<NamedPipeClientConnectingEventArgs> connecting = (_, e) =>
        {
            // This runs before the handler changes anything, so it sees the initial value.
            Assert.True(e.AllowConnection);
            e.AllowConnection = false;
        };
        connecting(this, args);
        Assert.False(args.AllowConnection);
    }
}
