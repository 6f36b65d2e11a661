namespace DT_171H.Chart
{
    partial class UserControl_Chart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zedGraphControl_chart = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControl_chart
            // 
            this.zedGraphControl_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl_chart.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl_chart.Name = "zedGraphControl_chart";
            this.zedGraphControl_chart.Size = new System.Drawing.Size(600, 400);
            this.zedGraphControl_chart.TabIndex = 0;
            // 
            // UserControl_Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl_chart);
            this.Name = "UserControl_Chart";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);

        }

        public ZedGraph.ZedGraphControl zedGraphControl_chart;
    }
}
