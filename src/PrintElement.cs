/*
 * Collects an ordered list of print primitives for one printed block and stacks them top to
 * bottom. A printable fills it through Print, or a caller adds primitives directly. The engine
 * then calls CalculateHeight to paginate and Draw to render, and both walk the same list.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Diet_Buddy
{
    public class PrintElement
    {
        IPrintable _printObject;
        ArrayList _printPrimitives = new ArrayList();

        public PrintElement(IPrintable printObject)
        {
            _printObject = printObject;
        }

        public void AddPrimitive(IPrintPrimitive primitive)
        {
            _printPrimitives.Add(primitive);
        }

        /// <summary>
        /// The height is the sum of the primitives' heights measured against the given bounds; an
        /// element with no primitives has height 0.
        /// </summary>
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
        {
            float height = 0;
            foreach (IPrintPrimitive p in _printPrimitives)
            {
                height += p.CalculateHeight(engine, graphics, pageBounds);
            }
            return height;
        }

        public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle pageBounds)
        {
            float height = CalculateHeight(engine, graphics, pageBounds);
            Rectangle elementBounds = new Rectangle(pageBounds.Left, (int)yPos, pageBounds.Right - pageBounds.Left, (int)height);
            foreach (IPrintPrimitive p in _printPrimitives)
            {
                p.Draw(engine, yPos, graphics, elementBounds);
                // Advancing by the same measurement that CalculateHeight summed keeps the drawn
                // stack equal to the height the engine reserved for the element.
                yPos += p.CalculateHeight(engine, graphics, pageBounds);
            }
        }

        public void Print()
        {
            // Hands this element to its printable, which adds its primitives; the engine calls
            // this once per printable at the start of each job.
            _printObject.Print(this);
        }

        public void AddText(string buf)
        {
            AddPrimitive(new PrintPrimitiveText(buf));
        }

        public void AddCenteredText(string buf)
        {
            AddPrimitive(new PrintPrimitiveCenteredText(buf));
        }

        public void AddBoldText(string buf)
        {
            AddPrimitive(new PrintPrimitiveBoldText(buf));
        }

        public void AddHorizontalRule(float width)
        {
            AddPrimitive(new PrintPrimitiveRule(width));
        }

        public void AddBlankLine()
        {
            AddText("");
        }

        public void AddImage(Image img)
        {
            AddPrimitive(new PrintPrimitiveImage(img));
        }

        public void AddGifImage(string path, float zoom)
        {
            AddPrimitive(new PrintPrimitiveGif(path, zoom));
        }

        public void AddHeader(string buf)
        {
            AddText(buf);
            AddHorizontalRule(1);
        }
    }
}
