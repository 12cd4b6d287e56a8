/*
 * Application-menu file label that can keep its hover hit state after the mouse leaves, and can
 * also have that state cleared on demand. OnMouseLeave lets the base handler run, then puts back
 * the earlier hit info and repaints if SaveStateOnMouseLeave is set. ResetHitInfo installs a fresh
 * hit info and repaints.
 */
using System;
using DevExpress.XtraBars.Ribbon;

namespace App.Logging
{
    internal class RecentFileLabel : AppMenuFileLabel
    {
        private RecentItemKind recentItemType;
        private bool saveStateOnMouseLeave;

        public RecentItemKind RecentItemType
        {
            get { return recentItemType; }
            set { recentItemType = value; }
        }

        public bool SaveStateOnMouseLeave
        {
            get { return saveStateOnMouseLeave; }
            set { saveStateOnMouseLeave = value; }
        }

        public RecentFileLabel()
        {
            SaveStateOnMouseLeave = false;
        }

        public void ResetHitInfo()
        {
            ViewInfo.HitInfo = new AppMenuFileLabelHitInfo();
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // The hit info is captured before the base handler runs so it can be restored
            // afterwards.
            AppMenuFileLabelHitInfo hitInfo = ViewInfo.HitInfo;
            base.OnMouseLeave(e);
            if (SaveStateOnMouseLeave)
            {
                ViewInfo.HitInfo = hitInfo;
                Invalidate();
            }
        }

        /// <summary>
        /// Kind of entry stored in RecentItemType: an ordinary recent item or a pinned one.
        /// </summary>
        public enum RecentItemKind
        {
            Normal = 0,
            Pinned = 1
        }
    }
}
