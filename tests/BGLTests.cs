/*
 * Exercises the polygon filler through the shared static buffer Display.LB: each test
 * re-initializes the runtime and canvas, draws, then reads cells back. A last test checks that
 * Clone, CopyFrom and the == and != operators work on contents rather than references.
 */
using BGL_implementation______;
using Display;
using Xunit;

// One class: every test draws into the one static buffer, Display.LB.
public class BGLTests
{
    const int White = 16777215;

    /// <summary>
    /// The buffer is row-major with 900 cells per row, so (350,300) is index 900*300+350 = 270350.
    /// </summary>
    static int Cell(int x, int y) => Display.Display.LB.NullBasedArray[900 * y + x];

    /// <summary>
    /// Flat x,y pairs become points; an odd trailing value is dropped.
    /// </summary>
    static BGL.tPoint[] Poly(params int[] xy)
    {
        var p = new BGL.tPoint[xy.Length / 2];
        for (int i = 0; i < p.Length; i++) { p[i].x = xy[2 * i]; p[i].y = xy[2 * i + 1]; }
        return p;
    }

    /// <summary>
    /// Re-initializing first means each fill starts from a fresh canvas.
    /// </summary>
    static void Fill(BGL.tPoint[] p)
    {
        Test.Test.InitializeRuntime();
        BGL_implementation______.BGL_implementation______.InitializeCanvas();
        BGL.BGL.SetColor(BGL.BGL.Red);
        BGL.BGL.FillPoly(p.Length, p);
    }

    [Fact]
    public void StartsAndDrawsTheDemoPolygon()
    {
        Test.Test.InitializeRuntime();
        Test.Test.DrawDemoPolygon();
        Assert.Equal(BGL.BGL.Red, Cell(350, 300));
        // Masking drops the alpha byte so the window bitmap's colour compares with the buffer
        // value.
        Assert.Equal(BGL.BGL.Red, Display_implementation______.Display_implementation______.Bitmap.GetPixel(350, 300).ToArgb() & 0xFFFFFF);
        Assert.Equal(White, Cell(100, 100));
        Test.Test.InitializeRuntime();
    }

    [Fact]
    public void FillsConcaveSpansSkipsFlatEdgesAndIgnoresVertexOrder()
    {
        // A notch from the top: row 150 crosses four edges; the bottom edge is flat.
        var p = Poly(100, 100, 200, 200, 300, 100, 300, 300, 100, 300);
        Fill(p);
        // Row 150 meets the edges at x=100, 150, 250 and 300, giving the spans 100–150 and
        // 250–300.
        Assert.Equal(BGL.BGL.Red, Cell(120, 150));
        Assert.Equal(White, Cell(200, 150));
        Assert.Equal(BGL.BGL.Red, Cell(280, 150));
        Assert.Equal(BGL.BGL.Red, Cell(200, 250));
        Assert.Equal(White, Cell(200, 301));
        // Cloned before reversing, since the second Fill overwrites LB.
        var forward = Display.Display.LB.Clone();
        System.Array.Reverse(p);
        Fill(p);
        Assert.True(forward == Display.Display.LB);
    }

    [Fact]
    public void CopiesAreIndependentAndCompareByContents()
    {
        var table = new ScanlineTable();
        table.NullBasedArray[5].m = 1;
        table.NullBasedArray[5].x.NullBasedArray[0] = 7;
        var copy = table.Clone();
        Assert.True(copy == table);
        copy.NullBasedArray[5].x.NullBasedArray[0] = 8;
        Assert.True(copy != table);
        Assert.Equal(7, table.NullBasedArray[5].x.NullBasedArray[0]);

        var edges = new ScanlineEdges();
        edges.CopyFrom(table.NullBasedArray[5]);
        table.NullBasedArray[5].x.NullBasedArray[0] = 9;
        Assert.Equal(7, edges.x.NullBasedArray[0]);

        var buffer = new tLBuffer();
        var bufferCopy = buffer.Clone();
        // Index 539999 is the last cell of the 900x600 buffer.
        bufferCopy.NullBasedArray[539999] = 1;
        Assert.True(bufferCopy != buffer);
        Assert.Equal(0, buffer.NullBasedArray[539999]);
    }
}
