using DevExpress.XtraBars;

namespace gallelia.DradaVik.Shell
{
    /// <summary>
    /// The row counts at the right end of a grid toolbar, e.g. "12 Object(s) | 3 Visible | 1
    /// Selected". The visible count shows only while a filter hides rows; selected and active
    /// only when not zero.
    /// </summary>
    public class RowCountStatus
    {
        private readonly BarStaticItem countItem;

        public string ItemName { get; set; }
        public string VisibleName { get; set; }
        public string SelectedName { get; set; }
        public string ActiveName { get; set; }

        public RowCountStatus(Bar bar, string itemName, string visibleName, string selectedName, string activeName)
        {
            ItemName = itemName;
            VisibleName = visibleName;
            SelectedName = selectedName;
            ActiveName = activeName;
            countItem = new BarStaticItem { Manager = bar.Manager, Alignment = BarItemLinkAlignment.Right };
            bar.ItemLinks.Add(countItem);
            SetCounts(0, 0, 0, 0);
        }

        public void SetCounts(int count, int visible, int selected, int active)
        {
            string text = string.Format("{0} {1}", count, ItemName);
            if (visible != count)
            {
                text += string.Format(" | {0} {1}", visible, VisibleName);
            }
            if (selected > 0)
            {
                text += string.Format(" | {0} {1}", selected, SelectedName);
            }
            if (active > 0 && !string.IsNullOrEmpty(ActiveName))
            {
                text += string.Format(" | {0} {1}", active, ActiveName);
            }
            countItem.Caption = text;
        }
    }
}
