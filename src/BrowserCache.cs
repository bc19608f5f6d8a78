namespace Diet_Buddy
{
    /// <summary>
    /// Class to use for simple Back / Forward cache for the Browser Control in Decision tab
    /// </summary>
    public class BrowserCache
    {
        /// <summary>Pages cached</summary>
        private string[] pages = new string[5];
        /// <summary>Current page</summary>
        private int current = -1;
        /// <summary>
        /// Adds a new page to the back stack
        /// </summary>
        /// <param name="text">Document text of HTML</param>
        public void AddPage(string text)
        {
            // With all five slots used, further pages are dropped rather than pushing out the
            // oldest one.
            if (current < 4)
            {
                current++;
                pages[current] = text;
                // Adding a page clears every later slot, so NextPage cannot return pages from an
                // abandoned forward history.
                for (int i = current + 1; i < 5; i++)
                    pages[i] = null;
            }
        }
        /// <summary>
        /// Get the previous cached page
        /// </summary>
        /// <returns>Document text or null</returns>
        public string PrevPage()
        {
            // Stops at slot 0; going back never moves current below zero.
            if (current - 1 >= 0)
            {
                current--;
                return pages[current];
            }
            return null;
        }
        /// <summary>
        /// Get the next cached page
        /// </summary>
        /// <returns>Document text or null</returns>
        public string NextPage()
        {
            // A null or empty slot marks the end of the forward history.
            if (current + 1 < 5 && pages[current + 1] != null && pages[current + 1] != "")
            {
                current++;
                return pages[current];
            }
            return null;
        }
    }
}
