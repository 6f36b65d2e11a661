/*
 * Runs the main form through its public surface. Each test builds a MainForm from command-line
 * arguments and takes its first MDI child as the real-time form. It then feeds in hand-built
 * device frames or an opened .IMTR file and checks grid rows, headers, chart curves and the
 * backing lists. Settings.Default is shared static state, so tests run one at a time and the
 * constructor resets it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DT_171H;
using DT_171H.data;
using DT_171H.Properties;
using DT_171H.Protocal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataLoggerCent.Tests
{
    public class MainFormTests : IDisposable
    {
        private MainForm mainForm;
        private RealTimeForm realTime;

        /// <summary>
        /// xUnit creates a new instance per test, so these defaults are restored before each one.
        /// temp_sort 1 is Celsius; the °F item sets it to 0. The limit of 10000 keeps the real-time
        /// table from filling.
        /// </summary>
        public MainFormTests()
        {
            Settings.Default.temp_sort = 1;
            Settings.Default.realtime_Max = 10000;
        }

        /// <summary>
        /// DoEvents lets Load and Shown run, so the MDI child exists before the cast.
        /// </summary>
        private void Start(params string[] args)
        {
            mainForm = new MainForm(args);
            mainForm.Show();
            Application.DoEvents();
            realTime = (RealTimeForm)mainForm.MdiChildren[0];
        }

        public void Dispose()
        {
            if (mainForm != null)
            {
                mainForm.Close();
                mainForm.Dispose();
            }
        }

        /// <summary>
        /// Checksum is the byte sum of the first nine bytes, wrapping. For Frame(234, 567),
        /// 0xAA+0x55+1+0+4+0+0xEA+2+0x37 = 551, and 551 mod 256 = 39.
        /// </summary>
        private static byte[] Frame(short temp, short hum)
        {
            byte[] frame = { 0xAA, 0x55, 0x01, 0x00, 0x04, (byte)(temp >> 8), (byte)temp, (byte)(hum >> 8), (byte)hum, 0 };
            for (int i = 0; i < 9; i++)
            {
                frame[9] += frame[i];
            }
            return frame;
        }

        /// <summary>
        /// The tests rely on the assigned frame having been handled by the time DoEvents returns.
        /// </summary>
        private void Receive(byte[] frame)
        {
            realTime.getbyteHex = frame;
            Application.DoEvents();
        }

        private static string[] Row(DataGridView grid, int index)
        {
            DataGridViewRow row = grid.Rows[index];
            return new[] { (string)row.Cells[0].Value, (string)row.Cells[1].Value, (string)row.Cells[2].Value, (string)row.Cells[3].Value };
        }

        [Fact]
        public void RealTimeFrameBecomesRowInCelsiusThenFahrenheitAfterUnitSwitch()
        {
            Start();
            Receive(Frame(234, 567));
            Assert.Equal(1, realTime.dataGridView1.Rows.Count);
            Assert.Equal(new[] { "1", "23.4", "56.7" }, Row(realTime.dataGridView1, 0).Take(3));

            ToolStripMenuItem unit = mainForm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(item => item.Text == "Unit");
            // Switching to °F sets temp_sort to 0 and empties the table, so the next frame is
            // numbered 1 again. 23.4 × 1.8 + 32 = 74.12 shows as 74.1, and humidity is unchanged.
            unit.DropDownItems.OfType<ToolStripItem>().Single(item => item.Text == "°F").PerformClick();
            Assert.Equal(0, Settings.Default.temp_sort);
            Assert.Equal(0, realTime.dataGridView1.Rows.Count);

            Receive(Frame(234, 567));
            Assert.Equal(new[] { "1", "74.1", "56.7" }, Row(realTime.dataGridView1, 0).Take(3));
            Assert.Equal("Temp(°F)", realTime.dataGridView1.Columns[1].HeaderText);
        }

        [Fact]
        public void ClearedRealTimeRecordsStartChartAndSavedDataAgain()
        {
            Start();
            Receive(Frame(234, 567));
            Receive(Frame(235, 568));

            // answer Yes to "Do you deleted the recode data?"
            Timer answer = new Timer { Interval = 100 };
            // PerformClick blocks on a modal box, but a WinForms timer still ticks in its message
            // loop. This handler closes the box with Yes, then stops polling.
            answer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                if (box != null)
                {
                    answer.Stop();
                    box.DialogResult = DialogResult.Yes;
                }
            };
            answer.Start();
            realTime.dataGridView1.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(0, realTime.dataGridView1.Rows.Count);

            // After the clear, numbering and both chart curves restart, and dataList_realtime
            // holds its {"ssd"} entry plus only the new record.
            Receive(Frame(200, 500));
            var chart = (DT_171H.Chart.UserControl_Chart)realTime.Controls.Find("userControl_Chart1", true).Single();
            var curves = chart.zedGraphControl_chart.GraphPane.CurveList;
            Assert.Equal(2, curves.Count);
            Assert.Equal(1, curves[0].Points.Count);
            Assert.Equal(new[] { "ssd" }, realTime.dataList_realtime[0]);
            Assert.Equal(new[] { "1", "20.0", "50.0" }, realTime.dataList_realtime.Skip(1).Single().Take(3));
        }

        [Fact]
        public void RealTimeTableStopsAtRealtimeMax()
        {
            // With a limit of 2, the third frame adds no row.
            Settings.Default.realtime_Max = 2;
            Start();
            Receive(Frame(200, 500));
            Receive(Frame(201, 501));
            Receive(Frame(202, 502));
            Assert.Equal(2, realTime.dataGridView1.Rows.Count);
        }

        [Fact]
        public void FrameChecksRejectBadFramesAndDecodeNegativeFigures()
        {
            // -53 is 0xFFCB, so the 0xFF high byte must read as a sign, giving -5.3.
            byte[] frame = Frame(-53, 456);
            Assert.True(dt171protocal.hexStringIsCorrectRealData(frame));
            Assert.Equal(-5.3, dt171protocal.getRealDataTemp(frame[5], frame[6]), 6);
            Assert.Equal(45.6, dt171protocal.getRealDataTemp(frame[7], frame[8]), 6);

            // A changed checksum, a frame cut after its length field, and null are each rejected.
            frame[9]++;
            Assert.False(dt171protocal.hexStringIsCorrectRealData(frame));
            Assert.False(dt171protocal.hexStringIsCorrectRealData(new byte[] { 0xAA, 0x55, 0x01, 0x00, 0x04 }));
            Assert.False(dt171protocal.hexStringIsCorrectRealData(null));
        }

        [Fact]
        public void OpenedImtrFileFillsDownloadTableAndChart()
        {
            ClassSerialize data = ClassSerialize.GetSingleton();
            data.DataContent = new List<string[]>
            {
                new[] { "ssd" },
                new[] { "1", "20.5", "40.0", "12/01/2026 10:00:00" },
                new[] { "2", "21.0", "41.5", "12/01/2026 10:01:00" },
            };
            // The file is deleted right after Start, so it must have been read by then.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".IMTR");
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, data);
            }

            Start(path);
            File.Delete(path);

            // The {"ssd"} entry gives no row. Two records give two rows and two chart points each,
            // with the time text shown as stored.
            Assert.Equal(1, realTime.ItemSortIndex);
            Assert.Equal(2, realTime.dataGridView2.Rows.Count);
            Assert.Equal(new[] { "2", "21.0", "41.5", "12/01/2026 10:01:00" }, Row(realTime.dataGridView2, 1));
            Assert.Equal("Temp(°C)", realTime.dataGridView2.Columns[1].HeaderText);
            var curves = realTime.userControl_Chart2.zedGraphControl_chart.GraphPane.CurveList;
            Assert.Equal(2, curves.Count);
            Assert.Equal(2, curves[0].Points.Count);
        }

        private static byte[] DownloadAnswer(params short[] figures)
        {
            List<byte> answer = new List<byte> { 0xAA, 0x55, 0x02, 0, (byte)(figures.Length / 2), 26, 12, 1, 10, 0, 0, 0, 60 };
            foreach (short figure in figures)
            {
                answer.Add((byte)(figure >> 8));
                answer.Add((byte)figure);
            }
            answer.Add((byte)answer.Sum(b => b));
            return answer.ToArray();
        }

        [Fact]
        public void DownloadAnswerBecomesNumberedRowsInFahrenheit()
        {
            Settings.Default.temp_sort = 0;
            Start();
            // -5.3 °C gives -9.54 + 32 = 22.46, shown as 22.5. The second record is 60 s later, at
            // 10:01:00.
            Assert.True(mainForm.downloadAnswer(DownloadAnswer(234, 567, -53, 456)));

            Assert.Equal(1, realTime.ItemSortIndex);
            Assert.Equal(2, realTime.dataGridView2.Rows.Count);
            Assert.Equal(new[] { "1", "74.1", "56.7", "12/01/2026 10:00:00" }, Row(realTime.dataGridView2, 0));
            Assert.Equal(new[] { "2", "22.5", "45.6", "12/01/2026 10:01:00" }, Row(realTime.dataGridView2, 1));
            Assert.Equal("Temp(°F)", realTime.dataGridView2.Columns[1].HeaderText);
            Assert.Equal(2, realTime.userControl_Chart2.zedGraphControl_chart.GraphPane.CurveList[0].Points.Count);
        }

        [Fact]
        public void DownloadAnswerWithBadChecksumHandsNothingOn()
        {
            Start();
            byte[] answer = DownloadAnswer(234, 567);
            // Changing only the checksum must make downloadAnswer return false and leave the grid
            // and dataList_download empty.
            answer[answer.Length - 1]++;
            Assert.False(mainForm.downloadAnswer(answer));
            Assert.Equal(0, realTime.dataGridView2.Rows.Count);
            Assert.Empty(realTime.dataList_download);
        }
    }
}
