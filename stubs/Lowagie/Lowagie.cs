// Stand-in for the old Java-style PDF API (com.lowagie.text, com.lowagie.text.pdf).
// Only the members the program calls; each hands on to iTextSharp.LGPLv2.Core.
using System.IO;
using T = iTextSharp.text;
using P = iTextSharp.text.pdf;

namespace com.lowagie.text
{
    /// <summary>
    /// Puts the old Java-style PDF classes over iTextSharp: most hold the iTextSharp object in an
    /// internal field and forward each call. A caller builds a Document, binds it to a stream with
    /// PdfWriter.getInstance, which also stores the iTextSharp writer that add(Graphic) draws with,
    /// then opens, adds and closes.
    /// </summary>
    public class Rectangle
    {
        internal T.Rectangle r;
        public Rectangle(float urx, float ury) { r = new T.Rectangle(urx, ury); }
        internal Rectangle(T.Rectangle r) { this.r = r; }
        public float width() { return r.Width; }
        public float height() { return r.Height; }
    }

    public class Font
    {
        public const int NORMAL = T.Font.NORMAL;
        internal T.Font f;
        public float getCalculatedSize() { return f.CalculatedSize; }
    }

    public static class FontFactory
    {
        public const string HELVETICA = T.FontFactory.HELVETICA;
        public static Font getFont(string name, float size, int style) { return new Font { f = T.FontFactory.GetFont(name, size, style) }; }
    }

    public class Image
    {
        internal T.Image i;
        public static Image getInstance(byte[] data) { return new Image { i = T.Image.GetInstance(data) }; }
        public void scalePercent(float percent) { i.ScalePercent(percent); }
        public void setAbsolutePosition(float x, float y) { i.SetAbsolutePosition(x, y); }
    }

    // Not in iTextSharp.LGPLv2.Core: only a page border, drawn by Document.add.
    public class Graphic
    {
        internal float lineWidth, extraSpace;
        public void setBorder(float lineWidth, float extraSpace) { this.lineWidth = lineWidth; this.extraSpace = extraSpace; }
    }

    public class Document
    {
        internal T.Document d;
        internal P.PdfWriter writer;
        public Document(Rectangle pageSize, float left, float right, float top, float bottom) { d = new T.Document(pageSize.r, left, right, top, bottom); }
        public float marginLeft { get { return d.LeftMargin; } }
        public float marginRight { get { return d.RightMargin; } }
        public float marginTop { get { return d.TopMargin; } }
        public float marginBottom { get { return d.BottomMargin; } }
        public void open() { d.Open(); }
        public void close() { d.Close(); }
        public bool newPage() { return d.NewPage(); }
        /// <summary>
        /// Returns nothing, whereas the old library's Document.add returns a boolean telling
        /// whether the element was added.
        /// </summary>
        public void add(Image image) { d.Add(image.i); }

        // Box around the margins grown by extraSpace, on the current page's under-content.
        public void add(Graphic g)
        {
            P.PdfContentByte cb = writer.DirectContentUnder;
            float e = g.extraSpace;
            cb.SaveState();
            cb.SetLineWidth(g.lineWidth);
            cb.SetColorStroke(T.BaseColor.Black);
            cb.Rectangle(d.Left - e, d.Bottom - e, d.Right - d.Left + 2 * e, d.Top - d.Bottom + 2 * e);
            cb.Stroke();
            cb.RestoreState();
        }
    }
}

namespace com.lowagie.text.pdf
{
    public class BaseFont
    {
        public const string HELVETICA = P.BaseFont.HELVETICA;
        public const string CP1252 = P.BaseFont.CP1252;
        public const string IDENTITY_H = P.BaseFont.IDENTITY_H;
        public const bool EMBEDDED = P.BaseFont.EMBEDDED;
        internal P.BaseFont f;
        public static BaseFont createFont(string name, string encoding, bool embedded) { return new BaseFont { f = P.BaseFont.CreateFont(name, encoding, embedded) }; }
    }

    public class PdfContentByte
    {
        public const int ALIGN_LEFT = P.PdfContentByte.ALIGN_LEFT;
        public const int ALIGN_RIGHT = P.PdfContentByte.ALIGN_RIGHT;
        internal P.PdfContentByte c;
        public void setFontAndSize(BaseFont bf, float size) { c.SetFontAndSize(bf.f, size); }
        public void beginText() { c.BeginText(); }
        public void endText() { c.EndText(); }
        public void showTextAligned(int alignment, string text, float x, float y, float rotation) { c.ShowTextAligned(alignment, text, x, y, rotation); }
        public void setLineWidth(float width) { c.SetLineWidth(width); }
        public void setColorStroke(System.Drawing.Color color) { c.SetColorStroke(new T.BaseColor(color.R, color.G, color.B)); }
        public void moveTo(float x, float y) { c.MoveTo(x, y); }
        public void lineTo(float x, float y) { c.LineTo(x, y); }
        public void stroke() { c.Stroke(); }
    }

    public class PdfWriter
    {
        P.PdfWriter w;
        public PdfWriter() { }
        public static PdfWriter getInstance(Document document, Stream os)
        {
            document.writer = P.PdfWriter.GetInstance(document.d, os);
            return new PdfWriter { w = document.writer };
        }
        public PdfContentByte getDirectContent() { return new PdfContentByte { c = w.DirectContent }; }
        public Rectangle getPageSize() { return new Rectangle(w.PageSize); }
    }
}
