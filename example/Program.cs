// Does the spreadsheet's part: creates Functions, fills inputs made by its factory, makes a number,
// a vector and an object, calls a method, and prints what comes back.
using System;
using Obba;

public static class Program
{
    public static void Main()
    {
        Functions obba = new Functions();
        DatatypeFactory factory = obba.getDatatypeFactory();

        Console.WriteLine("makePrimitive: " + obba.makePrimitive("x", "double", 2.5));
        DoubleVector values = factory.createDoubleVector();
        // The vector gets its size of 3 before the three setValue calls fill positions 0 to 2.
        values.setSize(3);
        values.setValue(0, 1.5);
        values.setValue(1, 2.5);
        values.setValue(2, 4.0);
        Console.WriteLine("makePrimitive: " + obba.makePrimitive("values", "double[]", values));

        StringVector parameters = factory.createStringVector();
        parameters.set(new[] { "values" });
        // The constructor argument is the label "values" given to makePrimitive above, not the
        // numbers; the type string is the .NET reflection name of List<double>, where `1 counts
        // one generic argument.
        Console.WriteLine("makeObject: " + obba.makeObject("list", "System.Collections.Generic.List`1[System.Double]", parameters));

        parameters.set(new[] { "x" });
        Console.WriteLine("callMethod: " + obba.callMethod("position", "list", "IndexOf", parameters));
        // With size 0, ToArray is called with no arguments.
        parameters.setSize(0);
        Console.WriteLine("callMethod: " + obba.callMethod("copy", "list", "ToArray", parameters));

        // "position" and "copy" are the labels that the two callMethod calls passed first, so
        // their results are read back here by name.
        foreach (string label in new[] { "x", "position", "copy", "list" })
        {
            Console.WriteLine(label + " (" + obba.getObjectType(label) + ") = " + show(obba.getObject(label)));
        }
        Console.WriteLine("shutdownLocalServer: " + obba.shutdownLocalServer());
    }

    /// <summary>
    /// A value that is neither a DoubleValue nor a DoubleVector is cast to StringValue.
    /// </summary>
    private static string show(Datatype value)
    {
        if (value is DoubleValue)
        {
            return ((DoubleValue)value).getData().ToString();
        }
        if (value is DoubleVector)
        {
            return string.Join(", ", ((DoubleVector)value).getData());
        }
        return ((StringValue)value).getData();
    }
}
