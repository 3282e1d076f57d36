/*
 * Copies each bar item's image from an image collection, picked by the item's image index, into
 * its super tip: the second tip item when there are several, otherwise the first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace Dorrinex.Windows.DX
{
    public static class BarHelper
    {
        public static void SetSuperTipImages(Bar bar, ImageCollection images)
        {
            bar.Manager.ForceLinkCreate();

            foreach (BarItemLink il in bar.ItemLinks) {
                var item = il.Item;
                // Items without a tip item, or with a negative image index, keep their tips
                // unchanged.
                if (item != null && item.SuperTip != null && item.SuperTip.Items.Count > 0 && item.ImageIndex >= 0)
                {
                    int idx = 0;
                    if (item.SuperTip.Items.Count > 1) {
                        idx = 1;
                    }
                    item.SuperTip.Items[idx].Appearance.Image = images.Images[item.ImageIndex];
                }
            }
        }
    }
}
