/*
 * Sets up a launcher window whose picture, title, icon and button targets come from files in a
 * "launcher" folder beside the running executable. The Load handler reads launcher/back.jpg and
 * launcher/config.xml and stores the launch, manual, readme and url settings in four string
 * fields. Each button handler passes its field to Process.Start. Failures are caught and shown in
 * a message box instead of ending the program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace Launcher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The fields start empty so that a click before or without a readable config still has a
        /// non-null target.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            m_LaunchPath = "";
            m_ManualPath = "";
            m_ReadmePath = "";
            m_URL = "";
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Assembly asm = Assembly.GetEntryAssembly();
            // Relative paths resolve against the entry assembly's folder, not the working
            // directory. The trailing "/" lets names be appended directly: a folder of C:\Game
            // gives C:\Game/launcher/back.jpg.
            string current_path = System.IO.Path.GetDirectoryName( asm.Location);
            current_path += "/";

            // 背景
            try
            {
                // A missing or unreadable image only shows a message, and reading the config still
                // follows.
                this.pictureBox1.Image = new Bitmap(current_path+"launcher/back.jpg");
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message);
            }

            // 設定ファイル
            XmlDocument xml = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities named in the
            // file.
            xml.XmlResolver = null;
            // One try covers every setting: if loading or parsing fails, the title stays "Form1"
            // and all four button targets stay empty.
            try
            {
                xml.Load(current_path + "launcher/config.xml");
                XmlElement root = xml.DocumentElement;

                // 題名
                XmlElement item = (XmlElement)root.SelectSingleNode("title");
                // Lookups cover only direct children of the root element; without a title element
                // the caption keeps its current text.
                if (item != null)
                {
                    this.Text = item.InnerText;
                }

                // アイコン
                item = (XmlElement)root.SelectSingleNode("icon");
                if (item != null)
                {
                    if (item.InnerText != "")
                    {
                        // The inner try keeps a bad icon file from skipping the launch, manual,
                        // readme and url settings.
                        try
                        {
                            this.Icon = new Icon(current_path+item.InnerText);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                }

                // 起動
                item = (XmlElement)root.SelectSingleNode("launch");
                m_LaunchPath = "";
                if (item != null)
                {
                    if (item.InnerText != "")
                    {
                        // For example, an element reading game.exe under the folder above yields
                        // C:\Game/game.exe.
                        m_LaunchPath = current_path + item.InnerText;
                    }
                }

                // 説明書
                item = (XmlElement)root.SelectSingleNode("manual");
                m_ManualPath = "";
                if (item != null)
                {
                    if (item.InnerText != "")
                    {
                        m_ManualPath = current_path + item.InnerText;
                    }
                }

                // README
                item = (XmlElement)root.SelectSingleNode("readme");
                m_ReadmePath = "";
                if (item != null)
                {
                    if (item.InnerText != "")
                    {
                        m_ReadmePath = current_path + item.InnerText;
                    }
                }

                // URL
                item = (XmlElement)root.SelectSingleNode("url");
                m_URL = "";
                if (item != null)
                {
                    if (item.InnerText != "")
                    {
                        // Unlike the other settings, the URL is kept exactly as written, with no
                        // executable folder in front.
                        m_URL = item.InnerText;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        private string m_LaunchPath;
        private string m_ManualPath;
        private string m_ReadmePath;
        private string m_URL;

        /// <summary>
        /// The four start handlers differ only in the field they pass. An empty field, left when
        /// the config lacked that element, makes Process.Start throw, and the catch shows the
        /// message.
        /// </summary>
        private void button_Launch_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(m_LaunchPath);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void button_Manual_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(m_ManualPath);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void button_readme_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(m_ReadmePath);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void button_URL_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(m_URL);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
