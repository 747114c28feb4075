/*
 * Defines the value wrappers that carry doubles and strings, as scalars, vectors and jagged
 * matrices, between COM callers and Functions, plus a factory that hands out empty ones. Each
 * wrapper keeps its values in a public data field that Functions reads or fills directly. A caller
 * either builds a wrapper from an array through set, which copies element by element, or sizes it
 * with setSize and fills it with setValue, or passes a flat array through setFromArray. getData on
 * the matrices converts to a rectangular array for the caller.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Obba
{
    /// <summary>
    /// Base of every datatype passed to and returned by Functions.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public abstract class Datatype
    {
    }

    /// <summary>
    /// Same layout and rules as DoubleMatrix, holding strings; new cells start as null.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class StringMatrix : Datatype 
    {
        /// <summary>
        /// Jagged rows; null until set, setSize or setFromArray runs.
        /// </summary>
        public string[][] data;
        
        public StringMatrix()
        {	
        }
        public StringMatrix(string[][] value)
        {
            set(value);
        }
        public StringMatrix (int rows, int cols)
        {
            setSize(rows, cols);
        }
			
        public void set(string[][] inputVector)
        {
            // Copies one level deep into new arrays, so later changes to the caller's arrays do
            // not show here; a null input or null row throws NullReferenceException.
            data = new string[inputVector.Length][];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = new String[inputVector[i].Length];
                for (int j = 0; j < data[i].Length; j++)
                {
                    data[i][j] = inputVector[i][j];
                }
            }
        }

        public void setSize (int rows, int cols)
        {
            // Replaces any earlier data; every cell starts null.
            data = new String[rows][];
            for (int i = 0; i < rows; i++)
            {
                data[i] = new String[cols];
            }
        }

        public void setValue(int row, int col, string value)
        {
            data[row][col] = value;
        }

        /// <summary>
        /// Unpacks a flat row-major array: with rows 2 and cols 3, elements a,b,c,d,e,f become rows
        /// [a,b,c] and [d,e,f]. The object must be a string[] or the cast throws
        /// InvalidCastException; fewer than rows*cols elements throws IndexOutOfRangeException, and
        /// extra ones are ignored.
        /// </summary>
        public void setFromArray(int rows, int cols, ref object inputVectorObject)
        {
            string[] inputVector = (string[])inputVectorObject;
            int i=0;
            data = new string[rows][];
            for (int row = 0; row < rows; row++)
            {
                data[row] = new string[cols];
                for (int col = 0; col < cols; col++)
                {
                    data[row][col] = inputVector[i++];
                }
            }
        }

        public string getValue(int row, int col)
        {
            return data[row][col];
        }

        public string[,] getData()
        {
            // Sized from rows() and cols(), so null or empty data yields a 0 by 0 array; every row
            // is taken to be as long as row 0.
            string[,] result = new string[rows(), cols()];

            for (int i=0; data != null && i < data.Length; i++) {
                for (int j=0; j < data[i].Length; j++) {
                    result[i, j] = data[i][j];
                }
            }
            return result;
        }

        public int rows()
        {
            if (data == null)
            {
                return 0;
            }
            return data.Length;
        }

        /// <summary>
        /// Width is taken from row 0 alone.
        /// </summary>
        public int cols()
        {
            if (data == null || data.Length == 0)
            {
                return 0;
            }
            return data[0].Length;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class StringValue : Datatype 
    {
        public string data;
			
        public StringValue(string value)
        {
            data = value;
        }
			
        public void set(string inputValue)
        {	
            data = inputValue;
        }
			
        public string getData()
        {
            return data;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class StringVector : Datatype 
    {
        /// <summary>
        /// Null until set, setSize or setFromArray runs; get and getData return this same array,
        /// not a copy.
        /// </summary>
        public string[] data;

        public StringVector()
        {	
        }
			
        public StringVector (int size)
        {
            setSize(size);
        }
			
        public StringVector(string[] inputVector)
        {
            set(inputVector);
        }
			
        /// <summary>
        /// Copies into a new array of the same length; a null input throws.
        /// </summary>
        public void set(string[] inputVector)
        {
            data = new string[inputVector.Length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = inputVector[i];
            }
        }

        public void setSize(int size)
        {
            data = new string[size];
        }
        
        public void setValue(int index, string value)
        {
            data[index] = value;
        }

        /// <summary>
        /// Takes the array boxed as object by reference; it must be a string[] or the cast throws,
        /// and set then copies it.
        /// </summary>
        public void setFromArray(ref object inputVectorObject)
        {
            string[] inputVector = (string[]) inputVectorObject;
            set(inputVector);
        }

        /// <summary>
        /// Concatenates the other vector's elements after these: [a,b] with [c] gives [a,b,c]. Both
        /// data arrays must be non-null, since the Enumerable methods throw ArgumentNullException
        /// on null.
        /// </summary>
        public void appendValue(StringVector vector)
        {
            data = data.ToList<string>().
                     Concat(vector.data).
                     ToArray();
        }
        
        /// <summary>
        /// Same array as getData.
        /// </summary>
        public string[] get()
        {
            return data;
        }

        public string getValue(int index)
        {
            return data[index];
        }

        public string[] getData()
        {
            return data;
        }
    }

    /// <summary>
    /// Jagged double matrix for COM; rows are assumed to share the first row's length.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class DoubleMatrix : Datatype 
    {
        public double[][] data;
        
        public DoubleMatrix()
        {	
        }
        public DoubleMatrix(double[][] value)
        {
            set(value);
        }
        public DoubleMatrix (int rows, int cols)
        {
            setSize(rows, cols);
        }
			
        public void set(double[][] inputVector)
        {
            // Deep-copies the rows as StringMatrix.set does.
            data = new double[inputVector.Length][];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = new double[inputVector[i].Length];
                for (int j = 0; j < data[i].Length; j++)
                {
                    data[i][j] = inputVector[i][j];
                }
            }
        }

        /// <summary>
        /// Every cell starts at 0.0.
        /// </summary>
        public void setSize (int rows, int cols)
        {
            data = new double[rows][];
            for (int i = 0; i < rows; i++)
            {
                data[i] = new double[cols];
            }
        }

        public void setValue(int row, int col, double value)
        {
            data[row][col] = value;
        }

        /// <summary>
        /// Flat row-major input: rows 2 and cols 2 with [1,2,3,4] give [[1,2],[3,4]]; an object
        /// that is not a double[] fails the cast and a short array throws IndexOutOfRangeException.
        /// </summary>
        public void setFromArray(int rows, int cols, ref object inputVectorObject)
        {
            double[] inputVector = (double[])inputVectorObject;
            int i=0;
            data = new double[rows][];
            for (int row = 0; row < rows; row++)
            {
                data[row] = new double[cols];
                for (int col = 0; col < cols; col++)
                {
                    data[row][col] = inputVector[i++];
                }
            }
        }

        public double getValue(int row, int col)
        {
            return data[row][col];
        }

        /// <summary>
        /// Size comes from row 0; a longer later row goes out of range, a shorter one leaves zeros.
        /// </summary>
        public double[,] getData()
        {
            double[,] result = new double[rows(), cols()];

            for (int i=0; data != null && i < data.Length; i++) {
                for (int j=0; j < data[i].Length; j++) {
                    result[i, j] = data[i][j];
                }
            }
            return result;
        }

        public int rows()
        {
            if (data == null)
            {
                return 0;
            }
            return data.Length;
        }

        /// <summary>
        /// Returns 0 for null or empty data, otherwise the length of row 0.
        /// </summary>
        public int cols()
        {
            if (data == null || data.Length == 0)
            {
                return 0;
            }
            return data[0].Length;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class DoubleValue : Datatype 
    {
        /// <summary>
        /// getObject uses this wrapper for every numeric, Boolean and Date type.
        /// </summary>
        public double data;
			
        public DoubleValue(double value)
        {
            data = value;
        }
			
        public void set(double inputValue)
        {	
            data = inputValue;
        }
			
        public double getData()
        {
            return data;
        }
    }

    /// <summary>
    /// Double vector for COM; data stays null until set or setSize is called.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class DoubleVector : Datatype 
    {
        public double[] data;

        public DoubleVector()
        {	
        }
			
        public DoubleVector (int size)
        {
            setSize(size);
        }
			
        public DoubleVector(double[] inputVector)
        {
            set(inputVector);
        }
			
        /// <summary>
        /// Copies into a new array, so the caller keeps its own.
        /// </summary>
        public void set(double[] inputVector)
        {
            data = new double[inputVector.Length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = inputVector[i];
            }
        }

        public void setSize(int size)
        {
            data = new double[size];
        }
        
        public void setValue(int index, double value)
        {
            data[index] = value;
        }

        /// <summary>
        /// Unboxes a double[] passed by reference and copies it; other array types fail the cast.
        /// </summary>
        public void setFromArray(ref object inputVectorObject)
        {
            double[] inputVector = (double[]) inputVectorObject;
            set(inputVector);
        }

        public double getValue(int index)
        {
            return data[index];
        }

        public double[] getData()
        {
            return data;
        }
    }

    /// <summary>
    /// Gives a COM caller, which cannot call constructors with arguments, new empty input objects
    /// to fill and pass to Functions.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class DatatypeFactory
    {
        /// <summary>
        /// The returned objects have null data until they are sized or set.
        /// </summary>
        public DoubleVector createDoubleVector()
        {
            return new DoubleVector();
        }

        public DoubleMatrix createDoubleMatrix()
        {
            return new DoubleMatrix();
        }

        public StringVector createStringVector()
        {
            return new StringVector();
        }

        public StringMatrix createStringMatrix()
        {
            return new StringMatrix();
        }
    }
}
