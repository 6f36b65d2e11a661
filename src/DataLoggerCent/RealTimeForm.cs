/*
 * Drives the data logger's main form: a real-time tab that records readings from live frames, and
 * a download/open tab that lists and charts records arriving from a download or from a saved meter
 * file. A new frame is handed to getbyteHex, which repaints panel_showTemp; the paint handler
 * draws the values, adds a grid row, a chart point, a list entry and a line in an auto-save CSV
 * file. Download and file rows go through showDataThread, which fills dataGridView2 and
 * dataList_download and hands each row to showGraphThread for plotting. Both tabs keep rows as
 * string arrays of number, temperature, humidity and time, preceded by a single-element unit
 * marker row, "hsd" or "ssd". Opening a file runs a worker thread that passes rows to the UI
 * thread one at a time behind a progress dialog, and saving writes either a serialized list or the
 * visible grid as CSV.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DT_171H.Protocal;
using System.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using DT_171H.data;
using ZedGraph;
using System.Globalization;
using DT_171H.Chart;


namespace DT_171H
{
    public partial class RealTimeForm : Form
    {
        /// <summary>
        /// Builds the controls, grids and both charts laid out by the designer half of this class.
        /// </summary>
        public RealTimeForm()
        {
            // Must run before any other member touches the controls, since every field it sets is
            // null until then.
            InitializeComponent();
        }


        /// <summary>
        /// Container that InitializeComponent creates and registers the context menu with; the
        /// Dispose override in the designer half disposes it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Base name of the CSV file under RecordData next to the executable that each real-time
        /// reading is appended to.
        /// </summary>
        public string autoSaveName = "Sample_Rate";
        /// <summary>
        /// True until the first valid frame after start or a clear; that frame builds the real-time
        /// curves and writes the unit marker row.
        /// </summary>
        public bool isfirstRecode = true;
        /// <summary>
        /// Cap on real-time grid rows; once the grid holds exactly this many, frames are no longer
        /// recorded. Reloaded from settings on every new frame.
        /// </summary>
        public int maxNum = Properties.Settings.Default.realtime_Max;
        /// <summary>
        /// When set, the first downloaded row is preceded by a unit marker chosen from settings;
        /// graph2_method1 clears it.
        /// </summary>
        public bool isfirstDownload = false;
        /// <summary>
        /// Chooses the download branch of showDataThread; graph2_method1 clears it together with
        /// isfirstDownload.
        /// </summary>
        public bool isDownload = false;
        /// <summary>
        /// When set, the first opened row decides the unit marker and graph2_method1 sets unit
        /// titles from showDataState before clearing it.
        /// </summary>
        public bool isfirstOpen = false;
        /// <summary>
        /// Set after each successful save.
        /// </summary>
        public bool isFileSave = true;

        /// <summary>
        /// Cancel flag for the file-opening worker, set by the progress dialog's cancel event and
        /// read before each row.
        /// </summary>
        private bool isStopOpen = false;

        /// <summary>
        /// Rows of the download/open tab, marker rows included; replayed by ReUpdateGraphe and
        /// written by the IMTR save.
        /// </summary>
        public List<string[]> dataList_download = new List<string[]>();
        /// <summary>
        /// Rows of the real-time tab in the same shape, with one marker row first; written by the
        /// IMTR save from tab 0.
        /// </summary>
        public List<string[]> dataList_realtime = new List<string[]>();
        /// <summary>
        /// Running record number shown in the first column; pre-incremented, so the first reading
        /// is number 1.
        /// </summary>
        private int recordNum = 0;
        /// <summary>
        /// Lock taken only by the download branch of showDataThread.
        /// </summary>
        private Object lockRect1 = new Object();
        
        /// <summary>
        /// Point lists behind the temperature and humidity curves of userControl_Chart2; graph2 and
        /// UpdateGraph2 add to them.
        /// </summary>
        private PointPairList tempList2 = new PointPairList();
        private PointPairList humList2 = new PointPairList();

        /// <summary>
        /// Point lists behind the real-time curves of userControl_Chart1; UpdateGraph1 adds to them
        /// and clearChartAndList empties them.
        /// </summary>
        private PointPairList tempList1 = new PointPairList();
        private PointPairList humList1 = new PointPairList();

        /// <summary>
        /// Makes the first switch to the download/open tab set isChecked on its chart only once.
        /// </summary>
        private bool isFirstSelectIndex = true;


        public string getHexString
        {
            get { return ""; }
            set
            {
            }
        }

        byte[] byteHex;
        /// <summary>
        /// Entry point for a live frame. The frame is stored and the panel is repainted only while
        /// the real-time tab is selected, so parsing and recording happen later in
        /// panel_showTemp_Paint on the UI thread.
        /// </summary>
        public byte[] getbyteHex
        {
            get
            {
                return byteHex;
            }
            set
            {
                // Re-read so a changed setting applies to the next frame without reopening the
                // form.
                maxNum = Properties.Settings.Default.realtime_Max;
                byteHex = value;
                // Invalidate only queues a repaint; if another frame is assigned before the paint
                // runs, the paint sees only the latest one.
                if (0 == ItemSortIndex)
                {
                    panel_showTemp.Invalidate();
                }
                if (1 == ItemSortIndex)
                {
                }
            }
        }
        /// <summary>
        /// Write-only entry point for one download row; it is handed straight to showDataThread.
        /// </summary>
        public string[] downData
        {
            set
            {
                showDataThread(value);                
            }
        }


        // show data
        #region  新增函数
        public int showDataState = 0;


        // 切换界面重新绘制
        public void resetDownload() {
            // 清除
            try
            {
                // Clears both point lists and every curve and graph object of the download chart,
                // then redraws it empty; errors are swallowed.
                tempList2.Clear();
                humList2.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.CurveList.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
                userControl_Chart2.zedGraphControl_chart.AxisChange();
                userControl_Chart2.zedGraphControl_chart.Refresh();
            }
            catch { }
           
        }

        // 单位切换
        public void ReUpdateGraphe()
        {
            // 清除
            try
            {
                // Same clearing as resetDownload, followed by a replay of every stored row so the
                // chart is rebuilt with the current unit titles.
                tempList2.Clear();
                humList2.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.CurveList.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
                userControl_Chart2.zedGraphControl_chart.AxisChange();
                userControl_Chart2.zedGraphControl_chart.Refresh();
            }
            catch {}

            // Marker rows reach graph2_method1 and row "1" rebuilds the curves through graph2;
            // other rows only add points, so the chart is redrawn once after the loop.
            for (int i = 0; i < dataList_download.Count; i++)
            {
                showGraphThread(dataList_download[i]);
            }
            userControl_Chart2.zedGraphControl_chart.AxisChange();
            userControl_Chart2.zedGraphControl_chart.Refresh();
        }

        // show thread 
        private void showDataThread(string[] value)
        {
            // Once graph2_method1 has run during a download it clears isDownload, so later rows of
            // the same download take the open-file branch below, which stores them the same way.
            if (this.isDownload)  // from download
            {
                bool hasLock = false;
                try
                {
                    // The Monitor.Enter overload with a ref flag lets finally release the lock
                    // only if it was really acquired.
                    Monitor.Enter(lockRect1, ref hasLock);

                    if (isfirstDownload)
                    {
                        // temp_sort 0 selects the "hsd" marker and any other value "ssd";
                        // graph2_method1 later reads the marker into showDataState, where 0 means
                        // Fahrenheit titles.
                        if (0 == Properties.Settings.Default.temp_sort)
                        {
                            dataList_download.Add(new string[]{"hsd"});
                        }
                        else
                        {
                            dataList_download.Add(new string[] { "ssd" });
                        }
                    }
                    // A failure adding the grid row is ignored so the row is still stored in
                    // dataList_download.
                    try
                    {

                        dataGridView2.Rows.Add(value);
                    }
                    catch
                    {   // 窗体关闭 

                    }
                    dataList_download.Add(value);
                }
                finally
                {
                    if (hasLock)
                        Monitor.Exit(lockRect1);
                }
            }
            else  // from open file
            {
                // Opened files carry their own marker row, so the unit comes from the file rather
                // than from settings.
                string valueStr = value[0];
                // On the first row only a marker is added: "hsd" if that row is "hsd", otherwise
                // "ssd", including when the first row is ordinary data.
                if (isfirstOpen)
                {
                    if (valueStr == "hsd")
                    {
                         dataList_download.Add(new string[]{"hsd"});
                    }
                    else
                    {
                         dataList_download.Add(new string[]{"ssd"});
                    }
                }
                try
                {
                    
                    // Marker rows are kept in the list and sent to the chart but never shown as
                    // grid rows.
                    if (valueStr == "ssd" || valueStr== "hsd")
                    {

                    }
                    else
                    {
                        dataGridView2.Rows.Add(value);
                    }
                }
                catch
                {   // 窗体关闭 

                }

                dataList_download.Add(value);
            }
            // Every row, marker or data, is charted after being stored.
            showGraphThread(value);
        }
        /// <summary>
        /// Routes one stored row to the chart: a marker sets showDataState (0 for "hsd", 1 for
        /// "ssd") and resets titles; record number "1" starts new curves through graph2; any other
        /// row adds a point through UpdateGraph2.
        /// </summary>
        private void showGraphThread(object svalue)
        {
            // Throws if the argument is not a string array; data rows need at least four fields,
            // index 1 to 3 being temperature, humidity and time.
            string[] msvalue = (string[])svalue;

            string mvalueStr = msvalue[0];
            if (mvalueStr == "hsd")
            {
                this.showDataState = 0;
                graph2_method1(userControl_Chart2);
            }
            else if (mvalueStr == "ssd")
            {
                this.showDataState = 1;
                graph2_method1(userControl_Chart2);
            }
            else if (msvalue[0] == "1")
            {
                graph2(userControl_Chart2,System.Convert.ToDouble(msvalue[1]), System.Convert.ToDouble(msvalue[2]), msvalue[3]);
            }
            else 
            {
                // For example a row of "2", "23.5", "41.0", time adds points at that time with y
                // 23.5 and 41.0.
                UpdateGraph2(userControl_Chart2, msvalue[1], msvalue[2], msvalue[3]);                
            }

        }
        #endregion

        /// <summary>
        /// Runs once when the form is first shown.
        /// </summary>
        private void RealTimeForm_Load(object sender, EventArgs e)
        {
            // Turns off the framework check for control access from other threads, so
            // worker-thread calls into controls are not rejected.
            Control.CheckForIllegalCrossThreadCalls = false;

            this.WindowState = FormWindowState.Maximized;

            // Sets isChecked on both charts to true after InitializeComponent set it to false.
            userControl_Chart1.isChecked = true;
            userControl_Chart2.isChecked = true;
        }
      
        /// <summary>
        /// Paints the live readout and, for a valid frame, records it; this is where each live
        /// frame becomes a grid row, a list row, a chart point and a CSV line.
        /// </summary>
        private void panel_showTemp_Paint(object sender, PaintEventArgs e)
        {
            // Border drawn 2 pixels inside the clip rectangle with a 4 pixel pen, so its full
            // width stays inside the area being painted.
            Pen pen_border = new Pen(Brushes.DarkGray, 4);
            pen_border.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            e.Graphics.DrawRectangle(pen_border, e.ClipRectangle.X + 2, e.ClipRectangle.Y + 2, e.ClipRectangle.Width - 4, e.ClipRectangle.Height - 4);

            // Frames the protocol class rejects, including none, leave only the start prompt.
            if (dt171protocal.hexStringIsCorrectRealData(byteHex))
            {
                // At the cap the message is drawn and the method returns before byteHex is
                // cleared, so nothing more is recorded until rows are cleared.
                if (dataGridView1.Rows.Count == this.maxNum)
                {
                    e.Graphics.DrawString("Record data is already the maximum", new Font("Arial", 12, FontStyle.Bold), System.Drawing.Brushes.Gray, new PointF(11, 96));
                    return;
                }

                

                // Temperature comes from frame bytes 5 and 6, formatted with one decimal and
                // parsed back to a float.
                string tempStr = dt171protocal.getRealDataTemp(byteHex[5], byteHex[6]).ToString("F1");

                float tempf = float.Parse(tempStr);
                int tempv = Properties.Settings.Default.temp_sort;
                // temp_sort 0 shows Fahrenheit: the Celsius value is converted as tempf * 1.8 +
                // 32, for example 25.0 becomes 77.0, and the grid headers switch to °F.
                if (tempv == 0)
                {
                    tempStr = (tempf * 1.8f + 32).ToString("f1");
                    e.Graphics.DrawString(tempStr, new Font("Arial", 40, FontStyle.Bold), System.Drawing.Brushes.Black, new PointF(20, 22));
                    e.Graphics.DrawString("°F", new Font("Arial", 20, FontStyle.Bold), Brushes.Green, new PointF(240, 42));

                    dataGridView1.Columns["dataGridViewTextBoxColumn2"].HeaderText = "Temp(°F)";
                    dataGridView1.Columns["dataGridViewTextBoxColumn3"].HeaderText = "Hum (%RH)";
                }
                else
                {
                    e.Graphics.DrawString(tempStr, new Font("Arial", 40, FontStyle.Bold), System.Drawing.Brushes.Black, new PointF(20, 22));
                    e.Graphics.DrawString("°C", new Font("Arial", 20, FontStyle.Bold), Brushes.Green, new PointF(240, 42));

                    dataGridView1.Columns["dataGridViewTextBoxColumn2"].HeaderText = "Temp(°C)";
                    dataGridView1.Columns["dataGridViewTextBoxColumn3"].HeaderText = "Hum(%RH)";
                }

                // Humidity comes from frame bytes 7 and 8 through the same protocol call, with one
                // decimal.
                string humStr = dt171protocal.getRealDataTemp(byteHex[7], byteHex[8]).ToString("F1");
                e.Graphics.DrawString(humStr, new Font("Arial", 40, FontStyle.Bold), System.Drawing.Brushes.Black, new PointF(20, 120));
                e.Graphics.DrawString("%RH", new Font("Arial", 20, FontStyle.Bold), Brushes.Green, new PointF(240, 140));

                // Grid time uses MM/dd/yyyy HH:mm:ss, the same pattern UpdateGraph2 and graph2
                // parse, so saved rows can be charted again when opened.
                dataGridView1.Rows.Add(++recordNum + "", tempStr, humStr, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));

                // The first recorded frame builds the chart and places the unit marker ahead of
                // the first data row in dataList_realtime.
                if (isfirstRecode)
                {
                    isfirstRecode = false;
                    // Only the chart argument is used by graph1; the curves it creates are bound
                    // to tempList1 and humList1.
                    graph1(userControl_Chart1,float.Parse(tempStr), float.Parse(humStr), (double)new XDate(System.DateTime.Now.AddSeconds(-1)));
                    // A temp_sort other than 0 or 1 writes no marker.
                    if (tempv == 0)
                    {
                        dataList_realtime.Add(new string[] {"hsd"});
                    }
                    else if(tempv == 1)
                    {
                        dataList_realtime.Add(new string[] { "ssd" });
                    }
                }
                
                // The stored row uses the same values and time format as the grid row.
                dataList_realtime.Add(new string[] { recordNum+"", tempStr, humStr, System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") });
                
                
                // Passes "Time" as the axis title, not a timestamp; the point itself is placed at
                // the current time.
                UpdateGraph1(userControl_Chart1, tempStr, humStr, "Time");
                try
                {
                    // The CSV line uses yyyy/MM/dd order, unlike the grid and lists, and ends with
                    // CRLF.
                    string value = recordNum + "," + tempStr + "," + humStr + "," + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\r\n";

                    // Append failures, such as a missing RecordData folder, are swallowed so
                    // display and recording go on.
                    File.AppendAllText(Application.StartupPath + "\\RecordData\\" + this.autoSaveName + ".csv", value);
                }
                catch { }
            }
            else
            {
                // Shown whenever the stored frame is not accepted, including on ordinary repaints.
                e.Graphics.DrawString("Click the Real-time button start record", new Font("Arial", 12, FontStyle.Bold), System.Drawing.Brushes.Gray, new PointF(11, 96));
            }

            // Clears the frame after it is handled, so a later paint sees null rather than this
            // frame.
            byteHex = null;
        }

        //绘图1
        private void UpdateGraph1(UserControl_Chart userChart, string temp, string hum, string datetime)
        {
            
            // Sets the x-axis title and adds one real-time point at the current time, then redraws
            // the real-time chart on every call. Chart work is posted with BeginInvoke when called
            // off the UI thread.
            try
            {
                if (userChart.InvokeRequired)
                {
                    MethodInvoker method = () => { userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = datetime; };
                    userChart.BeginInvoke(method);
                }
                else
                {
                    userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = datetime;
                }
            }
            catch { }
            // The x value is the current time as an XDate double, not the time written in the grid
            // row.
            double x = (double)new ZedGraph.XDate(System.DateTime.Now);
            double y_temp = double.Parse(temp);
            double y_hum = double.Parse(hum);
            // Adding to the lists is enough for the point to appear, because graph_method2 bound
            // the curves to these lists.
            tempList1.Add(x,y_temp);
            humList1.Add(x, y_hum);

            try
            {
                if (userChart.InvokeRequired)
                {
                    MethodInvoker method = () => 
                    {
                        userChart.zedGraphControl_chart.AxisChange();
                        userChart.zedGraphControl_chart.Refresh();
                    };
                    userChart.BeginInvoke(method);
                }
                else
                {
                    userChart.zedGraphControl_chart.AxisChange();
                    userChart.zedGraphControl_chart.Refresh();
                }
            }
            catch 
            {
                
            }
        }

        /// <summary>
        /// Adds one point to the download chart at the row's own timestamp; the chart is redrawn
        /// only when exactly 100 points are present, so callers redraw through UpdateGraphUI2 or
        /// ReUpdateGraphe when rows end.
        /// </summary>
        private void UpdateGraph2(UserControl_Chart userChart, string temp, string hum, string datetime) 
        {
            // Unlike the other chart helpers, a failure here is shown to the user.
            try
            {
                if (userChart.InvokeRequired)
                {
                    MethodInvoker method = () =>
                    {
                        userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
                    };
                    userChart.BeginInvoke(method);
                }
                else
                {
                    userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
                }
            }
            catch (Exception e)
            {
                 MessageBox.Show (e.ToString());
            }
            // Exact parse of MM/dd/yyyy HH:mm:ss first; if that throws, Convert.ToDateTime with
            // that short date pattern is tried, and a string that both reject throws out of this
            // method.
            double x;
            try
            {
                DateTime parsedate = DateTime.ParseExact(datetime, "MM/dd/yyyy HH:mm:ss", CultureInfo.CurrentCulture);
                x = (double)new ZedGraph.XDate(parsedate);
            }
            catch
            {
                System.Globalization.DateTimeFormatInfo dtFormat = new System.Globalization.DateTimeFormatInfo();
                dtFormat.ShortDatePattern = "MM/dd/yyyy HH:mm:ss";
                DateTime dt = Convert.ToDateTime(datetime, dtFormat);
                x = (double)new ZedGraph.XDate(dt);
            }

            // Values are parsed with the current culture, so a decimal separator other than the
            // one written can throw here.
            double y_temp = double.Parse(temp);
            
            double y_hum = double.Parse(hum);
            tempList2.Add(x,y_temp);
            humList2.Add(x, y_hum);
            
            // With 250 rows, for example, the chart redraws only at the 100th point and the
            // remaining 150 appear at the final redraw.
            if (100 != tempList2.Count)
            {
                return;
            }
            try
            {
                if (userChart.InvokeRequired)
                {
                    MethodInvoker method = () =>
                    {
                        userChart.zedGraphControl_chart.AxisChange();
                        userChart.zedGraphControl_chart.Refresh();
                    };
                    userChart.BeginInvoke(method);
                }
                else
                {
                    userChart.zedGraphControl_chart.AxisChange();
                    userChart.zedGraphControl_chart.Refresh();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Redraws the download chart once, posting to the UI thread when needed; it does nothing
        /// until the chart's window handle exists.
        /// </summary>
        public void UpdateGraphUI2()
        {
            try
            {
                if (userControl_Chart2.IsHandleCreated)
                    if (userControl_Chart2.InvokeRequired)
                    {
                        MethodInvoker method = () =>
                        {
                            userControl_Chart2.zedGraphControl_chart.AxisChange();
                            userControl_Chart2.zedGraphControl_chart.Refresh();
                        };
                        userControl_Chart2.BeginInvoke(method);
                    }
                    else
                    {
                        userControl_Chart2.zedGraphControl_chart.AxisChange();
                        userControl_Chart2.zedGraphControl_chart.Refresh();
                    }
            }
            catch { }
        }

        /// <summary>
        /// Closing runs no extra cleanup.
        /// </summary>
        private void RealTimeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region graph1
        /// <summary>
        /// Sets up the real-time chart: titles and axes first, then the curves; with BeginInvoke
        /// both are queued in that order. The temperature, humidity and time arguments are not
        /// used.
        /// </summary>
        private void graph1(UserControl_Chart userChart, float start_temp, float start_hum, double time)
        {
            if (userChart.InvokeRequired)
            {
                MethodInvoker method = () => { graph1_method1(userChart); };
                userChart.BeginInvoke(method);
            }
            else
            {
                graph1_method1(userChart);
            }
            if (userChart.InvokeRequired)
            {
                MethodInvoker method = () => { graph_method2(userChart); };
                userChart.BeginInvoke(method);
            }
            else
            {
                graph_method2(userChart);
            }
        }

        /// <summary>
        /// Adds temperature and humidity curves to the real-time chart, bound to tempList1 and
        /// humList1, with humidity on the right Y axis.
        /// </summary>
        private void graph_method2(UserControl_Chart userChart)
        {
            // A 0.3 unit circle centred on the origin serves as a small custom point marker for
            // both curves.
            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
            myPath.AddEllipse(-0.15F, -0.15F, 0.3F, 0.3F);

            LineItem line0 = userChart.zedGraphControl_chart.GraphPane.AddCurve("Temperature", tempList1, Color.Red, SymbolType.Circle);
            line0.Symbol.Fill = new ZedGraph.Fill(Color.Red);
            line0.Color = Color.Red;
            line0.Symbol.Type = SymbolType.UserDefined;
            line0.Symbol.UserSymbol = myPath;

            // The humidity curve goes on Y2, so its percent scale is independent of the
            // temperature scale on the left.
            line0 = userChart.zedGraphControl_chart.GraphPane.AddCurve("Humidity", humList1, Color.Blue, SymbolType.UserDefined);
            line0.Symbol.Fill = new ZedGraph.Fill(Color.Blue);
            line0.Color = Color.Blue;
            line0.Symbol.Type = SymbolType.UserDefined;
            line0.Symbol.UserSymbol = myPath;
            // Without this the humidity values would share the temperature axis.
            line0.IsY2Axis = true;

            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true;
            // Show the Y2_Axis
            userChart.zedGraphControl_chart.GraphPane.Y2Axis.IsVisible = true;
            // Background and axis setup is redone on every call, so calling this again after a
            // clear gives the same look.
            userChart.zedGraphControl_chart.GraphPane.Fill.IsScaled = true;
            // Color the chart background
            userChart.zedGraphControl_chart.GraphPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.White, 45F);
            // AxisChange recomputes the scales from the current points before Refresh redraws.
            userChart.zedGraphControl_chart.AxisChange();
            userChart.zedGraphControl_chart.Refresh();
        }

        /// <summary>
        /// Sets titles and axes of the real-time chart; the left axis unit follows temp_sort in
        /// settings, with 0 meaning Fahrenheit.
        /// </summary>
        private void graph1_method1(UserControl_Chart userChart)
        {
            // Humidity title goes on Y2 to match the curve placement in graph_method2.
            userChart.zedGraphControl_chart.GraphPane.Title.Text = "Datalogger Graph";
            // Set axis titles
            userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
            int tempSort = Properties.Settings.Default.temp_sort;

            if (tempSort == 0)
            {
                userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°F)";
            }
            else
            {
                userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text =
                    "Temperature (°C)";
            }

            userChart.zedGraphControl_chart.GraphPane.Y2Axis.Title.Text = "Humidity (%RH)";
            // Set up the X Axis
            userChart.zedGraphControl_chart.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
            // Date-as-ordinal places points evenly by index while labelling with dates, so gaps in
            // time do not stretch the axis.
            userChart.zedGraphControl_chart.GraphPane.XAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true;
            userChart.zedGraphControl_chart.GraphPane.YAxis.MajorGrid.IsVisible = true;

            // 真实数据隐藏滚动条
            userChart.zedGraphControl_chart.IsShowVScrollBar = false;
        }
        #endregion
        //set BeginData
        private void graph2(UserControl_Chart userChart,double start_temp, double start_hum,string time)
        {
            // Starts a new download plot for a row numbered "1": resets titles, adds this row's
            // point, then adds curves bound to tempList2 and humList2.
            if (userChart.InvokeRequired)
            {
                MethodInvoker method = () => { graph2_method1(userChart); };
                userChart.BeginInvoke(method);
            }
            else
            {
                graph2_method1(userChart);
            }
            // Same two-step timestamp parsing as UpdateGraph2.
            double x;
            try
            {
                DateTime parsedate = DateTime.ParseExact(time, "MM/dd/yyyy HH:mm:ss", CultureInfo.CurrentCulture);
                x = (double)new ZedGraph.XDate(parsedate);
            }
            catch
            {
                //time Format Trans
                System.Globalization.DateTimeFormatInfo dtFormat = new System.Globalization.DateTimeFormatInfo();
                dtFormat.ShortDatePattern = "MM/dd/yyyy HH:mm:ss";
                DateTime dt = Convert.ToDateTime(time, dtFormat);
                x = (double)new ZedGraph.XDate(dt);
            }
            // Runs exactly once, adding the first point of each curve.
            for (int i = 0; i < 1; i++)
            {
                tempList2.Add(x, start_temp);
                humList2.Add(x, start_hum);
            }
            // Curves are added after the point, and graph2_method2 redraws at its end, so the
            // first point is visible at once.
            if (userChart.InvokeRequired)
            {
                MethodInvoker method = () => { graph2_method2(userChart); };
                userChart.BeginInvoke(method);
            }
            else
            {
                graph2_method2(userChart);
            }
        }

        /// <summary>
        /// Download chart counterpart of graph_method2, binding curves to tempList2 and humList2;
        /// each call adds another pair of curves.
        /// </summary>
        private void graph2_method2(UserControl_Chart userChart)
        {
            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
            myPath.AddEllipse(-0.15F, -0.15F, 0.3F, 0.3F);

            // Red temperature curve on the left axis, using the custom circle marker.
            LineItem line0 = userChart.zedGraphControl_chart.GraphPane.AddCurve("Temperature", tempList2, Color.Red, SymbolType.Circle);
            line0.Symbol.Fill = new ZedGraph.Fill(Color.Red);
            line0.Color = Color.Red;
            line0.Symbol.Type = SymbolType.UserDefined;
            line0.Symbol.UserSymbol = myPath;

            // Blue humidity curve on the right axis.
            line0 = userChart.zedGraphControl_chart.GraphPane.AddCurve("Humidity", humList2, Color.Blue, SymbolType.UserDefined);
            line0.Symbol.Fill = new ZedGraph.Fill(Color.Blue);
            line0.Color = Color.Blue;
            line0.Symbol.Type = SymbolType.UserDefined;
            line0.Symbol.UserSymbol = myPath;
            line0.IsY2Axis = true;

            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true;
            // Show the Y2_Axis
            userChart.zedGraphControl_chart.GraphPane.Y2Axis.IsVisible = true;
            userChart.zedGraphControl_chart.GraphPane.Fill.IsScaled = true;
            // Color the chart background
            userChart.zedGraphControl_chart.GraphPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.White, 45F);
            userChart.zedGraphControl_chart.AxisChange();
            userChart.zedGraphControl_chart.Refresh();

        }

        //Create BeginGraph
        private void graph2_method1(UserControl_Chart userChart)
       {
            // clear
            userChart.zedGraphControl_chart.ZoomOutAll(userChart.zedGraphControl_chart.GraphPane);

            // Resets titles and axes of the download chart and, while a first-open or
            // first-download flag is set, chooses the unit shown in the axis title and grid
            // headers.
            userChart.zedGraphControl_chart.GraphPane.Title.Text = "Datalogger Graph";
            // Set axis titles
            userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
            // For an opened file the unit comes from the file's marker through showDataState: 0
            // gives Fahrenheit, anything else Celsius.
            if (this.isfirstOpen)
            {
                // Column3 and Column4 are the temperature and humidity columns of dataGridView2.
                switch (this.showDataState)
                {
                    case 0:
                        userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°F)";
                        dataGridView2.Columns["Column3"].HeaderText = "Temp(°F)";
                        dataGridView2.Columns["Column4"].HeaderText = "Hum(%RH)";
                        break;
                    default:
                        userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°C)";
                        dataGridView2.Columns["Column3"].HeaderText = "Temp(°C)";
                        dataGridView2.Columns["Column4"].HeaderText = "Hum(%RH)";
                        break;
                }
                this.isfirstOpen = false;
            }
            // For a download the unit comes from temp_sort in settings instead.
            if (this.isfirstDownload)
            {
                int tempSort = Properties.Settings.Default.temp_sort;
                switch (tempSort)
                {
                    case 0:
                        userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°F)";
                        dataGridView2.Columns["Column3"].HeaderText = "Temp(°F)";
                        dataGridView2.Columns["Column4"].HeaderText = "Hum(%RH)";
                        break;
                    default:
                        userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°C)";
                        dataGridView2.Columns["Column3"].HeaderText = "Temp(°C)";
                        dataGridView2.Columns["Column4"].HeaderText = "Hum(%RH)";
                        break;
                }

                // Clearing both flags here sends later rows of this download to the open-file
                // branch of showDataThread.
                this.isfirstDownload = false;
                this.isDownload = false;
            }

            // Humidity axis title and date-as-ordinal axis match the real-time chart.
            userChart.zedGraphControl_chart.GraphPane.Y2Axis.Title.Text = "Humidity (%RH)";
            // Set up the X Axis
            userChart.zedGraphControl_chart.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
            userChart.zedGraphControl_chart.GraphPane.XAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true;
            userChart.zedGraphControl_chart.GraphPane.YAxis.MajorGrid.IsVisible = true;

            // 真实数据隐藏滚动条
            userChart.zedGraphControl_chart.IsShowVScrollBar = false;
        }

        /// <summary>
        /// Runs when the user or ItemSortIndex changes the tab.
        /// </summary>
        private void tabControl_show_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 1 is the download/open tab.
            if (1 == tabControl_show.SelectedIndex)
            {
                if (isFirstSelectIndex)
                {
                    userControl_Chart2.isChecked = true;
                    isFirstSelectIndex = false;
                }
            }
        }

        /// <summary>
        /// Raised for a change of the control's TabIndex, not of the selected tab.
        /// </summary>
        private void tabControl_show_TabIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_show.SelectedIndex == 1)
            {
            }
        }

        /// <summary>
        /// Empties the real-time grid, chart, point lists and row list and restarts numbering, so
        /// the next valid frame starts a fresh record. The auto-save CSV file is left as it is.
        /// </summary>
        public void clearChartAndList()
        {
            // The grid must be emptied so the row cap check in the paint handler starts again from
            // zero.
            dataGridView1.Rows.Clear();
            userControl_Chart1.zedGraphControl_chart.GraphPane.CurveList.Clear();
            userControl_Chart1.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
            userControl_Chart1.zedGraphControl_chart.AxisChange();
            userControl_Chart1.zedGraphControl_chart.Refresh();

            // 原最好加锁 
            humList1.Clear();
            tempList1.Clear();

            // Makes the next frame rebuild the curves and write the unit marker again.
            this.isfirstRecode = true;
            this.dataList_realtime.Clear();

            // The next reading is numbered 1 again.
            this.recordNum = 0;
        }

        /// <summary>
        /// Context menu of the real-time grid, also reached with the Delete key; clears only after
        /// the user confirms.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Errors while clearing are swallowed after confirmation.
            if (DialogResult.Yes == MessageBox.Show("Do you deleted  the recode data?","delete recode",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
            {
                try
                {
                    clearChartAndList();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Progress dialog of the current file open; shared by the opening method, the worker
        /// thread and the progress callbacks.
        /// </summary>
        private downProcessForm downprocess;
        /// <summary>
        /// OpenOrSave = 0  Open File 
        /// OpenOrSave = 1  save File
        /// </summary>
        public int OpenOrSave
        {
            // Write-only command: 0 opens a meter file, 1 saves the grid of the selected tab,
            // other values do nothing.
            set
            {
                switch (value)
                {
                    // Any exception from opening, including a type rejected by MeterFileBinder,
                    // ends in one format error message.
                    case 0://打开文件  
                        try
                        {
                            OpenMeterFile();
                        }
                        catch (Exception )
                        {
                            MessageBox.Show("Files format error!");
                        }
                        break;
                    // Save refuses an empty grid on either tab before any dialog is shown.
                    case 1://保存文件  
                        if (tabControl_show.SelectedIndex == 0)
                        {
                            if (dataGridView1.RowCount < 1)
                            {
                                MessageBox.Show("Data is not saved!");
                                return;
                            }
                            dataGridViewSaveToCSV(dataGridView1);
                        }
                        if (tabControl_show.SelectedIndex == 1)
                        {
                            if (dataGridView2.RowCount < 1)
                            {
                                MessageBox.Show("Data is not saved!");
                                return;
                            }
                            dataGridViewSaveToCSV(dataGridView2);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Static flag shared by all instances of the form.
        /// </summary>
        public static bool isOpenState = false; //加入打开文件后第一次不删除的标志位


        /// <summary>
        /// open file from local path
        /// </summary>
        private void OpenMeterFile()
        {
            // Lets the user pick a file, deserializes its row list and replays it into the
            // download/open tab on a worker thread behind a modal progress dialog.
            OpenFileDialog op = new OpenFileDialog();
            op.Title = "Open Meter Files";
            // The second filter allows any extension; content is still read as a serialized
            // ClassSerialize.
            op.Filter = "Meter Files(*.IMTR) | *.IMTR|ALL Files(*.*) | *.*";

            if (op.ShowDialog() == DialogResult.OK)
            {
                // Set before reading so showDataThread adds the unit marker and graph2_method1
                // sets the unit titles.
                this.isfirstOpen = true;
                string name = Path.GetFileName(op.FileName); //保存文件名
                string local = Path.GetDirectoryName(op.FileName); //保存路径
                string path = op.FileName; //保存路径+文件名

                // A path that disappears after the dialog is reported instead of throwing.
                if (!File.Exists(path))
                {
                    MessageBox.Show(string.Format("File {0} does not Exist", path));
                    return;
                }
                // FileMode.Open throws if the file cannot be opened; the exception reaches the
                // OpenOrSave handler.
                using (FileStream fsRead = new FileStream(path, FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder limits which types deserialization may create; anything else
                    // throws SerializationException.
                    bf.Binder = new MeterFileBinder();
                    // A file holding another type gives null here, and reading DataContent then
                    // throws, which also ends in the format error message.
                    ClassSerialize mydata = bf.Deserialize(fsRead) as ClassSerialize;

                    fsRead.Close();
                    // Each element is one row: a marker or number, temperature, humidity, time.
                    List<string[]> backList = mydata.DataContent;

                    // Switching the tab first shows the download/open tab while it fills.
                    this.ItemSortIndex = 1;  // change to download data page

                    // Old rows, points and grid lines are removed before replaying so the new file
                    // does not mix with earlier data.
                    this.dataList_download.Clear();

                    resetDownload();

                    this.dataGridView2.Rows.Clear();
                    isStopOpen = false;

                    // Progress counts rows, marker rows included.
                    downprocess = new downProcessForm();
                    downprocess.Owner = this; //保持窗体在父窗体中居中;
                    downprocess.Text = "Opening...";
                    downprocess.progressBar1.Maximum = backList.Count;
                    // Cancelling sets isStopOpen, which the worker checks before each row.
                    downprocess.Cancel_Process_Event += new EventHandler(downprocess_Cancel_Process_Event);
                    // The worker starts before the modal dialog, and rows reach the grid through
                    // Invoke while the dialog keeps the UI thread pumping messages.
                    Thread processThread = new Thread(new ParameterizedThreadStart(OpenData));
                    processThread.IsBackground = true;
                    processThread.Start(backList);

                    // Blocks here until showUIProcess_open closes the dialog after the last row or
                    // the user closes it.
                    downprocess.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens a meter file from a given path with the same replay as OpenMeterFile, but without
        /// a file dialog and reporting any error by its message.
        /// </summary>
        public void StartRunOpenFile(string meterFile) {
            // isfirstOpen is not set here, so showDataThread adds no extra marker and
            // graph2_method1 leaves the unit titles unchanged.
            try
            {
                // 直接打开文件
                using (FileStream fsRead = new FileStream(meterFile, FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new MeterFileBinder();
                    ClassSerialize mydata = bf.Deserialize(fsRead) as ClassSerialize;

                    fsRead.Close();

                    // Null from a non-matching type makes this line throw, and the message is
                    // shown below.
                    List<string[]> backList = mydata.DataContent;

                    // Same reset and worker start as in OpenMeterFile.
                    this.ItemSortIndex = 1;  // change to download data page

                    this.dataList_download.Clear();

                    resetDownload();

                    this.dataGridView2.Rows.Clear();
                    // Reset so a cancel from an earlier open does not stop this one at once.
                    isStopOpen = false;

                    downprocess = new downProcessForm();
                    downprocess.Owner = this; //保持窗体在父窗体中居中;
                    downprocess.Text = "Opening...";
                    downprocess.progressBar1.Maximum = backList.Count;
                    downprocess.Cancel_Process_Event += new EventHandler(downprocess_Cancel_Process_Event);
                    Thread processThread = new Thread(new ParameterizedThreadStart(OpenData));
                    processThread.IsBackground = true;
                    processThread.Start(backList);

                    // Modal until the replay finishes or the dialog is closed.
                    downprocess.ShowDialog();

                }
            }
            catch (Exception exe)
            {
                // A missing file, a rejected type or bad content all end here.
                MessageBox.Show(exe.Message);
            }
        }

        /// <summary>
        /// Worker loop for opening: sends each row to showDataThread on the UI thread and reports
        /// progress after each one.
        /// </summary>
        private void OpenData(object value)
        {

            // The argument is the list passed to Thread.Start; any other type makes this null.
            List<string[]> mylist = value as List<string[]>;

            
            for (int i = 0; i < mylist.Count; i++)
            {
                // On cancel the chart is redrawn once with what was loaded, since UpdateGraph2
                // redraws only at 100 points.
                if (isStopOpen)
                {
                    UpdateGraphUI2();
                    return;

                }
                // Invoke waits until the row is handled, so the loop variable i captured by the
                // delegate still holds this row's index.
                if (dataGridView2.InvokeRequired)
                {
                    dataGridView2.Invoke(new MethodInvoker(delegate
                    {
                        this.showDataThread(mylist[i]);
                    }));
                }
                else
                {
                    this.showDataThread(mylist[i]);
                }
                // Progress is reported from a separate short-lived thread for each row, with the
                // row index as its argument.
                new Thread(new ParameterizedThreadStart(showUIProcess_open)) { IsBackground = true }.Start(i);

            }


        }

        /// <summary>
        /// Sets the progress value and, at the last index, closes the dialog and redraws the
        /// download chart; errors are swallowed.
        /// </summary>
        private void showUIProcess_open(object inum)
        {
            try
            {
                int iNum = (int)inum;
                // For 250 rows the bar maximum is 250, so index 249 closes the dialog and triggers
                // the final redraw.
                if (downprocess.InvokeRequired)
                {
                    downprocess.Invoke(new MethodInvoker(delegate
                    {
                        downprocess.processValue = iNum;
                        if (iNum == (downprocess.progressBar1.Maximum - 1))
                        {
                            downprocess.Close();
                            UpdateGraphUI2();
                        }
                    }));
                }
                else
                {
                    downprocess.processValue = iNum;
                    if (iNum == (downprocess.progressBar1.Maximum - 1))
                    {
                        downprocess.Close();
                        UpdateGraphUI2();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs when the progress dialog raises its cancel event.
        /// </summary>
        private void downprocess_Cancel_Process_Event(object sender, EventArgs e)
        {
            isStopOpen = true;
        }

        /// <summary>
        /// Shows the real-time grid's headers, renames its first column's Name, which changes the
        /// key that Columns lookups by name use, and resizes columns to their cells.
        /// </summary>
        private void formatDataGrid()
        {
            dataGridView1.ColumnHeadersVisible = true;

            dataGridView1.Columns[0].Name = "Path Name"; //
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
        }

        /// <summary>
        /// datagridview 导出到 IMTR 或 csv 文件
        /// </summary>
        /// <param name="dataGridView"></param>
        private void dataGridViewSaveToCSV(DataGridView dataGridView)
        {
            // Saves either the stored row list as a serialized meter file or the visible grid as a
            // UTF-8 CSV, depending on the file type chosen.
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("No data available!", "Meterbox", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // FilterIndex is one-based, so the value 1 tested below is the first filter, Meter
            // Files.
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Filter = "Meter Files(*.IMTR) | *.IMTR|CSV Files (*.CSV)|*.CSV";
            // A FilterIndex of 0 leaves the first filter selected.
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            dlg.FileName = null;
            dlg.Title = "Save path of the file to be exported";

            // Cancelling the dialog saves nothing.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Meter files store the list behind the selected tab, marker rows included, not
                // the grid, so they can be replayed by the open methods.
                if (dlg.FilterIndex == 1)
                {
                    List<String[]> backList = new List<string[]>();
                    // Tab 0 saves dataList_realtime, any other tab dataList_download.
                    if (tabControl_show.SelectedIndex == 0)
                    {
                        backList = dataList_realtime;
                    }
                    else
                    {
                        backList = dataList_download;
                    }

                    // An empty list writes no file and shows no message.
                    if (backList != null)
                    {
                        if (backList.Count > 0)
                        {
                            isFileSave = true;
                            // The singleton instance is filled with this list before serializing;
                            // FileMode.Create below overwrites an existing file.
                            ClassSerialize myData = ClassSerialize.GetSingleton();
                            myData.DataContent = backList;
                            myData.DataNum = backList.Count;
                            myData.DataTime = System.DateTime.Now.ToShortDateString();

                            //数据量少时用同步文件  
                            using (FileStream fsWrite = new FileStream(dlg.FileName, FileMode.Create))
                            {
                                // The graph holds the list, its count and a short date string;
                                // reading it back goes through MeterFileBinder.
                                BinaryFormatter bf = new BinaryFormatter();
                                bf.Serialize(fsWrite, myData);
                                fsWrite.Close();
                            } 
                        }
                    }
                    return;
                }

                // CSV path: dlg.OpenFile opens the chosen file for writing, and the writer encodes
                // it as UTF-8.
                System.IO.Stream myStream;
                myStream = dlg.OpenFile();
                // A CSV built from the grid has no marker rows, since markers are never added to
                // the grids.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.UTF8);
                string columnTitle = "";
                try
                {
                    //写入列标题   
                    for (int i = 0; i < dataGridView.ColumnCount; i++)
                    {
                        // Commas are placed only between header texts, so N columns give N - 1
                        // separators.
                        if (i > 0)
                        {
                            columnTitle += ",";
                        }

                        // Header texts are written as shown, including the unit set by the paint
                        // handler or graph2_method1.
                        columnTitle += dataGridView.Columns[i].HeaderText;
                    }
                    columnTitle.Remove(columnTitle.Length - 1);
                    sw.WriteLine(columnTitle);

                    //写入列内容   
                    columnTitle = "";
                    // One line per grid row, cells in column order.
                    for (int j = 0; j < dataGridView.Rows.Count; j++)
                    {
                        columnTitle = "";
                        for (int k = 0; k < dataGridView.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                columnTitle += ",";
                            }
                            // Empty cells become empty fields, keeping the column count of every
                            // line equal.
                            if (dataGridView.Rows[j].Cells[k].Value == null)
                            {
                                columnTitle += "";
                            }
                            else
                            {
                                // Cells are trimmed, and any comma inside is replaced by a
                                // full-width comma so it cannot split the field.
                                string str = dataGridView.Rows[j].Cells[k].Value.ToString().Trim();
                                columnTitle += str.Replace(",", "，");
                            }
                        }
                        columnTitle.Remove(columnTitle.Length - 1);
                        sw.WriteLine(columnTitle);
                    }

                    // The writer and stream are closed here on success; on an exception only the
                    // error message is shown.
                    sw.Close();
                    myStream.Close();
                    isFileSave = true;
                    MessageBox.Show("Data has been exported to：" + dlg.FileName.ToString(), "Exporting Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Exporting Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Selected tab index: 0 is the real-time tab, 1 the download/open tab; setting it switches
        /// the tab and raises SelectedIndexChanged.
        /// </summary>
        public int ItemSortIndex
        {
            get { return tabControl_show.SelectedIndex; }
            set { tabControl_show.SelectedIndex = value; }
        }

        // 只允许数据文件中预期的类型
        private sealed class MeterFileBinder : SerializationBinder
        {
            /// <summary>
            /// Exact types accepted besides those of this assembly; a generic list with any other
            /// element type is not among them.
            /// </summary>
            private static readonly Type[] allowedTypes = new Type[]
            {
                typeof(List<string[]>), typeof(string[]), typeof(string),
                typeof(int), typeof(long), typeof(double), typeof(bool), typeof(DateTime)
            };

            /// <summary>
            /// Resolves each type named in a meter file and returns only types from this form's
            /// assembly or the list above; anything else throws, so the caller's error handling is
            /// reached before an unexpected type is created.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType with false returns null instead of throwing when the name cannot be
                // resolved.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // Assembly comparison admits types of this assembly, such as ClassSerialize,
                // whatever their name.
                if (type != null && (type.Assembly == typeof(RealTimeForm).Assembly || Array.IndexOf(allowedTypes, type) >= 0))
                {
                    return type;
                }
                // Stops deserialization at the first rejected type, naming it in the message shown
                // by OpenOrSave or StartRunOpenFile.
                throw new SerializationException("Unexpected type in meter file: " + typeName);
            }
        }
    }
}
