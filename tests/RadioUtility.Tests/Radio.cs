using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// A RadioUtility window driven as a user drives it, connected to the board stand-in that
// stubs/board.sh starts around the test run; the board's printed lines are read from its log.
public sealed class Radio : IDisposable
{
    public readonly RadioUtility Form = new RadioUtility();
    // Captions and texts of the message boxes closed by the timer below.
    public readonly List<string> Messages = new List<string>();
    static readonly string board = Environment.GetEnvironmentVariable("MKW01_BOARD");
    readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
    int mark;

    public Radio(bool connect = true)
    {
        if (board == null)
            throw new InvalidOperationException("run the tests through stubs/board.sh");
        closer.Tick += closeMessageBoxes;
        closer.Start();
        Form.Show();
        Pump(50);
        mark = Log().Length;
        if (connect)
        {
            Get<ToolStripButton>("connectbtn").PerformClick();
            Sent();
        }
    }

    public T Get<T>(string name) => (T)Field(Form, name);

    public static object Field(object owner, string name) =>
        owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

    public object Call(string name, params object[] args) =>
        typeof(RadioUtility).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);

    public void Click(string name)
    {
        object control = Field(Form, name);
        control.GetType().GetMethod("PerformClick").Invoke(control, null);
    }

    public void Set(string name, decimal value) => Get<NumericUpDown>(name).Value = value;

    public string Text(string name) => Get<Control>(name).Text;

    // The lines the board printed since the last call: a last command (code 255) marks the end.
    public string[] Sent()
    {
        Call("sendNUD_Value", (byte)255, (byte)0, (byte)0, (byte)0, (byte)0);
        string[] lines = null;
        Until(() => (lines = Log().Skip(mark).ToArray()).Contains("code 255: 00 00 00 00"));
        lines = lines.TakeWhile(l => l != "code 255: 00 00 00 00").ToArray();
        mark += lines.Length + 1;
        return lines;
    }

    // The last line sent with the given code, such as "code 17: 00 E7 76 86".
    public string Last(int code) => Sent().LastOrDefault(l => l.StartsWith("code " + code + ":"));

    // Types a line into the board's standard input.
    public static void Type(string line)
    {
        using (var input = new StreamWriter(new FileStream(board + "/in", FileMode.Open, FileAccess.Write)))
            input.WriteLine(line);
    }

    static string[] Log()
    {
        using (var reader = new StreamReader(new FileStream(board + "/board.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    // Runs the window's messages for the given time.
    public static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        do
        {
            Application.DoEvents();
            Thread.Sleep(10);
        } while (DateTime.Now < end);
    }

    // Runs the window's messages until the condition holds, five seconds at most.
    public static bool Until(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(5);
        while (!condition() && DateTime.Now < end)
            Pump(20);
        return condition();
    }

    void closeMessageBoxes(object sender, EventArgs e)
    {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
            Messages.Add(box.Text + ": " + Field(box, "msgbox_text"));
            box.Close();
        }
    }

    public void Dispose()
    {
        if (Get<NavajoSerialPort>("portSerial").comPort.IsOpen)
            Get<ToolStripButton>("connectbtn").PerformClick();
        closer.Dispose();
        Form.Close();
        Form.Dispose();
    }
}
