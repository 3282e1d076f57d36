/*
 * Two plain holders: one pairs a column-name string with a caption string, the other pairs it with
 * a DevExpress HorzAlignment value. Both only copy their constructor arguments into public fields.
 */
using System.Windows.Forms;
using DevExpress.Utils;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class KaMonBasicsColCaption
    {
        public string psColName;
        public string psCaption;
        public KaMonBasicsColCaption(string sColName, string sCaption)
        {
            psColName = sColName;
            psCaption = sCaption;
        }
    }

    public class KaMonBasicsColAlignment
    {
        public string psColName;
        public HorzAlignment plAlignment;
        public KaMonBasicsColAlignment(string sColName,HorzAlignment lAlignment)
        {
            psColName = sColName;
            plAlignment = lAlignment;
        }
    }
}
