/*
 * Shows a prepared FastReport report for a data set inside this Krypton window. The constructor
 * stores the data set and page type and calls fill_report, which registers the data, sets the
 * header and page size and prepares the report. The Load handler then gives the prepared pages to
 * the docked preview control. The settings button flips the page type and repeats both steps, and
 * the caption buttons minimize, maximize, restore and close the window.
 */
using System;
using System.Collections.Generic;
using FastReport.Data;
using FastReport.Utils;
using System.Data;

namespace ELDEREN
{
    public partial class frm_report : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private System.Data.DataSet ds;
        /// <summary>
        /// Page orientation: 0 gives portrait and any other value landscape. The settings button
        /// turns 0 into 1 and any other value into 0.
        /// </summary>
        private int type;
        private FastReport.Preview.PreviewControl previewControl1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_close;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_max;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_min;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_restore;
        private FastReport.Report FReport = new FastReport.Report();
        private System.ComponentModel.IContainer components = null;

        public frm_report(System.Data.DataSet ds1, int type1)
        {

            InitializeComponent();

            this.c_min.Click += new System.EventHandler(this.Min_Click);
            this.c_max.Click += new System.EventHandler(this.Max_Click);
            this.c_restore.Click += new System.EventHandler(this.Restore_Click);
            this.c_close.Click += new System.EventHandler(this.Close_Click);
            this.ds = ds1;
            this.type = type1;
            // This runs before Load, so the report is already prepared when the preview control is
            // attached.
            fill_report();
        }

        /// <summary>
        /// Lays the data set's tables out (the first as the body, a second as its totals) under the
        /// header the set carries, on a portrait page for type 0 and a landscape one for type 1.
        /// </summary>
        private void fill_report()
        {
            FReport.RegisterData(ds, "ds");
            foreach (DataTable table in ds.Tables)
                FReport.GetDataSource(table.TableName).Enabled = true;
            // A data set with no header entry passes null, because the extended-property indexer
            // returns null for a missing key.
            FReport.SetParameterValue("header", ds.ExtendedProperties["header"]);
            // 210 by 297 millimetres is A4 portrait; any type other than 0 swaps width and height.
            FReport.Pages[0].PaperWidth = type == 0 ? 210f : 297f;
            FReport.Pages[0].PaperHeight = type == 0 ? 297f : 210f;
            // This must follow the size settings, because preparing lays out the pages with the
            // paper size in force at that moment.
            FReport.Prepare();
        }

        private void frm_report_Load(object sender, EventArgs e)
        {
            // The preview must be set before ShowPrepared, so the pages appear in the docked
            // control and not in a window of their own.
            FReport.Preview = previewControl1;
            FReport.ShowPrepared();
        }

        /// <summary>Settings: turns the page between portrait and landscape and lays the report out again.</summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            type = type == 0 ? 1 : 0;
            fill_report();
            FReport.ShowPrepared();
        }

        private void Min_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void Max_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Only one of maximize and restore is shown at a time; Restore_Click swaps them back.
            c_max.Visible = false;
            c_restore.Visible = true;
        }

        private void Restore_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            c_restore.Visible = false;
            c_max.Visible = true;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report));
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.c_close = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_max = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_min = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.c_restore = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.FastScrolling = true;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 0);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.previewControl1.Size = new System.Drawing.Size(701, 486);
            this.previewControl1.TabIndex = 0;
            this.previewControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Blue;
            // 
            // c_close
            // 
            this.c_close.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_close.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_close.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormClose;
            this.c_close.UniqueName = "22E079A395964EF626BC4E0AA907AA8F";
            // 
            // c_max
            // 
            this.c_max.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_max.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_max.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMax;
            this.c_max.UniqueName = "DD09C9AA88F6458DFCA05CBA075195B6";
            // 
            // c_min
            // 
            this.c_min.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_min.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_min.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMin;
            this.c_min.UniqueName = "6113AA69EBC840010EA4141A0DDA8184";
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bindingNavigator1.AutoSize = false;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator1.Size = new System.Drawing.Size(194, 25);
            this.bindingNavigator1.TabIndex = 1;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripButton1.Text = "اعدادات";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // c_restore
            // 
            this.c_restore.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.c_restore.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormRestore;
            this.c_restore.UniqueName = "B256FCB0817D433663B385BD408B14AD";
            this.c_restore.Visible = false;
            // 
            // frm_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.c_min,
            this.c_max,
            this.c_restore,
            this.c_close});
            this.ClientSize = new System.Drawing.Size(701, 486);
            this.ControlBox = false;
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.previewControl1);
            this.Name = "frm_report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.Text = "معاينة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(frm_report_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

    }

}
