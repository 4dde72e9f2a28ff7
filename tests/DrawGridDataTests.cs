using System.Collections.Generic;
using System.Linq;
using Xunit;

public class DrawGridDataTests
{
    // The walk starts on cell 0, spirals in over every cell, then spirals out over every cell.
    [Theory]
    [InlineData(4, 6)]
    [InlineData(5, 5)]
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
}
