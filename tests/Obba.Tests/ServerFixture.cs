using System;
using System.IO;
using Obba;
using Xunit;

/// <summary>The server stand-in on a test port, shared by the tests that talk to it.</summary>
public class ServerFixture : IDisposable
{
    public const string Proxy = "obba:tcp -h 127.0.0.1 -p 10101";
    public readonly Ice.Communicator communicator = ObbaServerStandIn.Program.start(10101);
    private readonly string home_ = home("Obba.Server.Port=10101\nObba.Client.AutoStartLocalServer=false\n");

    /// <summary>A new folder holding an ObbaClient.properties with these settings.</summary>
    public static string home(string settings)
    {
        string folder = Path.Combine(Path.GetTempPath(), "obba-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "ObbaClient.properties"), settings);
        return folder;
    }

    /// <summary>Functions as the spreadsheet makes it, with OBBA_HOME set to folder.</summary>
    public static Functions functions(string folder)
    {
        Environment.SetEnvironmentVariable("OBBA_HOME", folder);
        return new Functions();
    }

    public Functions functions()
    {
        return functions(home_);
    }

    public void Dispose()
    {
        communicator.destroy();
    }
}

[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<ServerFixture>
{
}
