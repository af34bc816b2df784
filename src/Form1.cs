/*
 * Runs a squash-style paddle game in which a bouncing ball spins three slot digits, and three
 * equal digits pay a bonus. A 10 ms timer calls GameLoop, which moves the paddle from keys, mouse
 * buttons or auto mode, moves and bounces the ball, tests paddle and slot hits, breaks up stalled
 * paths and draws a fresh frame bitmap over a tiled background drawn separately. A slot hit
 * advances one digit and calls CheckJackPot, which adds the bonus, pauses the timer for a modal
 * dialog, resets the ball and deals new digits. Losing all ten balls, or passing the score limit,
 * opens the shared replay dialog. The score and its date are read from ScoreFile.xml when the form
 * is built and are written back by SaveXml, from the menu or on closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Diagnostics;
using System.Linq;

namespace TennisSlot
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Drives the whole game: each Tick calls GameLoop. The timer is started only by
        /// StartButton_Click or after a jackpot, and it is stopped on game over, on full score and
        /// while the jackpot dialog is open.
        /// </summary>
        Timer gameTimer = new Timer();
        /// <summary>
        /// Shared source for the starting digits, the paddle bounce jitter, the jackpot reshuffle
        /// and the stall nudges.
        /// </summary>
        Random rnd = new Random();

        // ボール
        int ballX = 400, ballY = 300, ballSize = 20;
        /// <summary>
        /// Velocity in pixels per timer tick; the sign gives the direction, and walls, paddle and
        /// slots flip or replace these values.
        /// </summary>
        int ballDX = 5, ballDY = 7;

        /// <summary>
        /// Balls left; MoveBall decrements it when the ball drops past the bottom edge, and
        /// ResetBall treats zero as game over.
        /// </summary>
        int ballCount = 10;

        // パドル
        int paddleX = 350;
        /// <summary>
        /// Set in Form1_Load to 50 pixels above the bottom of the picture box, so 550 for the
        /// 600-pixel-high box.
        /// </summary>
        int paddleY;
        /// <summary>
        /// paddleW is changed by the paddle-width combo box, between 140 and 20.
        /// </summary>
        int paddleW = 140, paddleH = 15;

        //スロットパネルの表示デザイン選択
        int selectPanel = 0;

        //背景を変更するか
        bool backFloor = false;

        /// <summary>
        /// Held-key flags set by KeyDown and cleared by KeyUp, so the paddle keeps moving for as
        /// long as an arrow key stays pressed.
        /// </summary>
        bool leftKey, rightKey;
        /// <summary>
        /// Mouse-button flags: a held left button moves the paddle left and a held right button
        /// moves it right.
        /// </summary>
        bool mouseLeft, mouseRight;

        // スロット
        Rectangle slot1, slot2, slot3;
        /// <summary>
        /// Digits shown in the three slots, kept within 0 to 9 by CheckSlot. They are passed by
        /// ref, so CheckSlot updates the field itself before CheckJackPot reads it.
        /// </summary>
        int num1, num2, num3;

        // 軌道制御
        Point lastPosition;
        /// <summary>
        /// Counts consecutive ticks in which the ball barely moved; see AvoidSamePath.
        /// </summary>
        int samePathCounter = 0;

        //スコア
        int score = 0;

        //スコアセーブ
        bool scoreSave = false;

        //重複チェック
        System.Threading.Mutex mutex;

        //ゲームオーバーダイヤログ
        Form2 gameOverForm = new Form2();

        //ジャックポットダイヤログ
        Form3 jackpotForm = new Form3();


        /// <summary>
        /// Builds the controls, then restores the last saved date and score from ScoreFile.xml in
        /// the working folder before the form is shown.
        /// </summary>
        public Form1()
        {
            // InitializeComponent must run first because the code below writes into the menu text
            // boxes and the score label that it creates.
            InitializeComponent();

            //I/O例外処理：
            //存在しないファイルの場合メッセージボックスを表示してシステム終了します。
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            // This first load only checks that the file can be opened; XElement.Load below reads
            // it again for the data.
            try
            {
                // Only IOException and its subclasses, such as FileNotFoundException for a missing
                // file, are caught here.
                doc.Load("ScoreFile.xml");
            }

            catch (System.IO.IOException)
            {
                MessageBox.Show("スコアファイルが見つかりません。", "システムエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Application.Exit requests shutdown, and return leaves the constructor early, so
                // the score fields keep their defaults.
                Application.Exit();
                return;
            }

            // ロードメソッドでスコアファイを読み込みます（XLinqデモ）
            XElement el = XElement.Load("ScoreFile.xml");

            // スコアファイルのデータ参照
            foreach (XElement node in el.Elements("Date"))
            {
                // If the file holds several Date elements, the last one wins.
                DayToolStripTextBox.Text = node.Value;
            }

            // スコアファイルのデータ参照
            foreach (XElement node in el.Elements("Score"))
            {
                // The stored score is shown in the menu bar whatever the mode.
                ScoreToolStripTextBox.Text = node.Value;
                //オートモードでない場合.
                if (!autoCheckBox.Checked)
                {
                    // The designer leaves autoCheckBox unchecked, so this branch runs at start-up;
                    // Int32.Parse throws FormatException if the stored text is not an integer.
                    score = Int32.Parse(node.Value);
                    lblScore.Text = score.ToString();
                }
            }

            // キーイベントをプロパティから制御するやり方.
            // キー応答を威力させるのと「パドル」を動かすのに使用します
            KeyPreview = true;
        }






        // ==============================
        // 初期化
        // ==============================

        private void Form1_Load(object sender, EventArgs e)
        {
            //二重起動を防ぎます。
            mutex = new System.Threading.Mutex(false, "TennisSlot");
            // A zero timeout makes WaitOne return at once; false means another running copy owns
            // the named mutex.
            if (mutex.WaitOne(0, false) == false)
            {
                //すでに起動していると終了します。
                Close();
            }

            //画像の描き込み用のビットマップ.
            Bitmap bmp = new Bitmap(pictureImageBox.Width, pictureImageBox.Height);
            // This first bitmap is replaced by DrawGame at the end of this method, which disposes
            // it.
            pictureImageBox.Image = bmp;

            // Draws the tiled floor and the pink walls into BackgroundImage once; later redraws
            // happen only when the floor or grass menu item changes.
            DrawBack();

            // パドル位置
            paddleY = pictureImageBox.Height - 50;

            // スロットゾーン
            slot1 = new Rectangle(180, 60, 100, 100);
            // The three 100-pixel squares sit 60 pixels below the top with 70-pixel gaps between
            // them: slot1 ends at x 280 and slot2 starts at 350.
            slot2 = new Rectangle(350, 60, 100, 100);
            slot3 = new Rectangle(520, 60, 100, 100);

            // 10桁からランダム配置
            int[] nums = Enumerable.Range(0, 9)
                                    .OrderBy(_ => rnd.Next())
                                    .Take(3)
                                    .ToArray();
            // Enumerable.Range(0, 9) yields 0 through 8, and shuffling then taking three gives
            // three different starting digits, so a game never opens on a jackpot.
            num1 = nums[0];
            num2 = nums[1];
            num3 = nums[2];

            {//OSに依存する時間の記述.
                // Interval is in milliseconds; the timer is only configured here, not started.
                gameTimer.Interval = 10;
                // A Windows Forms timer raises Tick on the UI thread, so GameLoop can touch
                // controls directly.
                gameTimer.Tick += GameLoop;
            }

            // Draws the first frame so that slots, ball and paddle are visible before the start
            // button is pressed.
            DrawGame();

            this.Focus();   //フォーカスをForm1にセットするため
        }
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Holding an arrow raises repeated KeyDown events, and the flag simply stays true
            // until KeyUp.
            if (e.KeyCode == Keys.Left) leftKey = true;
            if (e.KeyCode == Keys.Right) rightKey = true;
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left) leftKey = false;
            if (e.KeyCode == Keys.Right) rightKey = false;
        }

        //左右キーはフォーカス移動に使わずForm1_KeyDownへ渡します.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning false tells WinForms that the key was not handled as a dialog key, so Left
            // and Right do not move focus between controls and arrive at Form1_KeyDown instead.
            if (keyData == Keys.Left || keyData == Keys.Right) return false;
            return base.ProcessDialogKey(keyData);
        }

        // ==============================
        // GameLoop
        // ==============================
        private void GameLoop(object sender, EventArgs e)
        {
            // The paddle moves first, then the ball, so the collision test sees both new positions
            // before the frame is drawn.
            MovePaddle();
            MoveBall();
            CheckCollision();
            AvoidSamePath();
            DrawGame();

            this.Focus();   //フォーカスをForm1にセットするため
        }

        // ==============================
        // パドル移動 (マウスはドラッグではなくクリックで移動する仕様)
        // ==============================
        void MovePaddle()
        {
            // Keyboard and mouse flags feed the same step, so holding both directions at once
            // cancels out: -20, then +20.
            int paddleSpeed = 20;

            //AUTOモードの場合は制限はありません.
            if (autoCheckBox.Checked)
            {
                // Auto mode puts the paddle centre at ballX, the ball's left edge. With ballX 400
                // and paddleW 140, paddleX is 330 and the centre is 400; the ball centre is 410,
                // so the bounce offset becomes 10 / 8 = 1.
                paddleX = ballX - paddleW / 2;
            }
            else
            {   //通常モードの場合
                if (leftKey || mouseLeft) paddleX -= paddleSpeed;
                if (rightKey || mouseRight) paddleX += paddleSpeed;
            }

            //左右の壁の移動制限.
            if (paddleX < 10) paddleX = 10;
            // The clamp keeps a 10-pixel margin for the side walls; with the 800-pixel box and
            // paddleW 140, paddleX stays between 10 and 650.
            if (paddleX + paddleW > pictureImageBox.Width - 10)
                paddleX = pictureImageBox.Width - paddleW - 10;
        }

        // ==============================
        // ボール移動
        // ==============================
        void MoveBall()
        {
            // The position moves by the full velocity before any wall test and is then pulled back
            // onto the wall, so the ball is never drawn past the left, right or top edge.
            ballX += ballDX;
            ballY += ballDY;

            //左壁の衝突のとき
            if (ballX <= 0)
            {
                ballX = 0;
                ballDX *= -1;
            }

            //右壁の衝突のとき
            if (ballX + ballSize >= pictureImageBox.Width)
            {
                // With the 800-pixel box and the 20-pixel ball, the ball's right edge is held at
                // 800, so ballX becomes 780.
                ballX = pictureImageBox.Width - ballSize;
                ballDX *= -1;
            }

            //上壁の衝突のとき
            if (ballY <= 0)
            {
                ballY = 0;
                ballDY *= -1;
            }

            // 記録されているボールの
            if (ballY > pictureImageBox.Height)
            {
                //ボールのカウントを１つ減らしてリセットします.
                ballCount--;
                // A ball is lost only when its top passes below the box height of 600; the paddle
                // at y 550 is the last chance to return it.
                ResetBall();
            }
        }

        /// <summary>
        /// Puts the ball above centre, at (400, 260) in the 800 by 600 box, with no horizontal
        /// speed, so it drops straight down at 7 pixels per tick toward the paddle, which moves
        /// back to x 350. CheckJackPot also calls this without changing the count.
        /// </summary>
        void ResetBall()
        {
            // The label is refreshed here rather than in MoveBall, so it updates after both lost
            // balls and jackpots.
            ballCountLabel.Text = ballCount.ToString();
            ballX = pictureImageBox.Width / 2;
            ballY = pictureImageBox.Height / 2 - 40;  //コントローラパネルに切れないように上部に移動しておく.
            ballDX = 0;
            ballDY = 7;

            paddleX = 350;

            // With no balls left the timer stops, and the shared Form2 dialog asks whether to
            // replay.
            if (ballCount == 0)
            {
                gameTimer.Stop();

                //ゲームオーバーです。
                gameOverForm.messageBox.ForeColor = Color.IndianRed;
                gameOverForm.Text = "ゲームオーバー";
                gameOverForm.messageBox.Text = "手持ちのボールが無くなりました" + "\r\n" + "最初からリプレイしますか？";
                DialogResult result = gameOverForm.ShowDialog();

                // A Yes result restores ten balls and re-enables the start button; the timer stays
                // stopped until that button is pressed.
                if (result == DialogResult.Yes)
                {
                    ballCount = 10;
                    ballCountLabel.Text = ballCount.ToString();
                    startButton.Enabled = true;
                }
                if (result == DialogResult.No)
                {
                    Application.Exit();
                }
            }
        }

        // ==============================
        // 当たり判定
        // ==============================  
        void CheckCollision()
        {
            // Hit tests use the ball's bounding square, not its drawn circle, so a corner of the
            // square can register a touch.
            Rectangle ballRect =
                new Rectangle(ballX, ballY, ballSize, ballSize);

            Rectangle paddleRect =
                new Rectangle(paddleX, paddleY, paddleW, paddleH);

            //パドルの衝突のとき
            if (ballRect.IntersectsWith(paddleRect))
            {
                // Forcing ballDY negative, rather than flipping it, keeps the ball heading up even
                // if it still overlaps the paddle on the next tick.
                ballDY = -Math.Abs(ballDY);
                //horizontalPos　パドルの水平位置を取得する仕組み.
                int horizontalPos = (ballX + ballSize / 2) - (paddleX + paddleW / 2);
                // Integer division truncates toward zero. A ball centred 10 pixels left of the
                // paddle centre gives -10 / 8 = -1, and one hitting 70 pixels out gives -8, so
                // hits farther from the centre leave at steeper angles.
                ballDX = horizontalPos / 8; //入射角を変更して楽しさを倍増
                // rnd.Next(-1, 2) returns -1, 0 or 1, because the upper bound is exclusive.
                ballDX = ballDX + rnd.Next(-1, 2);  //軌道にブレを加える.
                // A zero result would send the ball straight up and down, so it is replaced with 3
                // or -3 at even odds.
                if (ballDX == 0) ballDX = rnd.Next(2) == 0 ? -3 : 3; //最低軌道倍率の補給.
            }

            // スロット各列に当たり判定
            CheckSlot(ref num1, slot1, ballRect);
            CheckSlot(ref num2, slot2, ballRect);
            CheckSlot(ref num3, slot3, ballRect);
        }

        // ==============================
        // スロット当たり判定
        // ==============================
        void CheckSlot(ref int value, Rectangle slot, Rectangle ballRect)
        {
            // Each tick in which the ball overlaps the slot counts as a hit. The digit goes up by
            // one and wraps from 9 to 0, so 4 becomes 5 and 9 becomes 0.
            if (ballRect.IntersectsWith(slot))
            {
                value++;
                if (value > 9)
                {
                    value = 0;
                }
                // Reversing ballDY sends the ball back vertically the way it came, from whichever
                // side it struck.
                ballDY *= -1;

                // ここでジャックポット判定
                CheckJackPot();
            }
        }

        // ==============================
        // ジャックポット判定
        // ==============================
        void CheckJackPot()
        {
            // A win needs all three digits equal after the hit. Digits 4, 5 and 6 keep the base
            // 100; the others pay 7: 2000, 0: 1500, 1: 1000, 2: 800, 9: 500, 3: 300, 8: 200. Each
            // test checks a different value, so at most one replaces the base.
            if (num1 == num2 && num2 == num3)
            {
                int bonus = 100;
                if (num1 == 7)
                {
                    bonus = 2000;
                }

                if (num1 == 0)
                {
                    bonus = 1500;
                }

                if (num1 == 1)
                {
                    bonus = 1000;
                }

                if (num1 == 2)
                {
                    bonus = 800;
                }

                if (num1 == 3)
                {
                    bonus = 300;
                }

                if (num1 == 8)
                {
                    bonus = 200;
                }

                if (num1 == 9)
                {
                    bonus = 500;
                }

                score += bonus;
                // New points mark the score unsaved, so closing the window asks again whether to
                // save.
                scoreSave = false;


                // The limit is tested after the bonus is added: 999000 plus 2000 for sevens gives
                // 1001000, which is over 999950 and opens the full-score dialog.
                if (score > 999950)
                {
                    gameTimer.Stop();

                    //ゲームクリアです。
                    gameOverForm.Text = "コングラチュレーション";
                    gameOverForm.messageBox.ForeColor = System.Drawing.Color.Blue;
                    gameOverForm.messageBox.Text = "フルスコアになりました" + "\r\n" + "最初からリプレイしますか？";
                    DialogResult result = gameOverForm.ShowDialog();
                    // Yes zeroes the score and restores ten balls and the start button; the ball
                    // count label is redrawn by ResetBall further down.
                    if (result == DialogResult.Yes)
                    {
                        ballCount = 10;
                        score = 0;
                        startButton.Enabled = true;
                    }
                    if (result == DialogResult.No)
                    {
                        //ゲームオーバーです。
                    }
                }

                ballDX = ballDX + rnd.Next(-3, 4);
                ballDY = ballDY + rnd.Next(-3, 4);


                // Shows the new score, or 0 after a full-score replay.
                lblScore.Text = score.ToString();

                // The slots are redrawn into the current frame and refreshed, so the three
                // matching digits stay on screen behind the modal jackpot dialog.
                DrawSlot(slot1, num1);
                DrawSlot(slot2, num2);
                DrawSlot(slot3, num3);

                // 描き込み用のビットマップクラスのメソッドを使用.
                pictureImageBox.Refresh();

                //ジャックポット！
                gameTimer.Stop();

                if (selectPanel == 0)
                {
                    // In seven-segment mode the dialog shows the bitmap that DrawDigitalNumber
                    // just built for num1; num1 still holds the winning digit because new digits
                    // are dealt only later.
                    DrawDigitalNumber(num1);
                    jackpotForm.numLabel.Image = digitPictureBox.Image;
                }

                if (selectPanel == 1)
                {
                    // The digit is used directly as the index into the ten-image list, 0 to 9.
                    jackpotForm.numLabel.Image = charaImageList.Images[num1];
                }

                if (selectPanel == 2)
                {
                    jackpotForm.numLabel.Image = sweetsImageList.Images[num1];
                }

                // The bonus is shown after a full-width plus sign, such as ＋2000 for sevens.
                jackpotForm.bonusLabel.Text = "＋" + bonus.ToString();
                // ShowDialog blocks here until the jackpot dialog closes; the timer is already
                // stopped, so the ball does not move in the meantime.
                jackpotForm.ShowDialog();

                // ResetBall runs before the timer restarts, so play resumes from the centre with
                // the ball count shown. A jackpot does not use up a ball. After full score's はい,
                // the timer waits for the start button.
                ResetBall();

                // A disabled start button means a game is in progress.
                if (!startButton.Enabled)
                    gameTimer.Start();

                //新しいスロットのセットアップ.
                int[] nums = Enumerable.Range(0, 9)
                                        .OrderBy(_ => rnd.Next())
                                        .Take(3)
                                        .ToArray();
                // The same shuffle as in Form1_Load gives three different digits from 0 to 8, so
                // the next round cannot start on a jackpot.
                num1 = nums[0];
                num2 = nums[1];
                num3 = nums[2];

                //ジャックポットで、軌道に幅を出す.
                if (ballDX > 0)
                {
                    // Each branch moves the speed one pixel per tick farther from zero.
                    ballDX = ballDX + 1;
                }
                else
                {
                    // ResetBall has just set ballDX to 0, so this else branch is the one taken,
                    // and the ball restarts at dx -1, drifting left as it falls.
                    ballDX = ballDX - 1;
                }

                // ballDY is 7 here after ResetBall, so it becomes 8, one pixel per tick faster
                // than a plain reset.
                if (ballDY > 0)
                {
                    ballDY += 1;
                }
                else
                {
                    ballDY = ballDY - 1;
                }
            }
        }

        // ==============================
        //　88に設定される背景描画
        // ==============================
        private void DrawBack()
        {
            // A new bitmap the size of the picture box becomes BackgroundImage, which the box
            // paints beneath Image. The per-frame bitmaps from DrawGame start transparent, so this
            // background shows wherever they do not draw.
            Bitmap bmp = new Bitmap(pictureImageBox.Width, pictureImageBox.Height);

            //左右の壁のデザインポイント
            Point[] topWall = new Point[]
        {
            new Point(0,0),                     //始点
            new Point(pictureImageBox.Width,0),                //二番目の点
            new Point(pictureImageBox.Width - 10, 10),     //三番目の点
            new Point(10, 10),                 //四番目の点
        };

            // Each wall is a four-point trapezoid 10 pixels thick; the slanted inner corners at
            // (10, 10) and (width - 10, 10) make the top and side walls meet in a mitred joint.
            Point[] leftWall = new Point[]
        {
            new Point(0,0),                     //始点
            new Point(10,10),                //二番目の点
            new Point(10, pictureImageBox.Height),     //三番目の点
            new Point(0, pictureImageBox.Height),                 //四番目の点
        };

            Point[] rightWall = new Point[]
        {
            new Point(pictureImageBox.Width,0), //始点
            new Point(pictureImageBox.Width - 10, 10),                //二番目の点
            new Point(pictureImageBox.Width - 10, pictureImageBox.Height),     //三番目の点
            new Point(pictureImageBox.Width, pictureImageBox.Height),                 //四番目の点
        };

            //背景に読み込む画像ファイル.

            pictureImageBox.BackgroundImage = bmp;

            //0:床    1: 芝生
            int floorIndex;

            //床を採用した場合.
            if (backFloor == false)
            {
                // backFloor false selects image 0, the floor; true selects image 1, the grass.
                floorIndex = 0;
            }

            //芝生を採用した場合.
            else
            {
                floorIndex = 1;
            }

            {//どのタイミングでも大丈夫なメソッドのため、所属の範囲からとっても問題はありません.
                Graphics backG = Graphics.FromImage(pictureImageBox.BackgroundImage);

                // The floor image is tiled on an 80-pixel grid; floorIndex selects image 0 for floor or
                // image 1 for grass.
                for (int x = 0; x < pictureImageBox.BackgroundImage.Width; x = x + 80)
                {
                    // Tiles start at multiples of 80, so the 800 by 600 box takes 10 columns (x 0
                    // to 720) and 8 rows (y 0 to 560).
                    for (int y = 0; y < pictureImageBox.BackgroundImage.Height; y = y + 80)
                    {
                        backG.DrawImage(floorImageList.Images[floorIndex], x, y);
                    }
                }

                //左右の壁のための画像の作成とグラデーションの作成.
                Rectangle r;
                Brush b;

                // Each gradient spans only the 10-pixel wall band, pale at the outer edge and deep
                // pink toward the court; the right wall lists its colours in reverse so its pale
                // side is also the outer edge.
                r = new Rectangle(0, 0, pictureImageBox.Width, 10);
                b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.LavenderBlush, Color.DeepPink, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                backG.FillPolygon(b, topWall);
                b.Dispose();

                r = new Rectangle(0, 0, 10, pictureImageBox.Height);
                b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.LavenderBlush, Color.DeepPink, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                backG.FillPolygon(b, leftWall);
                b.Dispose();

                r = new Rectangle(pictureImageBox.Width - 10, 0, 10, pictureImageBox.Height);
                b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.DeepPink, Color.LavenderBlush, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                backG.FillPolygon(b, rightWall);

                b.Dispose();
                backG.Dispose();
            }
        }


        // ==============================
        // ゲーム画面描画
        // ==============================
        void DrawGame()
        {
            //画像の描き込み用のビットマップを作成します.
            Bitmap bmp = new Bitmap(pictureImageBox.Width, pictureImageBox.Height);
            if (pictureImageBox.Image != null) pictureImageBox.Image.Dispose();   //前の画像を解放
            // The new bitmap must be assigned before DrawSlot runs, because DrawSlot opens its own
            // Graphics on pictureImageBox.Image.
            pictureImageBox.Image = bmp;

            //Graphicsオブジェクトの取得
            Graphics g = Graphics.FromImage(pictureImageBox.Image);

            // Slots are drawn before the ball and paddle, so a ball overlapping a slot appears on
            // top of it.
            DrawSlot(slot1, num1);
            DrawSlot(slot2, num2);
            DrawSlot(slot3, num3);

            g.FillEllipse(Brushes.Red, ballX, ballY, ballSize, ballSize);
            // The paddle is painted at the current paddleW, so a width change from the menu shows
            // as soon as DrawGame runs.
            g.FillRectangle(Brushes.DodgerBlue, paddleX, paddleY, paddleW, paddleH);

            g.Dispose();

            this.Focus();   //フォーカスをForm1にセットするため
        }

        /// <summary>
        /// Draws into whatever bitmap pictureImageBox.Image holds, so DrawGame and CheckJackPot
        /// rely on that image existing. It fills the square with indigo, outlines it with a 3-pixel
        /// gold pen, then places the face chosen by selectPanel.
        /// </summary>
        void DrawSlot(Rectangle rect, int value)
        {
            // ビットマップに描き込む書式を用意しています.
            Graphics g = Graphics.FromImage(pictureImageBox.Image);

            g.FillRectangle(Brushes.Indigo, rect); //矩形を塗りつぶす　New Purple
            Pen goldPen = new Pen(Color.Gold, 3);
            g.DrawRectangle(goldPen, rect);     //矩形を線で囲む　Gold
            goldPen.Dispose();

            if (selectPanel == 0)
            {
                // DrawDigitalNumber leaves its result in digitPictureBox.Image, which is read
                // straight back here; the hidden picture box holds that 50 by 88 bitmap.
                DrawDigitalNumber(value);

                // The offsets use slot1's size because all three slots are 100 by 100: (100 - 50)
                // / 2 = 25 across and (100 - 88) / 2 = 6 down.
                g.DrawImage(digitPictureBox.Image, rect.X + (slot1.Width - 50) / 2, rect.Y + (slot1.Height - 88) / 2);
            }

            //スロット絵を表示します
            if (selectPanel == 1)
            {
                Image chara = charaImageList.Images[value];   //取り出すたびに複製されるので描いたら解放
                // Centring assumes an 80-pixel square picture, which leaves a 10-pixel inset on
                // each side of the 100-pixel slot.
                g.DrawImage(chara, rect.X + (slot1.Width - 80) / 2, rect.Y + (slot1.Height - 80) / 2);
                chara.Dispose();
            }

            //スイーツ絵を表示します
            if (selectPanel == 2)
            {
                Image sweets = sweetsImageList.Images[value];   //取り出すたびに複製されるので描いたら解放
                g.DrawImage(sweets, rect.X + (slot1.Width - 80) / 2, rect.Y + (slot1.Height - 80) / 2);
                sweets.Dispose();
            }
            g.Dispose();
        }

        // ==============================
        // ボール軌道監視関数
        // ==============================
        void AvoidSamePath()
        {
            // Compares the ball with its position one tick earlier: a move of under 3 pixels on
            // both axes adds to the counter, and any larger move resets it.
            int dx = Math.Abs(ballX - lastPosition.X);
            int dy = Math.Abs(ballY - lastPosition.Y);

            if (dx < 3 && dy < 3)
            {
                samePathCounter++;
            }
            else
            {
                samePathCounter = 0;
            }

            lastPosition = new Point(ballX, ballY);

            // 300回同じ場所を通過するとき.
            if (samePathCounter > 300)
            {
                samePathCounter = 0;
                // rnd.Next(-2, 3) adds between -2 and 2 to each axis, and a zero result on either
                // axis is replaced by 3 or -3, so the ball cannot stay frozen on that axis.
                ballDX = ballDX + rnd.Next(-2, 3);
                ballDY = ballDY + rnd.Next(-2, 3);
                if (ballDX == 0) ballDX = rnd.Next(2) == 0 ? -3 : 3;
                if (ballDY == 0) ballDY = rnd.Next(2) == 0 ? -3 : 3;
            }
        }

        ////////////////////////////////////////////////////////////////
        //マウスは、地面に置いてある箱型のパネルにマスを取り付けて押し
        //た方向に箱を動かすイメージで作成しています。
        //ドラッグすることは想定しないものです。
        //パドルは、ボールが衝突したときに次のボールを打ち返すイメージ
        //で作成しています.
        ////////////////////////////////////////////////////////////////

        // ==============================
        // マウスイベント
        // ==============================
        private void PictureImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            //AUTO MODEの時はラケットはボールの位置に中央に持っていきます.
            if (autoCheckBox.Checked)
            {
                // In auto mode a click only recentres the paddle on the ball, as MovePaddle also
                // does on each tick.
                paddleX = ballX - paddleW / 2;
            }
            else
            {   //通常モードの場合
                // Only the pressed button's flag is set, and it stays set until MouseUp, so the
                // paddle moves 20 pixels per tick for as long as the button is held.
                if (e.Button == MouseButtons.Left)
                {
                    mouseLeft = true;
                }
                if (e.Button == MouseButtons.Right)
                {
                    mouseRight = true;
                }
            }
        }

        /// <summary>
        /// Clears both flags whichever button was released. The designer attaches these handlers to
        /// both the form and the picture box.
        /// </summary>
        private void PictureImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            mouseLeft = false;
            mouseRight = false;
        }

        // ==============================
        // 7セグメントの表示
        // ==============================
        public void DrawDigitalNumber(int number)
        {
            //画像の描き込み用のビットマップ.
            Bitmap bmp = new Bitmap(50, 88);

            //bmpの汎用性が増し、図形の配置が決まるため今回使用します。
            //画像を描画するためのオブジェクトを作成する仕組み

            Graphics g = Graphics.FromImage(bmp);

            // ■ 縁を滑らかにする
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // 数値 0～9 の点灯するセグメント
            bool[] zero = { true, true, true, true, true, true, false }; //0
            // Each table lists segments in the order DrawEight draws them: top, upper right, lower
            // right, bottom, lower left, upper left, middle. For example, one lights only the two
            // right-hand segments.
            bool[] one = { false, true, true, false, false, false, false }; //1
            bool[] two = { true, true, false, true, true, false, true }; //2
            bool[] three = { true, true, true, true, false, false, true }; //3
            bool[] four = { false, true, true, false, false, true, true }; //4
            bool[] five = { true, false, true, true, false, true, true }; //5
            bool[] six = { true, false, true, true, true, true, true }; //6
            bool[] seven = { true, true, true, false, false, false, false }; //7
            bool[] eight = { true, true, true, true, true, true, true }; //8
            bool[] nine = { true, true, true, true, false, true, true }; //9

            //初期値をzeroに設定.
            bool[] digit = zero;

            //数字の領域.
            RectangleF rc = new RectangleF(0, 0, 48, 86);

            //最初に取得したとdecimal valueに基づいた数字の表示条件入力
            if (number < 10)
            {
                // A negative number matches no case and keeps the zero pattern; a number of 10 or
                // more skips drawing and leaves a blank 50 by 88 bitmap.
                switch (number)
                {
                    case 0:
                        digit = zero;
                        break;
                    case 1:
                        digit = one;
                        break;
                    case 2:
                        digit = two;
                        break;
                    case 3:
                        digit = three;
                        break;
                    case 4:
                        digit = four;
                        break;
                    case 5:
                        digit = five;
                        break;
                    case 6:
                        digit = six;
                        break;
                    case 7:
                        digit = seven;
                        break;
                    case 8:
                        digit = eight;
                        break;
                    case 9:
                        digit = nine;
                        break;
                }

                Color segmentColor = Color.White;

                //7の時
                if (number == 7)
                {
                    // Only 7 is lit red; every other digit is white.
                    segmentColor = Color.Red;
                }

                //今回のdigit と segmentColorに従って　7セグメント表示を行う

                DrawEight(g, rc, digit, segmentColor);
            }
            if (digitPictureBox.Image != null) digitPictureBox.Image.Dispose();   //前の画像を解放
            // DrawSlot and CheckJackPot read the finished digit from here.
            digitPictureBox.Image = bmp;
            g.Dispose();
        }

        /// <summary>
        /// Every segment outline is stroked in dim grey whether lit or not, so unlit segments still
        /// show as faint shapes; lit segments are filled with segmentColor before their outline is
        /// drawn.
        /// </summary>
        public void DrawEight(Graphics g, RectangleF rc, bool[] digit, Color segmentColor)
        {
            {//七セグの厚さを出す計算式などは、経験になります。
                // For the 48 by 86 area, thickness 8.64 is the bar width, length 30.72 is a
                // horizontal bar, and height 30.04 is a vertical bar. Two vertical bars plus
                // three bar widths fill the full 86.
                float thickness = rc.Width * 0.18f;
                float length = rc.Width - 2 * thickness;
                float height = (rc.Height - 3 * thickness) / 2;

                //rc = 数字の表示領域として割り当てる長方形で、色々な条件設定に使用される.

                Brush brush = new SolidBrush(segmentColor);
                Pen pen = new Pen(Color.DimGray, 0.5f);

                //必要な６箇所に印を付けて判定する仕組みを描いていきます
                //ここでは数字を描いていきます.
                if (digit[0])
                {
                    //rc.X = 0
                    g.FillPath(brush, CreateHorizontalSegment(rc.X + thickness, rc.Y, length, thickness));
                }
                g.DrawPath(pen, CreateHorizontalSegment(rc.X + thickness, rc.Y, length, thickness));

                if (digit[1])
                {
                    // The upper vertical bars run from y 8.64 to 38.68, where the middle bar
                    // starts; the lower bars run from 47.32 to 77.36, where the bottom bar begins.
                    // The horizontal bars span x 8.64 to 39.36, and the right bars start at x
                    // 39.36.
                    g.FillPath(brush, CreateVerticalSegment(rc.Right - thickness, rc.Y + thickness, thickness, height));
                }
                g.DrawPath(pen, CreateVerticalSegment(rc.Right - thickness, rc.Y + thickness, thickness, height));

                if (digit[2])
                {
                    g.FillPath(brush, CreateVerticalSegment(rc.Right - thickness, rc.Y + 2 * thickness + height, thickness, height));
                }
                g.DrawPath(pen, CreateVerticalSegment(rc.Right - thickness, rc.Y + 2 * thickness + height, thickness, height));

                if (digit[3])
                {
                    g.FillPath(brush, CreateHorizontalSegment(rc.X + thickness, rc.Bottom - thickness, length, thickness));
                }
                g.DrawPath(pen, CreateHorizontalSegment(rc.X + thickness, rc.Bottom - thickness, length, thickness));

                if (digit[4])
                {
                    g.FillPath(brush, CreateVerticalSegment(rc.X, rc.Y + 2 * thickness + height, thickness, height));
                }
                g.DrawPath(pen, CreateVerticalSegment(rc.X, rc.Y + 2 * thickness + height, thickness, height));

                if (digit[5])
                {
                    g.FillPath(brush, CreateVerticalSegment(rc.X, rc.Y + thickness, thickness, height));
                }
                g.DrawPath(pen, CreateVerticalSegment(rc.X, rc.Y + thickness, thickness, height));

                if (digit[6])
                {
                    g.FillPath(brush, CreateHorizontalSegment(rc.X + thickness, rc.Y + thickness + height, length, thickness));
                }
                g.DrawPath(pen, CreateHorizontalSegment(rc.X + thickness, rc.Y + thickness + height, length, thickness));

                brush.Dispose();
                pen.Dispose();
            }
        }

        //Graphicsオブジェクトとは漠然としているので、実現できることは様々.

        // ==============================
        // Create エレメント（枠のこと）/ Path = 道 / 枠を作成する 決められたPathを追加するのに使われた
        // ==============================
        System.Drawing.Drawing2D.GraphicsPath CreateHorizontalSegment
            (float x, float y, float width, float thickness)
        {
            // Builds a six-point hexagon whose flat top and bottom edges are shortened by half the
            // thickness at each end, with pointed tips, so neighbouring bars meet at angled ends.
            // With x 8.64, width 30.72 and thickness 8.64, the tips sit at x 8.64 and 39.36 and
            // the flat part runs from 12.96 to 35.04.
            float halfThickness = thickness / 2;

            System.Drawing.Drawing2D.GraphicsPath path =
                new System.Drawing.Drawing2D.GraphicsPath();

            path.AddPolygon(new PointF[]{
            new PointF(x + halfThickness, y),
            new PointF(x + width - halfThickness, y),
            new PointF(x + width, y + halfThickness),
            new PointF(x + width - halfThickness, y + thickness),
            new PointF(x + halfThickness, y + thickness),
            new PointF(x, y + halfThickness)
        });

            return path;
        }

        System.Drawing.Drawing2D.GraphicsPath CreateVerticalSegment
            (float x, float y, float thickness, float height)
        {
            // The same hexagon turned upright: flat left and right sides, with tips at the top and
            // bottom at x plus half the thickness.
            float halfThickness = thickness / 2;

            System.Drawing.Drawing2D.GraphicsPath path =
                new System.Drawing.Drawing2D.GraphicsPath();

            path.AddPolygon(new PointF[]{
            new PointF(x, y + halfThickness),
            new PointF(x + halfThickness, y),
            new PointF(x + thickness, y + halfThickness),
            new PointF(x + thickness, y + height - halfThickness),
            new PointF(x + halfThickness, y + height),
            new PointF(x, y + height - halfThickness)
        });
            return path;
        }

        private void 床ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only when switching from grass; clicking the checked item again changes
            // nothing. Clearing the other check keeps exactly one background ticked.
            if (床ToolStripMenuItem.Checked == false)
            {
                芝生ToolStripMenuItem.Checked = false;
                床ToolStripMenuItem.Checked = true;
                backFloor = false;
                DrawBack();

            }
        }

        private void 芝生ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (芝生ToolStripMenuItem.Checked == false)
            {
                芝生ToolStripMenuItem.Checked = true;
                床ToolStripMenuItem.Checked = false;
                backFloor = true;
                // DrawBack replaces only the background; the next DrawGame frame shows over it
                // unchanged.
                DrawBack();

            }
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            //オートモードのときだけスコアをゼロにします.
            if (autoCheckBox.Checked == true)
            {
                // Auto-mode games start from zero, while a normal game keeps adding to the score
                // loaded from ScoreFile.xml or earned earlier.
                score = 0;
                lblScore.Text = "0";
            }
            // The disabled button marks a game in progress; ResetBall and CheckJackPot re-enable
            // it after a replay choice.
            gameTimer.Start();

            //新規ゲーム開始ボタンを無効化する
            startButton.Enabled = false;

        }

        private void スコア保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SaveXml sets scoreSave, so the closing prompt is skipped until the next jackpot
            // changes the score.
            SaveXml();         //セーブ用のメソッドを呼び出し.
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the manual with whichever program the system associates with PDF files.
            Process.Start("スロット付スカッシュ取扱説明書.pdf");
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //スコアが変更された場合のみ判断します.
            if (scoreSave == false)
            {
                // scoreSave starts false, so the first close asks about saving even when no
                // jackpot was won; after a save, it asks again only once a new bonus has been
                // added.
                DialogResult result;
                result = MessageBox.Show("スコアを保存しますか？",
                    "インフォメーション", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (result == DialogResult.Yes)
                {
                    SaveXml();      //スコアをセーブする仕組み
                }
            }
            // Releasing the named mutex lets a new copy of the program start.
            mutex.Close();  //二重起動調整のため.
        }

        //スコアをXml形式で書き込むXLinqプログラミング
        void SaveXml()
        {
            //スコア保存日を指定.
            DateTime dt = DateTime.Now;
            // The date is written as year, 年, month, 月, day, 日 with no zero padding, so the month
            // and day may take one or two digits.
            int nYear = dt.Year;
            int nMonth = dt.Month;
            int nDay = dt.Day;
            string dateS = nYear.ToString() + "年" + nMonth.ToString() + "月" + nDay.ToString() + "日";    //2023年11月19日のつもり.

            //ロードメソッドでスコアファイを読み込みます（XLinqデモ）
            XElement el = XElement.Load("ScoreFile.xml");

            //new XpathNavigatorでは日本語の読み込みに文字化けが発生した.

            // XElementでの読み込みの記述
            foreach (XElement node in el.Elements("Date"))
            {
                // Every Date and Score element directly under the root is overwritten; if there is
                // none, nothing is added.
                node.Value = dateS;
            }

            foreach (XElement node in el.Elements("Score"))
            {
                // The file is saved back to the same relative path it was read from, so the next
                // start loads this score.
                node.Value = score.ToString();
            }

            //セーブの実行.
            el.Save("ScoreFile.xml");

            //セーブ完了
            scoreSave = true;

        }

        private void パドルToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 8 map to widths falling by 15, from 140 down to 20 for the ninth, blank
            // entry. A SelectedIndex of -1, as after typing free text, matches no case and keeps
            // the width.
            switch (パドルToolStripComboBox.SelectedIndex)
            {
                case 0:
                    paddleW = 140;
                    break;
                case 1:
                    paddleW = 125;
                    break;
                case 2:
                    paddleW = 110;
                    break;
                case 3:
                    paddleW = 95;
                    break;
                case 4:
                    paddleW = 80;
                    break;
                case 5:
                    paddleW = 65;
                    break;
                case 6:
                    paddleW = 50;
                    break;
                case 7:
                    paddleW = 35;
                    break;
                case 8:
                    paddleW = 20;
                    break;
            }
            // The redraw shows the new width at once; MovePaddle applies the wall clamp on the
            // next tick.
            DrawGame();
        }

        private void セグToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!セグToolStripMenuItem.Checked)
            {
                // Each panel handler clears the other two checks, so exactly one style is ticked,
                // and sets selectPanel, which DrawSlot and CheckJackPot read.
                セグToolStripMenuItem.Checked = true;
                スロット絵ToolStripMenuItem.Checked = false;
                スイーツToolStripMenuItem.Checked = false;

                selectPanel = 0;
                DrawGame();
            }
        }

        private void スロット絵ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!スロット絵ToolStripMenuItem.Checked)
            {
                セグToolStripMenuItem.Checked = false;
                スロット絵ToolStripMenuItem.Checked = true;
                スイーツToolStripMenuItem.Checked = false;
                selectPanel = 1;
            }

            // The frame is redrawn even when the item was already checked.
            DrawGame();
        }

        private void スイーツToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!スイーツToolStripMenuItem.Checked)
            {
                セグToolStripMenuItem.Checked = false;
                スロット絵ToolStripMenuItem.Checked = false;
                スイーツToolStripMenuItem.Checked = true;
                selectPanel = 2;
            }

            DrawGame();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            this.Focus();   //フォーカスをForm1にセットするため
        }
    }
}
