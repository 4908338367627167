/*
 * Builds a fixed window that holds a single ObjectListView VirtualObjectListView in details view,
 * with virtual mode on and groups off; the form attaches no columns, rows or handlers itself.
 */
namespace TimeClock.DbOp
{
    using BrightIdeasSoftware;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmQuickTime : Form
    {
        private IContainer components = null;
        /// <summary>
        /// This view is set to virtual mode in details view. The form attaches no data source,
        /// columns or handlers to it.
        /// </summary>
        private VirtualObjectListView virtualObjectListView1;

        public frmQuickTime()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No components container is created here, so Dispose finds components null and only the
        /// base cleanup runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.virtualObjectListView1 = new VirtualObjectListView();
            ((ISupportInitialize)this.virtualObjectListView1).BeginInit();
            base.SuspendLayout();
            this.virtualObjectListView1.CellEditUseWholeCell = false;
            this.virtualObjectListView1.HideSelection = false;
            this.virtualObjectListView1.Location = new System.Drawing.Point(63, 47);
            this.virtualObjectListView1.Name = "virtualObjectListView1";
            this.virtualObjectListView1.ShowGroups = false;
            this.virtualObjectListView1.Size = new System.Drawing.Size(111, 59);
            this.virtualObjectListView1.TabIndex = 0;
            this.virtualObjectListView1.UseCompatibleStateImageBehavior = false;
            this.virtualObjectListView1.View = System.Windows.Forms.View.Details;
            this.virtualObjectListView1.VirtualMode = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(364, 205);
            base.Controls.Add(this.virtualObjectListView1);
            base.Name = "frmQuickTime";
            ((ISupportInitialize)this.virtualObjectListView1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
