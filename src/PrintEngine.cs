/*
 * Prints a list of printable items as paginated pages with a repeated header and footer, built on
 * the PrintDocument events. Each printable turns its fields into a PrintElement of primitives:
 * rules, plain, centered and bold text, images and GIF frame grids. Each primitive can both
 * measure and draw itself with the engine's shared font and brush. OnBeginPrint rebuilds all
 * elements from the registered printables. Each OnPrintPage call then draws the header and footer
 * and fills the space between them with as many whole elements as fit, resuming where the previous
 * page stopped. The engine's page counter feeds the [pagenum] token in drawn text.
 */
using System;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace Diet_Buddy
{
    #region Printables
    public class PrintIntro : IPrintable
    {
        public string headline;
        public string description;

        /// <summary>
        /// Adds a bold headline, a 2-wide rule, the description, a 1-wide rule and a blank line, in
        /// that order.
        /// </summary>
        public void Print(PrintElement element)
        {
            element.AddBoldText(headline);
            element.AddHorizontalRule(2);
            element.AddText(description);
            element.AddHorizontalRule(1);
            element.AddBlankLine();
        }
    }

    public class PrintExercise : IPrintable
    {
        public string name;
        public string number;
        public string description;
        public string imgpath;

        public bool printDescription = true;
        public bool printGIFs = true;
        public float zoom = 0.5f;

        public void Print(PrintElement element)
        {
            // For example, "Stand\n\nBend\nRepeat 10 times\n" gives buf "Stand\nBend\n" and
            // mainDescription "Repeat 10 times". A description without text gives an empty one.
            string[] lines = description.Split('\n');
            // Scans back from the end for the last line with non-whitespace text; idx ends at -1
            // when every line is blank.
            int idx = lines.Length - 1;
            for (; idx >= 0; idx--)
            {
                if (!string.IsNullOrEmpty(lines[idx].Trim()))
                {
                    break;
                }
            }
            string mainDescription = idx >= 0 ? lines[idx] : "";
            string buf = "";
            // Only the non-blank lines before that last one go into buf, each followed by a
            // newline, so blank lines between steps are dropped.
            for (int idx2 = 0; idx2 < idx; idx2++)
            {
                if (!string.IsNullOrEmpty(lines[idx2].Trim()))
                {
                    buf += lines[idx2] + "\n";
                }
            }

            element.AddBoldText(number + ": " + name);
            // The 2-wide rule under the title appears only when description text or GIF frames
            // follow it; the main description and blank line are added either way.
            if (printDescription || printGIFs)
            {
                element.AddHorizontalRule(2);
            }

            if (printDescription)
            {
                element.AddText(buf);
            }
            if (printGIFs)
            {
                element.AddGifImage(imgpath, zoom);
            }
            // The last non-blank line is printed after the GIF frames whether or not the earlier
            // description lines are.
            element.AddText(mainDescription);
            element.AddBlankLine();
        }
    }

    #endregion

    #region Primitive classes
    public class PrintPrimitiveRule : IPrintPrimitive
    {
        private float width;

        public PrintPrimitiveRule(float Width)
        {
            width = Width;
        }
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            // Reserves the pen width plus 2 above and 2 below the line, so a width of 2 gives a
            // height of 6.
            return 4 + width;
        }
        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            // A pen in the engine's brush is created for each draw and disposed right after the
            // line is drawn.
            Pen pen = new Pen(engine.PrintBrush, width);
            graphics.DrawLine(pen, elementBounds.Left, yPos + 2, elementBounds.Right, yPos + 2);
            pen.Dispose();
        }
    }

    public class PrintPrimitiveText : IPrintPrimitive
    {
        public string Text;

        public PrintPrimitiveText(string buf)
        {
            Text = buf;
        }
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            float height;
            // An empty string is given one line of the print font's height, so AddBlankLine still
            // advances the layout.
            if (Text == "")
            {
                height = engine.PrintFont.GetHeight(graphics);
            }
            else
            {
                // Text is measured wrapped to the page width, with any [pagenum] token measured as
                // written rather than after replacement.
                height = graphics.MeasureString(Text, engine.PrintFont, new SizeF(pageBounds.Width, pageBounds.Height), new StringFormat()).Height;
            }
            return height;
        }
        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            // Tokens are replaced only at draw time, after the engine has already set the page
            // number for this page.
            graphics.DrawString(engine.ReplaceTokens(Text), engine.PrintFont, engine.PrintBrush, new RectangleF(elementBounds.Left, yPos, elementBounds.Width, elementBounds.Height), new StringFormat());
        }
    }

    public class PrintPrimitiveCenteredText : IPrintPrimitive
    {
        public string Text;
        private StringFormat format;

        public PrintPrimitiveCenteredText(string buf)
        {
            Text = buf;
            // One centered format is built per primitive and reused for measuring and drawing, so
            // the wrapped height matches what is drawn.
            format = new StringFormat();
            format.Alignment = StringAlignment.Center;
        }
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            float height;
            if (Text == "")
            {
                height = engine.PrintFont.GetHeight(graphics);
            }
            else
            {
                height = graphics.MeasureString(Text, engine.PrintFont, new SizeF(pageBounds.Width, pageBounds.Height), format).Height;
            }
            return height;
        }
        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            graphics.DrawString(engine.ReplaceTokens(Text), engine.PrintFont, engine.PrintBrush, new RectangleF(elementBounds.Left, yPos, elementBounds.Width, elementBounds.Height), format);
        }
    }

    public class PrintPrimitiveBoldText : IPrintPrimitive
    {
        public string Text;

        public PrintPrimitiveBoldText(string buf)
        {
            Text = buf;
        }
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            // A bold copy of the current PrintFont is made and disposed on every measure and draw
            // call.
            using (Font font = MakeBoldFont(engine.PrintFont))
                return graphics.MeasureString(Text, font, new SizeF(pageBounds.Width, pageBounds.Height), new StringFormat()).Height;
        }
        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            using (Font font = MakeBoldFont(engine.PrintFont))
                graphics.DrawString(engine.ReplaceTokens(Text), font, engine.PrintBrush, new RectangleF(elementBounds.Left, yPos, elementBounds.Width, elementBounds.Height), new StringFormat());
        }
        private Font MakeBoldFont(Font printFont)
        {
            return new Font(printFont, FontStyle.Bold);
        }
    }

    public class PrintPrimitiveImage : IPrintPrimitive
    {
        public Image img;

        public PrintPrimitiveImage(Image image)
        {
            img = image;
        }

        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            // The image is measured by its own Height and drawn at its own Width and Height from
            // the element's left edge.
            return img.Height;
        }
        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            graphics.DrawImage(img, new RectangleF(elementBounds.Left, yPos, img.Width, img.Height));
        }
    }

    public class PrintPrimitiveGif : IPrintPrimitive
    {
        public GifImage gif;
        public float zoom;

        public PrintPrimitiveGif(string path, float Zoom)
        {
            // The GIF is loaded from the path when the primitive is built, which happens while the
            // printable fills its element in OnBeginPrint.
            gif = new GifImage(path);
            zoom = Zoom;
        }

        /// <summary>
        /// Frames are laid out in rows of as many whole frames as fit across the width, but at least
        /// one. For example, 7 frames 200 wide at zoom 0.5 on a width of 650 give 6 per row and 2
        /// rows.
        /// </summary>
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            int num = gif.FrameCount;
            float width = gif.GetWidth() * zoom;
            int numPerRow = Math.Max(1, (int)Math.Floor(pageBounds.Width / width));
            int numRows = (int)Math.Ceiling((float)num / numPerRow);
            return gif.GetHeight() * numRows * zoom;
        }
        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            // Frames go left to right and wrap to a new row when the next one would cross the
            // right edge, which matches the row count CalculateHeight uses. For example, frames
            // 100 wide from left 0 with right 650 leave x at 600 after the sixth frame, and 700 >
            // 650, so the seventh starts a new row.
            int num = gif.FrameCount;
            float x = elementBounds.Left;
            float width = gif.GetWidth() * zoom;
            float height = gif.GetHeight() * zoom;
            for (int i = 0; i < num; i++)
            {
                // GetNextFrame hands out each frame as a Bitmap of its own, which is disposed as
                // soon as it has been drawn.
                Image img = gif.GetNextFrame();
                graphics.DrawImage(img, new RectangleF(x, yPos, width, height));
                img.Dispose();
                x += width;
                if (x + width > elementBounds.Right)
                {
                    x = elementBounds.Left;
                    yPos += height;
                }
            }
        }
    }
    #endregion

    public class PrintEngine : PrintDocument
    {
        public PrintElement Header;
        public PrintElement Footer;

        /// <summary>
        /// Rebuilt at the start of each print job, with one element per registered printable in
        /// list order.
        /// </summary>
        private ArrayList _printElements;
        /// <summary>
        /// Index of the next element to print; it carries over between OnPrintPage calls so each
        /// page resumes where the last one ended.
        /// </summary>
        private int _printIndex;
        /// <summary>
        /// Counts pages in the current job; OnBeginPrint resets it to 0 and OnPrintPage increments
        /// it before drawing.
        /// </summary>
        private int _pageNum;
        /// <summary>
        /// Printables registered for printing; their order sets the printed order.
        /// </summary>
        private ArrayList _printObjects = new ArrayList();

        /// <summary>
        /// Shared by all text primitives for measuring and drawing, so changing it changes every
        /// element's layout.
        /// </summary>
        public Font PrintFont = new Font("Arial", 10);
        public Brush PrintBrush = Brushes.Black;

        public PrintEngine(int week)
        {
            // Header and footer are built once here with no printable, only through direct Add
            // calls, and are redrawn on every page.
            Header = new PrintElement(null);
            Header.AddCenteredText("Diet Buddy - Workout Plan of Week " + week);
            Header.AddHorizontalRule(1);
            Header.AddBlankLine();

            Footer = new PrintElement(null);
            Footer.AddBlankLine();
            Footer.AddHorizontalRule(1);
            // The [pagenum] token becomes the current page number each time the footer is drawn.
            Footer.AddCenteredText("Page [pagenum]");
        }

        public void ShowPreview()
        {
            PrintPreviewDialog preview = new PrintPreviewDialog();
            // The preview dialog raises the document's print events to render its pages, so
            // preview and printing share the same pagination code.
            preview.Document = this;

            preview.ShowDialog();
            preview.Dispose();
        }

        public void ShowPageSettings()
        {
            PageSetupDialog dialog = new PageSetupDialog();
            dialog.PageSettings = DefaultPageSettings;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Settings are copied back only when the user confirms with OK.
                DefaultPageSettings = dialog.PageSettings;
            }
        }

        public void ShowPrintDialog()
        {
            PrintDialog dialog = new PrintDialog();
            dialog.PrinterSettings = PrinterSettings;
            dialog.Document = this;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                PrinterSettings = dialog.PrinterSettings;
                // Print starts the job, which raises OnBeginPrint and then OnPrintPage once per
                // page.
                Print();
            }
        }

        public string ReplaceTokens(string buf)
        {
            buf = buf.Replace("[pagenum]", _pageNum.ToString());
            return buf;
        }

        /// <summary>
        /// Resetting the element list, index and counter here lets the same engine be previewed and
        /// printed repeatedly, each run starting at page 1 with the first element.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _printElements = new ArrayList();
            _pageNum = 0;
            _printIndex = 0;
            foreach (IPrintable p in _printObjects)
            {
                PrintElement element = new PrintElement(p);
                _printElements.Add(element);
                element.Print();
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            _pageNum++;
            // The header is drawn at the top margin, and the footer is placed so its bottom meets
            // the bottom margin.
            float headerHeight = Header.CalculateHeight(this, e.Graphics, e.MarginBounds);
            Header.Draw(this, e.MarginBounds.Top, e.Graphics, e.MarginBounds);

            float footerHeight = Footer.CalculateHeight(this, e.Graphics, e.MarginBounds);
            Footer.Draw(this, e.MarginBounds.Bottom - footerHeight, e.Graphics, e.MarginBounds);

            // The body lies between header and footer. For example, a margin top of 100 and height
            // of 900, with a 40-high header and a 30-high footer, give a body from 140 that is 830
            // high and ends at 970.
            Rectangle printBounds = new Rectangle(e.MarginBounds.Left, (int)(e.MarginBounds.Top + headerHeight), e.MarginBounds.Width, (int)(e.MarginBounds.Height - footerHeight - headerHeight));
            float yPos = printBounds.Top;
            e.HasMorePages = false;
            int numPrinted = 0;
            while (_printIndex < _printElements.Count)
            {
                PrintElement element = (PrintElement)_printElements[_printIndex];
                float elementHeight = element.CalculateHeight(this, e.Graphics, printBounds);
                // An element that would overflow the body ends the page, unless nothing has been
                // drawn on this page yet. In that case it is drawn anyway, so an element taller
                // than the body cannot keep the job from advancing.
                if (yPos + elementHeight > printBounds.Bottom && numPrinted != 0)
                {
                    e.HasMorePages = true;
                    break;
                }
                else
                {
                    element.Draw(this, yPos, e.Graphics, printBounds);
                    yPos += elementHeight;
                    _printIndex++;
                    numPrinted++;
                }
            }
        }

        /// <summary>
        /// Returns the page counter, which during printing is the number of the page being drawn.
        /// </summary>
        public int PageNum()
        {
            return _pageNum;
        }

        public void AddPrintObject(IPrintable printObject)
        {
            _printObjects.Add(printObject);
        }

        public void AddPrintObjectAt(int index, IPrintable printObject)
        {
            // The index is clamped into 0 to Count, so with 3 objects an index of 10 appends and
            // -1 inserts first.
            _printObjects.Insert(Math.Max(0, Math.Min(index, _printObjects.Count)), printObject);
        }

        public void RemovePrintObject(IPrintable printObject)
        {
            // Removes the first matching entry, and does nothing if there is none.
            _printObjects.Remove(printObject);
        }
    }
}
