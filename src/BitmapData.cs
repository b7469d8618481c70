/*
 * Holds a 32 by 32 one-bit sprite as 32 lines of 4 bytes, where each bit is one pixel and bit 7 of
 * a byte is its leftmost pixel. GetPixel and SetPixel work on the stored array through
 * GetBitmapPixel and SetBitmapPixel, which take the array as an argument so the rotations can
 * build their result in a separate working array before copying it back. The other whole-image
 * edits (fill, invert, mirror, flip, scroll and border) change the stored bytes in place, and each
 * diagonal scroll runs a vertical scroll and then a horizontal one on the same data.
 */
namespace SpriteDesigner
{
    public class BitmapData
    {
        /// <summary>
        /// Pixel state as stored in one bit; GetBitmapPixel reports Set for any nonzero masked bit.
        /// </summary>
        public enum BitStatus : int
        {
            Reset = 0,
            Set = 0x01,
        }

        // Rows and columns of the bitmap
        public const int numberRows = 4;
        public const int numberLinesPerRow = 8;
        public const int numberPixelsPerByte = 8;

        /// <summary>
        /// 4 rows of 8 lines give 32 lines.
        /// </summary>
        public const int numberLines = numberRows * numberLinesPerRow;
        /// <summary>
        /// 32 pixels across at 8 per byte gives 4 bytes per line; a const may refer to one declared
        /// further down.
        /// </summary>
        public const int numberColumns = numberPixelsAcross / numberPixelsPerByte;
        public const int numberPixelsAcross = 32;

        // Storage for bitmap data
        private byte[,] mBitmapBytes = new byte[numberLines, numberColumns];
        /// <summary>
        /// The getter hands out the live array, so writes through it change this bitmap directly.
        /// Every method indexes up to [31, 3], so an array assigned through the setter must be at
        /// least 32 by 4 or those methods throw.
        /// </summary>
        public byte[,] BitmapBytes 
        {
            get
            {
                return mBitmapBytes;
            }
            set
            {
                mBitmapBytes = value;
            }
        }

        //======================================================================
        //======================================================================
        public BitmapData()
        {
            // Leaves every byte 0, so every pixel starts Reset.
            for (int line = 0; line < numberLines; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    mBitmapBytes[line, col] = 0;
                }
            }
        }

        //======================================================================
        public BitmapData(BitmapData bitmapData)
        {
            // Copies byte by byte into the array made by the field initializer, so the new bitmap
            // does not share storage with the source. The source array must be at least 32 by 4.
            for (int line = 0; line < numberLines; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    mBitmapBytes[line, col] = bitmapData.BitmapBytes[line, col];
                }
            }
        }

        //======================================================================
        //======================================================================
        public void ClearBitmap()
        {
            // Clearing is a fill with Reset, leaving every byte 0.
            FillBitmap(BitStatus.Reset);
        }

        //======================================================================
        public void FillBitmap(BitStatus backgroundColour)
        {
            for (int line = 0; line < numberLines; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    // Each byte is zeroed first, then all 8 bits are ORed in for Set, giving 0xFF;
                    // for Reset the byte stays 0.
                    mBitmapBytes[line, col] = 0;
                    for (int pos = 0; pos < numberPixelsPerByte; pos++)
                    {
                        if (backgroundColour == BitStatus.Set)
                        {
                            mBitmapBytes[line, col] |= (byte)(1 << pos);
                        }
                    }
                }
            }
        }
        
        //======================================================================
        public BitStatus GetPixel(int line, int col, int pos)
        {
            // line runs 0 to 31, col 0 to 3 and pos is the bit number 0 to 7, with bit 7 the
            // leftmost pixel of the byte.
            return (GetBitmapPixel(mBitmapBytes, line, col, pos));
        }
        
        //======================================================================
        public void SetPixel(int line, int col, int pos, BitStatus pixelColour)
        {
            SetBitmapPixel(mBitmapBytes, line, col, pos, pixelColour);
        }

        //======================================================================
        //======================================================================
        public BitStatus GetBitmapPixel(byte[,] bitmapBytes, int line, int col, int pos)
        {
            // The mask picks one bit: pos 6 gives 0x40, so a byte of 0x41 reports Set and a byte
            // of 0x01 reports Reset.
            if ((bitmapBytes[line, col] & (1 << pos)) != 0)
            {
                return BitStatus.Set;
            }
            return BitStatus.Reset;
        }

        //======================================================================
        public void SetBitmapPixel(byte[,] bitmapBytes, int line, int col, int pos, BitStatus pixelColour)
        {
            // The byte is written only when the pixel's state differs from the wanted one.
            if (GetBitmapPixel(bitmapBytes, line, col, pos) != pixelColour)
            {
                if (pixelColour == BitStatus.Set)
                {
                    bitmapBytes[line, col] |= (byte)(1 << pos);
                }
                else
                {
                    // Clearing ANDs with the complemented mask: pos 2 gives 0x04, complemented to
                    // 0xFB, so 0x0F becomes 0x0B.
                    bitmapBytes[line, col] &= (byte)(~(1 << pos));
                }
            }
        }

        //======================================================================
        //======================================================================
        public void RotateRight()
        {
            // A separate zeroed array is needed because every pixel moves; writing in place would
            // overwrite pixels that have not yet been read.
            byte[,] workingBitmapBytes = new byte[numberLines, numberColumns];
            for (int inLine = 0; inLine < numberLines; inLine++)
            {
                // inCol counts pixels across (0 to 31), not byte columns; the byte and bit are
                // derived from it below.
                for (int inCol = 0; inCol < numberColumns * numberPixelsPerByte; inCol++)
                {
                    int inColNum = inCol / numberPixelsPerByte;
                    int inPos = (numberPixelsPerByte - 1) - (inCol % numberPixelsPerByte);
                    int outLine = inCol;
                    int outCol = (numberLines - 1) - inLine;
                    int outColNum = outCol / numberPixelsPerByte;
                    int outPos = (numberPixelsPerByte - 1) - (outCol % numberPixelsPerByte);
                    SetBitmapPixel(workingBitmapBytes, outLine, outColNum, outPos, GetPixel(inLine, inColNum, inPos));
                }
            }
            // Copying back element by element keeps the same array object, so a reference taken
            // from BitmapBytes sees the rotated image.
            for (int line = 0; line < numberLines; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    mBitmapBytes[line, col] = workingBitmapBytes[line, col];
                }
            }
        }

        //======================================================================
        public void RotateLeft()
        {
            byte[,] workingBitmapBytes = new byte[numberLines, numberColumns];
            for (int inLine = 0; inLine < numberLines; inLine++)
            {
                for (int inCol = 0; inCol < numberColumns * numberPixelsPerByte; inCol++)
                {
                    int inColNum = inCol / numberPixelsPerByte;
                    int inPos = (numberPixelsPerByte - 1) - (inCol % numberPixelsPerByte);
                    int outLine = (numberColumns * numberPixelsPerByte - 1) - inCol;
                    int outCol = inLine;
                    int outColNum = outCol / numberPixelsPerByte;
                    int outPos = (numberPixelsPerByte - 1) - (outCol % numberPixelsPerByte);
                    SetBitmapPixel(workingBitmapBytes, outLine, outColNum, outPos, GetPixel(inLine, inColNum, inPos));
                }
            }
            for (int line = 0; line < numberLines; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    mBitmapBytes[line, col] = workingBitmapBytes[line, col];
                }
            }
        }

        //======================================================================
        public void Invert()
        {
            for (int line = 0; line < numberLines; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    for (int pos = 0; pos < numberPixelsPerByte; pos++)
                    {
                        // Toggles every one of the 1024 pixels.
                        if (GetPixel(line, col, pos) == BitStatus.Set)
                        {
                            SetPixel(line, col, pos, BitStatus.Reset);
                        }
                        else
                        {
                            SetPixel(line, col, pos, BitStatus.Set);
                        }
                    }
                }
            }
        }

        //======================================================================
        public void Mirror()
        {
            for (int line = 0; line < numberLines; line++)
            {
                for (int pos = 0; pos < numberPixelsPerByte; pos++)
                {
                    // All four pixels are read before any is written, so the swap loses nothing.
                    // Byte 0 swaps with byte 3 and byte 1 with byte 2, with the bit order
                    // reversed. Col 0 bit p is x = 7 - p, and it lands at col 3 bit 7 - p, which
                    // is x = 24 + p, that is 31 - x. The columns are fixed at 0 to 3, matching 4
                    // bytes per line.
                    BitStatus col0Pixel = GetPixel(line, 0, pos);
                    BitStatus col1Pixel = GetPixel(line, 1, pos);
                    BitStatus col2Pixel = GetPixel(line, 2, (numberPixelsPerByte - 1) - pos);
                    BitStatus col3Pixel = GetPixel(line, 3, (numberPixelsPerByte - 1) - pos);
                    SetPixel(line, 3, (numberPixelsPerByte - 1) - pos, col0Pixel);
                    SetPixel(line, 2, (numberPixelsPerByte - 1) - pos, col1Pixel);
                    SetPixel(line, 1, pos, col2Pixel);
                    SetPixel(line, 0, pos, col3Pixel);
                }
            }
        }

        //======================================================================
        public void Flip()
        {
            // Only the top 16 lines, half of 32, are visited, so each pair of line and 31 - line
            // is swapped once; visiting all 32 would swap every pair back. Whole bytes are swapped
            // because the order across a line does not change.
            for (int line = 0; line < 16; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    byte savedBitmapByte = mBitmapBytes[numberLines - line - 1, col];
                    mBitmapBytes[numberLines - line - 1, col] = mBitmapBytes[line, col];
                    mBitmapBytes[line, col] = savedBitmapByte;
                }
            }
        }
        
        //======================================================================
        public void ScrollDown(BitStatus backgroundColour)
        {
            // Runs from the bottom up so each line - 1 is read before it is overwritten; the old
            // bottom line is dropped.
            for (int line = numberLines - 1; line >= 1; line--)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    for (int pos = 0; pos < numberPixelsPerByte; pos++)
                    {
                        SetPixel(line, col, pos, GetPixel(line - 1, col, pos));
                    }
                }
            }
            // The vacated top line is filled with the background.
            for (int col = 0; col < numberColumns; col++)
            {
                for (int pos = 0; pos < numberPixelsPerByte; pos++)
                {
                    SetPixel(0, col, pos, backgroundColour);
                }
            }
        }
        
        //======================================================================
        public void ScrollUp(BitStatus backgroundColour)
        {
            // Runs from the top down, the reverse of ScrollDown, so each line + 1 is read before
            // it is overwritten.
            for (int line = 0; line < numberLines - 1; line++)
            {
                for (int col = 0; col < numberColumns; col++)
                {
                    for (int pos = 0; pos < numberPixelsPerByte; pos++)
                    {
                        SetPixel(line, col, pos, GetPixel(line + 1, col, pos));
                    }
                }
            }
            for (int col = 0; col < numberColumns; col++)
            {
                for (int pos = 0; pos < numberPixelsPerByte; pos++)
                {
                    SetPixel(numberLines - 1, col, pos, backgroundColour);
                }
            }
        }
       
        //======================================================================
        public void ScrollLeft(BitStatus backgroundColour)
        {
            for (int line = 0; line < numberLines; line++)
            {
                // x rises from 1, so pixel x is still unchanged when it is copied to x - 1; pixel
                // 0 is dropped.
                for (int x = 1; x < numberPixelsPerByte * numberColumns; x++)
                {
                    // x is the coordinate from 0 to 31, with x 0 at bit 7. x >> 3 gives the
                    // byte and 7 - (x & 7) gives the bit, so x = 9 is byte 1, bit 6.
                    int inColNum = x >> 3;
                    int inPos = 7 - (x & 7);
                    int outColNum = (x - 1) >> 3;
                    int outPos = 7 - ((x - 1) & 7);
                    SetPixel(line, outColNum, outPos, GetPixel(line, inColNum, inPos));
                }
            }
            for (int line = 0; line < numberLines; line++)
            {
                // The vacated rightmost pixel, x 31, is byte 3 bit 0.
                SetPixel(line, numberColumns - 1, 0, backgroundColour);
            }
        }
        
        //======================================================================
        public void ScrollRight(BitStatus backgroundColour)
        {
            for (int line = 0; line < numberLines; line++)
            {
                // x falls from 30, so pixel x is copied to x + 1 before x itself is overwritten;
                // pixel 31 is dropped.
                for (int x = (numberPixelsPerByte * numberColumns) - 2; x >= 0; x--)
                {
                    int inColNum = x >> 3;
                    int inPos = 7 - (x & 7);
                    int outColNum = (x + 1) >> 3;
                    int outPos = 7 - ((x + 1) & 7);
                    SetPixel(line, outColNum, outPos, GetPixel(line, inColNum, inPos));
                }
            }
            for (int line = 0; line < numberLines; line++)
            {
                // The vacated leftmost pixel, x 0, is byte 0 bit 7.
                SetPixel(line, 0, 7, backgroundColour);
            }
        }

        //======================================================================
        public void ScrollUpLeft(BitStatus backgroundColour)
        {
            // Both the vacated bottom line and the vacated right column end up as background.
            ScrollUp(backgroundColour);
            ScrollLeft(backgroundColour);
        }

        //======================================================================
        public void ScrollUpRight(BitStatus backgroundColour)
        {
            ScrollUp(backgroundColour);
            ScrollRight(backgroundColour);
        }

        //======================================================================
        public void ScrollDownRight(BitStatus backgroundColour)
        {
            ScrollDown(backgroundColour);
            ScrollRight(backgroundColour);
        }

        //======================================================================
        public void ScrollDownLeft(BitStatus backgroundColour)
        {
            ScrollDown(backgroundColour);
            ScrollLeft(backgroundColour);
        }
        
        //======================================================================
        public void BorderTop(BitStatus foregroundColour)
        {
            for (int col = 0; col < numberColumns; col++)
            {
                for (int pos = 0; pos < numberPixelsPerByte; pos++)
                {
                    SetPixel(0, col, pos, foregroundColour);
                }
            }
        }
        //======================================================================
        public void BorderBottom(BitStatus foregroundColour)
        {
            for (int col = 0; col < numberColumns; col++)
            {
                for (int pos = 0; pos < numberPixelsPerByte; pos++)
                {
                    SetPixel(numberLines - 1, col, pos, foregroundColour);
                }
            }
        }
        
        //======================================================================
        public void BorderLeft(BitStatus foregroundColour)
        {
            for (int line = 0; line < numberLines; line++)
            {
                // x 0 of every line, which is byte 0 bit 7.
                SetPixel(line, 0, 7, foregroundColour);
            }
        }
        
        //======================================================================
        public void BorderRight(BitStatus foregroundColour)
        {
            for (int line = 0; line < numberLines; line++)
            {
                // x 31 of every line, which is byte 3 bit 0; the 3 is fixed as the last byte
                // column.
                SetPixel(line, 3, 0, foregroundColour);
            }
        }
    }
}
