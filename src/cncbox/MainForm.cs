/*
 * Drives a desktop CAM window that feeds engraving jobs to a machine over a serial port and shows
 * a 3D preview. The constructor attaches two background workers: one runs PortDetector.DetectPort
 * over the port names that RefreshSerialPorts passes in, and the other runs EngravingJob.Run and
 * sends its progress to Report_Change. On load, settings are read from a SQLite table into the
 * controls, and only then are log lines written, because AddLogMessage drops every message unless
 * the log check box that LoadSettings sets is checked. Report_Change shares totalLines and
 * jobStartTime with whatever starts the job, so both must be set before the first progress report.
 */
using cncbox.Properties;
using cncbox.PublicClass;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace cncbox
{
    public partial class MainForm : DSkinForm
    {
        public MainForm()
        {
            this.pendingText = "";
            this.sceneWidth = 150;
            this.sceneHeight = 340;
            this.sceneDepth = 440;
            this.pathPoints = new ArrayList();
            this.meshes = new ArrayList();
            this.gridTexture = new SharpGL.SceneGraph.Assets.Texture();
            this.renderItems = new ArrayList();
            // Text drawings are flipped in Y, and travel moves are marked in the preview.
            this.invertTextY = true;
            this.markMoves = true;
            this.machinePort = new SerialPort();
            this.responseBuffer = new StringBuilder();
            this.lastResponse = "";
            this.scanPort = new SerialPort();
            this.sceneControls = new List<Control>();
            this.components = null;
            this.InitializeComponent();
            // The form's own MouseWheel event is routed to MainForm_MouseWheel here in code rather
            // than through InitializeComponent.
            base.MouseWheel += new MouseEventHandler(this.MainForm_MouseWheel);
            this.portScanner = new PortDetector();
            // DetectPort runs on a worker thread and gets the port name array that
            // RefreshSerialPorts passes as the RunWorkerAsync argument; the PortDetector must
            // exist before this subscription.
            this.portScanWorker.DoWork += new DoWorkEventHandler(this.portScanner.DetectPort);
            this.engravingJob = new EngravingJob();
            // The job object is created once and reused for every run of the worker, so any state
            // it keeps carries over from one run to the next.
            this.engravingWorker.DoWork += new DoWorkEventHandler(this.engravingJob.Run);
            // When the worker is started from the UI thread, BackgroundWorker raises
            // ProgressChanged back on that thread, which lets Report_Change touch controls
            // directly.
            this.engravingWorker.ProgressChanged += new ProgressChangedEventHandler(this.Report_Change);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Any exception from constructing Update is discarded, so a failure there never stops
            // the rest of startup.
            try
            {
                new Update(true);
            }
            catch
            {
            }
            // LoadSettings must come before the first AddLogMessage, because it sets
            // logEnabledCheckBox and that box decides whether any message is shown at all.
            this.LoadSettings();
            this.AddLogMessage("IxviRa Evolution Desktop CAM V3.1 Initialization Complete", LogMessageLevel.OK, BrushImageKind.Success);
            // This starts the asynchronous port scan, so the form keeps loading while ports are
            // probed.
            this.RefreshSerialPorts();
            this.spindleOnCommand = "M3";
            // The home command holds two lines joined by CRLF, so it reaches the machine as two
            // separate commands.
            this.homeCommand = "M5\r\nG0 X0 Y0";
            // The sample-load click handler is called directly, with a throwaway sender and empty
            // event args.
            this.loadSampleButton_Click(new object(), new EventArgs());
            this.progressBar.Text = "";
            this.mainTabControl.SelectedIndex = 0;
            this.LoadFavorites();
            this.UpdateDrawingInfo();
        }

        private void LoadSettings()
        {
            // The whole soft_set table from config.db is loaded, and each setting below is looked
            // up by its "parameter" column.
            this.settingsTable = new SqliteTable(".\\config.db", "*", "soft_set");
            this.settingsDataTable = this.settingsTable.DataTable;
            // First throws InvalidOperationException if no row has the parameter, so a config.db
            // missing any of these keys makes loading fail at that lookup.
            this.originSettingBox.Text = (from p in this.settingsDataTable.AsEnumerable()
                                          where p.Field<string>("parameter") == "running"
                                          select p).First<DataRow>().Field<string>("value");
            this.originModeBox.Text = (from p in this.settingsDataTable.AsEnumerable()
                                       where p.Field<string>("parameter") == "laser"
                                       select p).First<DataRow>().Field<string>("value");
            this.yOffsetBox.Text = (from p in this.settingsDataTable.AsEnumerable()
                                    where p.Field<string>("parameter") == "space"
                                    select p).First<DataRow>().Field<string>("value");
            string str = (from p in this.settingsDataTable.AsEnumerable()
                          where p.Field<string>("parameter") == "rctype"
                          select p).First<DataRow>().Field<string>("value");
            // Only the exact strings tested below select a radio button; null or any other value
            // leaves all five origin radios as the designer set them.
            if (str != null)
            {
                if (!(str == "Centra"))
                {
                    if (!(str == "LeftTop"))
                    {
                        if (!(str == "RightTop"))
                        {
                            if (!(str == "LeftDown"))
                            {
                                // The value matched here is "RigthDown", spelled exactly as shown.
                                if (str == "RigthDown")
                                {
                                    this.rightDownOriginRadio.Checked = true;
                                }
                            }
                            else
                            {
                                this.leftDownOriginRadio.Checked = true;
                            }
                        }
                        else
                        {
                            this.rightTopOriginRadio.Checked = true;
                        }
                    }
                    else
                    {
                        this.leftTopOriginRadio.Checked = true;
                    }
                }
                else
                {
                    this.centerOriginRadio.Checked = true;
                }
            }
            // Convert.ToInt32 returns 0 for a null value and throws FormatException for text that
            // is not an integer.
            this.speedTrackBar.Value = Convert.ToInt32((from p in this.settingsDataTable.AsEnumerable()
                                                        where p.Field<string>("parameter") == "linespace"
                                                        select p).First<DataRow>().Field<string>("value"));
            this.speedValueBox.Text = this.speedTrackBar.Value.ToString();
            this.powerTrackBar.Value = Convert.ToInt32((from p in this.settingsDataTable.AsEnumerable()
                                                        where p.Field<string>("parameter") == "gcodespace"
                                                        select p).First<DataRow>().Field<string>("value"));
            this.powerValueBox.Text = this.powerTrackBar.Value.ToString();
            // Only the exact text "True" checks the box; "true", null or anything else unchecks
            // it.
            if ((from p in this.settingsDataTable.AsEnumerable()
                 where p.Field<string>("parameter") == "insert"
                 select p).First<DataRow>().Field<string>("value") == "True")
            {
                this.autoStartCheckBox.Checked = true;
            }
            else
            {
                this.autoStartCheckBox.Checked = false;
            }
            if ((from p in this.settingsDataTable.AsEnumerable()
                 where p.Field<string>("parameter") == "autocrush"
                 select p).First<DataRow>().Field<string>("value") == "True")
            {
                this.logEnabledCheckBox.Checked = true;
            }
            else
            {
                this.logEnabledCheckBox.Checked = false;
            }
            if ((from p in this.settingsDataTable.AsEnumerable()
                 where p.Field<string>("parameter") == "debug"
                 select p).First<DataRow>().Field<string>("value") == "True")
            {
                this.invertAxisCheckBox.Checked = true;
            }
            else
            {
                this.invertAxisCheckBox.Checked = false;
            }
            // The value stored under the "baud" parameter is what gets passed to ApplyLanguage.
            this.ApplyLanguage((from p in this.settingsDataTable.AsEnumerable()
                                     where p.Field<string>("parameter") == "baud"
                                     select p).First<DataRow>().Field<string>("value"));
        }

        public string GetCurrentApplicationVersion()
        {
            return $" {FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion}";
        }

        public void Report_Change(object sender, ProgressChangedEventArgs e)
        {
            // UserState is expected to be a string of the form "text#index"; for "G1 X10 Y5#3",
            // parts[0] is logged and the current path index becomes 3.
            var parts = ((string)e.UserState).Split(new char[]
            {
                '#'
            });
            // Without a '#', only the log line and the progress and time display are updated;
            // int.Parse throws if the text after '#' is not an integer.
            if (parts.Length > 1)
            {
                var index = int.Parse(parts[1]);
                if (index != this.currentPathIndex)
                {
                    this.currentPathIndex = index;
                }
            }
            this.AddLogMessage("Send " + parts[0], LogMessageLevel.OK, BrushImageKind.Success);
            // ProgressPercentage carries a count measured against totalLines, not a
            // percentage; 250 of a total of 1000 shows 25. totalLines must be non-zero before
            // the job reports, since a zero divisor gives a non-finite double and the int cast of
            // that has no defined result.
            this.progressBar.Value = (int)(e.ProgressPercentage * 100d / this.totalLines);
            // The elapsed time is measured from jobStartTime, so that field must be set when the
            // job starts or the shown time is meaningless.
            TimeSpan timeSpan = DateTime.Now - this.jobStartTime;
            string hours = string.Empty;
            string minutes = string.Empty;
            // TimeSpan.Hours is only the hours part (0 to 23), so whole days are dropped. The hour
            // and minute parts appear only when non-zero, with no separating spaces: 3725 seconds
            // gives "Running Time :1 Hour2 Minute5 Second".
            if (timeSpan.Hours > 0)
            {
                hours = timeSpan.Hours.ToString() + " Hour";
            }
            if (timeSpan.Minutes > 0)
            {
                minutes = timeSpan.Minutes.ToString() + " Minute";
            }
            this.runningTimeLabel.Text = string.Concat(new string[]
            {
                "Running Time :",
                hours,
                minutes,
                timeSpan.Seconds.ToString(),
                " Second"
            });
        }

        private void AddLogMessage(string message, LogMessageLevel level, BrushImageKind imageKind)
        {
            // With logging turned off, the message is dropped entirely; nothing is queued for
            // later.
            if (this.logEnabledCheckBox.Checked)
            {
                var dskinTextureBrush = new DSkinTextureBrush();
                // Each of the four kinds picks a green or red status icon; any other kind leaves
                // the brush without an image.
                switch (imageKind)
                {
                    case BrushImageKind.Setting:
                        dskinTextureBrush.Image = (Image)Resources.GetSetGreen();
                        break;
                    case BrushImageKind.Operation:
                        dskinTextureBrush.Image = (Image)Resources.GetOperationGreen();
                        break;
                    case BrushImageKind.Success:
                        dskinTextureBrush.Image = (Image)Resources.GetStateGreen();
                        break;
                    case BrushImageKind.Failure:
                        dskinTextureBrush.Image = (Image)Resources.GetStateRed();
                        break;
                }
                // Clamp draws the icon once, at the label's left edge, instead of tiling it across
                // the label. The 17-pixel left text padding below keeps the text clear of it.
                dskinTextureBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;
                var duiLabel = new DuiLabel
                {
                    AutoSize = true,
                    BackgroundRender =
                    {
                        BackgroundBrush = dskinTextureBrush
                    },
                    DesignModeCanResize = false,
                    Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134),
                    IsMoveParentPaint = false,
                    Location = new Point(5, 5),
                    Margin = new Padding(5),
                    TextInnerPadding = new Padding(17, 0, 0, 0)
                };
                // The number is the label's position in the list at the moment it is added, not a
                // running count of all messages ever logged.
                int number = logListBox.Items.Count + 1;
                duiLabel.Text = number.ToString() + "、" + message;
                duiLabel.TextAlign = ContentAlignment.MiddleCenter;
                // Only Error and OK set a colour; other levels keep the label's default
                // foreground.
                switch (level)
                {
                    case LogMessageLevel.Error:
                        duiLabel.ForeColor = Color.FromArgb(204, 0, 0);
                        break;
                    case LogMessageLevel.OK:
                        duiLabel.ForeColor = Color.FromArgb(0, 170, 0);
                        break;
                }
                this.logListBox.Items.AddRange(new DuiBaseControl[]
                {
                    duiLabel
                });
                // The content is laid out again before Value is set to 1.0, so the new label is
                // part of the layout at that point.
                this.logListBox.LayoutContent();
                this.logListBox.Value = 1.0;
                // One oldest entry is removed per call, so the list never holds more than 1000
                // labels after an add.
                if (logListBox.Items.Count > 1000)
                {
                    logListBox.Items.RemoveAt(0);
                }
            }
        }

        private void RefreshSerialPorts()
        {
            // The combo box is emptied first, so ports that have disappeared since the last
            // refresh are not listed.
            this.portComboBox.Text = string.Empty;
            this.portComboBox.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            for (int i = 0; i < portNames.Length; i++)
            {
                this.portComboBox.AddItem(portNames[i]);
            }
            this.AddLogMessage("Finding Machine Serial Ports...", LogMessageLevel.OK, BrushImageKind.Success);
            // RunWorkerAsync throws InvalidOperationException if the scan worker is still busy, so
            // a second refresh during a scan fails here.
            this.portScanWorker.RunWorkerAsync(portNames);
        }

        private int previewMouseDown;

        private Point lastMouseLocation;

        private int scrollStep;

        private int zoomPreset;

        private EngravingJob engravingJob;

        private PortDetector portScanner;

        /// <summary>
        /// Set to "M3" when the form loads.
        /// </summary>
        private string spindleOnCommand;

        /// <summary>
        /// Set in MainForm_Load to "M5", then a rapid move to X0 Y0.
        /// </summary>
        private string homeCommand;

        /// <summary>
        /// Divisor for the progress bar in Report_Change; kept as a double so the percentage is
        /// worked out in floating point, and it must be non-zero before progress arrives.
        /// </summary>
        private double totalLines;

        /// <summary>
        /// Reference time for the running-time label that Report_Change updates.
        /// </summary>
        private DateTime jobStartTime;

        /// <summary>
        /// Index parsed from the text after '#' in each progress report.
        /// </summary>
        private int currentPathIndex;

        /// <summary>
        /// Wrapper around the soft_set table of config.db; LoadSettings creates it again on each
        /// call.
        /// </summary>
        private SqliteTable settingsTable;

        /// <summary>
        /// In-memory copy of the settings rows that every lookup in LoadSettings queries.
        /// </summary>
        private DataTable settingsDataTable;

        private string pendingText;

        private int projectionMode;

        private int lastSentLineNumber;

        private int jobProgressValue;

        private int zoomOffset;

        private int sceneWidth;

        private double panX;

        private double panY;

        private float turnAngle;

        private float tiltAngle;

        private int sceneHeight;

        private int sceneDepth;

        private float tiltAxisX;

        private float tiltAxisY;

        private int pointCounter;

        private ArrayList pathPoints;

        private double minX;

        private double maxX;

        private double minY;

        private double frameBottom;

        private double frameLeft;

        private double maxZ;

        private double frameTop;

        private double frameRight;

        private int selectedMeshIndex;

        private ArrayList toolPaths;

        private int toolIndex;

        private ArrayList meshes;

        private int textureX;

        private int textureY;

        private int textureHeight;

        private int textureWidth;

        private int stopBitsIndex;

        private SharpGL.SceneGraph.Assets.Texture gridTexture;

        private ArrayList renderItems;

        private EasySvg svgDocument;

        private bool invertTextX;

        private bool invertTextY;

        private bool markMoves;

        private SerialPort machinePort;

        private StringBuilder responseBuffer;

        private string lastResponse;

        private SerialPort scanPort;

        private List<Control> sceneControls;

        private IContainer components;

        private DSkinPanel mainPanel;

        private DSkinTabControl mainTabControl;

        private DSkinTabPage settingsTabPage;

        private DSkinTabPage controlTabPage;

        private DSkinPanel controlPanel;

        private DSkinPanel viewPanel;

        private DSkinPen borderPen;

        private DSkinTabPage fileTabPage;

        private DSkinButton originCenterButton;

        private DSkinButton originLeftTopButton;

        private DSkinButton originRightTopButton;

        private DSkinButton originLeftDownButton;

        private DSkinButton jogUpButton;

        private DSkinButton jogDownButton;

        private DSkinButton jogLeftButton;

        private DSkinLabel originLabel;

        private DSkinComboBox portComboBox;

        private DSkinPanel jogPanel;

        private DSkinButton jogRightButton;

        private DSkinButton jogZUpButton;

        private DSkinLabel stepLabel;

        private DSkinButton jogZDownButton;

        private DSkinButton homeButton;

        private DSkinButton zeroButton;

        /// <summary>
        /// Filled from the "running" setting.
        /// </summary>
        private DSkinTextBox originSettingBox;

        private DSkinButton openFileButton;

        private DSkinButton startJobButton;

        private DSkinButton pauseJobButton;

        private DSkinButton stopJobButton;

        private DSkinButton connectButton;

        private DSkinButton disconnectButton;

        private DSkinCheckBox checkBoxOption0;

        private DSkinCheckBox checkBoxOption1;

        private DSkinTextBox feedRateBox;

        private DSkinCheckBox checkBoxOption2;

        private DSkinLabel feedRateLabel;

        private DSkinLabel depthLabel;

        private DSkinTextBox depthBox;

        private DSkinTabPage previewTabPage;

        private DSkinButton zoomInButton;

        private DSkinButton zoomOutButton;

        private SharpGL.OpenGLControl previewControl;

        private DSkinButton resetViewButton;

        private DSkinButton loadSampleButton;

        private DSkinButton rotateButton;

        private DSkinLabel runningTimeLabel;

        private DSkinLabel progressLabel;

        private DSkinLabel speedLabel;

        private DSkinLabel powerLabel;

        private DSkinLabel spindleLabel;

        private DSkinTrackBar powerTrackBar;

        private DSkinTrackBar speedTrackBar;

        private DSkinLabel rateLabel;

        private DSkinComboBox unitComboBox;

        private DSkinTextureBrush activeBrush;

        private DSkinTextBox xOffsetBox;

        private DSkinTextureBrush idleBrush;

        /// <summary>
        /// Filled from the "laser" setting.
        /// </summary>
        private DSkinTextBox originModeBox;

        private DSkinLabel xOffsetLabel;

        private DSkinLabel yOffsetLabel;

        private DSkinRadioButton centerOriginRadio;

        private DSkinRadioButton rightDownOriginRadio;

        private DSkinRadioButton leftDownOriginRadio;

        private DSkinRadioButton rightTopOriginRadio;

        private DSkinRadioButton leftTopOriginRadio;

        /// <summary>
        /// Filled from the "space" setting.
        /// </summary>
        private DSkinTextBox yOffsetBox;

        private DSkinLabel statusLabel;

        /// <summary>
        /// Runs EngravingJob.Run; its progress reports go to Report_Change.
        /// </summary>
        private BackgroundWorker engravingWorker;

        /// <summary>
        /// Its value is computed in Report_Change as reported count × 100 / totalLines; the text is
        /// cleared on load.
        /// </summary>
        private DSkinProgressBar progressBar;

        /// <summary>
        /// Runs PortDetector.DetectPort over the port names from RefreshSerialPorts.
        /// </summary>
        private BackgroundWorker portScanWorker;

        private DSkinLabel infoLabel;

        private DSkinLabel footerLabel;

        private DSkinLabel hintLabel;

        /// <summary>
        /// Checked only when the "insert" setting is exactly "True".
        /// </summary>
        private DSkinCheckBox autoStartCheckBox;

        /// <summary>
        /// Gates every AddLogMessage call; checked only when the "autocrush" setting is exactly
        /// "True".
        /// </summary>
        private DSkinCheckBox logEnabledCheckBox;

        /// <summary>
        /// Holds one label per message and is trimmed to 1000 entries by AddLogMessage.
        /// </summary>
        private DSkinListBox logListBox;

        private DSkinLabel logHeaderLabel;

        private DSkinTextBox logFilterBox;

        private DSkinLabel filterLabel;

        private DSkinLabel machineLabel;

        private DSkinTextBox machineNameBox;

        private DSkinLabel machineNameLabel;

        /// <summary>
        /// Checked only when the "debug" setting is exactly "True".
        /// </summary>
        private DSkinCheckBox invertAxisCheckBox;

        private DSkinLabel baudLabel;

        private DSkinComboBox baudComboBox;

        private DSkinLabel portLabel;

        private DSkinButton refreshPortsButton;

        private DSkinContextMenuStrip logContextMenu;

        private ToolStripMenuItem copyLogItem;

        private ToolStripMenuItem clearLogItem;

        private ToolStripMenuItem saveLogItem;

        private ToolStripMenuItem selectAllLogItem;

        private ToolStripMenuItem logOptionsItem;

        private DSkinButton clearButton;

        private DSkinToolTip helpToolTip;

        private DSkinListBox pathListBox;

        private DSkinPanel pathPanel;

        private DSkinTextBox speedValueBox;

        private DSkinTextBox powerValueBox;

        private DSkinButton applyButton;

        private DSkinContextMenuStrip pathContextMenu;

        private ToolStripMenuItem deletePathItem;

        private ToolStripMenuItem movePathUpItem;

        private ToolStripMenuItem movePathDownItem;
    }
}
