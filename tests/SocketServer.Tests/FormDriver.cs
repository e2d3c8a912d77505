using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace SocketServer.Tests
{
    // All Windows Forms work runs on one thread, as in the program.
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<FormDriver> body, bool firstStart = true)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        if (firstStart) FormDriver.DeleteFiles();
                        using (FormDriver driver = new FormDriver()) body(driver);
                    }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    // The form as Program.Main builds it, shown, with each message box (or other modal dialog) it meets answered and noted.
    sealed class FormDriver : IDisposable
    {
        public static readonly string[] Files = { "TESettings1\\TESettings1.xml", "TERecipients1\\TERecipients1.xml", "TECreateMsg1.xml", "TELogFile1.xml", "TEemail1\\TEemail1.txt" };
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public readonly lblStatus2 Form;
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        public static string FilePath(string name)
        {
            return Application.StartupPath + "\\" + name;
        }

        public static void DeleteFiles()
        {
            foreach (string name in Files) File.Delete(FilePath(name));
        }

        public FormDriver()
        {
            closer.Interval = 20;
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(box.Text + "|" + (text == null ? null : text.GetValue(box)));
                    box.DialogResult = Answer;
                }
            };
            closer.Start();
            Form = new lblStatus2();
            Form.Show();
            Pump(100);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(lblStatus2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(lblStatus2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public DataGridView Grid(string name)
        {
            return Get<DataGridView>(name);
        }

        // A user's click: the button raises its Click event, as the designer wired it.
        public void Click(string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(button), new object[] { EventArgs.Empty });
        }

        public bool Said(string words)
        {
            return Messages.Any(m => m.Contains(words));
        }

        public void Pump(int ms, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // Edits rows of the Settings tab (category, type, value; Yes and No go in the Yes/No column), then Save and Apply.
        public void Settings(params string[] categoryTypeValue)
        {
            DataGridView grid = Grid("dgvSettings1");
            for (int i = 0; i < categoryTypeValue.Length; i += 3)
            {
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[0].Value, categoryTypeValue[i]) && Equals(r.Cells[1].Value, categoryTypeValue[i + 1]));
                string value = categoryTypeValue[i + 2];
                row.Cells[value == "Yes" || value == "No" ? 2 : 3].Value = value;
            }
            Click("cmdSaveXML1");
            Click("cmdApplySettings1");
        }

        // Recipients tab: signs typed into the grid, then Save Changes.
        public void Signs(params string[] descriptionIpGroupsPort)
        {
            DataGridView grid = Grid("dgvRecipient1");
            for (int i = 0; i < descriptionIpGroupsPort.Length; i += 4)
            {
                grid.Rows.Add(descriptionIpGroupsPort[i], descriptionIpGroupsPort[i + 1], descriptionIpGroupsPort[i + 2], descriptionIpGroupsPort[i + 3]);
            }
            Click("cmdSaveChanges1");
        }

        public List<string> Column(string grid, int column)
        {
            return Grid(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells[column].Value != null).Select(r => r.Cells[column].Value.ToString()).ToList();
        }

        public void Dispose()
        {
            closer.Stop();
            Form.Dispose();
            Pump(50);
            closer.Dispose();
        }
    }

    // A device on 127.0.0.1: sends its reply to whoever connects and keeps what each connection sent.
    sealed class Device : IDisposable
    {
        readonly TcpListener listener;
        readonly byte[] reply;
        public readonly List<byte[]> Received = new List<byte[]>();

        public Device(int port, string reply = null)
        {
            this.reply = reply == null ? null : reply.Select(c => (byte)c).ToArray();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Count
        {
            get { lock (Received) return Received.Count; }
        }

        public static string Latin1(byte[] bytes)
        {
            return new string(bytes.Select(b => (char)b).ToArray());
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Talk(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        void Talk(TcpClient client)
        {
            MemoryStream got = new MemoryStream();
            try
            {
                NetworkStream stream = client.GetStream();
                if (reply != null) stream.Write(reply, 0, reply.Length);
                byte[] buffer = new byte[4096];
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0) got.Write(buffer, 0, n);
            }
            catch (Exception) { }
            client.Close();
            lock (Received) Received.Add(got.ToArray());
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
