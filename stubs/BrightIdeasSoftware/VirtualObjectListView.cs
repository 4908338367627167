/*
 * Stand-in for ObjectListView's VirtualObjectListView (not served by any registry here),
 * written from its one caller, frmQuickTime's designer: a ListView
 * with the one extra property that designer sets.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class VirtualObjectListView : ListView, ISupportInitialize
    {
        public bool CellEditUseWholeCell { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
