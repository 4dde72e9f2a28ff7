using System.Collections.Generic;
using System.Linq;
using Xunit;

public class DrawGridDataTests
{
    // The walk starts on cell 0, spirals in over every cell, then spirals out over every cell.
    [Theory]
    [InlineData(4, 6)]
    [InlineData(5, 5)]
    [InlineData(3, 5)]
    [InlineData(5, 3)]
    public void FirstPassSpiralsInAndSecondPassSpiralsOutOverEveryCell(int rows, int columns)
    {
        DrawGridData grid = new DrawGridData(rows, columns);
        int cells = rows * columns;
        List<int> inward = new List<int> { 0 };
        for (int i = 1; i < cells; i++)
            inward.Add(grid.GetNextStep());
        List<int> outward = new List<int>();
        for (int i = 0; i < cells - 1; i++)
            outward.Add(grid.GetNextStep());

        Assert.Equal(Enumerable.Range(0, cells), inward.OrderBy(n => n));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }.Take(columns), inward.Take(columns));
        Assert.Equal(cells - 1, outward.Distinct().Count());
        int last = outward.Last();
        Assert.True(last / columns == 0 || last / columns == rows - 1 || last % columns == 0 || last % columns == columns - 1);
    }

    // A later inward pass starts on the cell it turned to and counts the cells behind it on that
    // side as drawn: above it on the right column of a 3x3, right of it (not itself again) on the
    // bottom row of a 4x3, below it on the left column of a 5x4 (no corner there). So it goes round
    // the outer ring into the inner one and ends in the centre (the 4x3 then turns back out).
    [Theory]
    [InlineData(3, 3, 16, new[] { 5, 8, 7, 6, 3, 0, 1, 4 })]
    [InlineData(4, 3, 23, new[] { 10, 9, 6, 3, 0, 1, 2, 5, 8, 7, 4, 7, 4 })]
    [InlineData(5, 4, 38, new[] { 12, 8, 4, 0, 1, 2, 3, 7, 11, 15, 19, 18, 17, 13 })]
    public void LaterInwardPassGoesRoundFromWhereItTurned(int rows, int columns, int earlier, int[] expected)
    {
        DrawGridData grid = new DrawGridData(rows, columns);
        for (int i = 0; i < earlier; i++)
            grid.GetNextStep();

        Assert.Equal(expected, Enumerable.Range(0, expected.Length).Select(i => grid.GetNextStep()).ToArray());
    }
}
