// Launcher のテスト: Form1 を Program と同じく作って表示し、設定とボタンの働きを確かめる。
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Runs each scenario through Test, prints a pass/fail tally and returns exit code 1 when any
    /// scenario failed.
    /// </summary>
    static class Tests
    {
        /// <summary>
        /// Folder of the test assembly with a trailing slash, since every fixture path is built by
        /// plain concatenation.
        /// </summary>
        static string m_Dir = Path.GetDirectoryName(typeof(Tests).Assembly.Location) + "/";
        static string m_Probe = m_Dir + "probe";
        static string m_Marker = m_Dir + "started";
        /// <summary>
        /// m_Messages counts other forms closed by the timer and is reset by Open; the other two
        /// are tallied by Test.
        /// </summary>
        static int m_Messages, m_Passed, m_Failed;
        /// <summary>
        /// Read after construction but before Show, so the start test passes only if the icon
        /// changes while the form is being shown.
        /// </summary>
        static Icon m_DefaultIcon;

        [STAThread]
        static int Main()
        {
            // 準備: 起動されたら自分のパスを書き残すプローブ
            Directory.CreateDirectory(m_Dir + "launcher");
            // The script writes $0, the path exactly as it was started, so a launch of m_Dir +
            // "./probe" records that string without normalizing it.
            File.WriteAllText(m_Probe, "#!/bin/sh\necho \"$0\" > '" + m_Marker + "'\n");
            // Must finish before any click so the script is already executable when a button
            // starts it.
            Process.Start("chmod", "+x " + m_Probe).WaitForExit();
            using (FileStream fs = File.Create(m_Dir + "launcher/good.ico"))
            {
                SystemIcons.Application.Save(fs);
            }

            // メッセージボックスは数えて閉じる
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            // Each tick closes every open form other than Form1 and counts it as a message;
            // ToArray takes a copy first because Close removes forms from the collection being
            // enumerated.
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToArray())
                {
                    m_Messages++;
                    f.Close();
                }
            };
            timer.Start();

            // 仕事ごとのテスト
            Test("start: title, icon and back.jpg come from the settings", () =>
            {
                Form form = Open("<title>Game</title><icon>launcher/good.ico</icon>", true);
                // The 8x8 image written by Open shows back.jpg was loaded, and zero messages means
                // no error was reported.
                return form.Text == "Game" && form.Icon != m_DefaultIcon && m_Messages == 0
                    && ((PictureBox)form.Controls["pictureBox1"]).Image.Width == 8;
            });
            Test("説明書 and readme start their targets joined to the folder", () =>
            {
                Form form = Open("<manual>probe</manual><readme>./probe</readme>", true);
                // Expects each value appended to the folder as written, so "./probe" yields m_Dir
                // + "./probe".
                return Click(form, "button_Manual") == m_Dir + "probe"
                    && Click(form, "button_readme") == m_Dir + "./probe";
            });
            Test("web hands on the url as written", () =>
            {
                return Click(Open("<url>" + m_Probe + "</url>", true), "button_URL") == m_Probe;
            });
            Test("起動 starts the game joined to the folder", () =>
            {
                return Click(Open("<launch>probe</launch>", true), "button_Launch") == m_Dir + "probe";
            });
            Test("閉じる closes the form", () =>
            {
                Form form = Open("", true);
                ((Button)form.Controls["button_Close"]).PerformClick();
                return form.IsDisposed;
            });

            // 失敗したとき
            Test("no config.xml: a message, the title stays, 説明書 shows a message", () =>
            {
                Form form = Open(null, true);
                // Expects the default title to remain, no launch within the poll, and a second
                // message raised by the click.
                return m_Messages == 1 && form.Text == "Form1"
                    && Click(form, "button_Manual") == "" && m_Messages == 2;
            });
            Test("bad icon and no back.jpg: a message each, later settings still load", () =>
            {
                Form form = Open("<icon>none.ico</icon><manual>probe</manual>", false);
                // Expects two messages, one for the missing icon file and one for the missing
                // back.jpg.
                return m_Messages == 2 && Click(form, "button_Manual") == m_Dir + "probe";
            });
            Test("empty manual: the click shows a message and starts nothing", () =>
            {
                Form form = Open("<manual></manual>", true);
                return Click(form, "button_Manual") == "" && m_Messages == 1;
            });

            Console.WriteLine("{0} passed, {1} failed", m_Passed, m_Failed);
            return m_Failed == 0 ? 0 : 1;
        }

        static void Test(string name, Func<bool> test)
        {
            bool ok;
            try
            {
                ok = test();
            }
            catch (Exception err)
            {
                Console.WriteLine(err);
                ok = false;
            }
            Console.WriteLine((ok ? "PASS " : "FAIL ") + name);
            if (ok) m_Passed++; else m_Failed++;
        }

        // config.xml と back.jpg を置いて (null なら消して) Form1 を表示する
        static Form Open(string config, bool back)
        {
            // Clears the previous test's files so each form sees only this test's setup.
            File.Delete(m_Dir + "launcher/config.xml");
            File.Delete(m_Dir + "launcher/back.jpg");
            if (config != null)
            {
                File.WriteAllText(m_Dir + "launcher/config.xml", "<config>" + config + "</config>");
            }
            if (back)
            {
                new Bitmap(8, 8).Save(m_Dir + "launcher/back.jpg", ImageFormat.Jpeg);
            }
            // Reset before construction so only messages raised while creating or showing this
            // form are counted.
            m_Messages = 0;
            Form form = new Form1();
            m_DefaultIcon = form.Icon;
            form.Show();
            return form;
        }

        // ボタンを押し、プローブが起動されたらそのパスを返す (なければ "")
        static string Click(Form form, string name)
        {
            File.Delete(m_Marker);
            ((Button)form.Controls[name]).PerformClick();
            string started = "";
            // Polls up to 30 times at 100 ms, about three seconds, and stops once the marker has
            // text; Trim drops the newline that echo adds.
            for (int i = 0; i < 30 && started == ""; i++)
            {
                Thread.Sleep(100);
                if (File.Exists(m_Marker))
                {
                    started = File.ReadAllText(m_Marker).Trim();
                }
            }
            return started;
        }
    }
}
