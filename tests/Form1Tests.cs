using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TennisSlot.Tests
{
    public class Form1Tests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Form1 form;

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
            {
                Set("scoreSave", true);
                form.Close();
                form.Dispose();
            }
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        Form1 Open(string xml = "<ScoreFile><Date>2025年1月2日</Date><Score>1234</Score></ScoreFile>")
        {
            File.WriteAllText("ScoreFile.xml", xml);
            form = new Form1();
            form.Show();
            return form;
        }

        static FieldInfo Field(string name) =>
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        object Get(string name) => Field(name).GetValue(form);
        void Set(string name, object value) => Field(name).SetValue(form, value);
        object Call(string name, params object[] args) =>
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        // 開いたモーダル画面を順に answers のボタンで閉じ、見た画面の文字を返します.
        static string[] Answer(Action action, params DialogResult[] answers)
        {
            var seen = new System.Collections.Generic.List<string>();
            Form last = null;
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && x != last);
                if (f == null || seen.Count == answers.Length) return;
                last = f;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(f.Text + ":" + (text != null ? text.GetValue(f) : string.Join(",", f.Controls.Cast<Control>().Select(c => c.Text))));
                DialogResult answer = answers[seen.Count - 1];
                f.Controls.OfType<Button>().First(b => b.DialogResult == answer || b.Text == answer.ToString()).PerformClick();
            };
            timer.Start();
            action();
            timer.Stop();
            return seen.ToArray();
        }

        [Fact]
        public void OpenGameShowsSavedDateAndScore()
        {
            Open();
            Assert.Equal("2025年1月2日", ((ToolStripTextBox)Get("DayToolStripTextBox")).Text);
            Assert.Equal("1234", ((ToolStripTextBox)Get("ScoreToolStripTextBox")).Text);
            Assert.Equal("1234", ((Label)Get("lblScore")).Text);
        }

        [Fact]
        public void ManualShipsBesideTheProgram()
        {
            string pdf = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "スロット付スカッシュ取扱説明書.pdf");
            Assert.Equal("%PDF", new string(File.ReadAllBytes(pdf).Take(4).Select(b => (char)b).ToArray()));
        }
    }
}
