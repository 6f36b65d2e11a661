/*
 * Hosts a RealTimeForm as an MDI child and talks to a serial data logger through serialPort1.
 * openPort opens the port named in the toolbar combo box and remembers it in settings. In realtime
 * mode a timer sends a two-byte request on each tick and hands the 10-byte reply to the child
 * form. The download button reads a 13-byte header whose record count sizes the rest of the reply,
 * then downloadAnswer checks the frame and feeds the rows to the child. Menu items pass open/save
 * and unit choices to the child form.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DT_171H.Protocal;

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

            // The child form is created in Load, so every handler that runs after Load, including
            // Shown, has a target.
            realTimeForm = new RealTimeForm();
            realTimeForm.MdiParent = this;
            realTimeForm.Show();

            toolStripComboBox_port.Items.AddRange(SerialPort.GetPortNames());
            // The saved port name is shown even if it is not among the ports found now.
            toolStripComboBox_port.Text = Properties.Settings.Default.portName;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer first keeps a pending tick from writing to the closed port.
            timer_realtime.Stop();
            serialPort1.Close();
        }

        private bool openPort()
        {
            try
            {
                // If the port is already open on the chosen name, nothing is reopened and true is
                // returned.
                if (serialPort1.IsOpen && serialPort1.PortName != toolStripComboBox_port.Text)
                {
                    serialPort1.Close();
                }
                if (!serialPort1.IsOpen)
                {
                    serialPort1.PortName = toolStripComboBox_port.Text;
                    serialPort1.Open();
                    // The name is saved only after Open succeeds, so a failing port is not
                    // remembered.
                    Properties.Settings.Default.portName = serialPort1.PortName;
                    Properties.Settings.Default.Save();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Can not open the port " + toolStripComboBox_port.Text + ": " + ex.Message);
                return false;
            }
        }

        // 读取 count 字节, 1 秒无应答抛出 TimeoutException
        private byte[] readBytes(int count)
        {
            byte[] data = new byte[count];
            // Read may return fewer bytes than asked, so the loop keeps filling from the offset
            // reached. For example, with count 10 and a first read of 6, the next call asks for 4
            // at offset 6. A timeout exception is not caught here and goes to the caller.
            for (int read = 0; read < count; )
            {
                read += serialPort1.Read(data, read, count - read);
            }
            return data;
        }

        private void toolStripButton_realtime_Click(object sender, EventArgs e)
        {
            if (timer_realtime.Enabled)
            {
                timer_realtime.Stop();
            }
            else if (openPort())
            {
                // The child is switched to index 0 before polling starts.
                realTimeForm.ItemSortIndex = 0;
                timer_realtime.Start();
            }
            // The button state follows the timer, so it stays unchecked when openPort fails.
            toolStripButton_realtime.Checked = timer_realtime.Enabled;
        }

        // 每秒请求一次实时数据
        private void timer_realtime_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stale bytes are dropped so the 10 bytes read belong to the reply to this
                // request.
                serialPort1.DiscardInBuffer();
                serialPort1.Write(new byte[] { 0xAA, 0x01 }, 0, 2);
                realTimeForm.getbyteHex = readBytes(10);
            }
            catch (Exception)
            {
                // Any failure, such as a timeout or a closed port, ends polling instead of
                // repeating every tick.
                timer_realtime.Stop();
                toolStripButton_realtime.Checked = false;
                MessageBox.Show("The datalogger does not answer!");
            }
        }

        private void toolStripButton_download_Click(object sender, EventArgs e)
        {
            if (!openPort())
            {
                return;
            }
            byte[] answer;
            try
            {
                serialPort1.DiscardInBuffer();
                serialPort1.Write(new byte[] { 0xAA, 0x02 }, 0, 2);
                // The header is AA 55 02, a 2-byte count, 6 time bytes and a 2-byte interval:
                // 3+2+6+2 = 13.
                byte[] head = readBytes(13);
                // The count is big-endian, with 4 bytes per record plus one checksum byte. For
                // example, header bytes 0x01 0x02 give 258 records, so 1033 more bytes are read.
                byte[] rest = readBytes(((head[3] << 8) | head[4]) * 4 + 1);
                answer = new byte[head.Length + rest.Length];
                head.CopyTo(answer, 0);
                rest.CopyTo(answer, head.Length);
            }
            catch (Exception)
            {
                MessageBox.Show("The datalogger does not answer!");
                return;
            }
            if (!downloadAnswer(answer))
            {
                MessageBox.Show("Download data error!");
            }
        }

        // 下载应答: AA 55 02, 记录数(2), 首条时间(年-2000 月 日 时 分 秒), 间隔秒(2), 每条记录 温度(2) 湿度(2), 校验和
        internal bool downloadAnswer(byte[] answer)
        {
            if (answer[0] != 0xAA || answer[1] != 0x55 || answer[2] != 0x02)
            {
                return false;
            }
            // The byte sum wraps modulo 256. For example, AA+55+02 adds up to 0x101, which is kept
            // as 0x01.
            byte sum = 0;
            for (int i = 0; i < answer.Length - 1; i++)
            {
                sum += answer[i];
            }
            if (sum != answer[answer.Length - 1])
            {
                return false;
            }

            // A field out of range, such as month 0, makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            DateTime first = new DateTime(2000 + answer[5], answer[6], answer[7], answer[8], answer[9], answer[10]);
            int interval = (answer[11] << 8) | answer[12];
            int count = (answer[3] << 8) | answer[4];

            // The download page and list are reset before the rows are added.
            realTimeForm.ItemSortIndex = 1;  // change to download data page
            realTimeForm.dataList_download.Clear();
            realTimeForm.dataGridView2.Rows.Clear();
            realTimeForm.resetDownload();
            realTimeForm.isDownload = true;
            realTimeForm.isfirstDownload = true;
            for (int i = 0; i < count; i++)
            {
                // Record i starts after the 13-byte header: temperature in bytes k and k+1,
                // humidity in bytes k+2 and k+3.
                int k = 13 + i * 4;
                string tempStr = dt171protocal.getRealDataTemp(answer[k], answer[k + 1]).ToString("F1");
                if (Properties.Settings.Default.temp_sort == 0)
                {
                    // The conversion uses the rounded Celsius text. For example, 25.1 gives 77.18,
                    // shown as "77.2".
                    tempStr = (float.Parse(tempStr) * 1.8f + 32).ToString("F1");
                }
                string humStr = dt171protocal.getRealDataTemp(answer[k + 2], answer[k + 3]).ToString("F1");
                // Each assignment passes one row to the child: a 1-based index, temperature,
                // humidity, and the first time plus i*interval seconds (for interval 60 and i = 2,
                // that is +120 s).
                realTimeForm.downData = new string[] { (i + 1) + "", tempStr, humStr, first.AddSeconds(i * interval).ToString("MM/dd/yyyy HH:mm:ss") };
            }
            realTimeForm.UpdateGraphUI2();
            return true;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // 双击 .IMTR 文件打开
            if (args.Length > 0)
            {
                // Shown runs after Load, so realTimeForm already exists when the file is opened.
                realTimeForm.isfirstOpen = true;
                realTimeForm.StartRunOpenFile(args[0]);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 0 is passed to the child's OpenOrSave for open, and 1 for save below.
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
            // The unit is saved before the child redraws, and downloadAnswer reads it on later
            // downloads.
            Properties.Settings.Default.temp_sort = sort;
            Properties.Settings.Default.Save();
            realTimeForm.clearChartAndList();
            realTimeForm.ReUpdateGraphe();
        }
    }
}
