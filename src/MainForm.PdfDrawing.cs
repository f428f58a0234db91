/*
 * Draws report rows and images onto iText PDF pages and fills in leading ZedGraph values, using
 * layout settings held elsewhere in MainForm (writableWidth, pdfDefaultItemHeight, fontSize,
 * scaleSize, strTTFFileWithPath). The two row methods each paint one row centred on yTemp: an
 * optional background band, left-aligned text in a font picked from the registry language, and
 * optional border lines. They then move yTemp down by one row height, so a caller stacks rows down
 * the page by calling them again with the same ref variable. Both build their lines from drawLine
 * and drawLineFromTo, which set stroke width and colour before each stroke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Security.Principal;
using System.Data.SqlServerCe;
using System.Resources;
using com.lowagie.text;
using com.lowagie.text.pdf;
using ZedGraph;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        // ////// Page Functions ////// //
        private void addPNGToPDF (Document doc, byte[] image, int x, int y)
        {
            // The image is scaled to 100/scaleSize percent and pinned at absolute page
            // coordinates, so with scaleSize 2 it is drawn at 50 percent with its lower-left
            // corner at (x, y).
            com.lowagie.text.Image png = com.lowagie.text.Image.getInstance(image);
            png.scalePercent(100/scaleSize);
            png.setAbsolutePosition(x, y);
            doc.add(png);
        }

        /// <summary>
        /// Paints one row whose vertical centre is yTemp, with text indented by a third of the font
        /// size, then lowers yTemp by one row height; xTemp is passed by ref but never changed.
        /// </summary>
        private void addItemToPDFWithBackground(PdfContentByte cb, string text, ref int xTemp, ref int yTemp, System.Drawing.Color color, pdfBorderStyle tempStyle)
        {
            // The language is read outside the try block, so a failure here reaches the caller and
            // yTemp is not advanced.
            string lang = getLanguageFromRegistry();
            try
            {
                // A horizontal stroke as thick as the row fills the row: with pdfDefaultItemHeight
                // 20 and yTemp 700, the band covers y 690 to 710 from xTemp to writableWidth.
                if (color != System.Drawing.Color.Transparent)
                {
                    drawLine(cb, writableWidth, pdfDefaultItemHeight, xTemp, yTemp, color);
                }

                BaseFont bf;
                // Chinese and Japanese text needs the embedded TrueType font with Identity-H
                // encoding; other languages use the standard Helvetica font with CP1252 encoding,
                // not embedded.
                if (lang == LANGUAGE_CHINESE || lang == LANGUAGE_JAPANESE)
                {
                    bf = BaseFont.createFont(strTTFFileWithPath, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                }
                else
                {
                    bf = BaseFont.createFont("Helvetica", BaseFont.CP1252, false);
                }
                cb.setFontAndSize(bf, fontSize);
                cb.beginText();

                // The offsets place the text inside the band: with fontSize 9, the text starts at
                // xTemp + 3 and its baseline sits 3 below the row centre.
                cb.showTextAligned(PdfContentByte.ALIGN_LEFT, text, xTemp + fontSize / 3, yTemp - fontSize / 3, 0);
                cb.endText();

                // A transparent border colour turns off all borders, whatever the flags say.
                if (tempStyle.color != System.Drawing.Color.Transparent)
                {
                    if (tempStyle.top)
                    {
                        drawLine(cb, writableWidth, 1, xTemp, yTemp + pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    // Each vertical edge spans the row height and reaches 1 unit further at any
                    // end with no horizontal border, so edges of rows drawn one under another meet
                    // without a gap.
                    if (tempStyle.left  && tempStyle.bottom && tempStyle.top)
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2, xTemp, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.left && tempStyle.bottom && (!tempStyle.top))
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2 + 1, xTemp, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.left && (!tempStyle.bottom) && tempStyle.top)
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2, xTemp, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    else if (tempStyle.left)
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2 + 1, xTemp, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    // The right edge is always drawn at writableWidth, not relative to xTemp, so
                    // it lines up with where the background and horizontal borders end.
                    if (tempStyle.right && tempStyle.bottom && tempStyle.top)
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2, writableWidth, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.right && tempStyle.bottom && (!tempStyle.top))
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2 + 1, writableWidth, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.right && tempStyle.top && (!tempStyle.bottom))
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2, writableWidth, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    else if (tempStyle.right)
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2 + 1, writableWidth, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    if (tempStyle.bottom)
                    {
                        drawLine(cb, writableWidth, 1, xTemp, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                }
                // PDF y grows upward, so subtracting the row height moves the next row below this
                // one.
                yTemp -= pdfDefaultItemHeight;
            }
            catch (System.Exception x)
            {
                // The row is still counted after a failure, so later rows keep their positions and
                // do not overwrite this one.
                Console.WriteLine(x.ToString());
                yTemp -= pdfDefaultItemHeight;
            }
        }

        /// <summary>
        /// Same drawing as addItemToPDFWithBackground, except the text starts exactly at xTemp with
        /// no indent; background, borders and the yTemp step are unchanged.
        /// </summary>
        private void addItemToPDFWithBackgroundNoXBuffer(PdfContentByte cb, string text, ref int xTemp, ref int yTemp, System.Drawing.Color color, pdfBorderStyle tempStyle)
        {
            string lang = getLanguageFromRegistry();
            try
            {
                if (color != System.Drawing.Color.Transparent)
                {
                    // The background band spans yTemp ± pdfDefaultItemHeight/2, from xTemp to
                    // writableWidth.
                    drawLine(cb, writableWidth, pdfDefaultItemHeight, xTemp, yTemp, color);
                }

                BaseFont bf;
                if (lang == LANGUAGE_CHINESE || lang == LANGUAGE_JAPANESE)
                {
                    bf = BaseFont.createFont(strTTFFileWithPath, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                }
                else
                {
                    bf = BaseFont.createFont("Helvetica", BaseFont.CP1252, false);
                }
                cb.setFontAndSize(bf, fontSize);
                cb.beginText();

                // Show the text flush with the left border of the report (when xTemp is 0)
                cb.showTextAligned(PdfContentByte.ALIGN_LEFT, text, xTemp, yTemp - fontSize / 3, 0);
                cb.endText();

                // Border edges follow the same rules as in addItemToPDFWithBackground, including
                // the 1-unit extension where no horizontal border closes an end.
                if (tempStyle.color != System.Drawing.Color.Transparent)
                {
                    if (tempStyle.top)
                    {
                        drawLine(cb, writableWidth, 1, xTemp, yTemp + pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    if (tempStyle.left && tempStyle.bottom && tempStyle.top)
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2, xTemp, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.left && tempStyle.bottom && (!tempStyle.top))
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2 + 1, xTemp, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.left && (!tempStyle.bottom) && tempStyle.top)
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2, xTemp, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    else if (tempStyle.left)
                    {
                        drawLineFromTo(cb, 1, xTemp, yTemp + pdfDefaultItemHeight / 2 + 1, xTemp, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    if (tempStyle.right && tempStyle.bottom && tempStyle.top)
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2, writableWidth, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.right && tempStyle.bottom && (!tempStyle.top))
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2 + 1, writableWidth, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                    else if (tempStyle.right && tempStyle.top && (!tempStyle.bottom))
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2, writableWidth, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    else if (tempStyle.right)
                    {
                        drawLineFromTo(cb, 1, writableWidth, yTemp + pdfDefaultItemHeight / 2 + 1, writableWidth, yTemp - pdfDefaultItemHeight / 2 - 1, tempStyle.color);
                    }
                    if (tempStyle.bottom)
                    {
                        drawLine(cb, writableWidth, 1, xTemp, yTemp - pdfDefaultItemHeight / 2, tempStyle.color);
                    }
                }
                // Moves yTemp down one row so the next call draws directly below.
                yTemp -= pdfDefaultItemHeight;
            }
            catch (System.Exception x)
            {
                Console.WriteLine(x.ToString());
                // Advances yTemp even after an error so the layout of following rows is kept.
                yTemp -= pdfDefaultItemHeight;
            }
        }

        /// <summary>
        /// Adds a Graphic element with setBorder(1, 5) to the document's flow of elements.
        /// </summary>
        private void addBorder(Document document)
        {
            Graphic g = new Graphic();
            g.setBorder(1, 5);
            document.add(g);
        }

        /// <summary>
        /// length is the absolute x where the line ends, not a distance from x: drawLine(cb, 500,
        /// 1, 36, 700, c) strokes from (36, 700) to (500, 700). A large width gives a filled band
        /// centred on y.
        /// </summary>
        private void drawLine(PdfContentByte cb, int length, float width, int x, int y, System.Drawing.Color newColor)
        {
            cb.setLineWidth(width);
            cb.setColorStroke(newColor);
            cb.moveTo(x, y);
            cb.lineTo(length, y);
            cb.stroke();
        }

        /// <summary>
        /// Strokes one straight segment between two absolute points, setting width and colour first
        /// because the content byte keeps the last stroke settings.
        /// </summary>
        private void drawLineFromTo(PdfContentByte cb, float width, int xStart, int yStart, int xEnd, int yEnd, System.Drawing.Color newColor)
        {
            cb.setLineWidth(width);
            cb.setColorStroke(newColor);
            cb.moveTo(xStart, yStart);
            cb.lineTo(xEnd, yEnd);
            cb.stroke();
        }
        /// <summary>
        /// Replaces the leading points whose Y is not positive with the first positive Y, so a
        /// curve starts at its first real value instead of at zero; the list is changed in place.
        /// </summary>
        private void FillInFrontZeros(ref PointPairList ppl)
        {
            int lastZeroIndex = 0;
            double firstValue = 0;
            // Finds the first positive Y and the last index before it; negative values count as
            // leading values here too. The final point is not checked.
            for (int i = 0; i < ppl.Count - 1; i++)
            {
                if (ppl[i].Y > 0)
                {
                    firstValue = ppl[i].Y;
                    break;
                }
                lastZeroIndex = i;
            }
            // With Y values 0, 0, 5, 3 the scan stops at index 2 with firstValue 5 and
            // lastZeroIndex 1, so the list becomes 5, 5, 5, 3. If the first point is already
            // positive, only that point is rewritten, with its own value.
            for (int i = lastZeroIndex; i >= 0; i--)
            {
                ppl[i].Y = firstValue;
            }
        }
    }
}
