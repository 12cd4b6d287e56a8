namespace App.Import.Csv
{
    partial class WindowsProcessesDashboard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private App.Import.Settings2.GridControlProcesses ProcessesGridDashboard;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcessesGridDashboard = new App.Import.Settings2.GridControlProcesses();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcessesGridDashboard
            // 
            this.ProcessesGridDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessesGridDashboard.Location = new System.Drawing.Point(0, 0);
            this.ProcessesGridDashboard.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.ProcessesGridDashboard.Name = "ProcessesGridDashboard";
            this.ProcessesGridDashboard.Size = new System.Drawing.Size(800, 600);
            this.ProcessesGridDashboard.TabIndex = 0;
            this.ProcessesGridDashboard.TerminateProcessEnabled = false;
            // 
            // windowsProcessesDashboard
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ProcessesGridDashboard);
            this.Name = "WindowsProcessesDashboard";
            this.Controls.SetChildIndex(this.ProcessesGridDashboard, 0);
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
