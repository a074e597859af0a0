/*
 * Holds a link's reference and title as two strings, both starting empty.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.Excel
{
    public class Link
    {
        private string LinkRef;
        private string LinkTitle;

        /// <summary>
        /// Object which contains the link parameter
        /// </summary>
        public Link()
        {
            LinkRef = "";
            LinkTitle = "";
        }

        public string Reference
        {
            get { return LinkRef; }
            // Setters store whatever is passed, including null, with no validation.
            set { LinkRef = value; }
        }

        public string Title
        {
            get { return LinkTitle; }
            set { LinkTitle = value; }
        }
    }
}
