using System.Windows;

using System.Windows.Forms;

using VALLAREX.BasicApplicationLayer.IO.Logging;

using VALLAREX.ApplicationFramework;

namespace VALLAREX.BasicApplicationLayer.IO.HTML
{
    /// <summary>
    /// std. enumaration for styles from the CSS or .css
    /// </summary>
    public enum HtmlStyle
    {
        /// <summary>
        /// Member names are written out as CSS class names, so renaming a member breaks the match
        /// with the stylesheet.
        /// </summary>
        ueberschrift01,
        ueberschrift02,
        ueberschrift03,
        ueberschrift04,
        ueberschrift05,
        uRegCard01,
        uRegCard02,
        fusszeile,
        glossar_TagLink,
        table,
        comment01,
        comment02,
        td,
        AppTagTitle,
        TabBorder1,
        TabBorder2,
        TabBorder3,
        TabBorder4,
        TabBorder5,
        TabBorder6,
        TabBorder7,
        TabBorder8,
        TabHead1,
        TabHead2,
        TabHead22,
        TabHead3,
        TabHead4,
        TabHead5,
        TabHead6,
        TabBody0,
        TabBody1,
        TabBody2,
        TabBody3,
        TabBody4,
        TabBody5,
        TabBar0,
        TabBar1,
        TabBar2,
        CBLUE,
        content,
        EventMemDropDownClosed,
        EventMemDropDownOpend,
        EventMemDropDownLegendMemberText,
        EventMemDropDownLegendMemberEmpty,
        comment03,
        InnerCellcomment01,
        InnerCellcomment02
    }

    /// <summary>
    /// enumaration of values for tag ALIGN 
    /// </summary>
    public enum Alignment
    {
        /// <summary>
        /// Names are emitted as attribute values, so they stay lowercase.
        /// </summary>
        left,
        center,
        middle,
        right
    }

    /// <summary>
    /// enumaration of values for tag VALIGN 
    /// </summary>
    public enum Valignment
    {
        top,
        middle,
        bottom,
    }

    /// <summary>
    /// enumaration of values for property VALUE=1/0 
    /// </summary>
    public enum UseID
    {
        /// <summary>
        /// False comes first, so it has value 0 and True has value 1, matching VALUE=0 and VALUE=1.
        /// </summary>
        False,
        True
    }

    /// <summary>
    /// enumaration of values for tag TARGET
    /// </summary>
    public enum Target
    {
        /// <summary>
        /// Names are used as frame target names and must match the frames defined in the page.
        /// </summary>
        BANNER,
        RECHTS,
        LINKS,
        VehicleFrame,
        ContentFrame
    }

    /// <summary>
    /// enumaration of values for css create tag display:style
    /// </summary>
    public enum DisplayStyle
    {
        block,
        none
    }

}
