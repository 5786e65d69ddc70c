/*
 * Provides a desktop window for setting up a webservice connection and sending requests to it,
 * with results shown as rendered XML. The Config tab loads and saves connection settings (URL,
 * user, password, key) as key=value lines in .wso files beside the application. The Request tab
 * takes a function name and header, data and footer text, and sends them through the shared
 * Program.Ws client. That client is rebuilt whenever the URL changes or it is missing. Closing the
 * window writes the current settings to LastConf.wso and the current request to
 * Request\LasRequest.wsr, and the constructor reads LastConf.wso back on the next start.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;


namespace Webservice_Tools
{
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region declaracion
        /// <summary>
        /// Every control below is created, placed and wired to its handler in InitializeComponent.
        /// </summary>
        private TableLayoutPanel LayoutPanel_Main;
        private TabControl tabControl_Main;
        private TabPage tabConfig;
        private TableLayoutPanel LayoutPanel_Config;
        private FlowLayoutPanel flowLayoutPanel_Config_1;
        private Label label_ConfigFile;
        private ComboBox comboBox_ConfigFile;
        private Button button_ConfigSave;
        private GroupBox groupBox_WSSqlConfig;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel_WSConfig;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label_URL;
        private TextBox textBox_Url;
        private GroupBox groupBox_wsConfigSettings;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label Label_User;
        private TextBox textBox_User;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label label_Password;
        private TextBox textBox_Pwd;
        private Button button_GetKey;
        private FlowLayoutPanel flowLayoutPanel4;
        private Label label_WSKey;
        private TextBox textBox_WsKey;
        private WebBrowser webBrowser_Config;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label label_function;
        private ComboBox comboBox_function;
        private Button button_load;
        private Button button_SaveRequest;
        private GroupBox groupBox_Header;
        private GroupBox groupBox_Footer;
        private GroupBox groupBox_Data;
        private TextBox textBox_Footer;
        private TextBox textBox_Data;
        private TextBox textBox_Header;
        private TableLayoutPanel tableLayoutPanel4;
        private GroupBox groupBox_Result;
        private GroupBox groupBox1;
        private Button button_Execute;
        private WebBrowser webBrowser_Result;
        private TextBox textBox_log;
        private Button button_validWS;
        #endregion declaracion

        public MainForm()
        {
            InitializeComponent();

            // Lists each .wso settings file by bare name, so "prod.wso" appears as "prod";
            // button_ConfigSave_Click and comboBox_ConfigFile_SelectedIndexChanged add ".wso"
            // back.
            foreach (string confFile in Directory.GetFiles(Program.GetAppPath(), "*.wso"))
            {
                FileInfo file = new FileInfo(confFile);
                comboBox_ConfigFile.Items.Add(file.Name.Replace(file.Extension, ""));
            }

            // Restores the settings saved on the last close. Lines are matched by substring and
            // the prefix is stripped, so a later line with the same key overwrites an earlier one.
            // Keys missing from the file leave their boxes empty. Setting textBox_Url here fires
            // textBox_Url_TextChanged, so Program.Ws starts out null.
            if (File.Exists(Program.GetAppPath() + "LastConf.wso"))
            {
                string[] lineas = File.ReadAllLines(Program.GetAppPath() + "LastConf.wso");

                foreach (string linea in lineas)
                {
                    if (linea.Contains("WSSQLURL="))
                    {
                        textBox_Url.Text = linea.Replace("WSSQLURL=", "");
                    }

                    if (linea.Contains("USER="))
                    {
                        textBox_User.Text = linea.Replace("USER=", "");
                    }

                    if (linea.Contains("PWD="))
                    {
                        textBox_Pwd.Text = linea.Replace("PWD=", "");
                    }

                    if (linea.Contains("KEY="))
                    {
                        textBox_WsKey.Text = linea.Replace("KEY=", "");
                    }
                }

            }
            
        }

        /// <summary>
        /// Builds a new shared client from the URL, user and trimmed password. A non-null
        /// LastException means the key could not be obtained. Otherwise the key goes into its box,
        /// and an info snippet with the key and version is written out and shown in the config
        /// browser.
        /// </summary>
        private void button_GetKey_Click(object sender, EventArgs e)
        {
            Program.Ws = new WebService(textBox_Url.Text, textBox_User.Text, textBox_Pwd.Text.Trim());

            if (Program.Ws.LastException != null)
            {
                MessageBox.Show("Error to get the webservice key : \n " + Program.Ws.LastException.Message);
            }
            else
            {
                textBox_WsKey.Text = Program.Ws.WsKey;
                webBrowser_Config.Navigate(Program.ResultXmlToFile("<info><key>" + Program.Ws.WsKey + "</key><version>" + Program.Ws.WsVersion + "</version></info>"));
            }

        }

        /// <summary>
        /// Sends the current request and shows the reply. If no client exists, one is first built
        /// from URL, user and password; if the client is not initialised, it is replaced by one
        /// built from URL and key. Elapsed time covers only the Request call.
        /// </summary>
        private void button_Execute_Click(object sender, EventArgs e)
        {
            if (Program.Ws == null)
            {
                Program.Ws = new WebService(textBox_Url.Text, textBox_User.Text, textBox_Pwd.Text.Trim());
            }

            // Stays "Sucess" unless the request throws or comes back as a transport error. Only
            // this word goes into the log line.
            string resultRequest = "Sucess";

            // The current function and the three text blocks are saved to LasRequest.wsr before
            // the request runs; any older copy is removed first.
            if (File.Exists(Program.GetAppPath() + @"Request\LasRequest.wsr"))
            {
                File.Delete(Program.GetAppPath() + @"Request\LasRequest.wsr");
            }
            
            Program.SaveRequest(Program.GetAppPath() + @"Request\LasRequest.wsr",comboBox_function.Text, textBox_Header.Text, textBox_Data.Text, textBox_Footer.Text);

            if (Program.Ws == null)
            {
                Program.Ws = new WebService(textBox_Url.Text, textBox_WsKey.Text);
            }

            if (!Program.Ws.IsInit)
            {
                Program.Ws = new WebService(textBox_Url.Text, textBox_WsKey.Text);
            }
            string result;

            Stopwatch swt = new Stopwatch();

            try
            {
                swt.Restart();
                result = Program.Ws.Request(comboBox_function.Text, textBox_Header.Text, textBox_Data.Text, textBox_Footer.Text);
                swt.Stop();

                // The client has already shown a transport error and returns it as "Error : " text.
                if (result.StartsWith("Error : "))
                {
                    resultRequest = "Error";
                }
            }
            catch (Exception ex)
            {
                swt.Stop();
                resultRequest = "Error";
                // A thrown exception becomes an error element, so the browser still gets XML to
                // display.
                result = "<error>" + ex.Message + "</error>";
            }

            webBrowser_Result.Navigate(Program.ResultXmlToFile(result));
            // Appends one line per execution, for example "10:42 Req 3 (MyFunc) Sucess 120ms". The
            // count comes from the client's RequestCount, and the time format follows the current
            // culture.
            textBox_log.Text += "\r\n" + DateTime.Now.ToShortTimeString() + " Req " + Program.Ws.RequestCount + " (" + comboBox_function.Text + ") " + resultRequest + " " + swt.ElapsedMilliseconds + "ms" ;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Offers every known request function in list order; a selection then fills the text
            // boxes through comboBox_function_SelectedIndexChanged.
            foreach (Req req in Program.Request.RequestList)
            {
                comboBox_function.Items.Add(req.Function);
            }

        }

        private void comboBox_function_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the first entry whose Function equals the combo text; First throws if none
            // matches. Since the items come from the same list, a listed selection always finds an
            // entry.
            Req req = Program.Request.RequestList.First(Element => Element.Function == comboBox_function.Text);
            
            // Null or empty parts clear the box, so text from the previous function never carries
            // over.
            if (String.IsNullOrEmpty(req.Header))
            {
                textBox_Header.Text = "";
            }
            else
            {
                textBox_Header.Text = req.Header;
            }

            if (String.IsNullOrEmpty(req.Data))
            {
                textBox_Data.Text = "";
            }
            else
            {
                textBox_Data.Text = req.Data;
            }

            if (string.IsNullOrEmpty(req.Footer))
            {
                textBox_Footer.Text = "";
            }
            else
            {
                textBox_Footer.Text = req.Footer;
            }
        }

        private void button_ConfigSave_Click(object sender, EventArgs e)
        {
            // An existing file with the same name is deleted only after the user agrees; answering
            // No leaves it untouched and saves nothing.
            if (File.Exists(Program.GetAppPath() + comboBox_ConfigFile.Text + ".wso"))
            {
                if (MessageBox.Show("A webservice configuration have same name\n\n Do you want overwrite it ?", "Configuration Exist", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    File.Delete(Program.GetAppPath() + comboBox_ConfigFile.Text + ".wso");
                }
                else
                {
                    return;
                }
            }

            // Hasta este lugar se valida si el archivo existe o no, si existe y acepta el cambio se elimina;
            Program.SaveWsoFile(Program.GetAppPath() + comboBox_ConfigFile.Text + ".wso", textBox_Url.Text, textBox_User.Text, textBox_Pwd.Text, textBox_WsKey.Text);
        }

        /// <summary>
        /// Fills the connection boxes from the chosen .wso file. Unlike the constructor, all four
        /// boxes are cleared first, so keys the file lacks end up empty rather than keeping earlier
        /// values. Clearing the URL also drops the shared client through textBox_Url_TextChanged.
        /// </summary>
        private void comboBox_ConfigFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (File.Exists(Program.GetAppPath() + comboBox_ConfigFile.Text + ".wso"))
            {
                string[] lineas = File.ReadAllLines(Program.GetAppPath() + comboBox_ConfigFile.Text + ".wso");
                textBox_Url.Text = "";
                textBox_User.Text = "";
                textBox_Pwd.Text = "";
                textBox_WsKey.Text = "";

                foreach (string linea in lineas)
                {
                    if (linea.Contains("WSSQLURL="))
                    {
                        textBox_Url.Text = linea.Replace("WSSQLURL=", "");
                    }

                    if (linea.Contains("USER="))
                    {
                        textBox_User.Text = linea.Replace("USER=", "");
                    }

                    if (linea.Contains("PWD="))
                    {
                        textBox_Pwd.Text = linea.Replace("PWD=", "");
                    }

                    if (linea.Contains("KEY="))
                    {
                        textBox_WsKey.Text = linea.Replace("KEY=", "");
                    }
                }
            }
            else
            {
                MessageBox.Show("File cannot read");
            }
        }

        private void button_load_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Program.GetAppPath() + @"Request\";
            openFileDialog.Filter = "ws request saved |*.wsr";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string source = File.ReadAllText(openFileDialog.FileName);
                comboBox_function.Text = VFPToolkit.strings.StrExtract(source, "*-*REQ=", "**REQ*/");
                textBox_Header.Text = VFPToolkit.strings.StrExtract(source, "*-*HEA=", "**HEA*/");
                textBox_Data.Text = VFPToolkit.strings.StrExtract(source, "*-*FIL=", "**FIL*/");
                textBox_Footer.Text = VFPToolkit.strings.StrExtract(source, "*-*FOO=", "**FOO*/");
            }
        }

        private void button_SaveRequest_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Program.GetAppPath() + @"Request\";
            saveFileDialog.Filter = "ws request saved |*.wsr";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes to the chosen path with the same Program.SaveRequest call that Execute
                // and closing use.
                Program.SaveRequest(saveFileDialog.FileName, comboBox_function.Text, textBox_Header.Text, textBox_Data.Text, textBox_Footer.Text);
            }
        }

        private void button_validWS_Click(object sender, System.EventArgs e)
        {
            // Always replaces the shared client with one built from the URL and trimmed key, so
            // later executions use this key.
            Program.Ws = new WebService(textBox_Url.Text, textBox_WsKey.Text.Trim());
            // The query returns its value under the alias WsKey. A reply that contains that name
            // is taken as proof that the key was accepted.
            string strBdy = "<VFPData><query>SELECT vala2 as WsKey FROM[incodes] WHERE tableid = 1 and vala1 = 'WEBSERVICEKEY'</query></VFPData>";
            string strRes;

            // As in Execute, a request that cannot run shows its exception text in an element.
            try
            {
                strRes = Program.Ws.Request("WsGetStringQuery", "", strBdy, "");
            }
            catch (Exception ex)
            {
                webBrowser_Config.Navigate(Program.ResultXmlToFile("<error>" + ex.Message + "</error>"));
                return;
            }

            if (strRes.Contains("WsKey"))
            {
                webBrowser_Config.Navigate(Program.ResultXmlToFile("<xml>Key is Valid</xml>"));
            }
            else
            {
                webBrowser_Config.Navigate(Program.ResultXmlToFile("<xml>Invalid Key</xml>"));
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the temp folder under the application path with everything in it.
            if (Directory.Exists(Program.GetAppPath() + @"temp\"))
            {
                 Directory.Delete(Program.GetAppPath() + @"temp\", true);
            }
            // The saved settings are what the constructor restores at the next start.
            Program.SaveWsoFile(Program.GetAppPath() + @"LastConf.wso", textBox_Url.Text, textBox_User.Text, textBox_Pwd.Text, textBox_WsKey.Text);
            Program.SaveRequest(Program.GetAppPath() + @"Request\LasRequest.wsr", comboBox_function.Text, textBox_Header.Text, textBox_Data.Text, textBox_Footer.Text);
            
        }

        private void textBox_Url_TextChanged(object sender, EventArgs e)
        {
            // Dropping the client makes the next Execute build one for the new URL instead of
            // reusing the old connection.
            Program.Ws = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs. Config holds the settings row, the URL and login group and a browser
        /// for key results. Request holds the function row, three equal Header/Data/Footer columns,
        /// and a result browser beside a read-only log at an 80/20 split. Event handlers are
        /// attached here, so they are already live when the constructor fills the boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.LayoutPanel_Config = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Config_1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_ConfigFile = new System.Windows.Forms.Label();
            this.comboBox_ConfigFile = new System.Windows.Forms.ComboBox();
            this.button_ConfigSave = new System.Windows.Forms.Button();
            this.groupBox_WSSqlConfig = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_WSConfig = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_URL = new System.Windows.Forms.Label();
            this.textBox_Url = new System.Windows.Forms.TextBox();
            this.groupBox_wsConfigSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_User = new System.Windows.Forms.Label();
            this.textBox_User = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Pwd = new System.Windows.Forms.TextBox();
            this.button_GetKey = new System.Windows.Forms.Button();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_WSKey = new System.Windows.Forms.Label();
            this.textBox_WsKey = new System.Windows.Forms.TextBox();
            this.button_validWS = new System.Windows.Forms.Button();
            this.webBrowser_Config = new System.Windows.Forms.WebBrowser();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Footer = new System.Windows.Forms.GroupBox();
            this.textBox_Footer = new System.Windows.Forms.TextBox();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.textBox_Data = new System.Windows.Forms.TextBox();
            this.groupBox_Header = new System.Windows.Forms.GroupBox();
            this.textBox_Header = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_function = new System.Windows.Forms.Label();
            this.comboBox_function = new System.Windows.Forms.ComboBox();
            this.button_load = new System.Windows.Forms.Button();
            this.button_SaveRequest = new System.Windows.Forms.Button();
            this.button_Execute = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Result = new System.Windows.Forms.GroupBox();
            this.webBrowser_Result = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_log = new System.Windows.Forms.TextBox();
            this.LayoutPanel_Main.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.LayoutPanel_Config.SuspendLayout();
            this.flowLayoutPanel_Config_1.SuspendLayout();
            this.groupBox_WSSqlConfig.SuspendLayout();
            this.tableLayoutPanel_WSConfig.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox_wsConfigSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox_Footer.SuspendLayout();
            this.groupBox_Data.SuspendLayout();
            this.groupBox_Header.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox_Result.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutPanel_Main
            // 
            this.LayoutPanel_Main.ColumnCount = 1;
            this.LayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.LayoutPanel_Main.Controls.Add(this.tabControl_Main, 0, 0);
            this.LayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.LayoutPanel_Main.Name = "LayoutPanel_Main";
            this.LayoutPanel_Main.RowCount = 1;
            this.LayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.LayoutPanel_Main.Size = new System.Drawing.Size(770, 560);
            this.LayoutPanel_Main.TabIndex = 0;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.Controls.Add(this.tabConfig);
            this.tabControl_Main.Controls.Add(this.tabPage2);
            this.tabControl_Main.Location = new System.Drawing.Point(3, 3);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(764, 554);
            this.tabControl_Main.TabIndex = 0;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.LayoutPanel_Config);
            this.tabConfig.Location = new System.Drawing.Point(4, 22);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(756, 528);
            this.tabConfig.TabIndex = 0;
            this.tabConfig.Text = "Config";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // LayoutPanel_Config
            // 
            this.LayoutPanel_Config.ColumnCount = 1;
            this.LayoutPanel_Config.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LayoutPanel_Config.Controls.Add(this.flowLayoutPanel_Config_1, 0, 0);
            this.LayoutPanel_Config.Controls.Add(this.groupBox_WSSqlConfig, 0, 1);
            this.LayoutPanel_Config.Controls.Add(this.webBrowser_Config, 0, 2);
            this.LayoutPanel_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPanel_Config.Location = new System.Drawing.Point(3, 3);
            this.LayoutPanel_Config.Name = "LayoutPanel_Config";
            this.LayoutPanel_Config.RowCount = 3;
            this.LayoutPanel_Config.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.LayoutPanel_Config.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.LayoutPanel_Config.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.LayoutPanel_Config.Size = new System.Drawing.Size(750, 522);
            this.LayoutPanel_Config.TabIndex = 0;
            // 
            // flowLayoutPanel_Config_1
            // 
            this.flowLayoutPanel_Config_1.Controls.Add(this.label_ConfigFile);
            this.flowLayoutPanel_Config_1.Controls.Add(this.comboBox_ConfigFile);
            this.flowLayoutPanel_Config_1.Controls.Add(this.button_ConfigSave);
            this.flowLayoutPanel_Config_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Config_1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel_Config_1.Name = "flowLayoutPanel_Config_1";
            this.flowLayoutPanel_Config_1.Size = new System.Drawing.Size(744, 34);
            this.flowLayoutPanel_Config_1.TabIndex = 0;
            // 
            // label_ConfigFile
            // 
            this.label_ConfigFile.AutoSize = true;
            this.label_ConfigFile.Location = new System.Drawing.Point(3, 11);
            this.label_ConfigFile.Margin = new System.Windows.Forms.Padding(3, 11, 0, 0);
            this.label_ConfigFile.Name = "label_ConfigFile";
            this.label_ConfigFile.Size = new System.Drawing.Size(56, 13);
            this.label_ConfigFile.TabIndex = 0;
            this.label_ConfigFile.Text = "Config File";
            // 
            // comboBox_ConfigFile
            // 
            this.comboBox_ConfigFile.FormattingEnabled = true;
            this.comboBox_ConfigFile.Location = new System.Drawing.Point(59, 7);
            this.comboBox_ConfigFile.Margin = new System.Windows.Forms.Padding(0, 7, 3, 3);
            this.comboBox_ConfigFile.Name = "comboBox_ConfigFile";
            this.comboBox_ConfigFile.Size = new System.Drawing.Size(258, 21);
            this.comboBox_ConfigFile.TabIndex = 1;
            this.comboBox_ConfigFile.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConfigFile_SelectedIndexChanged);
            // 
            // button_ConfigSave
            // 
            this.button_ConfigSave.Location = new System.Drawing.Point(323, 6);
            this.button_ConfigSave.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.button_ConfigSave.Name = "button_ConfigSave";
            this.button_ConfigSave.Size = new System.Drawing.Size(75, 23);
            this.button_ConfigSave.TabIndex = 2;
            this.button_ConfigSave.Text = "Save Config";
            this.button_ConfigSave.UseVisualStyleBackColor = true;
            this.button_ConfigSave.Click += new System.EventHandler(this.button_ConfigSave_Click);
            // 
            // groupBox_WSSqlConfig
            // 
            this.groupBox_WSSqlConfig.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_WSSqlConfig.Controls.Add(this.tableLayoutPanel_WSConfig);
            this.groupBox_WSSqlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_WSSqlConfig.Location = new System.Drawing.Point(3, 43);
            this.groupBox_WSSqlConfig.Name = "groupBox_WSSqlConfig";
            this.groupBox_WSSqlConfig.Size = new System.Drawing.Size(744, 194);
            this.groupBox_WSSqlConfig.TabIndex = 1;
            this.groupBox_WSSqlConfig.TabStop = false;
            this.groupBox_WSSqlConfig.Text = "Webservice SQL Configuration";
            // 
            // tableLayoutPanel_WSConfig
            // 
            this.tableLayoutPanel_WSConfig.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_WSConfig.ColumnCount = 1;
            this.tableLayoutPanel_WSConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_WSConfig.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel_WSConfig.Controls.Add(this.groupBox_wsConfigSettings, 0, 1);
            this.tableLayoutPanel_WSConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_WSConfig.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel_WSConfig.Name = "tableLayoutPanel_WSConfig";
            this.tableLayoutPanel_WSConfig.RowCount = 2;
            this.tableLayoutPanel_WSConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_WSConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_WSConfig.Size = new System.Drawing.Size(738, 175);
            this.tableLayoutPanel_WSConfig.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel1.Controls.Add(this.label_URL);
            this.flowLayoutPanel1.Controls.Add(this.textBox_Url);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(732, 39);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label_URL
            // 
            this.label_URL.AutoSize = true;
            this.label_URL.Location = new System.Drawing.Point(3, 11);
            this.label_URL.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
            this.label_URL.Name = "label_URL";
            this.label_URL.Size = new System.Drawing.Size(89, 13);
            this.label_URL.TabIndex = 0;
            this.label_URL.Text = "Webservice URL";
            // 
            // textBox_Url
            // 
            this.textBox_Url.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox_Url.Location = new System.Drawing.Point(95, 7);
            this.textBox_Url.Margin = new System.Windows.Forms.Padding(0, 7, 3, 3);
            this.textBox_Url.Name = "textBox_Url";
            this.textBox_Url.Size = new System.Drawing.Size(627, 20);
            this.textBox_Url.TabIndex = 1;
            this.textBox_Url.TextChanged += new System.EventHandler(this.textBox_Url_TextChanged);
            // 
            // groupBox_wsConfigSettings
            // 
            this.groupBox_wsConfigSettings.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_wsConfigSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_wsConfigSettings.Location = new System.Drawing.Point(3, 48);
            this.groupBox_wsConfigSettings.Name = "groupBox_wsConfigSettings";
            this.groupBox_wsConfigSettings.Size = new System.Drawing.Size(732, 124);
            this.groupBox_wsConfigSettings.TabIndex = 1;
            this.groupBox_wsConfigSettings.TabStop = false;
            this.groupBox_wsConfigSettings.Text = "Login Options";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(726, 105);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.Label_User);
            this.flowLayoutPanel2.Controls.Add(this.textBox_User);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(720, 24);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // Label_User
            // 
            this.Label_User.AutoSize = true;
            this.Label_User.Location = new System.Drawing.Point(3, 6);
            this.Label_User.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.Label_User.Name = "Label_User";
            this.Label_User.Size = new System.Drawing.Size(29, 13);
            this.Label_User.TabIndex = 0;
            this.Label_User.Text = "User";
            // 
            // textBox_User
            // 
            this.textBox_User.Location = new System.Drawing.Point(61, 2);
            this.textBox_User.Margin = new System.Windows.Forms.Padding(26, 2, 3, 3);
            this.textBox_User.Name = "textBox_User";
            this.textBox_User.Size = new System.Drawing.Size(244, 20);
            this.textBox_User.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label_Password);
            this.flowLayoutPanel3.Controls.Add(this.textBox_Pwd);
            this.flowLayoutPanel3.Controls.Add(this.button_GetKey);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 33);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(720, 24);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(3, 6);
            this.label_Password.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(53, 13);
            this.label_Password.TabIndex = 0;
            this.label_Password.Text = "Password";
            // 
            // textBox_Pwd
            // 
            this.textBox_Pwd.Location = new System.Drawing.Point(62, 2);
            this.textBox_Pwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.textBox_Pwd.Name = "textBox_Pwd";
            this.textBox_Pwd.Size = new System.Drawing.Size(243, 20);
            this.textBox_Pwd.TabIndex = 1;
            // 
            // button_GetKey
            // 
            this.button_GetKey.Location = new System.Drawing.Point(311, 0);
            this.button_GetKey.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button_GetKey.Name = "button_GetKey";
            this.button_GetKey.Size = new System.Drawing.Size(116, 23);
            this.button_GetKey.TabIndex = 2;
            this.button_GetKey.Text = "Get Webservice Key";
            this.button_GetKey.UseVisualStyleBackColor = true;
            this.button_GetKey.Click += new System.EventHandler(this.button_GetKey_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.LightSalmon;
            this.flowLayoutPanel4.Controls.Add(this.label_WSKey);
            this.flowLayoutPanel4.Controls.Add(this.textBox_WsKey);
            this.flowLayoutPanel4.Controls.Add(this.button_validWS);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 63);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(720, 39);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // label_WSKey
            // 
            this.label_WSKey.AutoSize = true;
            this.label_WSKey.Location = new System.Drawing.Point(3, 12);
            this.label_WSKey.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.label_WSKey.Name = "label_WSKey";
            this.label_WSKey.Size = new System.Drawing.Size(85, 13);
            this.label_WSKey.TabIndex = 0;
            this.label_WSKey.Text = "Webservice Key";
            // 
            // textBox_WsKey
            // 
            this.textBox_WsKey.Location = new System.Drawing.Point(94, 9);
            this.textBox_WsKey.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.textBox_WsKey.Name = "textBox_WsKey";
            this.textBox_WsKey.Size = new System.Drawing.Size(211, 20);
            this.textBox_WsKey.TabIndex = 1;
            // 
            // button_validWS
            // 
            this.button_validWS.Location = new System.Drawing.Point(311, 7);
            this.button_validWS.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.button_validWS.Name = "button_validWS";
            this.button_validWS.Size = new System.Drawing.Size(116, 23);
            this.button_validWS.TabIndex = 2;
            this.button_validWS.Text = "Validate Webserice";
            this.button_validWS.UseVisualStyleBackColor = true;
            this.button_validWS.Click += new System.EventHandler(this.button_validWS_Click);
            // 
            // webBrowser_Config
            // 
            this.webBrowser_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_Config.Location = new System.Drawing.Point(3, 243);
            this.webBrowser_Config.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_Config.Name = "webBrowser_Config";
            this.webBrowser_Config.Size = new System.Drawing.Size(744, 276);
            this.webBrowser_Config.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(756, 528);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Request";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(750, 522);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox_Footer, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox_Data, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox_Header, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 235F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(744, 235);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupBox_Footer
            // 
            this.groupBox_Footer.Controls.Add(this.textBox_Footer);
            this.groupBox_Footer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Footer.Location = new System.Drawing.Point(496, 0);
            this.groupBox_Footer.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_Footer.Name = "groupBox_Footer";
            this.groupBox_Footer.Size = new System.Drawing.Size(248, 235);
            this.groupBox_Footer.TabIndex = 2;
            this.groupBox_Footer.TabStop = false;
            this.groupBox_Footer.Text = "Footer";
            // 
            // textBox_Footer
            // 
            this.textBox_Footer.AcceptsReturn = true;
            this.textBox_Footer.AcceptsTab = true;
            this.textBox_Footer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Footer.Location = new System.Drawing.Point(3, 16);
            this.textBox_Footer.Multiline = true;
            this.textBox_Footer.Name = "textBox_Footer";
            this.textBox_Footer.Size = new System.Drawing.Size(242, 216);
            this.textBox_Footer.TabIndex = 1;
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.textBox_Data);
            this.groupBox_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Data.Location = new System.Drawing.Point(248, 0);
            this.groupBox_Data.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(248, 235);
            this.groupBox_Data.TabIndex = 1;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Data";
            // 
            // textBox_Data
            // 
            this.textBox_Data.AcceptsReturn = true;
            this.textBox_Data.AcceptsTab = true;
            this.textBox_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Data.Location = new System.Drawing.Point(3, 16);
            this.textBox_Data.Multiline = true;
            this.textBox_Data.Name = "textBox_Data";
            this.textBox_Data.Size = new System.Drawing.Size(242, 216);
            this.textBox_Data.TabIndex = 1;
            // 
            // groupBox_Header
            // 
            this.groupBox_Header.Controls.Add(this.textBox_Header);
            this.groupBox_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Header.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Header.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_Header.Name = "groupBox_Header";
            this.groupBox_Header.Size = new System.Drawing.Size(248, 235);
            this.groupBox_Header.TabIndex = 0;
            this.groupBox_Header.TabStop = false;
            this.groupBox_Header.Text = "Header";
            // 
            // textBox_Header
            // 
            this.textBox_Header.AcceptsReturn = true;
            this.textBox_Header.AcceptsTab = true;
            this.textBox_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Header.Location = new System.Drawing.Point(3, 16);
            this.textBox_Header.Multiline = true;
            this.textBox_Header.Name = "textBox_Header";
            this.textBox_Header.Size = new System.Drawing.Size(242, 216);
            this.textBox_Header.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.label_function);
            this.flowLayoutPanel5.Controls.Add(this.comboBox_function);
            this.flowLayoutPanel5.Controls.Add(this.button_load);
            this.flowLayoutPanel5.Controls.Add(this.button_SaveRequest);
            this.flowLayoutPanel5.Controls.Add(this.button_Execute);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(750, 40);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // label_function
            // 
            this.label_function.AutoSize = true;
            this.label_function.Location = new System.Drawing.Point(3, 11);
            this.label_function.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
            this.label_function.Name = "label_function";
            this.label_function.Size = new System.Drawing.Size(48, 13);
            this.label_function.TabIndex = 0;
            this.label_function.Text = "Function";
            // 
            // comboBox_function
            // 
            this.comboBox_function.FormattingEnabled = true;
            this.comboBox_function.Location = new System.Drawing.Point(57, 7);
            this.comboBox_function.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.comboBox_function.Name = "comboBox_function";
            this.comboBox_function.Size = new System.Drawing.Size(262, 21);
            this.comboBox_function.TabIndex = 1;
            this.comboBox_function.SelectedIndexChanged += new System.EventHandler(this.comboBox_function_SelectedIndexChanged);
            // 
            // button_load
            // 
            this.button_load.Location = new System.Drawing.Point(325, 6);
            this.button_load.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.button_load.Name = "button_load";
            this.button_load.Size = new System.Drawing.Size(43, 23);
            this.button_load.TabIndex = 2;
            this.button_load.Text = "Load";
            this.button_load.UseVisualStyleBackColor = true;
            this.button_load.Click += new System.EventHandler(this.button_load_Click);
            // 
            // button_SaveRequest
            // 
            this.button_SaveRequest.Location = new System.Drawing.Point(374, 6);
            this.button_SaveRequest.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.button_SaveRequest.Name = "button_SaveRequest";
            this.button_SaveRequest.Size = new System.Drawing.Size(43, 23);
            this.button_SaveRequest.TabIndex = 3;
            this.button_SaveRequest.Text = "Save";
            this.button_SaveRequest.UseVisualStyleBackColor = true;
            this.button_SaveRequest.Click += new System.EventHandler(this.button_SaveRequest_Click);
            // 
            // button_Execute
            // 
            this.button_Execute.BackColor = System.Drawing.Color.SandyBrown;
            this.button_Execute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_Execute.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_Execute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Execute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Execute.Location = new System.Drawing.Point(423, 6);
            this.button_Execute.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.button_Execute.Name = "button_Execute";
            this.button_Execute.Size = new System.Drawing.Size(129, 23);
            this.button_Execute.TabIndex = 4;
            this.button_Execute.Text = "Execute Request";
            this.button_Execute.UseVisualStyleBackColor = false;
            this.button_Execute.Click += new System.EventHandler(this.button_Execute_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox_Result, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 284);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(744, 235);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // groupBox_Result
            // 
            this.groupBox_Result.Controls.Add(this.webBrowser_Result);
            this.groupBox_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Result.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Result.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBox_Result.Name = "groupBox_Result";
            this.groupBox_Result.Size = new System.Drawing.Size(589, 232);
            this.groupBox_Result.TabIndex = 0;
            this.groupBox_Result.TabStop = false;
            this.groupBox_Result.Text = "Result";
            // 
            // webBrowser_Result
            // 
            this.webBrowser_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_Result.Location = new System.Drawing.Point(3, 16);
            this.webBrowser_Result.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_Result.Name = "webBrowser_Result";
            this.webBrowser_Result.Size = new System.Drawing.Size(583, 213);
            this.webBrowser_Result.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_log);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(598, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(143, 232);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log";
            // 
            // textBox_log
            // 
            this.textBox_log.AcceptsReturn = true;
            this.textBox_log.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBox_log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_log.Location = new System.Drawing.Point(3, 16);
            this.textBox_log.Multiline = true;
            this.textBox_log.Name = "textBox_log";
            this.textBox_log.ReadOnly = true;
            this.textBox_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_log.Size = new System.Drawing.Size(137, 213);
            this.textBox_log.TabIndex = 0;
            this.textBox_log.TabStop = false;
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 560);
            this.Controls.Add(this.LayoutPanel_Main);
            this.Name = "MainForm";
            this.Text = "Logistics Webservice Toolkit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LayoutPanel_Main.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.LayoutPanel_Config.ResumeLayout(false);
            this.flowLayoutPanel_Config_1.ResumeLayout(false);
            this.flowLayoutPanel_Config_1.PerformLayout();
            this.groupBox_WSSqlConfig.ResumeLayout(false);
            this.tableLayoutPanel_WSConfig.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox_wsConfigSettings.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox_Footer.ResumeLayout(false);
            this.groupBox_Footer.PerformLayout();
            this.groupBox_Data.ResumeLayout(false);
            this.groupBox_Data.PerformLayout();
            this.groupBox_Header.ResumeLayout(false);
            this.groupBox_Header.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBox_Result.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
