using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace Diet_Buddy
{
    /// <summary>
    /// A print element. Can hold any IPrintPrimitive. Will attempt to position itself according to document flow
    /// </summary>
    public interface IPrintPrimitive
    {
        /// <summary>
        /// Calculate the height of this element. So element within can contribute
        /// </summary>
        /// <param name="engine">the print engine, to help a primitive measure itself if necessary</param>
        /// <param name="graphics">the graphics region to measure in</param>
        /// <param name="pageBounds">the page bounds</param>
        /// <returns>the height of the element</returns>
        float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle pageBounds);
        /// <summary>
        /// Actually perform the drawing
        /// </summary>
        /// <param name="engine">the print engine</param>
        /// <param name="yPos">vertical position to draw at</param>
        /// <param name="graphics">the graphics region to draw in</param>
        /// <param name="elementBounds">the bounds of the element</param>
        void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds);
    }
    /// <summary>
    /// A printable class
    /// </summary>
    public interface IPrintable
    {
        /// <summary>
        /// Implementers add their content to the given PrintElement.
        /// </summary>
        void Print(PrintElement element);
    }
}
