/*
 * Drives the game window through reflection on its private fields and methods, checking drawing,
 * paddle and ball movement, collisions, jackpots, dialogs and score saving. Each test makes its
 * own temporary folder the current directory, so the ScoreFile.xml that Open writes is the one
 * Form1 reads and writes. Dispose closes the form with scoreSave set and deletes the folder. Modal
 * dialogs are answered by Answer, which clicks their buttons from a timer while the called code
 * waits inside the dialog. Tests run one at a time because they share the process-wide current
 * directory and the open-forms list.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TennisSlot.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets a fresh, randomly named folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Form1 form;

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            // Form1 and Open both use the relative name ScoreFile.xml, so the current directory
            // decides which file they see.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
            {
                // Marking the score as saved keeps Close from raising a save prompt that nothing
                // would answer.
                Set("scoreSave", true);
                form.Close();
                form.Dispose();
            }
            // Application.Exit が残した WM_QUIT を次のテストのダイヤログに渡さないように.
            Application.DoEvents();
            // Windows will not delete a folder that is the current directory, so step out of it
            // first.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The default file holds the date and the score 1234 that the display test reads back;
        /// other tests pass their own XML.
        /// </summary>
        void Open(string xml = "<ScoreFile><Date>2025年1月2日</Date><Score>1234</Score></ScoreFile>")
        {
            File.WriteAllText("ScoreFile.xml", xml);
            form = new Form1();
            form.Show();
        }

        /// <summary>
        /// GetField returns null for a misspelt name, so Get and Set then fail with
        /// NullReferenceException.
        /// </summary>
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
            // A Windows Forms timer ticks on the test thread, so it fires only while a modal loop
            // inside action pumps messages; if no dialog opens, the result is empty.
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // Picks the newest visible modal form, skipping the one just answered so a dialog
                // that is still closing is not clicked twice.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && x != last);
                if (f == null || seen.Count == answers.Length) return;
                last = f;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Dialogs with a private msgbox_text field report that text; others report all
                // their controls' captions joined by commas.
                seen.Add(f.Text + ":" + (text != null ? text.GetValue(f) : string.Join(",", f.Controls.Cast<Control>().Select(c => c.Text))));
                DialogResult answer = answers[seen.Count - 1];
                // A button matches by its DialogResult, or by a caption equal to the enum name,
                // such as OK.
                f.Controls.OfType<Button>().First(b => b.DialogResult == answer || b.Text == answer.ToString()).PerformClick();
            };
            timer.Start();
            action();
            timer.Stop();
            return seen.ToArray();
        }

        /// <summary>
        /// The form swaps in a new bitmap when it redraws, so fetch this again after every redraw.
        /// </summary>
        Bitmap Court() => (Bitmap)((PictureBox)Get("pictureImageBox")).Image;
        void Click(string item) => ((ToolStripMenuItem)Get(item)).PerformClick();
        void Mouse(MouseButtons button, string handler) => Call(handler, form, new MouseEventArgs(button, 1, 0, 0, 0));

        [Fact]
        public void OpenGameShowsSavedDateAndScoreAndDrawsTheCourt()
        {
            Open();
            Assert.Equal("2025年1月2日", ((ToolStripTextBox)Get("DayToolStripTextBox")).Text);
            Assert.Equal("1234", ((ToolStripTextBox)Get("ScoreToolStripTextBox")).Text);
            Assert.Equal("1234", ((Label)Get("lblScore")).Text);
            // ToArgb is compared because Color equality also compares names, and GetPixel returns
            // unnamed colours.
            Assert.Equal(Color.Red.ToArgb(), Court().GetPixel(410, 310).ToArgb());
            // The paddle row follows paddleY, so the sample point is read from the field.
            Assert.Equal(Color.DodgerBlue.ToArgb(), Court().GetPixel(420, (int)Get("paddleY") + 7).ToArgb());
            Assert.Equal(Color.Indigo.ToArgb(), Court().GetPixel(190, 70).ToArgb());
        }

        [Fact]
        public void MissingScoreFileWarnsAndEnds()
        {
            // Without Open the folder has no score file, so the constructor itself shows the
            // error, answered with OK.
            string[] seen = Answer(() => new Form1().Dispose(), DialogResult.OK);
            Assert.Equal("システムエラー:スコアファイルが見つかりません。", seen.Single());
        }

        [Fact]
        public void StartInAutoModeClearsScoreAndMovesTheBall()
        {
            Open();
            ((CheckBox)Get("autoCheckBox")).Checked = true;
            var start = (Button)Get("startButton");
            Bitmap first = Court();
            start.PerformClick();
            Assert.False(start.Enabled);
            Assert.Equal("0", ((Label)Get("lblScore")).Text);
            DateTime until = DateTime.Now.AddSeconds(3);
            while ((int)Get("ballY") == 300 && DateTime.Now < until) Application.DoEvents();
            Assert.NotEqual(300, Get("ballY"));
            // A disposed Bitmap throws ArgumentException on Width, showing that the first frame
            // was disposed when it was replaced.
            Assert.Throws<ArgumentException>(() => first.Width);
        }

        [Fact]
        public void ArrowKeysMoveThePaddleInsideTheWalls()
        {
            Open();
            // False means the arrow is not taken as dialog navigation, so it reaches the KeyDown
            // handler.
            Assert.False((bool)Call("ProcessDialogKey", Keys.Right));
            Call("Form1_KeyDown", form, new KeyEventArgs(Keys.Right));
            // One step from the start at 350 moves 20 to 370.
            Call("MovePaddle");
            Assert.Equal(370, Get("paddleX"));
            for (int i = 0; i < 60; i++) Call("MovePaddle");
            // Sixty steps of 20 reach the right limit, court width minus 150.
            Assert.Equal(((PictureBox)Get("pictureImageBox")).Width - 150, Get("paddleX"));
            Call("Form1_KeyUp", form, new KeyEventArgs(Keys.Right));
            Call("Form1_KeyDown", form, new KeyEventArgs(Keys.Left));
            for (int i = 0; i < 60; i++) Call("MovePaddle");
            // With Right released and Left held, the paddle stops at the left limit of 10.
            Assert.Equal(10, Get("paddleX"));
        }

        [Fact]
        public void MouseButtonsMoveThePaddleUntilReleased()
        {
            Open();
            // Left button: 350 becomes 330; after release MovePaddle leaves it there; the right
            // button then gives 350.
            Mouse(MouseButtons.Left, "PictureImageBox_MouseDown");
            Call("MovePaddle");
            Mouse(MouseButtons.Left, "PictureImageBox_MouseUp");
            Call("MovePaddle");
            Assert.Equal(330, Get("paddleX"));
            Mouse(MouseButtons.Right, "PictureImageBox_MouseDown");
            Call("MovePaddle");
            Assert.Equal(350, Get("paddleX"));
        }

        [Fact]
        public void AutoModePutsThePaddleUnderTheBallWhateverTheKeys()
        {
            Open();
            ((CheckBox)Get("autoCheckBox")).Checked = true;
            Set("ballX", 200);
            Set("leftKey", true);
            // Auto mode places paddleX 70 left of ballX, so 200 gives 130 even with leftKey set.
            Call("MovePaddle");
            Assert.Equal(130, Get("paddleX"));
            Set("ballX", 500);
            Mouse(MouseButtons.Left, "PictureImageBox_MouseDown");
            // No MovePaddle call follows, so in auto mode the mouse-down handler itself places the
            // paddle: 500 gives 430.
            Assert.Equal(430, Get("paddleX"));
        }

        [Fact]
        public void WallsTurnTheBallAndTheBottomLosesIt()
        {
            Open();
            var court = (PictureBox)Get("pictureImageBox");
            Set("ballX", 2); Set("ballY", 2); Set("ballDX", -5); Set("ballDY", -7);
            // From (2,2) moving (-5,-7) the ball would reach (-3,-5); it is clamped to (0,0) and
            // both directions flip.
            Call("MoveBall");
            Assert.Equal(new[] { 0, 0, 5, 7 }, new[] { (int)Get("ballX"), (int)Get("ballY"), (int)Get("ballDX"), (int)Get("ballDY") });
            Set("ballX", court.Width - 22);
            // Width-22 plus 5 passes the right limit of width minus 20, so x is clamped there and
            // ballDX flips to -5.
            Call("MoveBall");
            Assert.Equal(new[] { court.Width - 20, -5 }, new[] { (int)Get("ballX"), (int)Get("ballDX") });
            Set("ballY", court.Height);
            // At the bottom the ball is lost: the count shows 9, and the ball restarts at mid
            // width, 40 above mid height, falling straight down at 7.
            Call("MoveBall");
            Assert.Equal("9", ((Label)Get("ballCountLabel")).Text);
            Assert.Equal(new[] { court.Width / 2, court.Height / 2 - 40, 0, 7 }, new[] { (int)Get("ballX"), (int)Get("ballY"), (int)Get("ballDX"), (int)Get("ballDY") });
        }

        [Fact]
        public void PaddleSendsTheBallUpAtAnAngleByWhereItHits()
        {
            Open();
            // Repeated because the new ballDX has a random part; only its set or range is fixed.
            for (int i = 0; i < 20; i++)
            {
                Set("ballX", 410); Set("ballY", (int)Get("paddleY") - 5); Set("ballDY", 7);
                Call("CheckCollision");
                Assert.Equal(-7, Get("ballDY"));
                Assert.Contains((int)Get("ballDX"), new[] { -3, -1, 1, 3 });
                // ballDY is already -7 here and stays -7, so a paddle hit sends the ball up
                // instead of flipping the sign; a hit further right, at 450, gives 4 to 6.
                Set("ballX", 450);
                Call("CheckCollision");
                Assert.Equal(-7, Get("ballDY"));
                Assert.InRange((int)Get("ballDX"), 4, 6);
            }
        }

        [Fact]
        public void ReelHitCountsUpWrapsAndTurnsTheBall()
        {
            Open();
            Set("num1", 9); Set("num2", 1); Set("num3", 2);
            Set("ballX", 220); Set("ballY", 150); Set("ballDY", -7);
            // Going up at (220,150), the ball hits the reel for num1, which counts up from 9 and
            // wraps to 0, and the ball turns down.
            Call("CheckCollision");
            Assert.Equal(0, Get("num1"));
            Assert.Equal(7, Get("ballDY"));
        }

        [Fact]
        public void JackpotPaysBySymbolAndDealsNewReels()
        {
            Open();
            // Pairs of symbol and bonus: three 7s pay 2000, down to three 4s paying 100.
            int[] pay = { 7, 2000, 0, 1500, 1, 1000, 2, 800, 9, 500, 3, 300, 8, 200, 4, 100 };
            for (int i = 0; i < pay.Length; i += 2)
            {
                int before = (int)Get("score");
                Set("num1", pay[i]); Set("num2", pay[i]); Set("num3", pay[i]);
                Assert.Single(Answer(() => Call("CheckJackPot"), DialogResult.OK));
                Assert.Equal("＋" + pay[i + 1], ((Form3)Get("jackpotForm")).bonusLabel.Text);
                // The score carries over between rounds: starting from 1234, it ends at 7634 after
                // all eight.
                Assert.Equal(before + pay[i + 1], Get("score"));
                Assert.Equal(Get("score").ToString(), ((Label)Get("lblScore")).Text);
                // The new reels are three different symbols, so they never form another set of
                // three at once.
                Assert.Equal(3, new[] { Get("num1"), Get("num2"), Get("num3") }.Distinct().Count());
            }
        }

        [Fact]
        public void LastLostBallOffersReplayOrEnds()
        {
            Open();
            var start = (Button)Get("startButton");
            start.Enabled = false;
            Set("ballCount", 1); Set("ballY", 1000);
            // Losing the last ball shows the game-over dialog; Yes resets the count to 10 and
            // enables Start again.
            Assert.StartsWith("ゲームオーバー:", Answer(() => Call("MoveBall"), DialogResult.Yes).Single());
            Assert.Equal("10", ((Label)Get("ballCountLabel")).Text);
            Assert.True(start.Enabled);
            // With scoreSave set, answering No closes the window without a save prompt.
            Set("ballCount", 1); Set("ballY", 1000); Set("scoreSave", true);
            Answer(() => Call("MoveBall"), DialogResult.No);
            Assert.False(form.Visible);
        }

        [Fact]
        public void FullScoreYesClearsScoreAndBalls()
        {
            Open();
            Set("score", 999900); Set("ballCount", 3);
            Set("num1", 7); Set("num2", 7); Set("num3", 7);
            // Adding 2000 to 999900 for three 7s opens the congratulations dialog before the
            // jackpot dialog; Yes resets the score to 0 and the balls to 10.
            string[] seen = Answer(() => Call("CheckJackPot"), DialogResult.Yes, DialogResult.OK);
            Assert.StartsWith("コングラチュレーション:", seen[0]);
            Assert.Equal(0, Get("score"));
            Assert.Equal(10, Get("ballCount"));
        }

        [Fact]
        public void SamePathIsNudgedAfter300Ticks()
        {
            Open();
            Set("ballDX", 0); Set("ballDY", 0); Set("lastPosition", new Point(400, 300));
            // With zero velocity the ball stays put, so 300 calls leave ballDX at 0.
            for (int i = 0; i < 300; i++) Call("AvoidSamePath");
            Assert.Equal(0, Get("ballDX"));
            // The 301st call is the first to nudge ballDX and ballDY, both to non-zero values.
            Call("AvoidSamePath");
            Assert.NotEqual(0, Get("ballDX"));
            Assert.NotEqual(0, Get("ballDY"));
        }

        [Fact]
        public void ReelLookFollowsTheMenu()
        {
            Open();
            Click("スロット絵ToolStripMenuItem");
            Color chara = Court().GetPixel(190, 70);
            Click("スイーツToolStripMenuItem");
            Color sweets = Court().GetPixel(190, 70);
            Click("セグToolStripMenuItem");
            Assert.Equal(Color.Indigo.ToArgb(), Court().GetPixel(190, 70).ToArgb());
            // The mask drops alpha so only RGB is compared.
            Assert.Equal(new[] { 0xFFFFFF, 0xFFB6C1 }, new[] { chara.ToArgb() & 0xFFFFFF, sweets.ToArgb() & 0xFFFFFF });
        }

        [Fact]
        public void PaddleWidthListSetsTheWidth()
        {
            Open();
            var list = (ToolStripComboBox)Get("パドルToolStripComboBox");
            for (int i = 0; i <= 8; i++)
            {
                list.SelectedIndex = i;
                // Index i gives a width of 140 - 15i: 140 at 0, down to 20 at 8.
                Assert.Equal(140 - 15 * i, Get("paddleW"));
            }
        }

        [Fact]
        public void BackgroundTilesFloorOrGrass()
        {
            Open();
            Func<int> tile = () => ((Bitmap)((PictureBox)Get("pictureImageBox")).BackgroundImage).GetPixel(100, 300).ToArgb() & 0xFFFFFF;
            Click("芝生ToolStripMenuItem");
            Assert.Equal(0x7CCD7C, tile());
            Click("床ToolStripMenuItem");
            Assert.Equal(0xDEB887, tile());
        }

        [Fact]
        public void SaveScoreWritesTodayAndScoreAndKeepsTheRest()
        {
            // Two Date elements and an extra Note show that saving edits existing elements in
            // place.
            Open("<ScoreFile><Date>x</Date><Date>y</Date><Score>1</Score><Note>keep</Note></ScoreFile>");
            Set("score", 4321);
            Click("スコア保存ToolStripMenuItem");
            XElement file = XElement.Load("ScoreFile.xml");
            DateTime now = DateTime.Now;
            // Every Date gets today's date as year年month月day日, without zero padding.
            Assert.Equal(new[] { now.Year + "年" + now.Month + "月" + now.Day + "日", now.Year + "年" + now.Month + "月" + now.Day + "日" }, file.Elements("Date").Select(d => d.Value));
            Assert.Equal("4321", file.Element("Score").Value);
            Assert.Equal("keep", file.Element("Note").Value);
        }

        [Fact]
        public void QuitAsksAndNoClosesWithoutSaving()
        {
            Open();
            Set("score", 99);
            // Quit asks whether to save; No closes the window and leaves the file at 1234.
            Assert.Equal("インフォメーション:スコアを保存しますか？", Answer(() => Click("終了ToolStripMenuItem"), DialogResult.No).Single());
            Assert.False(form.Visible);
            Assert.Equal("1234", XElement.Load("ScoreFile.xml").Element("Score").Value);
        }

        [Fact]
        public void CloseAsksOnlyWhileUnsavedAndYesSaves()
        {
            Open();
            Set("score", 77);
            // An unsaved score makes Close ask once; Yes writes 77.
            Assert.Single(Answer(() => form.Close(), DialogResult.Yes));
            Assert.Equal("77", XElement.Load("ScoreFile.xml").Element("Score").Value);
            Open();
            Call("SaveXml");
            // After SaveXml nothing is unsaved, so Close shows no dialog and Answer returns empty.
            Assert.Empty(Answer(() => form.Close(), DialogResult.Yes));
        }

        [Fact]
        public void VersionShowsNameAndVersion()
        {
            Open();
            string seen = Answer(() => Click("バージョン情報ToolStripMenuItem"), DialogResult.OK).Single();
            Assert.Contains("スロット付スカッシュ", seen);
            Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), seen);
        }

        [Fact]
        public void SecondCopyClosesAtOnce()
        {
            File.WriteAllText("ScoreFile.xml", "<ScoreFile><Date>d</Date><Score>0</Score></ScoreFile>");
            // A Mutex is owned per thread, so while this thread holds it, a Form1 on another
            // thread finds it taken.
            var mutex = new Mutex(false, "TennisSlot");
            Assert.True(mutex.WaitOne(0));
            bool visible = true;
            var second = new Thread(() =>
            {
                var copy = new Form1();
                // Set so the copy closes itself without stopping at a save prompt.
                Field("scoreSave").SetValue(copy, true);
                copy.Show();
                visible = copy.Visible;
                copy.Dispose();
            });
            second.Start();
            second.Join();
            // Released on the thread that acquired it, as Mutex requires.
            mutex.ReleaseMutex();
            Assert.False(visible);
        }

        [Fact]
        public void ManualShipsBesideTheProgram()
        {
            // CodeBase is a file URI; LocalPath turns it into the path of the built assembly's
            // folder.
            string pdf = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "スロット付スカッシュ取扱説明書.pdf");
            // A PDF file starts with the bytes %PDF.
            Assert.Equal("%PDF", new string(File.ReadAllBytes(pdf).Take(4).Select(b => (char)b).ToArray()));
        }
    }
}
