/*
 * Checks that DoubleMatrix.setFromArray reads a flat array of six values as two rows of three,
 * seen through both the jagged data rows and the rectangular getData grid.
 */
using Obba;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DatatypeTests
{
    [Fact]
    public void SetFromArrayFillsRowByRowAndGetDataGivesTheGrid()
    {
        DoubleMatrix matrix = new DoubleMatrix();
        object flat = new double[] { 1, 2, 3, 4, 5, 6 };
        matrix.setFromArray(2, 3, ref flat);

        double[,] grid = matrix.getData();

        Assert.Equal(new[] { 2, 3 }, new[] { grid.GetLength(0), grid.GetLength(1) });
        Assert.Equal(new double[] { 1, 2, 3 }, matrix.data[0]);
        // Row 1, column 2 is flat index 1*3+2 = 5, which holds 6.
        Assert.Equal(6, grid[1, 2]);
        Assert.Equal(4, grid[1, 0]);
    }
}
