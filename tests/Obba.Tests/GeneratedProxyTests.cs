using System.Threading;
using info.obba.server;
using Xunit;

[Collection("server")]
public class GeneratedProxyTests : System.IDisposable
{
    private readonly ServerFixture server_;
    /// <summary>
    /// Each test instance gets its own client communicator, which Dispose destroys.
    /// </summary>
    private readonly Ice.Communicator client_ = Ice.Util.initialize(new Ice.InitializationData());

    public GeneratedProxyTests(ServerFixture server)
    {
        server_ = server;
    }

    public void Dispose()
    {
        client_.destroy();
    }

    private static ObbaServerPrx connect(Ice.Communicator communicator)
    {
        // checkedCast asks the server whether the object supports the ObbaServer interface before
        // returning a typed proxy.
        return ObbaServerPrxHelper.checkedCast(communicator.stringToProxy(ServerFixture.Proxy));
    }

    [Fact]
    public void RemoteCallsCarryEveryKindOfResult()
    {
        ObbaServerPrx server = connect(client_);
        // Over TCP the proxy is expected to use the marshalling delegate ObbaServerDelM_.
        Assert.IsType<ObbaServerDelM_>(((ObbaServerPrxHelper)server).getDelegate__(false));

        // Non-ASCII characters and '=' must survive the round trip unchanged.
        Assert.Equal("gp.text", server.makePrimitiveString("gp.text", "String", "ünï=code"));
        Assert.Equal("ünï=code", server.getObjectString("gp.text"));
        server.makePrimitiveDouble("gp.number", "float", 0.25);
        Assert.Equal(0.25, server.getObjectDouble("gp.number"));
        // Doubles stored as String read back without a trailing ".0", so 4 becomes "4".
        server.makePrimitiveDoubleVector("gp.vector", "String", new[] { 0.5, 4 });
        Assert.Equal(new[] { "0.5", "4" }, server.getObjectStringVector("gp.vector"));
        // Strings are parsed into doubles, and the ragged rows keep their lengths of 2 and 1.
        server.makePrimitiveStringMatrix("gp.grid", "double", new[] { new[] { "1.5", "2" }, new[] { "-3" } });
        Assert.Equal(new[] { new[] { 1.5, 2 }, new[] { -3.0 } }, server.getObjectDoubleMatrix("gp.grid"));
        server.setDebuggingInfo("gp.key", "value");
        Assert.Equal("value", server.getDebuggingInfo("gp.key"));
    }

    [Fact]
    public void UserExceptionOfTheServantArrivesAsObbaException()
    {
        ObbaException ex = Assert.Throws<ObbaException>(() => connect(client_).getObjectDouble("gp.none"));
        Assert.Equal("no object gp.none", ex.message);
    }

    [Fact]
    public void CollocatedProxyCallsTheServantDirectly()
    {
        ObbaServerPrx server = connect(server_.communicator);
        // The fixture's communicator hosts the servant, so its proxy is expected to use the direct
        // delegate ObbaServerDelD_.
        Assert.IsType<ObbaServerDelD_>(((ObbaServerPrxHelper)server).getDelegate__(false));

        server.makePrimitiveDoubleVector("gp.colloc", "int[]", new[] { 1.0, 2 });
        Assert.Equal("[I", server.getObjectType("gp.colloc"));
        Assert.Equal("no object gp.none", Assert.Throws<ObbaException>(() => server.getHandle("gp.none")).message);
    }

    [Fact]
    public void AsyncCallsCompleteThroughTheirCallbacks()
    {
        ObbaServerPrx server = connect(client_);
        ManualResetEventSlim done = new ManualResetEventSlim();
        string handle = null;
        // Both the success and the exception callback set the event, so a failure still ends the
        // 10-second wait instead of hanging.
        server.begin_makePrimitiveDouble("gp.async", "double", 2).whenCompleted(h => { handle = h; done.Set(); }, ex => done.Set());
        Assert.True(done.Wait(10000));
        Assert.Equal("gp.async", handle);

        Ice.Exception failure = null;
        // The event is reused, so it must be reset before the next call.
        done.Reset();
        server.begin_getHandle("gp.none").whenCompleted(h => done.Set(), ex => { failure = ex; done.Set(); });
        Assert.True(done.Wait(10000));
        Assert.IsType<ObbaException>(failure);

        object cookie = null;
        Ice.AsyncResult r = server.begin_getObjectDouble("gp.async", result => cookie = result.getCookie(), "cookie");
        Assert.Equal(2.0, server.end_getObjectDouble(r));
        // Ending the call with the end_ method of a different operation is rejected.
        Assert.Throws<System.ArgumentException>(() => server.end_getObjectString(r));
        // The callback may still be running after end_ returns, so the test waits for the cookie
        // to be set.
        SpinWait.SpinUntil(() => cookie != null, 10000);
        Assert.Equal("cookie", cookie);
    }
}
