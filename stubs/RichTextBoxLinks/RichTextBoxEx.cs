// Stand-in for the outside RichTextBoxLinks control (RichTextBoxEx), which is not served by any
// package registry here. It holds only the member the program calls: InsertLink, which inserts
// a text at the caret shown as a link; a click on that text raises LinkClicked with it.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RichTextBoxLinks
{
    /// <summary>
    /// RichTextBox that can hold links inserted by the program
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>Start index and text of every inserted link</summary>
        private List<KeyValuePair<int, string>> links = new List<KeyValuePair<int, string>>();

        /// <summary>
        /// Setting the text forgets all links.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                links.Clear();
                base.Text = value;
            }
        }

        /// <summary>
        /// Inserts text at the caret, shown as a link. The caret ends behind it in the normal colour.
        /// </summary>
        /// <param name="text">Text of the link</param>
        public void InsertLink(string text)
        {
            // Mono keeps colours and fonts only once the control has its handle.
            if (!IsHandleCreated)
                CreateHandle();
            int start = SelectionStart;
            SelectedText = text;
            Select(start, text.Length);
            SelectionColor = Color.Blue;
            SelectionFont = new Font(Font, FontStyle.Underline);
            Select(start + text.Length, 0);
            SelectionColor = ForeColor;
            links.Add(new KeyValuePair<int, string>(start, text));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = GetCharIndexFromPosition(e.Location);
            string clicked = null;
            foreach (KeyValuePair<int, string> link in links)
            {
                if (index >= link.Key && index < link.Key + link.Value.Length)
                    clicked = link.Value;
            }
            // Raised after the loop: a handler may set Text, which clears the list.
            if (clicked != null)
                OnLinkClicked(new LinkClickedEventArgs(clicked));
        }
    }
}
