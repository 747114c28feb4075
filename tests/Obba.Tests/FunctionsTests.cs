using System;
using System.IO;
using System.Linq;
using info.obba.server;
using Obba;
using Xunit;

/// <summary>Each call of Functions, made as the spreadsheet makes it, against the server stand-in.</summary>
[Collection("server")]
public class FunctionsTests
{
    /// <summary>
    /// The .NET full name of List&lt;double&gt;, which makeObject is given as a class name.
    /// </summary>
    private const string DoubleList = "System.Collections.Generic.List`1[System.Double]";
    /// <summary>
    /// xUnit builds a new test class instance per test, so each test gets its own Functions
    /// connected to the shared server.
    /// </summary>
    private readonly Functions obba_;

    public FunctionsTests(ServerFixture server)
    {
        // OBBA_HOME points at a folder whose properties name port 10101 and turn off auto-starting
        // a local server.
        obba_ = server.functions();
    }

    /// <summary>
    /// Parameter lists for makeObject, callMethod and runMethod are passed as a StringVector of
    /// labels.
    /// </summary>
    private static StringVector handles(params string[] labels)
    {
        return new StringVector(labels);
    }

    [Fact]
    public void ConnectsToTheServerThatObbaHomeNames()
    {
        Assert.Equal("OK", obba_.getProperty("test.client.connection"));
        // makePrimitive answers with the label it stored under.
        Assert.Equal("f.connect", obba_.makePrimitive("f.connect", "double", 1.0));
    }

    [Fact]
    public void AppendsAssembliesToTheClasspath()
    {
        // An empty properties file is written too; the folder serves only as a place to put an
        // assembly.
        string folder = ServerFixture.home("");
        string dll = Path.Combine(folder, "Ice.dll");
        // Copies a real assembly into the folder so both classpath calls have a loadable file.
        File.Copy(typeof(Ice.Communicator).Assembly.Location, dll);

        Assert.Equal(dll, obba_.appendToClasspath(dll));
        // The folder holds only Ice.dll, so appending the whole folder reports that one path.
        Assert.Equal(dll, obba_.appendAllToClasspath(folder));
    }

    [Fact]
    public void MakesPrimitivesFromEveryInputKindOfTheFactory()
    {
        // The factory returns empty datatypes that are then filled with set.
        DatatypeFactory factory = obba_.getDatatypeFactory();
        DoubleVector doubleVector = factory.createDoubleVector();
        doubleVector.set(new[] { 1.0, 2.0 });
        DoubleMatrix doubleMatrix = factory.createDoubleMatrix();
        doubleMatrix.set(new[] { new[] { 1.0 }, new[] { 0.0 } });
        StringVector stringVector = factory.createStringVector();
        stringVector.set(new[] { "a" });
        StringMatrix stringMatrix = factory.createStringMatrix();
        stringMatrix.set(new[] { new[] { "a", "b" } });

        obba_.makePrimitive("f.double", "double", 1.5);
        obba_.makePrimitive("f.string", "String", "s");
        obba_.makePrimitive("f.doubleVector", "double[]", doubleVector);
        obba_.makePrimitive("f.doubleMatrix", "boolean[][]", doubleMatrix);
        obba_.makePrimitive("f.stringVector", "String[]", stringVector);
        obba_.makePrimitive("f.stringMatrix", "String[][]", stringMatrix);

        // Scalars come back as boxed Java class names and arrays as JVM descriptors: [D is
        // double[], [[Z is boolean[][], [L...; an object array.
        Assert.Equal(new[] { "java.lang.Double", "java.lang.String", "[D", "[[Z", "[Ljava.lang.String;", "[[Ljava.lang.String;" },
                     new[] { "f.double", "f.string", "f.doubleVector", "f.doubleMatrix", "f.stringVector", "f.stringMatrix" }.Select(obba_.getObjectType));
    }

    [Fact]
    public void UntypedMakePrimitivePicksTheCallByRuntimeType()
    {
        // Typed as object so the untyped makePrimitive overload is chosen and must dispatch on
        // each value's runtime type.
        object[] values = { 1.5, "s", new DoubleVector(new[] { 1.0 }), new DoubleMatrix(new[] { new[] { 1.0 } }),
                            new StringVector(new[] { "a" }), new StringMatrix(new[] { new[] { "a" } }) };
        // The requested type need not match the value's kind: 1.5 stored as "int" becomes a
        // java.lang.Integer.
        string[] types = { "int", "char", "float[]", "double[][]", "String[]", "String[][]" };
        string[] expected = { "java.lang.Integer", "java.lang.Character", "[F", "[[D", "[Ljava.lang.String;", "[[Ljava.lang.String;" };
        for(int i = 0; i < values.Length; ++i)
        {
            obba_.makePrimitive("f.untyped" + i, types[i], values[i]);
            Assert.Equal(expected[i], obba_.getObjectType("f.untyped" + i));
        }
        // A boxed int is none of the six handled runtime types, so the untyped overload refuses
        // it.
        Assert.Throws<NotSupportedException>(() => obba_.makePrimitive("f.int", "int", (object)3));
    }

    [Fact]
    public void MakesAnObjectByClassNameFromParameterHandles()
    {
        obba_.makePrimitive("f.text", "String", "abc");
        // The constructor argument is looked up by label, so this builds a StringBuilder from
        // "abc".
        Assert.Equal("f.builder", obba_.makeObject("f.builder", "System.Text.StringBuilder", handles("f.text")));
        Assert.Equal("System.Text.StringBuilder", obba_.getObjectType("f.builder"));
        Assert.Equal("abc", ((StringValue)obba_.getObject("f.builder")).getData());
    }

    [Fact]
    public void CallsAndRunsMethodsStoringTheirResults()
    {
        obba_.makePrimitive("f.values", "double[]", new DoubleVector(new[] { 1.0, 2.0 }));
        // The list starts with the two doubles of f.values.
        obba_.makeObject("f.list", DoubleList, handles("f.values"));
        obba_.makePrimitive("f.three", "int", 3.0);

        // Add returns nothing, so callMethod answers with the object's label and stores nothing
        // under f.void, as the last assertion shows.
        Assert.Equal("f.list", obba_.callMethod("f.void", "f.list", "Add", handles("f.three")));
        // get_Count is the property getter; 2 initial elements plus the one added give 3.
        Assert.Equal("f.count", obba_.runMethod("f.count", "f.list", "get_Count", handles()));
        Assert.Equal(3.0, ((DoubleValue)obba_.getObject("f.count")).getData());
        Assert.Throws<ObbaException>(() => obba_.getHandle("f.void"));
    }

    [Fact]
    public void CastObjectLooksMethodsUpOnTheCastType()
    {
        obba_.makeObject("f.empty", DoubleList, handles());
        obba_.makePrimitive("f.four", "double", 4.0);

        // After the cast, method lookup uses IList, whose Add returns the new index, so f.index is
        // stored as an Integer.
        Assert.Equal("f.empty", obba_.castObject("f.empty", "System.Collections.IList"));
        obba_.callMethod("f.index", "f.empty", "Add", handles("f.four"));
        Assert.Equal("java.lang.Integer", obba_.getObjectType("f.index"));
        // A cast to a type the list does not implement is refused.
        Assert.Throws<ObbaException>(() => obba_.castObject("f.empty", "System.String"));
    }

    [Fact]
    public void GetHandleNamesAStoredObject()
    {
        obba_.makePrimitive("f.handle", "double", 1.0);
        Assert.Equal("f.handle", obba_.getHandle("f.handle"));
    }

    [Fact]
    public void UnknownLabelArrivesAsObbaException()
    {
        // The server's text arrives in the exception's message field.
        Assert.Equal("no object f.unknown", Assert.Throws<ObbaException>(() => obba_.getObject("f.unknown")).message);
    }

    [Fact]
    public void GetObjectPicksTheDatatypeByJavaTypeName()
    {
        obba_.makePrimitive("f.date", "java.util.Date", 45000.0);
        // The string "true" stored as boolean reads back as the double 1.0.
        obba_.makePrimitive("f.flag", "boolean", "true");
        // An int[] reads back as a DoubleVector, and a char[] below as a StringVector.
        obba_.makePrimitive("f.ints", "int[]", new DoubleVector(new[] { 1.0, 2.0 }));
        obba_.makePrimitive("f.matrix", "double[][]", new DoubleMatrix(new[] { new[] { 1.0, 2.0 } }));
        obba_.makePrimitive("f.word", "String", "w");
        obba_.makePrimitive("f.chars", "char[]", new StringVector(new[] { "a", "b" }));
        obba_.makePrimitive("f.grid", "String[][]", new StringMatrix(new[] { new[] { "x" } }));

        Assert.Equal("java.util.Date", obba_.getObjectType("f.date"));
        Assert.Equal(45000.0, ((DoubleValue)obba_.getObject("f.date")).getData());
        Assert.Equal(1.0, ((DoubleValue)obba_.getObject("f.flag")).getData());
        Assert.Equal(new[] { 1.0, 2.0 }, ((DoubleVector)obba_.getObject("f.ints")).getData());
        Assert.Equal(2.0, ((DoubleMatrix)obba_.getObject("f.matrix")).getValue(0, 1));
        Assert.Equal("w", ((StringValue)obba_.getObject("f.word")).getData());
        Assert.Equal(new[] { "a", "b" }, ((StringVector)obba_.getObject("f.chars")).getData());
        Assert.Equal("x", ((StringMatrix)obba_.getObject("f.grid")).getValue(0, 0));
    }

    [Fact]
    public void ReleaseObjectRemovesItAtOnce()
    {
        obba_.makePrimitive("f.released", "double", 1.0);
        Assert.Equal("f.released", obba_.releaseObject("f.released"));
        Assert.Throws<ObbaException>(() => obba_.getHandle("f.released"));
    }

    [Fact]
    public void DeferredReleaseHappensWhenObjectsSync()
    {
        obba_.makePrimitive("f.later", "double", 1.0);
        obba_.makePrimitive("f.kept", "double", 1.0);

        // The deferred release only marks the object; it stays reachable until a sync succeeds.
        Assert.Equal("f.later", obba_.releaseObjectDeferred("f.later"));
        // A sync that names a missing label fails and, as the next line checks, performs no
        // pending release.
        Assert.Throws<ObbaException>(() => obba_.syncObjects(handles("f.kept", "f.missing")));
        Assert.Equal("f.later", obba_.getHandle("f.later"));
        // Once a sync succeeds, f.later is gone while the listed f.kept remains.
        obba_.syncObjects(handles("f.kept"));
        Assert.Throws<ObbaException>(() => obba_.getHandle("f.later"));
        Assert.Equal("f.kept", obba_.getHandle("f.kept"));
    }

    [Fact]
    public void SavedObjectsLoadBackUnderTheirLabels()
    {
        string file = Path.Combine(ServerFixture.home(""), "objects.bin");
        obba_.makePrimitive("f.saved", "double", 2.0);
        obba_.makePrimitive("f.other", "String", "o");

        // saveObjects answers with the file path.
        Assert.Equal(file, obba_.saveObjects(file, handles("f.saved", "f.other")));
        obba_.releaseObject("f.saved");
        obba_.releaseObject("f.other");
        // Only the labels listed are loaded, so f.other stays absent although it was saved.
        Assert.Equal(new[] { "f.saved" }, obba_.loadObjects(file, handles("f.saved")));
        Assert.Equal(2.0, ((DoubleValue)obba_.getObject("f.saved")).getData());
        Assert.Throws<ObbaException>(() => obba_.getHandle("f.other"));
    }

    [Fact]
    public void VisibleControlPanelListsTheObjectsOfTheClient()
    {
        obba_.makePrimitive("f.panel", "double", 1.0);
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // The visible control panel is expected to write its object listing to the console, so
        // output is captured here.
        Console.SetOut(output);
        try
        {
            obba_.setControlPanelVisible(true);
        }
        finally
        {
            // Restored in finally so a failing call cannot leave the console redirected for later
            // tests.
            Console.SetOut(console);
        }
        Assert.Contains("Objects of Excel:", output.ToString());
        // Each listed object appears as its label, a tab, and its Java type.
        Assert.Contains("f.panel\tjava.lang.Double", output.ToString());
    }

    [Fact]
    public void DebuggingInfoIsKeptByKey()
    {
        obba_.setDebuggingInfo("f.debug", "on");
        Assert.Equal("on", obba_.getDebuggingInfo("f.debug"));
        // An unknown key answers with an empty string rather than throwing.
        Assert.Equal("", obba_.getDebuggingInfo("f.undebugged"));
    }

    [Fact]
    public void PropertiesAndTestKeysAnswer()
    {
        Assert.Equal("OK", obba_.getProperty("test.client.com"));
        Assert.Equal("OK", obba_.getProperty("test.client.tcp"));
        // Reports true although auto-start is off, because the fixture's server is already
        // running.
        Assert.True(obba_.IsLocalServerRunning);
        obba_.setProperty("f.colour", "blue");
        Assert.Equal("blue", obba_.getProperty("f.colour"));
        Assert.Equal("", obba_.getProperty("f.unset"));
    }
}
