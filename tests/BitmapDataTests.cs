/*
 * Checks the sprite transforms of BitmapData on a 32 by 32 grid: each test draws pixels with
 * Sprite, runs one operation and compares what SetPixels reads back with a list built by hand or
 * by Line and Column. SetPixels scans line by line and then left to right, so every expected list
 * must be in that same order, since Assert.Equal compares the sequences element by element.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SpriteDesigner.Tests
{
    // Pixels are named by line and by x, the column from 0 at the left (bit 7 of byte 0) to 31.
    public class BitmapDataTests
    {
        private static BitmapData Sprite(params (int line, int x)[] pixels)
        {
            BitmapData data = new BitmapData();
            foreach ((int line, int x) in pixels)
            {
                // Column x is split into a byte index and a bit counted from the right, so x = 9
                // gives byte 1, bit 6, and x = 0 gives byte 0, bit 7.
                data.SetPixel(line, x / 8, 7 - x % 8, BitmapData.BitStatus.Set);
            }
            return data;
        }

        private static IEnumerable<(int, int)> SetPixels(BitmapData data)
        {
            // The outer query runs over lines, so pairs come out sorted by line and then by x.
            return from line in Enumerable.Range(0, 32)
                   from x in Enumerable.Range(0, 32)
                   where data.GetPixel(line, x / 8, 7 - x % 8) == BitmapData.BitStatus.Set
                   select (line, x);
        }

        private static IEnumerable<(int, int)> Line(int line, params (int, int)[] others)
        {
            // OrderBy on the tuples sorts by line and then by x, which puts the extra pixels where
            // SetPixels would emit them.
            return Enumerable.Range(0, 32).Select(x => (line, x)).Concat(others).OrderBy(p => p);
        }

        private static IEnumerable<(int, int)> Column(int x, params (int, int)[] others)
        {
            return Enumerable.Range(0, 32).Select(line => (line, x)).Concat(others).OrderBy(p => p);
        }

        [Fact]
        public void RotationsTurnTheTopLineOntoTheirEdges()
        {
            BitmapData data = Sprite((0, 0), (0, 1));
            data.RotateRight();
            Assert.Equal(new[] { (0, 31), (1, 31) }, SetPixels(data));

            data = Sprite((0, 0), (0, 1));
            data.RotateLeft();
            Assert.Equal(new[] { (30, 0), (31, 0) }, SetPixels(data));
        }

        [Fact]
        public void MirrorAndFlipSwapOppositeEdges()
        {
            BitmapData data = Sprite((3, 1), (3, 9));
            data.Mirror();
            // Mirroring maps x to 31 - x: 1 becomes 30 and 9 becomes 22.
            Assert.Equal(new[] { (3, 22), (3, 30) }, SetPixels(data));
            data.Flip();
            Assert.Equal(new[] { (28, 22), (28, 30) }, SetPixels(data));
        }

        [Fact]
        public void ScrollsDropTheEdgePixelAndFillWithTheBackground()
        {
            BitmapData data = Sprite((5, 0), (5, 10));
            data.ScrollLeft(BitmapData.BitStatus.Set);
            // (5, 0) falls off the left edge, (5, 10) moves to (5, 9), and the Set background
            // fills the whole vacated column 31.
            Assert.Equal(Column(31, (5, 9)), SetPixels(data));

            data = Sprite((5, 31), (5, 10));
            data.ScrollRight(BitmapData.BitStatus.Set);
            Assert.Equal(Column(0, (5, 11)), SetPixels(data));

            data = Sprite((0, 4), (10, 4));
            data.ScrollUp(BitmapData.BitStatus.Set);
            Assert.Equal(Line(31, (9, 4)), SetPixels(data));

            data = Sprite((31, 4), (10, 4));
            data.ScrollDown(BitmapData.BitStatus.Set);
            Assert.Equal(Line(0, (11, 4)), SetPixels(data));
        }

        [Fact]
        public void EachBorderTouchesOnlyItsEdge()
        {
            BitmapData data = new BitmapData();
            data.BorderTop(BitmapData.BitStatus.Set);
            Assert.Equal(Line(0), SetPixels(data));

            data = new BitmapData();
            data.BorderBottom(BitmapData.BitStatus.Set);
            Assert.Equal(Line(31), SetPixels(data));

            data = new BitmapData();
            data.BorderLeft(BitmapData.BitStatus.Set);
            Assert.Equal(Column(0), SetPixels(data));

            data = new BitmapData();
            data.BorderRight(BitmapData.BitStatus.Set);
            Assert.Equal(Column(31), SetPixels(data));
        }
    }
}
