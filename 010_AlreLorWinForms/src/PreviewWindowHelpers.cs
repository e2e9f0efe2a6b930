/*
 * Builds an HTML fragment that previews one grid row, with one table row per column showing the
 * field name in bold above its value. DumpGridViewRowToHTML opens the table, calls
 * AppendPreviewRow for each column, then closes the table. AppendPreviewRow escapes the name and
 * the value. It turns values that pass the file, folder or URL checks into links, and adds an
 * inline image for image file paths. Values that XmlHelpers.PrettyPrint accepts are pretty-printed
 * and shown as escaped text without links.
 */
using System;
using DevExpress.Utils.About;
using DevExpress.Utils.Design;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using AlreLor.Services;
using AlreLor.Extensions;
using AlreLor.Utilities;
using AlreLor.TextUtils;

namespace AlreLor.WinForms
{
    public class PreviewWindowHelpers
    {

        /// <summary>
        /// The private constructor stops instances being created, so only the static members are
        /// used.
        /// </summary>
        private PreviewWindowHelpers()
        {
        }

        public static void AppendTableHeader(StringBuilder sb)
        {
            // The table is left open here, so the caller must append the closing table tag, as
            // DumpGridViewRowToHTML does.
            sb.AppendLine("<table style=\'width:100%; border-bottom: solid 1px gray;border-left: dashed 1px gray;\'>");
        }

        public static void AppendPreviewRow(StringBuilder sb, string fieldName, string fieldValue)
        {
            bool isHtml = true;
            sb.Append("<tr><td>");
            sb.Append("<div><b>");
            sb.Append(StringHelpers.StringToHtml(fieldName));
            sb.Append(":</b></div>");
            string fieldValuefinal = null;
            try
            {
                // If PrettyPrint throws, the exception is swallowed, the original value is kept
                // and isHtml stays true, so link detection still runs.
                fieldValue = XmlHelpers.PrettyPrint(fieldValue);
                isHtml = false;
            }
            catch (Exception ex)
            {
            }

            fieldValuefinal = StringHelpers.StringToHtml(fieldValue);
            _ = SkinHelpers.Instance.WindowTextColor;
            // Handle case where cell includes things that could be path
            sb.Append("<div>");
            // File paths are tested before folders and URLs, so a value that matches several
            // checks only takes the first branch. The href uses the raw value, while the visible
            // text is the escaped one.
            if (isHtml && StringValidators.IsValidFilePath(fieldValue))
            {
                sb.Append($"<a href=\'menu:{fieldValue}\' title=\'Click to open Windows Explorer context menu for more commands on the file\'>{fieldValuefinal}</a>");
                if (StringValidators.IsImageFullPath(fieldValue))
                {
                    sb.Append($"<div><img src=\'{fieldValue}\' alt=\'{fieldValuefinal}\' style=\'border-width:1px; width=80%; display: block;\'/></div>");
                }
            }
            else if (isHtml && StringValidators.IsValidFolderPath(fieldValue))
            {
                sb.Append($"<a href=\'menu:{fieldValue}\' title=\'Click to open Windows Explorer context menu for more commands on the folder\'>{fieldValuefinal}</a>");
            }
            else
            {
                if (isHtml && StringValidators.IsValidUrl(fieldValue))
                {
                    sb.Append($"<a href=\'{fieldValue}\' title=\'Click to open in the default browser\'>{fieldValuefinal}</a>");
                }
                else
                {
                    sb.Append(fieldValuefinal);
                }
            }

            sb.Append("</div>");
            sb.Append("</td></tr>");
        }

        public static string DumpGridViewRowToHTML(GridView gridview, int rowHandle)
        {
            var sb = new StringBuilder();
            AppendTableHeader(sb);
            // Cells are written in the order of the view's Columns collection, using the formatted
            // display text rather than the raw cell value.
            foreach (GridColumn column in gridview.Columns)
                AppendPreviewRow(sb, column.FieldName, gridview.GetRowCellDisplayText(rowHandle, column));
            sb.Append("</table><br />");
            return sb.ToString();
        }
    }
}
