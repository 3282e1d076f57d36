/*
 * Converts RTF to HTML by loading it into a temporary RichEditControl, forcing single line spacing
 * on all paragraphs, and reading back HtmlText.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Dorrinex.Windows.DX
{
    public class RTFFormatHelper
    {
        public string ConvertRtfToHtml(string rtfText)
        {

            string retVal = "";
            using (RichEditControl rt = new RichEditControl())
            {

                Document doc = rt.Document;
                doc.DefaultParagraphProperties.LineSpacing = 0;
                doc.DefaultParagraphProperties.LineSpacingType = ParagraphLineSpacing.Single;

                rt.RtfText = rtfText;

                // The defaults set above cover new paragraphs, but the loaded RTF can bring its
                // own spacing, so the whole range is reset after loading.
                ParagraphProperties props = doc.BeginUpdateParagraphs(doc.Range);
                props.LineSpacingType = ParagraphLineSpacing.Single;
                props.LineSpacing = 0;
                doc.EndUpdateParagraphs(props);

                retVal = rt.HtmlText;
            }
            return retVal;
        }

    }
}
