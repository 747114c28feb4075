/*
 * Tests how the Functions client starts, reaches and registers the Obba server. They cover
 * auto-starting a local server through a stub java found on PATH and shutting it down, failing
 * when auto-start is off, settings parsing, and adding and removing COM registry keys. PATH, fixed
 * loopback ports and registry keys are process- or machine-wide state that each test changes and
 * then restores.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using Obba;
using Xunit;

/// <summary>
/// xUnit runs tests in one collection one at a time, which keeps the fixed ports and the PATH
/// change from overlapping.
/// </summary>
[Collection("server")]
public class StartupTests
{
    /// <summary>
    /// A port counts as refused only when the loopback connect throws SocketException; a successful
    /// connection is closed at once.
    /// </summary>
    private static bool refused(int port)
    {
        try
        {
            new TcpClient("127.0.0.1", port).Close();
            return false;
        }
        catch(SocketException)
        {
            return true;
        }
    }

    [Fact]
    public void AutoStartsTheServerThroughTheLauncherAndShutsItDown()
    {
        // Port 10000 must be free at the start, so the later wait for it to close can only pass
        // for the server this test started.
        Assert.True(refused(10000));
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test output folder to the first ancestor holding stubs/bin/java; with
        // none, GetDirectoryName reaches null and Path.Combine throws.
        while(!File.Exists(Path.Combine(bin, "stubs", "bin", "java")))
        {
            bin = Path.GetDirectoryName(bin);
        }
        string path = Environment.GetEnvironmentVariable("PATH");
        // Prepending the stub folder makes it found before any other java on PATH.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(bin, "stubs", "bin") + Path.PathSeparator + path);
        Functions obba = ServerFixture.functions(ServerFixture.home("Obba.Server.Shutdown.WhenClientDisconnects=true\nObba.Client.LocalServer.ShowConsole=false\n"));
        try
        {
            // This first call has to auto-start the server, since port 10000 was closed.
            Assert.Equal("s.auto", obba.makePrimitive("s.auto", "double", 1.0));
            Assert.True(obba.IsLocalServerRunning);
            Assert.True(obba.shutdownLocalServer());
            // Polls for up to 10 seconds until the port refuses connections again.
            Assert.True(SpinWait.SpinUntil(() => refused(10000), 10000));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            // Kills the started process through the private field if the shutdown asserts failed
            // or threw.
            Process server = (Process)typeof(Functions).GetField("obbaServerProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obba);
            if(server != null && !server.HasExited)
            {
                server.Kill();
            }
        }
    }

    [Fact]
    public void WithoutAutoStartAMissingServerCannotBeReached()
    {
        Functions obba = ServerFixture.functions(ServerFixture.home("Obba.Server.Port=10102\nObba.Client.AutoStartLocalServer=false\n"));
        Assert.Equal("Unable to start Obba or to conntect to Obba server.", Assert.Throws<Exception>(() => obba.getHandle("x")).Message);
    }

    [Fact]
    public void SettingsSplitAtTheFirstEqualsAndObbaServerWinsOverIpAndPort()
    {
        // The #-prefixed line must be ignored. The host "a=b" only survives if each setting splits
        // at its first '='. A working connection despite port 1 shows Obba.Server overriding Ip
        // and Port.
        Functions obba = ServerFixture.functions(ServerFixture.home("#Obba.Server=obba:tcp -h 127.0.0.1 -p 1\nObba.Server.Ip=127.0.0.1\nObba.Server.Port=1\n" +
                                                                   "Obba.Server=" + ServerFixture.Proxy + ":udp -h a=b -p 1\nObba.Client.AutoStartLocalServer=false\n"));
        Assert.Equal("OK", obba.getProperty("test.client.connection"));
    }

    [Fact]
    public void RegistersAndUnregistersTheProgrammableKey()
    {
        // The key name is the class GUID, upper-cased and in braces, under HKCR\CLSID.
        string clsid = @"CLSID\{" + typeof(Functions).GUID.ToString().ToUpper() + "}";
        Registry.ClassesRoot.CreateSubKey(clsid + @"\InprocServer32").Close();
        try
        {
            // As the registrar does: the one registration function, found by its attribute.
            typeof(Functions).GetMethods().Single(m => m.IsDefined(typeof(ComRegisterFunctionAttribute), false)).Invoke(null, new object[] { typeof(Functions) });
            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(clsid + @"\Programmable"));
            Assert.EndsWith("mscoree.dll", (string)Registry.ClassesRoot.OpenSubKey(clsid + @"\InprocServer32").GetValue(""));

            Functions.UnregisterFunction(typeof(Functions));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(clsid + @"\Programmable"));
        }
        finally
        {
            // Deletes the whole tree, without throwing if it is gone, so cleanup holds whether or
            // not unregistering ran.
            Registry.ClassesRoot.DeleteSubKeyTree(clsid, false);
        }
    }
}
