/*
 * Drives the Webservice_Tools window end to end against ServiceWcf hosted in the same process, the
 * way a user would work it. xUnit builds a new instance for each test, so the constructor opens a
 * fresh ServiceHost and Dispose closes it again, always on the one Port chosen for the whole run.
 * Run enters Program.Main and does each job from an Application.Idle handler, while AnswerDialog
 * queues another Idle handler that fills in and accepts the next dialog. Results are read back
 * from files the program writes under its app path: .wso configs, Request\*.wsr requests and the
 * newest file in temp. Parallel runs are off because every test shares the port, the app folder
 * and Application.Idle.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using LogisticsService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Webservice_Tools.Tests
{
    /// <summary>
    /// Each job is run as a user runs it: Program.Main opens the window, the test fills the boxes
    /// and clicks the buttons, and the window is closed. The stand-in service listens on a free
    /// localhost port.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Computed once, when the class is first used, so each test's host binds this same port;
        /// that works only because Dispose closes the previous host before the next test's
        /// constructor runs.
        /// </summary>
        private static readonly int Port = FreePort();
        /// <summary>
        /// The service itself sits at this base plus "ServiceWcf.svc", as ServiceWcf.Start builds
        /// it; the tests hand only the base to the program.
        /// </summary>
        private static readonly string Url = "http://localhost:" + Port + "/";
        /// <summary>
        /// Assigned on the helper thread in the constructor; the Join there makes the assignment
        /// finish before any test or Dispose reads it.
        /// </summary>
        private ServiceHost _service;

        public MainFormTests()
        {
            // The test thread holds a finished transaction scope, which SQLite would refuse, so
            // the service starts on a thread of its own.
            Thread start = new Thread(() => _service = ServiceWcf.Start(Port));
            start.Start();
            // Join blocks until Start has opened the host, so no test can send a request before
            // the listener is up.
            start.Join();
        }

        public void Dispose()
        {
            // Frees Port so the next test's constructor can bind it again.
            _service.Close();
        }

        [Fact]
        public void Start_CreatesRequestFolder_ListsConfigs_RestoresLastConf()
        {
            // The folder is removed first, so the assertion below shows that startup creates it
            // anew.
            Delete(@"Request\");
            // An empty file is enough; the test expects it listed by name without the .wso
            // extension.
            File.WriteAllText(Program.GetAppPath() + "Listed.wso", "");
            // The test expects the four values written here to appear in the fields as soon as the
            // window opens.
            Program.SaveWsoFile(Program.GetAppPath() + "LastConf.wso", Url, "admin", "secret", "KEY1");

            Run(form =>
            {
                Assert.True(Directory.Exists(Program.GetAppPath() + "Request"));
                Assert.Equal("Logistics Webservice Toolkit", form.Text);
                Assert.Equal(new[] { "Config", "Request" }, Find<TabControl>(form, "tabControl_Main").TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Contains("Listed", Find<ComboBox>(form, "comboBox_ConfigFile").Items.Cast<string>());
                Assert.Equal(new[] { Url, "admin", "secret", "KEY1" }, Fields(form));
            });
            // Removed after the window has closed, so it does not show in later tests' config
            // lists.
            Delete("Listed.wso");
        }

        [Fact]
        public void GetKey_ShowsKeyAndVersion()
        {
            Run(form =>
            {
                // The key field is left empty; the button is expected to log in with user and
                // password and put the key that the service stores into it.
                Fill(form, Url, "admin", "admin123", "");
                Find<Button>(form, "button_GetKey").PerformClick();

                Assert.Equal(ServiceWcf.Key, Find<TextBox>(form, "textBox_WsKey").Text);
                Assert.Equal("<info><key>" + ServiceWcf.Key + "</key><version>" + ServiceWcf.Version + "</version></info>", LastResult());
            });
        }

        [Fact]
        public void Login_WrongPassword_KeepsServiceMessage()
        {
            // Built directly, without the window; the test expects the login to fail and the
            // service's logmessage to become the exception's message.
            WebService ws = new WebService(Url, "admin", "wrong");

            Assert.False(ws.IsInit);
            Assert.Equal("Invalid user or password", ws.LastException.Message);

            // Markup in a password stays text in the login XML.
            Assert.Equal("Invalid user or password", new WebService(Url, "admin", "admin&<123>").LastException.Message);
        }

        [Fact]
        public void Login_ClosedPort_KeepsTransportError()
        {
            // FreePort has already released this port, so nothing listens on it and the connection
            // is refused; the test expects a CommunicationException or a subclass of it.
            WebService ws = new WebService("http://localhost:" + FreePort() + "/", "admin", "admin123");

            Assert.False(ws.IsInit);
            Assert.IsAssignableFrom<CommunicationException>(ws.LastException);
        }

        [Fact]
        public void Validate_StoredKeyIsValid_OtherKeyIsInvalid()
        {
            Run(form =>
            {
                // User and password stay empty, and the stored key is still expected to validate;
                // the last step empties the URL and expects the not-initialized error.
                Fill(form, Url, "", "", ServiceWcf.Key);
                Find<Button>(form, "button_validWS").PerformClick();
                Assert.Equal("<xml>Key is Valid</xml>", LastResult());

                Find<TextBox>(form, "textBox_WsKey").Text = "OTHER";
                Find<Button>(form, "button_validWS").PerformClick();
                Assert.Equal("<xml>Invalid Key</xml>", LastResult());

                Find<TextBox>(form, "textBox_Url").Text = "";
                Find<Button>(form, "button_validWS").PerformClick();
                Assert.Equal("<error>Web Service has not been initialized correctly</error>", LastResult());
            });
        }

        [Fact]
        public void SaveConfig_WritesWsoFile()
        {
            Delete("Saved.wso");

            Run(form =>
            {
                Fill(form, Url, "admin", "admin123", "KEY2");
                // The file name comes from the combo's typed text rather than from a listed item;
                // the test then expects Saved.wso to hold four lines, in the order URL, user,
                // password, key.
                Find<ComboBox>(form, "comboBox_ConfigFile").Text = "Saved";
                Find<Button>(form, "button_ConfigSave").PerformClick();
            });

            // Read only after Run has returned, that is, once the window is closed.
            Assert.Equal(new[] { "WSSQLURL=" + Url, "USER=admin", "PWD=admin123", "KEY=KEY2" }, File.ReadAllLines(Program.GetAppPath() + "Saved.wso"));
            Delete("Saved.wso");
        }

        [Fact]
        public void LoadConfig_FillsFieldsFromPickedFile()
        {
            // Both files are written before Run because the combo is filled when the window opens;
            // the fields are then filled with other values so the assertions show that picking a
            // file replaces them.
            Program.SaveWsoFile(Program.GetAppPath() + "Picked.wso", "http://picked.example/", "picker", "pwd", "KEY3");
            // A file written on Windows ends its lines with \r\n.
            File.WriteAllText(Program.GetAppPath() + "Windows.wso", "WSSQLURL=http://windows.example/\r\nUSER=win\r\nPWD=pwd\r\nKEY=KEY5\r\n");

            Run(form =>
            {
                Fill(form, Url, "admin", "admin123", "");
                // Setting SelectedItem raises the same selection change that a user's pick would.
                Find<ComboBox>(form, "comboBox_ConfigFile").SelectedItem = "Picked";

                Assert.Equal(new[] { "http://picked.example/", "picker", "pwd", "KEY3" }, Fields(form));

                Find<ComboBox>(form, "comboBox_ConfigFile").SelectedItem = "Windows";
                Assert.Equal(new[] { "http://windows.example/", "win", "pwd", "KEY5" }, Fields(form));
            });
            Delete("Picked.wso");
            Delete("Windows.wso");
        }

        [Fact]
        public void Samples_AreSorted_AndFillTheParts()
        {
            Run(form =>
            {
                ComboBox function = Find<ComboBox>(form, "comboBox_function");
                string[] names = function.Items.Cast<string>().ToArray();
                // OrderBy uses the current culture's string order, so the list must be sorted in
                // that order, not byte by byte.
                Assert.Equal(14, names.Length);
                Assert.Equal(names.OrderBy(name => name), names);

                // Picking a sample is expected to fill header, data and footer at once;
                // WsGetStringQuery's TOP 10 query is the one ServiceWcf turns into LIMIT 10.
                function.SelectedItem = "WsGetPrice_Stock";
                Assert.Contains("<custid>C-0100000001</custid>", Find<TextBox>(form, "textBox_Header").Text);
                Assert.Contains("<Warehouse>A</Warehouse>", Find<TextBox>(form, "textBox_Data").Text);
                Assert.Equal("", Find<TextBox>(form, "textBox_Footer").Text);

                function.SelectedItem = "WsGetStringQuery";
                Assert.Equal("", Find<TextBox>(form, "textBox_Header").Text);
                Assert.Contains("<query>SELECT TOP 10 NAME1 FROM ART</query>", Find<TextBox>(form, "textBox_Data").Text);
            });
        }

        [Fact]
        public void Execute_SendsSampleQuery_ShowsRowsAndLogs()
        {
            Run(form =>
            {
                Fill(form, Url, "", "", ServiceWcf.Key);
                // Index 1 is the Request tab, the second of the two tabs checked in the first
                // test.
                Find<TabControl>(form, "tabControl_Main").SelectedIndex = 1;
                Find<ComboBox>(form, "comboBox_function").SelectedItem = "WsGetStringQuery";
                Find<Button>(form, "button_Execute").PerformClick();

                // The request must be on disk as Request\LasRequest.wsr in the marked format, and
                // the log line must match the program's wording exactly.
                Assert.StartsWith("*-*REQ=WsGetStringQuery**REQ*/", File.ReadAllText(Program.GetAppPath() + @"Request\LasRequest.wsr"));
                Assert.Contains("<NAME1>Dell 1700</NAME1>", LastResult());
                Assert.Matches(@"\d+:\d\d.* Req 1 \(WsGetStringQuery\) Sucess \d+ms", Find<TextBox>(form, "textBox_log").Text);
            });
        }

        [Fact]
        public void Execute_WithoutUrl_ShowsErrorAndLogsIt()
        {
            Run(form =>
            {
                Fill(form, "", "", "", "");
                Find<TabControl>(form, "tabControl_Main").SelectedIndex = 1;
                Find<ComboBox>(form, "comboBox_function").SelectedItem = "WsGetStringQuery";
                Find<Button>(form, "button_Execute").PerformClick();

                Assert.Equal("<error>Web Service has not been initialized correctly</error>", LastResult());
                Assert.Contains("(WsGetStringQuery) Error ", Find<TextBox>(form, "textBox_log").Text);

                // A closed port: the client shows the transport error and returns it as text.
                Find<TextBox>(form, "textBox_Url").Text = "http://localhost:" + FreePort() + "/";
                Find<TextBox>(form, "textBox_WsKey").Text = ServiceWcf.Key;
                // Registered before the click because PerformClick does not return while the
                // dialog is open; the dialog's own message loop raises Application.Idle, which
                // lets the handler accept it. Null accepts the dialog without typing anything.
                AnswerDialog(null);
                Find<Button>(form, "button_Execute").PerformClick();
                Assert.StartsWith("Error : ", LastResult());
                // The $ anchor makes the closed-port entry the last text in the log.
                Assert.Matches(@"Req 1 \(WsGetStringQuery\) Error \d+ms$", Find<TextBox>(form, "textBox_log").Text);
            });
        }

        [Fact]
        public void SaveRequest_WritesMarkedParts()
        {
            string file = Program.GetAppPath() + @"Request\Saved.wsr";
            Delete(@"Request\Saved.wsr");

            Run(form =>
            {
                Find<TabControl>(form, "tabControl_Main").SelectedIndex = 1;
                Find<ComboBox>(form, "comboBox_function").Text = "WsTest";
                Find<TextBox>(form, "textBox_Header").Text = "<h/>";
                Find<TextBox>(form, "textBox_Data").Text = "<d/>";
                Find<TextBox>(form, "textBox_Footer").Text = "<f/>";
                // Types the full path into the save dialog and accepts it, so the file lands at
                // the path the assertion reads.
                AnswerDialog(file);
                Find<Button>(form, "button_SaveRequest").PerformClick();
            });

            Assert.Equal(new[] { "*-*REQ=WsTest**REQ*/", "*-*HEA=<h/>**HEA*/", "*-*FIL=<d/>**FIL*/", "*-*FOO=<f/>**FOO*/" }, File.ReadAllLines(file));
            File.Delete(file);
        }

        [Fact]
        public void LoadRequest_FillsThePartsFromFile()
        {
            string file = Program.GetAppPath() + @"Request\Loaded.wsr";
            // The header holds a line break and the footer is empty, so the test expects each part
            // to be read between its markers, not line by line, with an empty part giving "".
            File.WriteAllText(file, "*-*REQ=WsLoaded**REQ*/\n*-*HEA=<h>\n</h>**HEA*/\n*-*FIL=<d/>**FIL*/\n*-*FOO=**FOO*/\n");

            Run(form =>
            {
                Find<TabControl>(form, "tabControl_Main").SelectedIndex = 1;
                AnswerDialog(file);
                Find<Button>(form, "button_load").PerformClick();

                Assert.Equal("WsLoaded", Find<ComboBox>(form, "comboBox_function").Text);
                Assert.Equal("<h>\n</h>", Find<TextBox>(form, "textBox_Header").Text);
                Assert.Equal("<d/>", Find<TextBox>(form, "textBox_Data").Text);
                Assert.Equal("", Find<TextBox>(form, "textBox_Footer").Text);
            });
            File.Delete(file);
        }

        [Fact]
        public void Close_RemovesTemp_SavesConfigAndRequest()
        {
            Run(form =>
            {
                Fill(form, Url, "closer", "pwd", "KEY4");
                Find<ComboBox>(form, "comboBox_function").Text = "WsClosing";
                // A result is written only so that temp exists; after the close the test expects
                // temp gone, and the fields and function saved without any click.
                Program.ResultXmlToFile("<xml/>");
            });

            Assert.False(Directory.Exists(Program.GetAppPath() + "temp"));
            Assert.Equal(new[] { "WSSQLURL=" + Url, "USER=closer", "PWD=pwd", "KEY=KEY4" }, File.ReadAllLines(Program.GetAppPath() + "LastConf.wso"));
            Assert.StartsWith("*-*REQ=WsClosing**REQ*/", File.ReadAllText(Program.GetAppPath() + @"Request\LasRequest.wsr"));
        }

        /// <summary>
        /// Starts the program through Program.Main, runs pJob on the open window once it is idle,
        /// then closes the window. A failed assertion is thrown again after the close.
        /// </summary>
        private static void Run(Action<MainForm> pJob)
        {
            // An exception thrown inside the Idle handler would surface in the message loop rather
            // than in the test, so it is kept here and the window is still closed, letting Main
            // return.
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate
            {
                // Unsubscribing first makes the job run once, though Idle keeps firing, also
                // inside dialogs the job opens.
                Application.Idle -= idle;
                // Single requires that exactly one MainForm is open, so a window left over from
                // another test fails here.
                MainForm form = Application.OpenForms.OfType<MainForm>().Single();

                try
                {
                    pJob(form);
                }
                catch (Exception e)
                {
                    failure = e;
                }

                // Invoke below blocks until Main returns; closing the window is what the test
                // relies on to end it.
                form.Close();
            };
            Application.Idle += idle;
            // Main is looked up as a non-public static method; passing no arguments fits only a
            // parameterless Main. It runs on the test thread and blocks.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            if (failure != null)
            {
                // Wrapped so that the assertion's message shows, while the original failure stays
                // as InnerException.
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>
        /// Answers the next dialog as a user does: types pstrFile, unless null, as the file name and
        /// presses the dialog's accept button.
        /// </summary>
        private static void AnswerDialog(string pstrFile)
        {
            EventHandler idle = null;
            idle = delegate
            {
                // A dialog is taken to be any visible window other than MainForm that has an
                // accept button.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is MainForm) && open.Visible && open.AcceptButton != null);

                // Until such a window appears, the handler stays subscribed and checks again at
                // each idle.
                if (dialog != null)
                {
                    Application.Idle -= idle;

                    if (pstrFile != null)
                    {
                        // The one editable (DropDown style) combo box is taken as the file-name
                        // entry; Single throws when there is none or more than one.
                        All(dialog).OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = pstrFile;
                    }

                    dialog.AcceptButton.PerformClick();
                }
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// The order matches Fill's arguments and the array that Fields returns: URL, user,
        /// password, key.
        /// </summary>
        private static readonly string[] FieldNames = { "textBox_Url", "textBox_User", "textBox_Pwd", "textBox_WsKey" };

        /// <summary>
        /// pValues needs at least four entries; extra ones are ignored and fewer throw
        /// IndexOutOfRangeException.
        /// </summary>
        private static void Fill(MainForm pForm, params string[] pValues)
        {
            for (int i = 0; i < FieldNames.Length; i++)
            {
                Find<TextBox>(pForm, FieldNames[i]).Text = pValues[i];
            }
        }

        private static string[] Fields(MainForm pForm)
        {
            return FieldNames.Select(name => Find<TextBox>(pForm, name).Text).ToArray();
        }

        private static T Find<T>(Control pParent, string pstrName) where T : Control
        {
            // Searches all descendants, not only direct children; it throws unless exactly one
            // control has the name, or when that control is not a T.
            return (T)pParent.Controls.Find(pstrName, true).Single();
        }

        private static Control[] All(Control pParent)
        {
            // Depth-first and flattened, each control placed before its own children; All(form)
            // for a form with a panel holding a box gives panel, box.
            return pParent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child))).ToArray();
        }

        /// <summary>
        /// The newest file under temp: what the config or result pane shows.
        /// </summary>
        private static string LastResult()
        {
            // GetFiles throws when temp is missing, and Last throws when temp is empty.
            return File.ReadAllText(new DirectoryInfo(Program.GetAppPath() + "temp").GetFiles().OrderBy(file => file.LastWriteTimeUtc).Last().FullName);
        }

        /// <summary>
        /// Handles a folder or a file with the same call; File.Delete does not fail on a missing
        /// file.
        /// </summary>
        private static void Delete(string pstrPath)
        {
            string path = Program.GetAppPath() + pstrPath;

            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }

            File.Delete(path);
        }

        private static int FreePort()
        {
            // Port 0 lets the OS pick an unused port; once the listener stops, the port is closed,
            // which the closed-port tests rely on.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
