/*
 * Produces, one call at a time, the row-major cell indices of a walk that spirals ring by ring
 * through a row-by-column grid. The walk goes first inward, then back outward, and reverses each
 * time every cell has been counted. The constructor numbers the rings (outermost highest,
 * innermost 1), stores each ring's size and the outer and inner bounds, and ClearData puts the
 * walker at the top-left cell heading right. Each GetNextStep moves one cell, turning clockwise
 * when the next cell is off-grid, already visited this pass, or in another ring. On reversal the
 * per-ring visited maps are cleared, and StartNewRound pre-marks cells already passed.
 */
using System;
using System.Collections.Generic;

/**
	Grid:

	* 偶数圈 * 最后一次是从内测到外侧
	222222
	222222
	222222
	222222

	* 奇数圈 * 最后一次是从外侧到内测，要不然不会结束
	1111
	1221
	1221
	1111
*/
public class DrawGridData
{
    /// <summary>
    /// A logic Point.
    /// </summary>
    private struct Point
    {
        /// <summary>
        /// x is the row and y the column: the constructor fills m_Point[i, j] with Point(i, j), and
        /// GetNextPoint moves Down by changing x.
        /// </summary>
        private int _x;
        private int _y;
        /// <summary>
        /// Ring number set by SetPointRound: the outermost ring gets the highest value, the
        /// innermost 1; it stays 0 until assigned.
        /// </summary>
        private int m_RoundIndex;

        public Point(int x, int y)
        {
            _x = x;
            _y = y;
            m_RoundIndex = 0;
        }

        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        public int RoundIndex
        {
            get { return m_RoundIndex; }
            set { m_RoundIndex = value; }
        }

        public static Point zero
        {
            get { return new Point(0, 0); }
        }

        public override string ToString()
        {
            return String.Format("X: {0},Y: {1}", x, y);
        }
    }

    /// <summary>
    /// Inclusive bounds of one ring as SetPointRound fills them: xMin and xMax are column indices,
    /// yMin and yMax row indices.
    /// </summary>
    private struct GridEdge
    {
        public int xMin;
        public int xMax;
        public int yMin;
        public int yMax;
    }

    /// <summary>
    /// The move direction.
    /// </summary>
    private enum MoveDirection
    {
        Up,
        Down,
        Left,
        Right
    }

    /// <summary>
    /// Direction of the current pass: OutToIn walks from the outermost ring toward ring 1, InToOut
    /// the reverse; ResetRound toggles it each time a full pass is counted.
    /// </summary>
    private enum TurnType
    {
        OutToIn,
        InToOut
    }

    /// <summary>
    /// Grid cells indexed [row, column]; each holds its own coordinates and ring number.
    /// </summary>
    private Point[,] m_Point;
    private int m_Row = 0;
    private int m_Column = 0;
    /// <summary>
    /// Cells counted in the current pass, including cells pre-marked by StartNewRound; reaching
    /// m_Row * m_Column ends the pass.
    /// </summary>
    private int m_Step = 1;
    /// <summary>
    /// Ring currently being walked; it selects which visited map CheckPointHasDraw and
    /// AddCachePoint use.
    /// </summary>
    private int m_CurRound = 0;
    /// <summary>
    /// Number of rings, from GetRound; also the index of the outermost ring.
    /// </summary>
    private int m_GridRound = 0;

    /// <summary>
    /// Walk state that ClearData resets: pass direction, current cell and heading.
    /// </summary>
    private TurnType m_TurnType = TurnType.OutToIn;
    private Point m_CurPoint = Point.zero;
    private MoveDirection m_MoveDir = MoveDirection.Right;

    /// <summary>
    /// Bounds of ring 1 and of the outermost ring. With only one ring m_InnerEdge is never set and
    /// stays all zero, and StartNewRound then uses only m_OuterEdge.
    /// </summary>
    private GridEdge m_InnerEdge = new GridEdge();
    private GridEdge m_OuterEdge = new GridEdge();

    /// <summary>
    /// Ring number to cell count, e.g. a 4x4 grid gives ring 2 = 12 and ring 1 = 4.
    /// </summary>
    private Dictionary<int, int> m_RoundCountDic = new Dictionary<int, int>();
    /// <summary>
    /// Ring number to the cells visited in that ring during the current pass, keyed by GetPointKey;
    /// holds keys 1..m_GridRound after InitCacheDic.
    /// </summary>
    private Dictionary<int, Dictionary<int, Point>> m_CachePointDic = new Dictionary<int, Dictionary<int, Point>>();

    /// <summary>
    /// Only a 1x1 grid is rejected. SetPointRound must run before ClearData, which rebuilds the
    /// visited maps from m_GridRound and records the start cell under it.
    /// </summary>
    public DrawGridData(int row, int column)
    {
        if (row == 1 && column == 1)
        {
            throw new Exception("Grid must large than (1,1)");
        }

        m_Row = row;
        m_Column = column;
        m_Point = new Point[row, column];

        for (int i = 0; i < m_Row; i++)
        {
            for (int j = 0; j < m_Column; j++)
            {
                m_Point[i, j] = new Point(i, j);
            }
        }

        SetPointRound();

        ClearData();
    }

    // Init Round.Key.
    private void InitCacheDic()
    {
        // Dictionary.Add throws on an existing key, so this can only run on an empty
        // m_CachePointDic, as in ClearDrawRecord after its Clear.
        for (int i = 1; i <= m_GridRound; i++)
        {
            m_CachePointDic.Add(i, new Dictionary<int, Point>());
        }
    }

    /// <summary>
    /// Set The Point in which round.
    /// </summary>
    private void SetPointRound()
    {
        m_GridRound = GetRound(m_Row, m_Column);
        // Starting at the outermost ring matches the OutToIn start that ClearData sets up.
        m_CurRound = m_GridRound;

        int tmpRoundIndex = m_GridRound;
        InitCacheDic();

        // Here X is a column and Y a row (m_Point[minY, xIndex]), the reverse of the Point naming.
        // Each iteration peels one ring: the bounds shrink by one on every side and the ring
        // number drops by one, so the first ring gets m_GridRound.
        int minX = 0;
        int minY = 0;
        int maxX = m_Column - 1;
        int maxY = m_Row - 1;

        for (; minX <= maxX && minY <= maxY && tmpRoundIndex > 0;
             minX++, minY++, maxX--, maxY--, tmpRoundIndex--)
        {
            // * Step 1 Process 2 Edge of Matrix *
            for (int xIndex = minX; xIndex <= maxX; xIndex++)
            {
                // Top and bottom rows of the ring; in a one-row ring both writes hit the same row.
                m_Point[minY, xIndex].RoundIndex = tmpRoundIndex;
                m_Point[maxY, xIndex].RoundIndex = tmpRoundIndex;
            }

            // * Step 2 Process Mid Line of Matrix *
            for (int yIndex = minY + 1; yIndex < maxY; yIndex++)
            {
                // Left and right columns, without the corners the row loop already set.
                m_Point[yIndex, minX].RoundIndex = tmpRoundIndex;
                m_Point[yIndex, maxX].RoundIndex = tmpRoundIndex;
            }

            // The first iteration is the outermost ring and the ring numbered 1 is the last; with
            // a single ring only this first branch runs.
            if (m_GridRound == tmpRoundIndex)
            {
                m_OuterEdge.xMin = minX;
                m_OuterEdge.xMax = maxX;
                m_OuterEdge.yMin = minY;
                m_OuterEdge.yMax = maxY;
            }
            else if (tmpRoundIndex == 1)
            {
                m_InnerEdge.xMin = minX;
                m_InnerEdge.xMax = maxX;
                m_InnerEdge.yMin = minY;
                m_InnerEdge.yMax = maxY;
            }

            // Inner rings are still 0 here, so scanning the whole grid counts just this ring's
            // cells. Example 5x5: ring 3 = 16, ring 2 = 8, ring 1 = 1.
            int Tcount = 0;
            for (int yIndex = 0; yIndex < m_Row; yIndex++)
            {
                for (int xIndex = 0; xIndex < m_Column; xIndex++)
                {
                    if (tmpRoundIndex == m_Point[yIndex, xIndex].RoundIndex)
                    {
                        Tcount += 1;
                    }
                }
            }

            m_RoundCountDic.Add(tmpRoundIndex, Tcount);
        }
    }

    #region Private Function

    /// <summary>
    /// A cell already present is left as is, so repeats don't change the count. The ring must be a
    /// key in 1..m_GridRound, or the dictionary indexer throws KeyNotFoundException.
    /// </summary>
    private void AddCachePoint(int round, Point p, Dictionary<int, Dictionary<int, Point>> dic)
    {
        Dictionary<int, Point> PointDic = dic[round];
        int key = GetPointKey(p);
        if (!PointDic.ContainsKey(key))
        {
            PointDic.Add(key, p);
        }
    }

    /// <summary>
    /// One ring when either side is 2 or less; otherwise both sides shrink by 2 until one reaches 0
    /// or below. Example: 5x5 runs 5, 3, 1, -1 and gives 3; 3x4 runs to (1, 2) then (-1, 0) and
    /// gives 2.
    /// </summary>
    private int GetRound(int width, int height)
    {
        int Round = 0;
        if (width <= 2 || height <= 2)
        {
            Round = 1;
            return Round;
        }

        while (width > 0 && height > 0)
        {
            width -= 2;
            height -= 2;
            Round += 1;
        }

        return Round;
    }

    #endregion

    #region Move Function

    /// <summary>
    /// Restarts the walk: the visited maps are emptied and the walker sits at (0, 0) facing Right
    /// on an OutToIn pass. The start cell is already recorded in the outermost ring, which is why
    /// m_Step begins at 1.
    /// </summary>
    public void ClearData()
    {
        ClearDrawRecord();
        m_CurPoint = Point.zero;
        m_MoveDir = MoveDirection.Right;
        m_TurnType = TurnType.OutToIn;
        m_Step = 1;
        m_CurRound = m_GridRound;

        AddCachePoint(m_CurRound, m_CurPoint, m_CachePointDic);
    }

    /// <summary>
    /// A finished InToOut pass restarts at the outermost ring, a finished OutToIn pass at ring 1.
    /// Position and heading are kept, so the next pass continues from the last cell.
    /// </summary>
    private void ResetRound()
    {
        m_Step = 0;
        if (m_TurnType == TurnType.InToOut)
        {
            m_TurnType = TurnType.OutToIn;
            m_CurRound = m_GridRound;
        }
        else
        {
            m_TurnType = TurnType.InToOut;
            m_CurRound = 1;
        }

        ClearDrawRecord();
    }

    private void ClearDrawRecord()
    {
        m_CachePointDic.Clear();
        InitCacheDic();
    }


    /// <summary>
    /// Advances one cell and returns its row-major index x * m_Column + y, the same value as
    /// GetPointKey. Example on a 4x4 grid: the first call from (0, 0) returns 1, and cell (2, 1)
    /// gives 9.
    /// </summary>
    public int GetNextStep()
    {
        MoveToNext();
        return m_CurPoint.x * m_Column + m_CurPoint.y;
    }

    /// <summary>
    /// 对圈圈进行递归
    /// </summary>
    private void MoveToNext()
    {
        // Tries the current heading; if blocked, turns clockwise and retries by recursion, so a
        // call returns only after one cell has been entered.
        Point NextPoint = GetNextPoint(m_MoveDir, m_CurPoint);
        bool bIsCanMove = CanMoveNext(NextPoint, m_MoveDir);

        // 修改前进方向
        if (!bIsCanMove)
        {
            m_MoveDir = TurnDirection(m_MoveDir);
            MoveToNext();
        }
        else
        {
            // The new cell is counted and recorded under the current ring before any end-of-pass
            // handling.
            m_Step += 1;
            m_CurPoint = NextPoint;
            AddCachePoint(m_CurRound, m_CurPoint, m_CachePointDic);

            // * End All Round *
            if (m_Step == m_Row * m_Column)
            {
                ResetRound();
                m_Step = 0;
                if (m_GridRound > 1)
                {
                    // If the inward pass ended on a one-cell ring 1, e.g. (2, 2) of a 5x5, that
                    // cell counts as the first cell of the outward pass and walking resumes in
                    // ring 2.
                    int round = GetPointRound(m_CurPoint.x, m_CurPoint.y);
                    if (round == 1 && m_RoundCountDic[m_CurRound] == 1)
                    {
                        AddCachePoint(m_CurRound, m_CurPoint, m_CachePointDic);
                        m_CurRound += 1;
                        m_Step += 1;
                    }
                }
                else
                {
                    // Single ring: the last cell becomes the first counted cell of the next pass,
                    // so StartNewRound is not reached. Example 2x3: the inward pass ends at (1,
                    // 0), and the next call moves to (0, 0) with m_Step 2.
                    AddCachePoint(m_CurRound, m_CurPoint, m_CachePointDic);
                    m_Step += 1;
                }
            }
            else if (m_Step == 1)
            {
                StartNewRound(m_CurPoint);
            }

            // Once this ring's visited count reaches its size, the current ring steps toward the
            // far end of the pass: down for OutToIn, up for InToOut. Example 4x4: after (1, 0) the
            // outer ring holds 12 cells, so ring 1 becomes current.
            if (m_CachePointDic[m_CurRound].Count == m_RoundCountDic[m_CurRound])
            {
                if (m_TurnType == TurnType.InToOut)
                {
                    m_CurRound += 1;
                }
                else
                {
                    m_CurRound -= 1;
                }
            }
        }
    }

    /// <summary>
    /// Can move next.
    /// </summary>
    private bool CanMoveNext(Point nextPoint, MoveDirection dir)
    {
        // Accepted only on the grid and absent from the current ring's map, and only if that map
        // is already full or the cell is in the current ring, so other rings act as walls. Example
        // 4x4: after the outer ring, moving Up from (1, 0) to (0, 0) fails because (0, 0) is ring
        // 2, so the walk turns Right into (1, 1).
        bool bCanMoveNext = false;
        if (PointInGrid(nextPoint) && !CheckPointHasDraw(nextPoint))
        {
            //特例，如果当前圈结束，启动下一圈
            if (m_CachePointDic[m_CurRound].Count == m_RoundCountDic[m_CurRound])
            {
                bCanMoveNext = true;
            }
            else
            {
                int nextRound = GetPointRound(nextPoint.x, nextPoint.y);
                if (m_CurRound == nextRound)
                {
                    bCanMoveNext = true;
                }
            }
        }

        return bCanMoveNext;
    }

    /// <summary>
    /// Gets the next point.
    /// </summary>
    /// <returns>The next point.</returns>
    /// <param name="moveDir">Move dir.</param>
    /// <param name="p">P.</param>
    private Point GetNextPoint(MoveDirection moveDir, Point p)
    {
        // The branches test the field m_MoveDir, which MoveToNext also passes as moveDir. Right
        // and Left change the column, Down and Up the row; the result may be off the grid, and
        // CanMoveNext rejects it.
        Point nextPoint = p;
        if (m_MoveDir == MoveDirection.Right)
        {
            nextPoint.x = p.x;
            nextPoint.y = p.y + 1;
        }
        else if (m_MoveDir == MoveDirection.Down)
        {
            nextPoint.x = p.x + 1;
            nextPoint.y = p.y;
        }
        else if (m_MoveDir == MoveDirection.Left)
        {
            nextPoint.x = p.x;
            nextPoint.y = p.y - 1;
        }
        else if (m_MoveDir == MoveDirection.Up)
        {
            nextPoint.x = p.x - 1;
            nextPoint.y = p.y;
        }

        return nextPoint;
    }

    private bool PointInGrid(Point p)
    {
        if (p.x >= 0 && p.x < m_Row && p.y >= 0 && p.y < m_Column)
        {
            return true;
        }

        return false;
    }

    private bool CheckPointHasDraw(Point p)
    {
        bool bHasDraw = false;
        // Looks only in the current ring's map; ring membership in CanMoveNext is what keeps the
        // walk out of other rings.
        if (m_CachePointDic.ContainsKey(m_CurRound) && m_CachePointDic[m_CurRound].ContainsKey(GetPointKey(p)))
        {
            bHasDraw = true;
        }
        return bHasDraw;
    }

    /// <summary>
    /// 不一定和上次计算方式一致，所以调用该函数修正
    /// </summary>
    /// <param name="p"></param>
    private void StartNewRound(Point p)
    {
        // Runs on the first cell of each new pass. For the outermost ring, unless p is a corner,
        // it records the cells before p on its side in clockwise order: left of p on the top row,
        // above on the right, right of it on the bottom, below on the left. Each record adds one
        // to m_Step. Example 4x4: the outward pass ends at (3, 0), the next starts at (2, 0), so
        // (3, 0) is recorded and m_Step becomes 2. Middle rings get nothing.
        bool bIsConnerPoint = false;

        // Keys of the outer ring's four corners, built from (row, column) pairs to match
        // GetPointKey.
        int minMinKey = GetPointKey(m_OuterEdge.yMin, m_OuterEdge.xMin);
        int minMaxKey = GetPointKey(m_OuterEdge.yMax, m_OuterEdge.xMin);
        int maxMinKey = GetPointKey(m_OuterEdge.yMin, m_OuterEdge.xMax);
        int maxMaxKey = GetPointKey(m_OuterEdge.yMax, m_OuterEdge.xMax);

        int pointKey = GetPointKey(p);
        int round = GetPointRound(p.x, p.y);
        if (round == m_GridRound)
        {
            bIsConnerPoint = (pointKey == minMinKey || pointKey == minMaxKey || pointKey == maxMinKey ||
                              pointKey == maxMaxKey);

            if (!bIsConnerPoint)
            {
                //Point on down side, stuff the stuff before point.
                if (p.x == m_OuterEdge.yMin)
                {
                    // The column loop starts at m_OuterEdge.yMin, which is 0 for the outermost
                    // ring, the same as xMin.
                    for (int i = m_OuterEdge.yMin; i < p.y; i++)
                    {
                        AddCachePoint(round, m_Point[m_OuterEdge.yMin, i], m_CachePointDic);
                        m_Step += 1;
                    }
                }
                    //Point on up side, stuff the stuff after point.
                else if (p.x == m_OuterEdge.yMax)
                {
                    for (int i = p.y + 1; i <= m_OuterEdge.xMax; i++)
                    {
                        AddCachePoint(round, m_Point[m_OuterEdge.yMax, i], m_CachePointDic);
                        m_Step += 1;
                    }
                }
                    //Point on left side, stuff the stuff after point.
                else if (p.y == m_OuterEdge.xMin)
                {
                    for (int i = m_OuterEdge.yMax; i > p.x; i--)
                    {
                        AddCachePoint(round, m_Point[i, m_OuterEdge.xMin], m_CachePointDic);
                        m_Step += 1;
                    }
                }
                    //Point on right side, stuff the stuff  before point.
                else if (p.y == m_OuterEdge.xMax)
                {
                    for (int i = m_OuterEdge.yMin; i < p.x; i++)
                    {
                        AddCachePoint(round, m_Point[i, m_OuterEdge.xMax], m_CachePointDic);
                        m_Step += 1;
                    }
                }
            }
        }
        else if (round == 1)
        {
            // Width and height of ring 1 minus one; 0 means the ring is a single row or column.
            int xLog = m_InnerEdge.xMax - m_InnerEdge.xMin;
            int yLog = m_InnerEdge.yMax - m_InnerEdge.yMin;

            if ((yLog == 0 && p.y > m_InnerEdge.xMin) || (xLog == 0 && p.x > m_InnerEdge.yMin))
            {
                // One row or one column with p past its first cell: the inward pass ended on its
                // right or bottom end and the walk turned back, so the cells from p to that end are
                // behind it.
                for (int i = (yLog == 0 ? p.y : p.x) + 1; i <= (yLog == 0 ? m_InnerEdge.xMax : m_InnerEdge.yMax); i++)
                {
                    AddCachePoint(round, yLog == 0 ? m_Point[p.x, i] : m_Point[i, p.y], m_CachePointDic);
                    m_Step += 1;
                }
            }
            else if (xLog > yLog)
            {
                // Wider than tall: only the top and bottom rows are handled, skipping the top-left
                // and bottom-right corners. The cells recorded lie strictly between p and the
                // row's end: left of p on top, right of p on the bottom.
                bIsConnerPoint = (pointKey == GetPointKey(m_InnerEdge.yMin, m_InnerEdge.xMin) ||
                                  pointKey == GetPointKey(m_InnerEdge.yMax, m_InnerEdge.xMax));

                if (!bIsConnerPoint)
                {
                    // Point on up side, stuff the stuff before point.
                    if (p.x == m_InnerEdge.yMin)
                    {
                        for (int i = m_InnerEdge.xMin + 1; i < p.y; i++)
                        {
                            AddCachePoint(round, m_Point[p.x, i], m_CachePointDic);
                            m_Step += 1;
                        }
                    }
                        // Point on down side, stuff the stuff after point.
                    else if (p.x == m_InnerEdge.yMax)
                    {
                        for (int i = p.y + 1; i < m_InnerEdge.xMax; i++)
                        {
                            AddCachePoint(round, m_Point[p.x, i], m_CachePointDic);
                            m_Step += 1;
                        }
                    }
                }
            }
            else
            {
                // Square or taller: only the left and right columns are handled, skipping the
                // bottom-left and top-right corners, with cells below p on the left and above p on
                // the right. Example 4x4: the outward pass starts at (1, 1) on the left column,
                // and the row range from 2 up to but not including 2 is empty, so nothing is
                // recorded.
                bIsConnerPoint = (pointKey == GetPointKey(m_InnerEdge.yMax, m_InnerEdge.xMin) ||
                                  pointKey == GetPointKey(m_InnerEdge.yMin, m_InnerEdge.xMax));

                if (!bIsConnerPoint)
                {
                    //Point on left side, stuff the stuff after point.
                    if (p.y == m_InnerEdge.xMin)
                    {
                        for (int i = p.x + 1; i < m_InnerEdge.yMax; i++)
                        {
                            AddCachePoint(round, m_Point[i, p.y], m_CachePointDic);
                            m_Step += 1;
                        }
                    }
                        //Point on right side, stuff the stuff  before point.
                    else if (p.y == m_InnerEdge.xMax)
                    {
                        for (int i = m_InnerEdge.yMin + 1; i < p.x; i++)
                        {
                            AddCachePoint(round, m_Point[i, p.y], m_CachePointDic);
                            m_Step += 1;
                        }
                    }
                }
            }
        }
    }

    private MoveDirection TurnDirection(MoveDirection moveDir)
    {
        // Clockwise quarter turn; repeated calls cycle Right, Down, Left, Up.
        switch (moveDir)
        {
            case MoveDirection.Right:
                return MoveDirection.Down;
            case MoveDirection.Down:
                return MoveDirection.Left;
            case MoveDirection.Left:
                return MoveDirection.Up;
            case MoveDirection.Up:
                return MoveDirection.Right;
            default:
                return MoveDirection.Right;
        }
    }

    #endregion

    #region Tool Function

    private int GetPointRound(int x, int y)
    {
        // Indexes m_Point as [row, column]; out-of-range coordinates throw
        // IndexOutOfRangeException, which is why CanMoveNext tests PointInGrid first.
        return m_Point[x, y].RoundIndex;
    }

    private int GetPointKey(Point p)
    {
        // Row-major key, unique per cell: (2, 1) on a 4-column grid gives 9.
        return p.x * m_Column + p.y;
    }

    private int GetPointKey(int x, int y)
    {
        Point p = new Point(x, y);
        return GetPointKey(p);
    }

    #endregion
}
