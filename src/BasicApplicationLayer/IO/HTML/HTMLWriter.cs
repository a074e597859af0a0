/*
 * Builds HTML markup as text. Every method creates a new StringBuilder, appends fixed tag text and
 * the caller's values, and returns it. Callers build a page by appending these results to one
 * builder in document order: opening tag, content, then the matching closing tag. The class has no
 * fields or shared state; it depends on Constants, whose strgchar delimiter wraps many attribute
 * values and whose HTML_Table_Null value marks table cells that the table builders usually leave
 * out. The Table overloads walk an HtmlTabField[,] row by row, reuse the TagTable, TagTableTR and
 * TagTableTD methods with their end methods, and pick a cell overload from each cell's format. The
 * collapsible-block builders derive element ids from BasicID and emit calls to Toggle_DivBlock and
 * Check_DivBlockVariant, which this class does not emit, and all values are inserted as given,
 * without HTML encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Drawing;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.BasicApplicationLayer.IO.HTML
{
    /// <summary>
    /// This a class with Helpmethods, to create Html_Output.
    /// All files are static. 
    /// When you have to have a StringBuilder for special tags, you have to start with the .Append() - command,
    /// because the StringBuilder will set to std-mode.
    /// Example:
    /// HTMLWriter.Text("")
    /// </summary>
    public static class HTMLWriter
    {
        #region BasicTags
        /// <summary>
        /// With this method you can add some HTML-tag to the code. bevore you should start the line with Text("") or Doctype()
        /// Example:
        /// HTMLWriter.Text("").Append(HTMLWriter.Doctype());      
        /// </summary>
        /// <returns></returns>
        public static StringBuilder Text(String text)
        {
            // Copies the given text into a new builder and adds no markup, so it can start a chain
            // that later results are appended to. A null argument gives an empty builder, because
            // the StringBuilder(string) constructor treats null as an empty string.
            StringBuilder Stringbuilder = new StringBuilder(text);
            return Stringbuilder;
        }

        /// <summary>
        /// With this method you can add some HTML-tag to the code. bevore you should start the line with Text("")
        /// Example:
        /// HTMLWriter.Text("").Append(HTMLWriter.Doctype());      
        /// </summary>
        /// <returns></returns>
        public static StringBuilder Doctype()
        {
            // The declaration is built from three parts: the fixed prefix, the public identifier
            // with Constants.strgchar on both sides, and a closing " >" that keeps a space before
            // the bracket. No system identifier follows the public one.
            String text = "<!DOCTYPE html PUBLIC ";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("-//W3C//DTD DHTML 4.01 Transitional//EN");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// <html>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagHtml()
        {
            // The second constructor argument is only the starting capacity, here the six
            // characters of the tag. The returned builder still grows normally if the caller
            // appends more to it.
            String text = "<html>";
            StringBuilder Stringbuilder = new StringBuilder(text, 6);

            return Stringbuilder;
        }

        /// <summary>
        /// </html>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagHtmlEnde()
        {
            // Capacity 7 matches the length of the closing tag, so the buffer holds exactly the
            // tag. Appending to the returned builder makes it reallocate, with the same result.
            String text = "</html>";
            StringBuilder Stringbuilder = new StringBuilder(text, 7);

            return Stringbuilder;
        }

        /// <summary>
        /// <head>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagHead()
        {
            // Follows the same pattern as the html opener: a fixed literal in a builder sized to
            // fit it. Title or other head content is appended after it, and then the head is
            // closed with TagHeadEnd.
            String text = "<head>";
            StringBuilder Stringbuilder = new StringBuilder(text, 6);

            return Stringbuilder;
        }
             
        /// <summary>
        /// </head>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagHeadEnd()
        {
            // Pairs with the head opener. Whatever the caller appends between the two calls ends
            // up inside the head element, so the order of the caller's appends sets the structure.
            String text = "</head>";
            StringBuilder Stringbuilder = new StringBuilder(text, 7);

            return Stringbuilder;
        }

        /// <summary>
        /// </title>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTitle(String TagTitle)
        {
            // Places the title text between the literal tags exactly as given, so characters such
            // as < or & in it are written unchanged. Append returns the same builder, so assigning
            // its result back keeps Stringbuilder pointing to the one instance.
            StringBuilder Stringbuilder = new StringBuilder("<title>");
            Stringbuilder = Stringbuilder.Append(TagTitle);
            Stringbuilder = Stringbuilder.Append("</title>");

            return Stringbuilder;
        }

        /// <summary>
        /// With ths method a new body tag is created.
        /// When no background-color is defined, a white bac-ground is seleceted.
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody()
        {
            // ColorTranslator.ToHtml returns the name of a named colour instead of a hex code.
            // Color.White is therefore written as White, and the tag reads <body
            // bgcolor=[delim]White[delim]>. In this and the following examples, [delim] stands for
            // the text of Constants.strgchar.
            StringBuilder Stringbuilder = new StringBuilder("<body ");
            Stringbuilder.Append("bgcolor=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(System.Drawing.Color.White));
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// With ths method a new body tag is created.bvore you should start the line with Text("")
        /// Params:  the background-color
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody(System.Drawing.Color bgcolor)
        {
            // Has the same layout as the parameterless overload, but with the caller's colour. A
            // colour that is not named, such as Color.FromArgb(240, 240, 240), comes out of ToHtml
            // as #F0F0F0, giving <body bgcolor=[delim]#F0F0F0[delim]>. Only the background
            // attribute is written.
            StringBuilder Stringbuilder = new StringBuilder("<body ");
            Stringbuilder.Append("bgcolor=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// With ths method a new body tag is created.bvore you should start the line with Text("")
        /// Params:  the text-color
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody(String text)
        {
            // Takes the text colour as a string and copies it unchanged, so it must already be in
            // a form the browser accepts, such as a colour name or #RRGGBB. No bgcolor is written.
            // The literal ends with a space and the attribute text starts with another, so two
            // spaces come before text=.
            StringBuilder Stringbuilder = new StringBuilder("<body ");

            Stringbuilder.Append(" text=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// With ths method a new body tag is created.
        /// Params: the background-color, the text-color
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody(System.Drawing.Color bgcolor, String text)
        {
            // The background goes through ColorTranslator.ToHtml, but the text colour is copied as
            // given, so the two parameters use different forms. For example, Color.Black and
            // "#333333" give bgcolor=[delim]Black[delim] text=[delim]#333333[delim].
            StringBuilder Stringbuilder = new StringBuilder("<body ");
            Stringbuilder.Append("bgcolor=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" text=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// With ths method a new body tag is created.
        /// Params: link-color, vlink-color, alink-color
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody(System.Drawing.Color link, System.Drawing.Color vlink, System.Drawing.Color alink)
        {
            // Converts each of the three link colours separately with ColorTranslator.ToHtml and
            // writes them in the order link, vlink, alink. No background or text colour is set,
            // and the first attribute again follows a double space.
            StringBuilder Stringbuilder = new StringBuilder("<body ");

            Stringbuilder.Append(" link=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(link));
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" vlink=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(vlink));
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alink=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(alink));
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// With ths method a new body tag is created.
        /// Params: the background-color, and the body with no margin? true / false
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody(System.Drawing.Color bgcolor, bool nomargin)
        {
            // With nomargin false this gives the same tag as TagBody(Color). With true it adds
            // topmargin, leftmargin, rightmargin and bottommargin, each set to the text 0 inside
            // the delimiter.
            StringBuilder Stringbuilder = new StringBuilder("<body ");
            Stringbuilder.Append("bgcolor=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);

            // The margin attributes must be appended before the closing bracket added below; if
            // the bracket came first, they would end up outside the tag.
            if (nomargin)
            {
                Stringbuilder.Append(" topmargin=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(" leftmargin=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(" rightmargin=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(" bottommargin=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// With ths method a new body tag is created.
        /// Params: the background-color, the size of the margins
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBody(System.Drawing.Color bgcolor, int margintop)
        {
            // Writes only the top margin, converting the integer with ToString. For example, 12
            // gives topmargin=[delim]12[delim] after the bgcolor attribute.
            StringBuilder Stringbuilder = new StringBuilder("<body ");
            Stringbuilder.Append("bgcolor=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" topmargin=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(margintop.ToString());
            Stringbuilder.Append(Constants.strgchar);


            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// </body>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBodyEnd()
        {
            String text = "</body>";
            // Closes the body opened by any TagBody overload. Each of those overloads returns only
            // the opening tag, so the caller must append this end tag after the body content.
            StringBuilder Stringbuilder = new StringBuilder(text, 7);

            return Stringbuilder;
        }

        /// <summary>
        /// <colgroup>
        /// Params:      
        /// "int" Width:         (Percentage or Pixel)
        /// "int" span:               number of colls, which are affected
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagColgroup(int width, int span)
        {
            // Writes a single-column group in one string: TagColgroup(100, 2) gives <colgroup>
            // <col width=100 span=2> </colgroup>. The values have no quotes and no unit, so the
            // browser reads the width as pixels. CreateMessage calls it with exactly these
            // arguments.
            StringBuilder Stringbuilder = new StringBuilder("<colgroup> <col width=");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append(" span=");
            Stringbuilder.Append(span.ToString());
            Stringbuilder.Append("> </colgroup>");

            return Stringbuilder;
        }





        /// <summary>
        ///  <font face=Arial size=2 color=>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagFont(String[] face, int size, Color color)
        {
            StringBuilder strgface = new StringBuilder(((34)));

            // Joins the face names with commas and no spaces, so {"Arial", "Verdana"} becomes
            // Arial,Verdana. An empty array adds nothing here, and the closing delimiter added
            // after the loop still follows.
            for (int i = 0; i < face.Length; i++)
            {
                if (i != 0) strgface.Append(",");

                strgface.Append(face[i]);
            }

            strgface.Append(Constants.strgchar);

            // The opening delimiter is written before the joined names, and the closing one
            // already sits at the end of strgface. The example above, with size 2 and
            // Color.FromArgb(0, 0, 128), gives <font face=[delim]Arial,Verdana[delim] size=2
            // color=#000080>. Size and colour have no quotes.
            String text = "<font face=";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(strgface);
            Stringbuilder.Append(" size=");
            Stringbuilder.Append(size.ToString());
            Stringbuilder.Append(" color=");
            Stringbuilder.Append(ColorTranslator.ToHtml(color));
            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        ///  </font>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagFontEnde()
        {
            // Closing counterpart of TagFont. Nested font tags need one of these per opener,
            // appended in reverse order of the openers.
            String text = "</font>";
            StringBuilder Stringbuilder = new StringBuilder(text, 7);

            return Stringbuilder;
        }

        /// <summary>
        /// Opens a new style of index
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagP()
        {
            // This paragraph opener has no class, so its look comes from whatever rule the page's
            // stylesheet gives to P. TagPEnd closes it.
            String text = "<P>";
            StringBuilder Stringbuilder = new StringBuilder(text, 3);

            return Stringbuilder;
        }

        /// <summary>
        /// Opens a new style of index
        /// class = "ueberschrift01"
        /// class = "ueberschrift02"
        /// class = "ueberschrift03"
        /// class = "ueberschrift04"
        /// class = "text"
        /// class = "grosserText"
        /// class = "kleinerText01"
        /// class = "kleinerText02"
        /// class = "kleinerText03"
        /// class = "kleinerText04"
        /// class = "kleinerText05"
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagP(HtmlStyle classe)
        {
            // Writes the class value as the enum member name from HtmlStyle.ToString(), without
            // quotes, after "class= " (there is a space after the equals sign). A stylesheet class
            // must therefore be spelled exactly like the enum member to match.
            String text = "<P";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(" class= ");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Closes a new style of index
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagPEnd()
        {
            // Closes paragraphs from either TagP overload. It uses the same upper-case tag name as
            // the openers.
            String text = "</P>";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }


        /// <summary>
        /// Inserts a new row
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBR()
        {
            // A line break is an empty element, so there is no matching end method. The builder
            // holds just the four characters of the tag.
            String text = "<br>";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }


        /// <summary>
        /// Inserts a new named anker 
        /// </summary>
        /// <param name="anker"></param>
        /// <param name="classe"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static StringBuilder TagName(string anker, HtmlStyle classe, string Name)
        {
            // Builds a named anchor that is already closed and has its text inline. For example,
            // anker "top" and Name "Start" give <a name=[delim]top[delim] class=X>Start</a>, where
            // X is the HtmlStyle member name. A link whose href ends in #top jumps to this anchor.
            String text = "<a name=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(anker);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(">");
            Stringbuilder.Append(Name);
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }

        /// <summary>
        /// Inserts a new image
        /// </summary>
        /// <param name="ImgSource"></param>
        /// <returns></returns>
        public static StringBuilder TagImg(string ImgSource)
        {
            // The alt text is the fixed word image and the border is fixed at 0, so only the
            // source changes between calls. The path is written as given, so a relative path
            // resolves against the location of the page that contains the output.
            String text = "<img src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ImgSource);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("image");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// Inserts a new image with a alternative
        /// </summary>
        /// <param name="ImgSource"></param>
        /// <returns></returns>
        public static StringBuilder TagImg(string ImgSource, string alternativ)
        {
            // Writes the same tag as the one-argument overload, with the caller's alt text instead
            // of the fixed word. The border stays 0.
            String text = "<img src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ImgSource);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(alternativ);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// Inserts a new image by an align, where the image should be placed.
        /// Possible Aligns: right, left, top, absmiddle, baseline, bottom, center, middle, texttop
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagImg(string ImgSource, Alignment align)
        {
            // Writes the Alignment member name inside the delimiter as the align value, between
            // src and the fixed alt and border attributes. The browser applies it only if the
            // member name is one of its align keywords.
            String text = "<img src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ImgSource);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" align=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("image");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// Inserts a new image by the width and height.
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagImg(string ImgSource, int width, int height)
        {

            // Writes width and height as plain integers inside the delimiter, which the browser
            // reads as pixels. The alt stays the word image and the border stays 0.
            String text = "<img src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ImgSource);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" height=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(height.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("image");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// Inserts a new image by the width and height.
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagImg(string ImgSource, int width, int height, int border)
        {

            // Unlike the earlier image overloads, the border comes from the caller and is written
            // before alt. For example, a border of 2 gives border=[delim]2[delim].
            String text = "<img src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ImgSource);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" height=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(height.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("image");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// Inserts a new image by the width and height.
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagImg(string ImgSource, int width, int height, int border, string alternativ)
        {

            // The fullest image variant: source, size, border and alt all come from the caller.
            // The tag ends with > directly, not with the " >" of the other image overloads.
            String text = "<img src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ImgSource);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" height=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(height.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(alternativ);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }



        /// <summary>
        /// Create a table
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTable()
        {
            // A table opener with no attributes, so border, spacing and width take the browser
            // defaults. CreateMessage starts its layout with it.
            String text = "<table>";
            StringBuilder Stringbuilder = new StringBuilder(text, 7);

            return Stringbuilder;
        }

        /// <summary>
        /// Create a table
        /// </summary>
        /// <param name="width"> The width of the Table in % (100%) 100 </param>
        /// <returns></returns>
        public static StringBuilder TagTable(int width, int topmargin)
        {

            // Always writes the width as a percentage without quotes, fixes border, cellpadding
            // and cellspacing at 0, and puts the top margin in an inline style. For example, width
            // 80 and topmargin 10 give <table width=80% border=[delim]0[delim]
            // cellpadding=[delim]0[delim] cellspacing=[delim]0[delim] style='margin-top:10px' >.
            String text = "<table";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" width=");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("%");

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" cellpadding=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" cellspacing=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" style='margin-top:" + topmargin.ToString() + "px'");
            Stringbuilder.Append(" >");


            return Stringbuilder;
        }

        /// <summary>
        /// Create a table
        /// </summary>
        /// <param name="width"> The width of the Table in % or Pixel</param>
        /// <param name="border"> The boder-size in pixel</param>
        /// <returns></returns>
        public static StringBuilder TagTable(int width, int border, int cellpadding, int cellspacing)
        {

            // Writes the width as a bare number without a percent sign, so the browser reads it as
            // pixels. Border, padding and spacing each go inside the delimiter.
            String text = "<table";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" width=");
            Stringbuilder.Append(width.ToString());

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" cellpadding=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellpadding.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" cellspacing=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellspacing.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Create a table
        /// </summary>
        /// <param name="width"> The width of the Table</param>
        /// <param name="WidthProzent"> if true the width will be definde as percentage</param>
        /// <param name="border"> The boder-size in pixel</param>
        /// <returns></returns>
        public static StringBuilder TagTable(int width, bool WidthProzent, int height, bool HeightProzent, int border, int cellpadding, int cellspacing)
        {

            // Wraps both width and height in the delimiter and adds a percent sign to each only
            // when its flag is true. For example, width 50 with WidthProzent true and height 200
            // with HeightProzent false give width=[delim]50%[delim] height=[delim]200[delim].
            String text = "<table";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" width=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(width.ToString());
            if (WidthProzent) Stringbuilder.Append("%");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" height=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(height.ToString());
            if (HeightProzent) Stringbuilder.Append("%");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" cellpadding=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellpadding.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" cellspacing=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellspacing.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Create a table
        /// </summary>
        /// <param name="width"> The width of the Table</param>
        /// <param name="WidthProzent"> if true the width will be definde as percentage</param>
        /// <param name="border"> The boder-size in pixel</param>
        /// <returns></returns>
        public static StringBuilder TagTable(int width, bool prozent, int border, int cellpadding, int cellspacing)
        {

            // The Table builders open their tables with this overload, passing border 0. The width
            // has no quotes and gets % only when prozent is true, so width 100 with prozent true
            // starts with <table width=100% border=[delim]0[delim], followed by the padding and
            // spacing values.
            String text = "<table";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" width=");
            Stringbuilder.Append(width.ToString());
            if (prozent) Stringbuilder.Append("%");

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" cellpadding=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellpadding.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" cellspacing=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellspacing.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// Create a table
        /// </summary>
        /// <param name="width"> The width of the Table</param>
        /// <param name="WidthProzent"> if true the width will be definde as percentage</param>
        /// <param name="border"> The boder-size in pixel</param>
        /// <returns></returns>
        public static StringBuilder TagTable(int border, int cellpadding, int cellspacing, string id)
        {
            
            // Fixes the width at 100% and writes the id between border and cellpadding. Because
            // ToString is called on the string id, a null id throws a NullReferenceException
            // instead of producing an empty attribute.
            String text = "<table";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" width=100%");

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" id=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(id.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" cellpadding=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellpadding.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" cellspacing=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellspacing.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }



        /// <summary>
        /// Create a table with defined background-image
        /// </summary>
        /// <param name="width"> The width of the Table in % or Pixel</param>
        /// <param name="border"> The boder-size in pixel</param>
        /// <returns></returns>
        public static StringBuilder TagTable(int width, bool prozent, int border, int cellpadding, int cellspacing, string background)
        {

            // Adds a background attribute to the previous layout, with the image path inside the
            // delimiter as given. As in the overload without a background, the width has no quotes
            // and an optional percent sign.
            String text = "<table";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" width=");
            Stringbuilder.Append(width.ToString());
            if (prozent) Stringbuilder.Append("%");

            Stringbuilder.Append(" border=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" cellpadding=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellpadding.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" cellspacing=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cellspacing.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" background=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(background);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }



        /// <summary>
        /// End of a table
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableEnd()
        {
            // Closes tables from every TagTable overload. The Table builders append it after their
            // last row.
            String text = "</table>";
            StringBuilder Stringbuilder = new StringBuilder(text, 7);

            return Stringbuilder;
        }


        /// <summary>
        /// Create a new table-row  "TR"
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTR()
        {
            // Plain row opener. The Table builders pair it with TagTableTREnd.
            String text = "<TR>";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }

        /// <summary>
        /// with index fore div elements
        /// Create a new table-row  "TR"
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTR(int ID, DisplayStyle style)
        {
            // The row id is the letter x followed by the number, and the display value is the
            // DisplayStyle member name. For example, ID 5 with DisplayStyle.block gives <TR
            // id='x5'  style='display:block;' >. Table with a VisibilityFrame array calls this for
            // the rows listed there.
            String text = "<TR  id='x" + ID.ToString() + "'  style='display:" + style.ToString() + ";' >";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }


        /// <summary>
        /// Create a new table-row  "TR"
        /// </summary>
        /// <param name="align"> The style of the Alingmnet inside the table-row</param>
        /// <returns></returns>
        public static StringBuilder TagTableTR(Alignment align)
        {
            // Row-level alignment: writes the Alignment member name without quotes after align=.
            // In the browser, cells without their own align take this value.
            String text = "<TR";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Create a new table-row  "TR"
        /// </summary>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <returns></returns>
        public static StringBuilder TagTableTR(Valignment valign)
        {
            // Vertical alignment for the whole row, from the Valignment member name, without
            // quotes.
            String text = "<TR";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Create a new table-row  "TR"
        /// </summary>
        /// <param name="align">The horizontal-style of the table-row </param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <returns></returns>
        public static StringBuilder TagTableTR(Alignment align, Valignment valign)
        {
            // Writes both alignments in the order align, valign. Each value is an enum member name
            // without quotes.
            String text = "<TR";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());

            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Create a new table-row  "TR"
        /// </summary>
        /// <param name="align">The horizontal-style of the table-row </param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <returns></returns>
        public static StringBuilder TagTableTR(Alignment align, string optional)
        {
            // Inserts the optional string between two spaces just before the closing bracket, with
            // no checking. It can therefore carry further attributes, such as an id or a style,
            // written out in full by the caller.
            String text = "<TR";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" ");
            Stringbuilder.Append(optional);
            Stringbuilder.Append(" ");

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// Closes a table_row "TR"
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTREnd()
        {
            // Row end, appended after each row's cells. In the Table builders it follows the inner
            // column loop.
            String text = "</TR>";
            StringBuilder Stringbuilder = new StringBuilder(text, 5);

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTD()
        {
            // Cell opener with no attributes. The cell content and TagTableTDEnd must be appended
            // after it.
            String text = "<TD>";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTD(String colspan,HtmlStyle classe)
        {
            // Colspan is a string placed inside single quotes, and the class is the HtmlStyle name
            // through the implicit ToString in the concatenation. For example, colspan "3" gives
            // <TD  class=X colspan='3'>, where X is the member name.
            String text = "<TD  class=" + classe +" colspan='" + colspan + "'>";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTD(String colspan, String rowspan, HtmlStyle classe)
        {
            // Like the previous overload, with a rowspan between class and colspan. Both spans are
            // strings, so values such as "2" are inserted without any numeric check.
            String text = "<TD class=" + classe + " rowspan='" + rowspan + "' colspan='" + colspan + "'>";
            StringBuilder Stringbuilder = new StringBuilder(text, 4);

            return Stringbuilder;
        }



        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align)
        {
            // Writes only horizontal alignment, from the Alignment member name, without quotes.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(int width)
        {
            // Sets the width as an inline CSS width in pixels, keeping the leading space inside
            // the style value. For example, 120 gives <TD style=[delim] width: 120px[delim]>.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(int colspan, HtmlStyle classe)
        {
            // Writes both colspan and class without quotes. For example, colspan 2 gives <TD
            // colspan=2 class=X>.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" colspan=" + colspan.ToString());
            Stringbuilder.Append(" class=" + classe.ToString());
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(int width, bool prozent)
        {
            // Uses the same inline style as the pixel-only overload, with the unit chosen by the
            // flag. For example, 25 gives width: 25% when prozent is true and width: 25px when it
            // is false.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            if (prozent)
                Stringbuilder.Append("%");
            else
                Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(int width, int height)
        {
            // Puts the width in the inline style in pixels and the height in a separate height
            // attribute without quotes after it. For example, 120 and 30 give <TD style=[delim]
            // width: 120px[delim] height=30>.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" height=");
            Stringbuilder.Append(height.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="classe"> The style  according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(HtmlStyle classe)
        {
            // Writes only the class, without quotes, from the HtmlStyle member name.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="classe"> The style  according to the "TR" tag</param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(HtmlStyle classe, int width)
        {
            // Writes the class first, then an inline style with the width in pixels.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="format"> The horizontal-style according to the "TR" tag; the vertical</param>
        public static StringBuilder TagTableTD(HtmlTabFieldFormat format)
        {
            // The Table builders use this overload when a cell's format.width is -1. It writes
            // align, valign, a nowrap style without quotes when format.whitespace is true, and the
            // class, in that order. It does not use the format's width, height or BackgroundImage.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(format.align.ToString());

            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(format.valign.ToString());

            // The style value has no quotes, which works because white-space:nowrap contains no
            // spaces. An unquoted attribute value ends at the first space.
            if (format.whitespace)
            {
                Stringbuilder.Append(" style=white-space:nowrap");
            }

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(format.classe.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe)
        {
            // Combines both alignments with a class. No width is written, so the browser sizes the
            // cell from its content.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe,DisplayStyle displayStyle, UseID useID, string ID)
        {
            // The VisibilityFrame Table builder uses this overload for cells whose format.width is
            // -1. The display value goes into an inline style, and the id attribute is added only
            // for UseID.True; otherwise the ID string is ignored. For example, block gives
            // style=[delim] display: block ; [delim].
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" display: ");
            Stringbuilder.Append(displayStyle.ToString());
            Stringbuilder.Append(" ; ");
            Stringbuilder.Append(Constants.strgchar);
            
            if (useID == UseID.True)
            {
                Stringbuilder.Append(" id=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(ID);
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(" >");

            return Stringbuilder;
        }





        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, String BackgroundImage,int height)
        {
            // A height of -1 leaves out the height attribute. Table passes format.height
            // unchanged, so a format height of -1 omits it. The background image path is written
            // in every case.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            if (height != -1)
            {
                Stringbuilder.Append(" height=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(height.ToString());
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(" background=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(BackgroundImage);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, int rowspan, HtmlStyle classe)
        {
            // The ColMerge Table builder uses this overload for the first cell of a merged block
            // when that cell's width is -1. The rowspan goes inside the delimiter, so 3 gives
            // rowspan=[delim]3[delim], and the cell covers that many rows.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            Stringbuilder.Append(" rowspan=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(rowspan.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, int width)
        {
            // Writes a fixed pixel width in the inline style together with both alignments and the
            // class.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, int width, bool prozent)
        {
            // Most Table builders call this for cells whose format.width is not -1, passing
            // format.prozent as the unit flag. For example, width 40 with prozent true gives
            // style=[delim] width: 40%[delim] after align, valign and class.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            if (prozent)
                Stringbuilder.Append("%");
            else
                Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, int width, bool prozent, DisplayStyle displayStyle ,UseID useID , string ID)
        {
            // The VisibilityFrame builder uses this overload when format.width is set. Display and
            // width share one inline style with display first, and an id follows only for
            // UseID.True. For example, with block, 50 and prozent false the style reads display:
            // block; width: 50px;.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" display: ");
            Stringbuilder.Append(displayStyle.ToString());
            Stringbuilder.Append("; width: ");
            Stringbuilder.Append(width.ToString());
            if (prozent)
                Stringbuilder.Append("%");
            else
                Stringbuilder.Append("px;");
            Stringbuilder.Append(Constants.strgchar);

            if (useID == UseID.True)
            {
                Stringbuilder.Append(" id=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(ID);
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, int width, bool prozent, String BackgroundImage,int height)
        {
            // Table(…, BackgroundImage) chooses this overload when the flag is true and the cell's
            // format has both an image and a width. The background comes before the width style,
            // and a height of -1 leaves out the height attribute.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());

            Stringbuilder.Append(" background=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(BackgroundImage);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            if (prozent)
                Stringbuilder.Append("%");
            else
                Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            if (height != -1)
            {
                Stringbuilder.Append(" height=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(height.ToString());
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="format"> The horizontal-style according to the "TR" tag; the vertical</param>
        public static StringBuilder TagTableTD(HtmlTabFieldFormat format, int colspan, String text)
        {
            // Opens a merged cell for the row-merge builders: the tag carries a colspan equal to
            // the number of merged cells and is followed directly by the merged text, with no
            // closing tag. Every caller therefore appends TagTableTDEnd next. The attribute order
            // is align, optional nowrap style, valign, class, colspan.
            String text2 = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text2);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(format.align.ToString());

            if (format.whitespace)
            {
                Stringbuilder.Append(" style=white-space:nowrap");
            }

            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(format.valign.ToString());

            Stringbuilder.Append(" class=");
            Stringbuilder.Append(format.classe.ToString());

            Stringbuilder.Append(" colspan=");
            Stringbuilder.Append(colspan.ToString());

            Stringbuilder.Append(">");
            Stringbuilder.Append(text);

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="bgcolor"> The horizontal-backgroung-style
        public static StringBuilder TagTableTD(System.Drawing.Color bgcolor, int width, bool noborders)
        {
            // Converts the background colour with ColorTranslator.ToHtml and puts the width in an
            // inline style in pixels. When noborders is true, it also appends a style attribute
            // with border-style:none and border-width:medium.
            String text = "<TD bgcolor=";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);

            if (noborders)
            {
                Stringbuilder.Append(" style=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("border-style:none; border-width:medium; ");
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(" >");

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="bgcolor"> The horizontal-backgroung-style
        public static StringBuilder TagTableTD(System.Drawing.Color bgcolor, int width, int height, bool noborders)
        {
            // Adds a height attribute inside the delimiter, between the width style and the
            // optional border style.
            String text = "<TD bgcolor=";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" height=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(height.ToString());
            Stringbuilder.Append(Constants.strgchar);

            if (noborders)
            {
                Stringbuilder.Append(" style=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("border-style:none; border-width:medium; ");
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="bgcolor"> The horizontal-backgroung-style
        public static StringBuilder TagTableTD(System.Drawing.Color bgcolor, int width,int height, Valignment valign, bool noborders)
        {
            // Adds a valign attribute without quotes, using the Valignment member name, after the
            // height.
            String text = "<TD bgcolor=";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(ColorTranslator.ToHtml(bgcolor));
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" height=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(height.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());

            if (noborders)
            {
                Stringbuilder.Append(" style=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("border-style:none; border-width:medium; ");
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(" >");

            return Stringbuilder;
        }




        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <param name="rowspan"> The count of rows to span </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, int width, bool prozent, int rowspan)
        {
            // The ColMerge builder chooses this overload for the first cell of a merged block that
            // has a width. The rowspan is written last, inside the delimiter.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" width: ");
            Stringbuilder.Append(width.ToString());
            if (prozent)
                Stringbuilder.Append("%");
            else
                Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" rowspan=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(rowspan.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a horizontal table-cell
        /// </summary>
        /// <param name="align"> The horizontal-style according to the "TR" tag</param>
        /// <param name="valign">The vertical-style of the table-row </param>
        /// <param name="classe"> The align-style according to the "TR" tag </param>
        /// <param name="rowspan"> The count of rows to span </param>
        /// <returns></returns>
        public static StringBuilder TagTableTD(Alignment align, Valignment valign, HtmlStyle classe, int width, bool prozent, int rowspan,DisplayStyle displayStyle)
        {
            // Same as the rowspan overload above, but the inline style puts display before width.
            String text = "<TD";
            StringBuilder Stringbuilder = new StringBuilder(text);

            Stringbuilder.Append(" align=");
            Stringbuilder.Append(align.ToString());
            Stringbuilder.Append(" valign=");
            Stringbuilder.Append(valign.ToString());
            Stringbuilder.Append(" class=");
            Stringbuilder.Append(classe.ToString());
            Stringbuilder.Append(" style=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" display: ");
            Stringbuilder.Append(displayStyle.ToString());
            Stringbuilder.Append("; width: ");
            Stringbuilder.Append(width.ToString());
            if (prozent)
                Stringbuilder.Append("%");
            else
                Stringbuilder.Append("px");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" rowspan=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(rowspan.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// Endes  a horizontal table-cell
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagTableTDEnd()
        {
            // Closes any TD opener. The Table builders append it right after each cell's text.
            String text = "</TD>";
            StringBuilder sb = new StringBuilder(text, 5);

            return sb;
        }
        #endregion

        #region Tab - and Blockmenus

        /// <summary>
        /// Builds a tab strip as a list inside a div, with one item per page in list order. A page
        /// whose ID equals Constants.strNotAvailable gets no ID attribute. The current page gets
        /// class current and a link to #, so clicking it stays on the page; the other pages link to
        /// page.Link. Names and links are inserted as given.
        /// </summary>
        public static StringBuilder TabControl(List<HTMLTabPage> pages)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div><ul  class='regtab  gray'>");

            // In this overload a page that is not current and has no ID gets no class, while one
            // with an ID gets class empty. The two-argument overload below gives class empty in
            // both cases.
            pages.ForEach(page =>
                {
                    if (page.ID == Constants.strNotAvailable)
                    {
                        if (page.Current)
                            sb.Append("<li class='current'><a href='#'>" + page.Name + "</a></li>");
                        else
                            sb.Append("<li><a href='" + page.Link + "'>" + page.Name + "</a></li>");
                    }
                    else
                    {
                        if (page.Current)
                            sb.Append("<li ID='" + page.ID + "' class='current'><a href='#'>" + page.Name + "</a></li>");
                        else
                            sb.Append("<li ID='" + page.ID + "' class='empty'><a href='" + page.Link + "'>" + page.Name + "</a></li>");
                    }
                });



            sb.Append("</ul></div>");
            return sb;
        }

        /// <summary>
        /// With javascript
        /// </summary>
        /// <param name="JavaScriptLinks"></param>
        /// <returns></returns>
        public static StringBuilder TabControl(List<HTMLTabPage> pages, bool JavaScriptLinks)
        {
            // With JavaScriptLinks false, this produces the same list as the one-argument
            // overload, except that pages that are not current and have no ID also get class
            // empty.
            StringBuilder sb = new StringBuilder();

            if (!JavaScriptLinks)
            {
                sb.Append("<div><ul  class='regtab  gray'>");

                pages.ForEach(page =>
                    {
                        if (page.ID == Constants.strNotAvailable)
                        {
                            if (page.Current)
                                sb.Append("<li class='current'><a href='#'>" + page.Name + "</a></li>");
                            else
                                sb.Append("<li  class='empty'><a href='" + page.Link + "'>" + page.Name + "</a></li>");
                        }
                        else
                        {
                            if (page.Current)
                                sb.Append("<li ID='" + page.ID + "' class='current'><a href='#'>" + page.Name + "</a></li>");
                            else
                                sb.Append("<li ID='" + page.ID + "' class='empty'><a href='" + page.Link + "'>" + page.Name + "</a></li>");
                        }
                    });

                sb.Append("</ul></div>");

            }
            else
            {
                // In script mode page.Link is not a URL but script code, placed in an onclick
                // attribute delimited by double quotes, while href stays #. A Link that contains a
                // double quote ends the attribute early. Each name is followed by a space before
                // </a>.
                sb.Append("<div><ul  class='regtab  gray'>");

                pages.ForEach(page =>
                    {
                        if (page.ID == Constants.strNotAvailable)
                        {
                            if (page.Current)
                                sb.Append("<li class='current'><a href='#' onclick=\"" + page.Link + "\" >" + page.Name + " </a></li>");
                            else
                                sb.Append("<li  class='empty'><a href='#' onclick=\"" + page.Link + "\" >" + page.Name + " </a></li>");
                        }
                        else
                        {
                            if (page.Current)
                                sb.Append("<li ID='" + page.ID + "' class='current'><a href='#' onclick=\"" + page.Link + "\" >" + page.Name + " </a></li>");
                            else
                                sb.Append("<li ID='" + page.ID + "' class='empty'><a href='#' onclick=\"" + page.Link + "\" >" + page.Name + " </a></li>");
                        }
                    });

                sb.Append("</ul></div>");
            }

            return sb;
        }



        /// <summary>
        /// This dive block contains its own Check-method, so it should be used only one time per page
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public static StringBuilder DivBlock(HTMLDivBlock divBlock)
        {
            // Builds a collapsible block: a header table with two toggle links, a horizontal rule,
            // and a div holding divBlock.HTMLContent. All three toggled elements take their ids
            // from BasicID; with BasicID 7 they are ID_7 (the content), ID_7IconOpen and
            // ID_7IconClose. Two blocks with the same BasicID on one page therefore share ids.
            StringBuilder sb = new StringBuilder();

            sb.Append("<table  border='0' height='33' width='100%'>");
            sb.Append("<tr>");
            sb.Append("<td height='43' style='vertical-align: middle' width='30'>");
            sb.Append("<h1 style='margin-top: 0; margin-bottom: 0; text-align: center'>");

            // The handler passes the three ids as double-quoted strings inside a single-quoted
            // onclick, so BasicID must not contain quotes. Returning the function's result lets
            // the function decide whether the link's default action runs.
            sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(\"" + "ID_" + divBlock.BasicID + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconOpen" + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconClose" + "\"" + ")'>");

            // Sets the starting visibility from IsOpen. When the block is open, the IconOpen div
            // is shown and the IconClose div hidden; when closed, the reverse. Exactly one icon is
            // visible when the page loads.
            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: block'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: none'>");


            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconOpen + "'></div>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: none'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: block'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconClose + "'></div>");


            // The icon link closes in its own cell; the header text gets the same toggle link in
            // the next cell.
            sb.Append("</a></h1></td><td>");
            // The header text is a paragraph of class ueberschrift04 with zero top and bottom
            // margins, so the header row's height comes from the icon cell, not from paragraph
            // spacing.
            sb.Append("<p class='ueberschrift04' style='margin-top: 0; margin-bottom: 0'>");
            sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(\"" + "ID_" + divBlock.BasicID + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconOpen" + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconClose" + "\"" + ")'>");
            sb.Append(divBlock.TextHeaderLinkZeile + "</a></p></td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            sb.Append("<hr/>");

            // The content div uses the plain ID_ plus BasicID id and the same IsOpen test as the
            // open icon, so the content and the open icon are shown or hidden together when the
            // page loads.
            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "'" + " style='display: block'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "'" + " style='display: none'>");

            sb.Append("<table  border='0'  width='100%'>");
            sb.Append("<tr>");
            sb.Append("<td style='vertical-align: middle' width='30'>");
            sb.Append("</td><td>");

            // Inserts HTMLContent as finished markup in the second cell. The empty first cell, 30
            // wide, indents the content under the icon column.
            sb.Append(divBlock.HTMLContent);

            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            // This second rule sits inside the toggled div, so it disappears with the content when
            // the block is collapsed.
            sb.Append("<hr/>");

            sb.Append("</div>");

            return sb;
        }


        /// <summary>
        /// A framed variant of the collapsible block, laid out as a table with six cells per row:
        /// left frame, icon column, content column, spacer, right frame, and a trailing 28px cell.
        /// The top row holds the icon link and the header link, the middle row is the content row
        /// that gets toggled, and the bottom row closes the frame. The frame's look comes from the
        /// Frame* CSS classes.
        /// </summary>
        public static StringBuilder DivBlockTableStyle(HTMLDivBlock divBlock)
        {
            StringBuilder sb = new StringBuilder();

            // Prepares the three ids once as a JavaScript argument list; BasicID 7 gives
            // "ID_7","ID_7IconOpen","ID_7IconClose". Because these use double quotes, the onclick
            // attributes around them use single quotes. The same list is used by both toggle links
            // and by the Check_DivBlockVariant call at the end.
            string VariablesUeb = "" + "\"" + "ID_" + divBlock.BasicID + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconOpen" + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconClose" + "\"" + "";


            sb.Append("<table  cellspacing='0' style='width: 100%'>");

            sb.Append("<tr>");
            sb.Append("<td class='FrameTopLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameTopMid' Width='30px'>");

            // A non-empty Name also makes the icon link a named anchor, so other links can jump to
            // the block with #Name. The header link carries no name in either case.
            if (divBlock.Name != "")
                sb.Append("<a href='javascript:void(0)' name='" + divBlock.Name + "' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");
            else
                sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: block'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: none'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconOpen + "'></div>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: none'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: block'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconClose + "'></div>");

            // Closing the icon link here keeps both icon divs inside one clickable element, so the
            // link works whichever icon is showing.
            sb.Append("</a>");

            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >");

            sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");

            sb.Append(divBlock.TextHeaderLinkZeile);
            sb.Append("</a>");


            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >&nbsp;</td>");
            sb.Append("<td class='FrameTopRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");


            // Here the toggled element is the content row itself, not a div. When the block is
            // open, the row gets display block.
            if (divBlock.IsOpen)
                sb.Append("<tr id='" + "ID_" + divBlock.BasicID + "'" + " style='display: block'>");
            else
                sb.Append("<tr id='" + "ID_" + divBlock.BasicID + "'" + " style='display: none'>");

            sb.Append("<td class='FrameMidLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td style='width: 30px'>&nbsp;</td>");
            sb.Append("<td >");

            sb.Append(divBlock.HTMLContent);

            sb.Append("</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td class='FrameMidRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td class='FrameBottomLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  style='width: 30px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  >&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid' >&nbsp;</td>");
            sb.Append("<td class='FrameBottomRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            // Places the check script after the table, so all three elements with these ids
            // already exist when the browser runs it while parsing the page. It receives the same
            // argument list as the toggle links.
            sb.Append("<script type='text/javascript'> Check_DivBlockVariant(" + VariablesUeb + ");  </script>");


            return sb;
        }

        /// <summary>
        /// A frame that cannot be collapsed, using the same classes: no links, icons or script, a
        /// header in a span of class ueberschrift01, and a content row that is always displayed.
        /// The total width is fixed in pixels from Width, and the icon column shrinks to 8px.
        /// </summary>
        public static StringBuilder StaticDivBlockTableStyle(HTMLDivBlock divBlock, int Width)
        {
            StringBuilder sb = new StringBuilder();

            // For example, Width 600 gives style='width: 600px'. The inner columns keep their
            // fixed widths, so the content column gets the remaining space.
            sb.Append("<table  cellspacing='0' style='width: " + Width.ToString() + "px'>");

            sb.Append("<tr>");
            sb.Append("<td class='FrameTopLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameTopMid' Width='8px'>");

            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >");

            sb.Append("<span class='ueberschrift01'>");
            sb.Append(divBlock.TextHeaderLinkZeile);
            sb.Append("</span>");


            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >&nbsp;</td>");
            sb.Append("<td class='FrameTopRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");


            // Unlike the toggled variants, this content row has no id, so scripts cannot reach it
            // through the block's BasicID.
            sb.Append("<tr style='display: block'>");

            sb.Append("<td class='FrameMidLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td style='width: 8px'>&nbsp;</td>");
            sb.Append("<td >");

            sb.Append(divBlock.HTMLContent);

            sb.Append("</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td class='FrameMidRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td class='FrameBottomLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  style='width: 8px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  >&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid' >&nbsp;</td>");
            sb.Append("<td class='FrameBottomRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            return sb;
        }


        /// <summary>
        /// Same structure and scripts as DivBlockTableStyle, but every row starts with three extra
        /// cells without a class, 20, 12 and 20 pixels wide, which move the whole frame 52px to the
        /// right.
        /// </summary>
        public static StringBuilder DivBlockTableStyleBackup2(HTMLDivBlock divBlock)
        {
            StringBuilder sb = new StringBuilder();

            string VariablesUeb = "" + "\"" + "ID_" + divBlock.BasicID + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconOpen" + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconClose" + "\"" + "";

            
            sb.Append("<table  cellspacing='0' style='width: 100%'>");

            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 12px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator

            sb.Append("<td class='FrameTopLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameTopMid' Width='30px'>");

            if (divBlock.Name != "")
                sb.Append("<a href='javascript:void(0)' name='" + divBlock.Name + "' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");
            else
                sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: block'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: none'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconOpen + "'></div>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: none'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: block'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconClose + "'></div>");

            sb.Append("</a>");

            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >");

            sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");

            sb.Append(divBlock.TextHeaderLinkZeile);
            sb.Append("</a>");


            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >&nbsp;</td>");
            sb.Append("<td class='FrameTopRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");


            // As in DivBlockTableStyle, the toggled element is the content row. Its three spacer
            // cells are hidden and shown with it.
            if (divBlock.IsOpen)
                sb.Append("<tr id='" + "ID_" + divBlock.BasicID + "'" + " style='display: block'>");
            else
                sb.Append("<tr id='" + "ID_" + divBlock.BasicID + "'" + " style='display: none'>");


            sb.Append("<td style='width: 20px'>&nbsp;</td>");
            sb.Append("<td style='width: 12px'>&nbsp;</td>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");

            sb.Append("<td class='FrameMidLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td style='width: 30px'>&nbsp;</td>");
            sb.Append("<td >");

            sb.Append(divBlock.HTMLContent);

            sb.Append("</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td class='FrameMidRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 12px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator

            sb.Append("<td class='FrameBottomLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  style='width: 30px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  >&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid' >&nbsp;</td>");
            sb.Append("<td class='FrameBottomRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            sb.Append("<script type='text/javascript'> Check_DivBlockVariant(" + VariablesUeb + ");  </script>");


            return sb;
        }

        /// <summary>
        /// An alternative layout of the framed block. The header row is its own table, closed right
        /// after the header, and the content sits in a separate div with id ID_ plus BasicID that
        /// holds a second table. The bottom frame row is also inside that div, so the whole lower
        /// frame collapses with the content. In this variant the icon link carries no name.
        /// </summary>
        public static StringBuilder DivBlockTableStyleBAckup(HTMLDivBlock divBlock)
        {
            StringBuilder sb = new StringBuilder();

            string VariablesUeb = "" + "\"" + "ID_" + divBlock.BasicID + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconOpen" + "\"" + "," + "\"" + "ID_" + divBlock.BasicID + "IconClose" + "\"" + "";

            sb.Append("<table  cellspacing='0' style='width: 100%'>");

            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 12px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator

            sb.Append("<td class='FrameTopLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameTopMid' Width='30px'>");
            sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: block'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconOpen" + "' style='display: none'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconOpen + "'></div>");

            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: none'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "IconClose" + "' style='display: block'>");

            sb.Append("<img alt='Image' border='0' src='File:///" + divBlock.FilenameIconClose + "'></div>");

            sb.Append("</a>");

            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >");

            sb.Append("<a href='javascript:void(0)' onclick='return Toggle_DivBlock(" + VariablesUeb + ")'>");

            sb.Append(divBlock.TextHeaderLinkZeile);
            sb.Append("</a>");


            sb.Append("</td>");
            sb.Append("<td class='FrameTopMid' >&nbsp;</td>");
            sb.Append("<td class='FrameTopRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            // Closing the header table here separates the header from the toggled div that
            // follows. The frame therefore spans two tables, whose columns line up through the
            // same fixed cell widths.
            sb.Append("</table>");










            if (divBlock.IsOpen)
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "'" + " style='display: block'>");
            else
                sb.Append("<div id='" + "ID_" + divBlock.BasicID + "'" + " style='display: none'>");


            // The content table repeats the spacer and frame columns, with a blank row before and
            // after the content row, which pads the content vertically inside the frame.
            sb.Append("<table cellspacing='0' style='width: 100%'>");

            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");
            sb.Append("<td style='width: 12px'>&nbsp;</td>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");

            sb.Append("<td class='FrameMidLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td style='width: 30px'>&nbsp;</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td class='FrameMidRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");
            sb.Append("<td style='width: 12px'>&nbsp;</td>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");

            sb.Append("<td class='FrameMidLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td style='width: 30px'>&nbsp;</td>");
            sb.Append("<td >");

            sb.Append(divBlock.HTMLContent);

            sb.Append("</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td class='FrameMidRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");
            sb.Append("<td style='width: 12px'>&nbsp;</td>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>");

            sb.Append("<td class='FrameMidLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td style='width: 30px'>&nbsp;</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td >&nbsp;</td>");
            sb.Append("<td class='FrameMidRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr>");
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 12px'>&nbsp;</td>"); //Tabulator
            sb.Append("<td style='width: 20px'>&nbsp;</td>"); //Tabulator

            sb.Append("<td class='FrameBottomLeft' style='width: 11px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  style='width: 30px'>&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid'  >&nbsp;</td>");
            sb.Append("<td class='FrameBottomMid' >&nbsp;</td>");
            sb.Append("<td class='FrameBottomRight' style='width: 28px'>&nbsp;</td>");
            sb.Append("<td style='width: 28px'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</div>");

            // The check call comes after the closing div, so the element it refers to is already
            // in the document.
            sb.Append("<script type='text/javascript'> Check_DivBlockVariant(" + VariablesUeb + ");  </script>");


            return sb;
        }

        #endregion

        #region TagReferenceTags



        /// <summary>
        /// <BlockQuote >
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBlockquote()
        {
            // Opens a quotation block. Everything appended before TagBlockquoteEnd is indented by
            // the browser.
            String text = "<blockquote>";
            StringBuilder Stringbuilder = new StringBuilder(text);


            return Stringbuilder;
        }


        /// <summary>
        /// </blocktqoute>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagBlockquoteEnd()
        {
            String text = "</blockquote>";
            StringBuilder Stringbuilder = new StringBuilder(text);

            return Stringbuilder;
        }


        #endregion





        #region specialTables

        /// <summary>
        /// Creates a simple 2-dim Tablearray
        /// cellspacing,cellpadding and 
        /// </summary>
        /// <param name="table">The table to be drawn</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent)
        {
            // Rows come from dimension 0 and columns from dimension 1, so table[i, j] is row i,
            // column j. An array with no rows produces only the opening and closing table tags.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            // Opens the table with border 0 and the caller's width, padding and spacing. TagTable
            // takes padding before spacing, the reverse of this method's parameter order, and the
            // call passes them in TagTable's order.
            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());

                for (int j = 0; j < wide; j++)     //Für jede Spalte

                {
                    // Cells whose value equals Constants.HTML_Table_Null are left out entirely,
                    // not written empty, so such a row has fewer TD elements than the array has
                    // columns. For example, with 3 columns and one such cell, 2 TD elements are
                    // written.
                    if (table[i, j].value != Constants.HTML_Table_Null)
                    {
                        // A format width of -1 means no width; TagTableTD(format) then writes
                        // align, valign, nowrap and class. Otherwise the width overload adds an
                        // inline width in px or %, according to format.prozent, and does not write
                        // the nowrap flag.
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                        // Wraps the cell value with Text and appends it as given, so it can
                        // contain further markup, such as links or images built by the other
                        // methods.
                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a simple 2-dim Tablearray
        /// cellspacing,cellpadding,bgcolor and noborders have to be defined in every single cell. ,
        /// </summary>
        /// <param name="table">The table to be drawn</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, string id)
        {
            // Unlike the other builders, this one takes no width or spacing. It emits a table 100%
            // wide, with border, padding and spacing 0 and the given id, so the id can be used to
            // style or script the whole table.
            int height = table.GetLength(0);                //number of rows
            int wide = table.GetLength(1);                  //number of columns

            StringBuilder Stringbuilder = new StringBuilder("");

            // TagTable(0, 0, 0, id) resolves to the overload taking border, padding, spacing and
            // id, not to a width overload, because the fourth argument is a string.
            Stringbuilder.Append(HTMLWriter.TagTable(0, 0, 0, id));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                //runs all rows

                Stringbuilder.Append(HTMLWriter.TagTableTR());

                for (int j = 0; j < wide; j++)     //Für jede Spalte
                {
                    //runs all columns

                    if (table[i, j].value != Constants.HTML_Table_Null)
                    {
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }
                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());
                //every row is ended


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }



        /// <summary>
        /// Creates a 2-dim Table Array
        /// The cell-format has to be defined in the Table-Cell-Fo
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, HTMLTabFrameDisplayStyle[] VisibilityFrame)
        {
            // Adds per-row visibility. Rows listed in VisibilityFrame get an id and a display
            // style, and each cell that is not skipped goes through the TD overloads that write
            // display and an optional id from the cell's own format.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {


                Int32 ID = -1;
                DisplayStyle style = DisplayStyle.block;

                // Searches the whole frame array for each row without stopping at a match, so if
                // two entries name the same row, the later one wins. With n rows and m entries
                // this makes n times m comparisons.
                for (int op = 0; op < VisibilityFrame.Length; op++)
                {
                    if (VisibilityFrame[op].row == i)
                    {
                        ID = VisibilityFrame[op].ID;
                        style = VisibilityFrame[op].style;
                    }
                }

                // An ID of -1 also serves as the not-found marker, so an entry whose ID is -1
                // gives a plain row, just like a row that is not listed. For example, an entry for
                // row 2 with ID 5 and style block opens that row with <TR  id='x5'
                // style='display:block;' >.
                if (ID != -1)
                {
                    Stringbuilder.Append(HTMLWriter.TagTableTR(ID, style));
                }
                else
                {
                    Stringbuilder.Append(HTMLWriter.TagTableTR());
                }


                for (int j = 0; j < wide; j++)     //Für jede Spalte

                {
                    if (table[i, j].value != Constants.HTML_Table_Null)
                    {
                        // Both cell overloads write the display style from format.displayStyle.
                        // Only the width overload adds the width, and the id is added only when
                        // format.useID is UseID.True.
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent, table[i, j].format.displayStyle,table[i, j].format.useID,table[i, j].format.ID));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.displayStyle, table[i, j].format.useID, table[i, j].format.ID));

                        // The value follows the opening tag unchanged and the cell is closed
                        // immediately, as in the simpler builders.
                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a 2-dim Table Array
        /// The cell-format has to be defined in the Table-Cell-Fo
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, bool BackgroundImage)
        {
            // The flag turns on background images. The background overloads are used only when the
            // flag is true and the cell's format.BackgroundImage is not an empty string; in that
            // case a format.height of -1 leaves out the height.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());

                for (int j = 0; j < wide; j++)     //Für jede Spalte

                {
                    if (table[i, j].value != Constants.HTML_Table_Null)
                    {
                        // A BackgroundImage that is null is not equal to "", so when the flag is
                        // set such a cell takes the background branch. Appending null adds
                        // nothing, so the background value comes out empty.
                        if ((!BackgroundImage) ||
                            (table[i, j].format.BackgroundImage == ""))
                        {
                            if (table[i, j].format.width != -1)

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));
                        }
                        else
                        {
                            if (table[i, j].format.width != -1)

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent, table[i, j].format.BackgroundImage, table[i, j].format.height));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.BackgroundImage, table[i, j].format.height));
                        }

                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }



        /// <summary>
        /// Creates a 2-dim Table Array
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, int Colwidth1, int colspan1, int Colwidth2, int colspan2)
        {
            // Writes a column group before the rows, from at most two pairs of width and span. The
            // cells are written exactly as in the simple builder.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            // A negative width or span in the first pair suppresses the whole column group, and
            // the second col is written only when its own pair is non-negative. For example, 100,
            // 1, 200, 2 give <colgroup> <col width=100 span=1> <col width=200 span=2> </colgroup>,
            // while 100, 1, -1, 0 stop after the first col.
            if (Colwidth1 >= 0)
                if (colspan1 >= 0)
                {
                    Stringbuilder.Append("<colgroup> <col width=" + Colwidth1 + " span=" + colspan1 + ">");

                    if (Colwidth2 >= 0)
                        if (colspan2 >= 0)
                            Stringbuilder.Append(" <col width=" + Colwidth2 + " span=" + colspan2 + ">");

                    Stringbuilder.Append(" </colgroup>");
                }


            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());

                for (int j = 0; j < wide; j++)     //Für jede Spalte

                {
                    if (table[i, j].value != Constants.HTML_Table_Null)
                    {
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a 2-dim Table Array
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, int Colwidth1, int colspan1, int Colwidth2, int colspan2, int Colwidth3, int colspan3)
        {
            // The three-pair variant of the column group builder. Rows and cells are written
            // exactly as in the two-pair version.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            // The pairs are nested: the third col is considered only when the second was written.
            // Passing -1 for the second pair therefore drops the third pair even if its values are
            // valid.
            if (Colwidth1 >= 0)
                if (colspan1 >= 0)
                {
                    Stringbuilder.Append("<colgroup> <col width=" + Colwidth1 + " span=" + colspan1 + ">");

                    if (Colwidth2 >= 0)
                        if (colspan2 >= 0)
                        {
                            Stringbuilder.Append(" <col width=" + Colwidth2 + " span=" + colspan2 + ">");

                            if (Colwidth3 >= 0)
                                if (colspan3 >= 0)
                                    Stringbuilder.Append(" <col width=" + Colwidth3 + " span=" + colspan3 + ">");
                        }

                    Stringbuilder.Append(" </colgroup>");
                }


            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());

                for (int j = 0; j < wide; j++)     //Für jede Spalte

                {
                    if (table[i, j].value != Constants.HTML_Table_Null)
                    {
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }




        /// <summary>
        /// Creates a 2-dim Table Array with additional special Rows
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, int Colwidth1, int colspan1, int Colwidth2, int colspan2, HtmlTabSpecialRow[] SpecialRows)
        {
            // Replaces the rows listed in SpecialRows with markup from the caller. The TR is still
            // opened and closed here, but instead of cells from the array the entry's rowcode is
            // inserted, so rowcode must hold complete TD elements for the row to have any cells.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 
            // GetLength(0) on a one-dimensional array is its Length, so a null SpecialRows array
            // throws here before any output is built. An empty array makes every row a normal row.
            int countspecialrows = SpecialRows.GetLength(0);

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            if (Colwidth1 >= 0)
                if (colspan1 >= 0)
                {
                    Stringbuilder.Append("<colgroup> <col width=" + Colwidth1 + " span=" + colspan1 + ">");

                    if (Colwidth2 >= 0)
                        if (colspan2 >= 0)
                            Stringbuilder.Append(" <col width=" + Colwidth2 + " span=" + colspan2 + ">");

                    Stringbuilder.Append(" </colgroup>");
                }


            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());

                bool specialrow = false;

                // Every matching entry is appended, so two entries for the same row put both
                // rowcode strings into that one row, in array order.
                for (int j = 0; j < countspecialrows; j++)
                    if (SpecialRows[j].row == i)
                    {
                        specialrow = true;
                        Stringbuilder.Append(HTMLWriter.Text(SpecialRows[j].rowcode));
                    }

                // Only rows without a special entry go through the regular cell loop, which skips
                // the null marker and chooses the width overload just as the simple builder does.
                if (!specialrow)
                {
                    for (int j = 0; j < wide; j++)     //Für jede Spalte

                    {
                        if (table[i, j].value != Constants.HTML_Table_Null)
                        {
                            if (table[i, j].format.width != -1)
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                            Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                        }

                    }
                }

                Stringbuilder.Append(HTMLWriter.TagTableTREnd());
            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a 2-dim Table Array with additional special Rows
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, int Colwidth1, int colspan1, int Colwidth2, int colspan2, int Colwidth3, int colspan3, HtmlTabSpecialRow[] SpecialRows)
        {
            // Handles special rows the same way as the previous overload, with the three-pair
            // column group before the rows.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 
            int countspecialrows = SpecialRows.GetLength(0);

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            if (Colwidth1 >= 0)
                if (colspan1 >= 0)
                {
                    Stringbuilder.Append("<colgroup> <col width=" + Colwidth1 + " span=" + colspan1 + ">");

                    if (Colwidth2 >= 0)
                        if (colspan2 >= 0)
                        {
                            Stringbuilder.Append(" <col width=" + Colwidth2 + " span=" + colspan2 + ">");

                            if (Colwidth3 >= 0)
                                if (colspan3 >= 0)
                                    Stringbuilder.Append(" <col width=" + Colwidth3 + " span=" + colspan3 + ">");
                        }

                    Stringbuilder.Append(" </colgroup>");
                }


            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());

                bool specialrow = false;

                for (int j = 0; j < countspecialrows; j++)
                    if (SpecialRows[j].row == i)
                    {
                        specialrow = true;
                        Stringbuilder.Append(HTMLWriter.Text(SpecialRows[j].rowcode));
                    }

                if (!specialrow)
                {
                    for (int j = 0; j < wide; j++)     //Für jede Spalte

                    {
                        if (table[i, j].value != Constants.HTML_Table_Null)
                        {
                            if (table[i, j].format.width != -1)
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                            Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                        }

                    }
                }



                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a special Table-Array with rowspan
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, HtmlTabMergeRow[] RowMerge)
        {
            // Adds horizontal merging. For a row listed in RowMerge, the cells from startpos
            // across NumberOfCells columns are joined into one TD with a colspan, and their values
            // are concatenated in column order as its content.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());
                bool NormalRow = true;

                // For a matching entry the whole row is written inside this loop. NormalRow is
                // then cleared, so the regular loop below does not write the row again.
                for (int Rowcounter = 0; Rowcounter < RowMerge.GetLength(0); Rowcounter++)
                {
                    if (RowMerge[Rowcounter].row == i)                                     //Abgleich Zeile bekannt
                    {

                        NormalRow = false;

                        for (int j = 0; j < wide; j++)     //Für jede Spalte
                        {

                            // For example, with four columns and an entry for this row with
                            // startpos 1 and NumberOfCells 2: column 0 is written normally,
                            // columns 1 and 2 become one TD with colspan=2 holding value1 followed
                            // by value2, and column 3 is written normally.
                            if (RowMerge[Rowcounter].startpos == j)
                            {
                                string strMergedText = "";
                                // Concatenates the values with no separator. startpos plus
                                // NumberOfCells must not exceed the column count, or table[i, j +
                                // rt] throws an IndexOutOfRangeException.
                                for (int rt = 0; rt < RowMerge[Rowcounter].NumberOfCells; rt++)
                                {
                                    strMergedText += table[i, j + rt].value;
                                }

                                // The format of the first merged cell controls the merged TD; the
                                // formats of the other covered cells are not used.
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format, RowMerge[Rowcounter].NumberOfCells, strMergedText));

                                Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                                // Adding NumberOfCells - 1 here, plus the loop increment, moves
                                // past the covered columns. With startpos 1 and 2 cells, j goes
                                // from 1 to 2 here and to 3 at the next iteration.
                                j = j + (RowMerge[Rowcounter].NumberOfCells - 1);

                            }
                            else
                            {


                                // In a merged row, the columns outside the span are written even
                                // when their value equals Constants.HTML_Table_Null, because this
                                // branch has no marker check.
                                if (table[i, j].format.width != -1)
                                    Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                                else
                                    Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                                Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                                Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                            }
                        }
                    }
                }

                // Rows not named in RowMerge take the usual path: they skip marker cells and
                // choose the width overload when format.width is not -1.
                if (NormalRow)
                {
                    for (int j = 0; j < wide; j++)     //Für jede Spalte

                    {
                        if (table[i, j].value != Constants.HTML_Table_Null)
                        {
                            if (table[i, j].format.width != -1)

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                            Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                        }

                    }
                }

                Stringbuilder.Append(HTMLWriter.TagTableTREnd());


            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a special Table-Array with rowspan
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, HtmlTabMergeRow[] RowMerge, System.Collections.Generic.List<HTMLTableBodyArea> BodyAreas)
        {
            // Merges cells the same way as the previous overload and adds optional tbody groups.
            // Each BodyAreas entry opens a tbody with its ID at its StartRow and closes it at its
            // EndRow; a null list turns the grouping off.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                // Appends the tbody opener before the row's TR, with its id in double quotes. Two
                // areas that start on the same row open two tbody elements, in list order.
                if (BodyAreas != null)
                    foreach (HTMLTableBodyArea area in BodyAreas)
                        if (area.StartRow == i)
                            Stringbuilder.Append("<tbody id=\"" + area.ID + "\">");

                Stringbuilder.Append(HTMLWriter.TagTableTR());
                bool NormalRow = true;

                for (int Rowcounter = 0; Rowcounter < RowMerge.GetLength(0); Rowcounter++)
                {
                    if (RowMerge[Rowcounter].row == i)                                     //Abgleich Zeile bekannt
                    {

                        NormalRow = false;

                        for (int j = 0; j < wide; j++)     //Für jede Spalte
                        {

                            if (RowMerge[Rowcounter].startpos == j)
                            {
                                string strMergedText = "";
                                for (int rt = 0; rt < RowMerge[Rowcounter].NumberOfCells; rt++)
                                {
                                    strMergedText += table[i, j + rt].value;
                                }

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format, RowMerge[Rowcounter].NumberOfCells, strMergedText));

                                Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                                j = j + (RowMerge[Rowcounter].NumberOfCells - 1);

                            }
                            else
                            {


                                if (table[i, j].format.width != -1)
                                    Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                                else
                                    Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                                Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                                Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                            }
                        }
                    }
                }

                if (NormalRow)
                {
                    for (int j = 0; j < wide; j++)     //Für jede Spalte

                    {
                        if (table[i, j].value != Constants.HTML_Table_Null)
                        {
                            if (table[i, j].format.width != -1)

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                            Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                        }

                    }
                }

                // Each area whose EndRow is this row appends one closing tbody tag for this row.
                if (BodyAreas != null)
                    foreach (HTMLTableBodyArea area in BodyAreas)
                        if (area.EndRow == i)
                            Stringbuilder.Append("</tbody>");
                
                Stringbuilder.Append(HTMLWriter.TagTableTREnd());
            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a special Table-Array with rowspan and bodycol-definitions
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, HtmlTabMergeRow[] RowMerge, int Colwidth1, int colspan1, int Colwidth2, int colspan2, bool Colprozent)
        {
            // Combines RowMerge with a two-pair column group whose widths get a percent sign when
            // Colprozent is true. Both cols share that one flag.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            if (Colwidth1 >= 0)
                if (colspan1 >= 0)
                {
                    // For example, Colwidth1 30, colspan1 1, Colwidth2 70, colspan2 2 and
                    // Colprozent true give <colgroup> <col width=30% span=1> <col width=70%
                    // span=2> </colgroup>.
                    Stringbuilder.Append("<colgroup> <col width=" + Colwidth1);
                    if (Colprozent)
                        Stringbuilder.Append("%");
                    Stringbuilder.Append(" span=" + colspan1 + ">");

                    if (Colwidth2 >= 0)
                        if (colspan2 >= 0)
                        {
                            Stringbuilder.Append(" <col width=" + Colwidth2 );
                            if (Colprozent)
                                Stringbuilder.Append("%");
                            Stringbuilder.Append(" span=" + colspan2 + ">");

                        }

                    Stringbuilder.Append(" </colgroup>");
                }


            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());
                bool NormalRow = true;

                for (int Rowcounter = 0; Rowcounter < RowMerge.GetLength(0); Rowcounter++)
                {
                    if (RowMerge[Rowcounter].row == i)                                     //Abgleich Zeile bekannt
                    {

                        NormalRow = false;

                        for (int j = 0; j < wide; j++)     //Für jede Spalte
                        {

                            if (RowMerge[Rowcounter].startpos == j)
                            {
                                string strMergedText = "";
                                for (int rt = 0; rt < RowMerge[Rowcounter].NumberOfCells; rt++)
                                {
                                    strMergedText += table[i, j + rt].value;
                                }

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format, RowMerge[Rowcounter].NumberOfCells, strMergedText));

                                Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                                j = j + (RowMerge[Rowcounter].NumberOfCells - 1);

                            }
                            else
                            {
                                // In this overload, the cells of a merged row that are not merged
                                // are checked against HTML_Table_Null, while the normal rows below
                                // are not; this is the reverse of the earlier RowMerge builders.
                                if (table[i, j].value != Constants.HTML_Table_Null)
                                {
                                    if (table[i, j].format.width != -1)
                                        Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                                    else
                                        Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                                    Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                                    Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                                }

                            }
                        }
                    }
                }

                if (NormalRow)
                {
                    for (int j = 0; j < wide; j++)     //Für jede Spalte

                    {
                        // Normal rows write every column, including cells whose value equals
                        // Constants.HTML_Table_Null, so each normal row has as many TD elements as
                        // the array has columns.
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }

                Stringbuilder.Append(HTMLWriter.TagTableTREnd());
            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a new Table, with different definitions in single rows, defined in the Rowmerger class
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, List <HTMLTabRowMerger> RowMerge, int Colwidth1, int colspan1, int Colwidth2, int colspan2, bool Colprozent)
        {
            // Row handling is driven by HTMLTabRowMerger entries, each naming a Row and a list of
            // SpanningInfo items, so one row can hold several merged spans at different columns. A
            // null or empty list treats every row as normal.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            if (Colwidth1 >= 0)
                if (colspan1 >= 0)
                {
                    Stringbuilder.Append("<colgroup> <col width=" + Colwidth1);
                    if (Colprozent)
                        Stringbuilder.Append("%");
                    Stringbuilder.Append(" span=" + colspan1 + ">");

                    if (Colwidth2 >= 0)
                        if (colspan2 >= 0)
                        {
                            Stringbuilder.Append(" <col width=" + Colwidth2);
                            if (Colprozent)
                                Stringbuilder.Append("%");
                            Stringbuilder.Append(" span=" + colspan2 + ">");

                        }

                    Stringbuilder.Append(" </colgroup>");
                }


            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());                              //neue Zeile
                bool NormalRow = true;

                // The null check comes before the loop, so passing null makes every row normal
                // instead of throwing.
                if (RowMerge != null)
                    if (RowMerge.Count > 0)
                        foreach (HTMLTabRowMerger TabRowManipulatorItem in RowMerge)
                        {                           //alle Row-Manipulator                                                             //wenn Abgleich mit gegenwärtiger Zeile
                            // When an entry matches, all of the row's cells are written here, span
                            // by span and cell by cell, and NormalRow is cleared so the final loop
                            // does not repeat them.
                            if (TabRowManipulatorItem.Row == i)
                            {                        
                                NormalRow = false;           //Der Datensatz ist Spezialdatensatz

                               for (int j = 0; j < wide; j++)     //Füe jede Spalte
                                {
                                    bool SpecialColumn = false;

                                    // Checks each span item against the current column. An item
                                    // covers columns ColumnNumber through ColumnNumber + Spanning
                                    // - 1, and a column inside any item's range is marked special,
                                    // so the plain-cell branch below skips it.
                                    foreach (var item in TabRowManipulatorItem.SpanningInfo)
                                    {                               //alle untergeordneten Spaltenänderungen

                                        if ((j >= item.ColumnNumber) && (j < item.ColumnNumber + item.Spanning))
                                            SpecialColumn = true;

                                        if (item.ColumnNumber == j)                   //wenn Treffer
                                        {
                                            string strMergedText = "";
                                            // For example, with five columns and one item with
                                            // ColumnNumber 1 and Spanning 3: at j 1 the values of
                                            // columns 1, 2 and 3 are joined, leaving out null or
                                            // empty ones, into one TD with colspan=3 that uses
                                            // column 1's format.
                                            for (int rt = j; rt < item.Spanning + j; rt++)
                                            {
                                                if ((table[i, rt].value != null) && (table[i, rt].value != string.Empty))
                                                {
                                                    strMergedText += table[i, rt].value;
                                                }
                                            }

                                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format, item.Spanning, strMergedText));
                                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                                            // j is advanced inside the item loop, so later items
                                            // in SpanningInfo are compared with the new j. In the
                                            // example, j becomes 3, and after the increment column
                                            // 4 is written as a plain cell.
                                            j = j + (item.Spanning - 1);
                                        }
                                    }

                                    // A column that is not special is written like a normal cell,
                                    // but only when its value differs from HTML_Table_Null.
                                    if(!SpecialColumn)
                                    {
                                        if (table[i, j].value != Constants.HTML_Table_Null)
                                        {
                                            if (table[i, j].format.width != -1)
                                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                                            else
                                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                                            Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                                        }

                                    }
                                }
                            }
                        }

                // Writes normal rows without the marker check, so every column of such a row
                // produces a TD.
                if (NormalRow)
                {
                    for (int j = 0; j < wide; j++)     //Für jede Spalte

                    {
                        if (table[i, j].format.width != -1)

                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                        else
                            Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                        Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                        Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                    }

                }

                Stringbuilder.Append(HTMLWriter.TagTableTREnd());
            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }

        /// <summary>
        /// Creates a special Table-Array with colspan
        /// </summary>
        /// <param name="table">The table to be drawn (table can hold cell-formats)</param>
        /// <param name="cellspacing"> The space beetween cells in pixel</param>
        /// <param name="cellpadding">The space between the walls of the cell itself</param>
        /// <returns></returns>
        public static StringBuilder Table(HtmlTabField[,] table, int cellspacing, int cellpadding, int width, bool prozent, HtmlTabMergeCol[] ColMerge)
        {
            // Vertical merging. For a row listed in ColMerge, the cell in the first column gets a
            // rowspan of NumberOfCells, and the following rows of the block contribute only their
            // columns from 1 onward, so column 0 of those rows is not written.
            int height = table.GetLength(0);                //Die Anzahl der Zeilen
            int wide = table.GetLength(1);                  //Die Anzahl der Spalten 
            // merge and countnumber are declared outside the row loop. countnumber keeps the value
            // from the last matching entry and is read only when merge is set for the current row.
            int count = ColMerge.Length;
            bool merge = false;
            int countnumber = 0;

            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(HTMLWriter.TagTable(width, prozent, 0, cellpadding, cellspacing));

            for (int i = 0; i < height; i++)         //Für jede Zeile
            {
                Stringbuilder.Append(HTMLWriter.TagTableTR());
                merge = false;

                // The search does not stop at a match, so with two entries for the same row the
                // later NumberOfCells is used.
                for (int j = 0; j < count; j++)
                {
                    if (ColMerge[j].Row == i)
                    {
                        merge = true;
                        countnumber = ColMerge[j].NumberOfCells;
                    }
                }

                if (merge)
                {

                    // The first cell takes its format from table[i, 0] and its rowspan from
                    // countnumber. It uses the width overload when format.width is not -1, and
                    // otherwise the overload taking the alignments, rowspan and class.
                    if (table[i, 0].format.width != -1)
                        Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, 0].format.align, table[i, 0].format.valign, table[i, 0].format.classe, table[i, 0].format.width, table[i, 0].format.prozent, countnumber));
                    else
                        Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, 0].format.align, table[i, 0].format.valign, countnumber, table[i, 0].format.classe));

                    Stringbuilder.Append(HTMLWriter.Text(table[i, 0].value));
                    Stringbuilder.Append(HTMLWriter.TagTableTDEnd());

                    // For example, with NumberOfCells 2 at row 1: after the rowspan cell, columns
                    // 1 onward of row 1 are written, the row is closed and a new TR opened,
                    // columns 1 onward of row 2 follow, and that row is closed and another TR
                    // opened. Rows i through i + NumberOfCells - 1 must exist, or table[i + t, j]
                    // throws.
                    for (int t = 0; t < countnumber; t++)
                    {
                        // Writes the cells of merged rows without the HTML_Table_Null check.
                        for (int j = 1; j < wide; j++)     //Für jede Spalte
                        {
                            if (table[i + t, j].format.width != -1)

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i + t, j].format.align, table[i + t, j].format.valign, table[i + t, j].format.classe, table[i + t, j].format.width, table[i + t, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i + t, j].format));

                            Stringbuilder.Append(HTMLWriter.Text(table[i + t, j].value));
                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                        }
                        Stringbuilder.Append(HTMLWriter.TagTableTREnd());
                        Stringbuilder.Append(HTMLWriter.TagTableTR());
                    }
                    // Adding NumberOfCells - 1 here, plus the loop increment, resumes at the first
                    // row after the block. The TR opened last inside the loop is closed by the
                    // TREnd that follows this branch.
                    i = i + countnumber - 1;
                }
                else
                {

                    for (int j = 0; j < wide; j++)     //Für jede Spalte
                    {
                        if (table[i, j].value != Constants.HTML_Table_Null)
                        {
                            if (table[i, j].format.width != -1)

                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format.align, table[i, j].format.valign, table[i, j].format.classe, table[i, j].format.width, table[i, j].format.prozent));
                            else
                                Stringbuilder.Append(HTMLWriter.TagTableTD(table[i, j].format));

                            Stringbuilder.Append(HTMLWriter.Text(table[i, j].value));
                            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
                        }
                    }

                }


                Stringbuilder.Append(HTMLWriter.TagTableTREnd());
            }

            Stringbuilder.Append(HTMLWriter.TagTableEnd());

            return Stringbuilder;
        }
        #endregion

        #region Tags,links and styles

        /// <summary>
        ///  <frameset cols=Width%,*>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFrameset(int cols)
        {

            // A two-column frameset: the first column has the given width and the second takes the
            // rest. For example, 25 gives <frameset cols=[delim]25,*[delim]>, a pixel width
            // because no percent sign is added.
            String text = "<frameset cols=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cols.ToString());
            Stringbuilder.Append(",*");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        ///  <frameset cols=Width%,*>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFrameset(int cols, int borders)
        {

            // Adds a frameborder value after the columns, with a space after the equals sign.
            String text = "<frameset cols=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cols.ToString());
            Stringbuilder.Append(",*");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" frameborder= ");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(borders.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        ///  <frameset cols=Width%,*>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFrameset(int cols, int borders, string id)
        {

            // Adds an id after the frameborder, written as given.
            String text = "<frameset cols=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(cols.ToString());
            Stringbuilder.Append(",*");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" frameborder= ");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(borders.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" id=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(id);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        ///  <frameset cols=Width%,*>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFrameset(int rows, string id)
        {

            // Splits the window into rows instead of columns. For example, rows 80 gives
            // rows=[delim]80,*[delim], with an id and no border attribute.
            String text = "<frameset rows=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(rows.ToString());
            Stringbuilder.Append(",*");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" id=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(id);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        ///  <frameset cols=Width%,*>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFrameset(int rows, int frameborder, int framespacing)
        {

            // Row split with frameborder and framespacing, each written inside the delimiter after
            // an equals sign and a space.
            String text = "<frameset rows=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(rows.ToString());
            Stringbuilder.Append(",*");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" frameborder= ");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(frameborder.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" framespacing= ");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(framespacing.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }

        /// <summary>
        ///  <frameset cols=Width%,*>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFrameset(int rows, int rowss, int frameborder, int framespacing)
        {

            // Three-row split: rows 80 and rowss 40 give rows=[delim]80,40,*[delim], and the third
            // row gets the remaining height.
            String text = "<frameset rows=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(rows.ToString());
            Stringbuilder.Append(",");
            Stringbuilder.Append(rowss.ToString());
            Stringbuilder.Append(",*");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" frameborder= ");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(frameborder.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" framespacing= ");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(framespacing.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        ///  </frameset>
        /// </summary>
        /// <param name="width"> Width in % or Pixel</param>
        /// <returns></returns>
        public static StringBuilder TagFramesetEnd()
        {
            // Closes any frameset from the overloads above. Nested framesets need one end tag per
            // opener.
            String text = "</frameset>";
            StringBuilder Stringbuilder = new StringBuilder(text, 11);

            return Stringbuilder;
        }

        /// <summary>
        /// <frame Source =.. />
        /// </summary>
        /// <param name="source"> Source-File</param>
        /// <param name="target"> target-Frame</param>
        public static StringBuilder TagFrame(string source, Target target)
        {

            // Uses the Target member name as the frame name, so links that TagLink builds with the
            // same Target value open in this frame. The border is fixed at 0.
            String text = "<frame src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(source);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" name=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(target.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" frameborder=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("0");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// <frame Source =.. />
        /// </summary>
        /// <param name="source"> Source-File</param>
        /// <param name="target"> target-Frame</param>
        public static StringBuilder TagFrame(string source, Target target, string id)
        {

            // Unlike the two-argument overload, the border is 1, scrolling is auto and an id is
            // added. id.ToString() throws on a null id.
            String text = "<frame src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(source);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" name=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(target.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" frameborder=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("1");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" scrolling=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("auto");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" id=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(id.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" >");

            return Stringbuilder;
        }


        /// <summary>
        /// <frame Source =.. />
        /// </summary>
        /// <param name="source"> Source-File</param>
        /// <param name="target"> target-Frame</param>
        public static StringBuilder TagFrame(string source, Target target, string id, string borderColor)
        {

            // Adds a bordercolor, copied as given from the string, before the same border,
            // scrolling and id attributes.
            String text = "<frame src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(source);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" name=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(target.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" bordercolor=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(borderColor);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" frameborder=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("1");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" scrolling=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append("auto");
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" id=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(id.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" >");

            return Stringbuilder;
        }

        /// <summary>
        /// <frame Source =.. />
        /// </summary>
        /// <param name="source"> Source-File</param>
        /// <param name="target"> target-Frame</param>
        public static StringBuilder TagFrame(string source, Target target, bool banner)
        {

            // With banner true, the frame gets no scrollbars, no border and zero margins. With
            // false, only src and name are written.
            String text = "<frame src=";
            StringBuilder Stringbuilder = new StringBuilder(text);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(source);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" name=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(target.ToString());
            Stringbuilder.Append(Constants.strgchar);

            if (banner)
            {
                Stringbuilder.Append(" scrolling=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("no");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(" frameborder=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(" marginheight=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append(" marginwidth=");
                Stringbuilder.Append(Constants.strgchar);
                Stringbuilder.Append("0");
                Stringbuilder.Append(Constants.strgchar);
            }

            Stringbuilder.Append(">");

            return Stringbuilder;
        }


        /// <summary>
        /// <noframe >...</noframe>
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static StringBuilder TagNoFrame(string text)
        {
            // Wraps the given text in noframes, so browsers without frame support show it instead
            // of the frameset.
            StringBuilder Stringbuilder = new StringBuilder("<noframes>");
            Stringbuilder.Append(text);
            Stringbuilder.Append("</noframes>");

            return Stringbuilder;
        }


        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string reference, string text)
        {
            // A plain link. The reference and text are written unchanged, so the text can itself
            // be markup, such as an image tag.
            String strtext = "<a href=";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");
            Stringbuilder.Append(text);
            Stringbuilder.Append("</a>");

            return Stringbuilder;


        }

        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string reference, string text, Target targetframe)
        {

            // Uses the Target member name as the target attribute, which matches the frame names
            // that TagFrame writes.
            String strtext = "<a href=";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" target=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(targetframe.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");
            Stringbuilder.Append(text);
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }

        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string reference, Target targetframe, string image)
        {

            // An image link: the image source goes into an upper-case IMG tag with no alt or
            // border.
            String strtext = "<a href=";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(" target=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(targetframe.ToString());
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");
            Stringbuilder.Append("<IMG SRC=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(image);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(">");
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }

        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string reference, string image, string alternativ)
        {

            // An image link with alt text and no target.
            String strtext = "<a href=";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");
            Stringbuilder.Append("<IMG SRC=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(image);
            Stringbuilder.Append(Constants.strgchar);


            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(alternativ);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }

        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string reference, string image, string alternativ, int border)
        {

            // Appends the int border with StringBuilder.Append(int), which writes its decimal
            // text. The attribute is written as border = with a space before the equals sign.
            String strtext = "<a href=";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");
            Stringbuilder.Append("<IMG SRC=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(image);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(alternativ);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" border =");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border);
            Stringbuilder.Append(Constants.strgchar);


            Stringbuilder.Append(">");
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }


        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string name,string reference, string image, string alternativ, int border)
        {

            // The same image link as the previous overload, but the anchor also carries a name,
            // written first, so the link can also be a jump target.
            String strtext = "<a name =";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(name);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" href=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");
            Stringbuilder.Append("<IMG SRC=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(image);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(alternativ);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" border =");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(border);
            Stringbuilder.Append(Constants.strgchar);


            Stringbuilder.Append(">");
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }

        /// <summary>
        /// <a href...></a>
        /// </summary>
        /// <returns></returns>
        public static StringBuilder TagLink(string reference, Target targetframe, string image, string alternativ)
        {

            // An image link with both a target frame and alt text, and no border attribute.
            String strtext = "<a href=";
            StringBuilder Stringbuilder = new StringBuilder(strtext);
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(reference);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" target=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(targetframe.ToString());
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");
            Stringbuilder.Append("<IMG SRC=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(image);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(" alt=");
            Stringbuilder.Append(Constants.strgchar);
            Stringbuilder.Append(alternativ);
            Stringbuilder.Append(Constants.strgchar);

            Stringbuilder.Append(">");
            Stringbuilder.Append("</a>");

            return Stringbuilder;
        }


        /// <summary>
        /// Creates a message with an image in front of the text
        /// </summary>
        /// <returns></returns>
        public static StringBuilder CreateMessage(string text, string filenameImage, HtmlStyle classe)
        {
            // Lays out a one-row message: an image cell and a text cell in a table whose column
            // group sets a width of 100 across two columns.
            StringBuilder Stringbuilder = new StringBuilder("");

            Stringbuilder.Append(TagTable());
            Stringbuilder.Append(TagColgroup(100, 2));

            Stringbuilder.Append(TagTableTR());
            Stringbuilder.Append(TagTableTD());

            // Builds the image path relative to the page as ../images/ plus the filename, so the
            // image is looked up in an images folder one level above the page's folder.
            Stringbuilder.Append(TagImg("../images/" + filenameImage));
            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
            // The text cell is 1500 pixels wide through its inline style, left-aligned, vertically
            // centred and given the caller's class. The text is inserted as given.
            Stringbuilder.Append(TagTableTD(Alignment.left, Valignment.middle, classe, 1500));
            Stringbuilder.Append(text);
            Stringbuilder.Append(HTMLWriter.TagTableTDEnd());
            // After the row the TR is closed, then the table with TagTableEnd.
            // This sequence is what the output contains.
            Stringbuilder.Append(TagTableTREnd());
            Stringbuilder.Append(TagTableEnd());


            return Stringbuilder;
        }
        #endregion
    }
}
