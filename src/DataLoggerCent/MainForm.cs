using System;
using System.IO;
using System.Windows.Forms;

namespace DT_171H
{
    public partial class MainForm : Form
    {
        private RealTimeForm realTimeForm;
        private string[] args;

        public MainForm(string[] args)
        {
            InitializeComponent();
            this.args = args;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // 实时数据自动保存目录
            Directory.CreateDirectory(Application.StartupPath + "\\RecordData");

            realTimeForm = new RealTimeForm();
            realTimeForm.MdiParent = this;
            realTimeForm.Show();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // 双击 .IMTR 文件打开
            if (args.Length > 0)
            {
                realTimeForm.isfirstOpen = true;
                realTimeForm.StartRunOpenFile(args[0]);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            realTimeForm.OpenOrSave = 0;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            realTimeForm.OpenOrSave = 1;
        }

        private void celsiusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTempSort(1);
        }

        private void fahrenheitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTempSort(0);
        }

        // 单位切换: 0 = °F, 1 = °C
        private void setTempSort(int sort)
        {
            Properties.Settings.Default.temp_sort = sort;
            Properties.Settings.Default.Save();
            realTimeForm.clearChartAndList();
            realTimeForm.ReUpdateGraphe();
        }
    }
}
