/*
 * Collects page details in one window, turns them into an HTML title element plus meta tags, and
 * lets the result be copied, saved, opened in Notepad or reloaded later. InitializeComponent
 * builds every control in code and wires the menu items, buttons and text-change events to the
 * handlers above it. The Inputs array fixes the order of the sixteen editable fields, and
 * clearing, saving a project and importing a project all walk it, so a project file holds one line
 * per field in that order. GenerateTags_Click reads those fields, joins the non-empty tags and
 * shows them on the Generated Tags tab. ImportFromURL fills some of the same fields from a
 * downloaded page, and minimizing hides the window behind a tray icon that restores it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.VisualBasic;

namespace QuickTags
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class Form3 : KryptonForm
    {
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        #region Fields

        /// <summary>
        /// Fill-docked Krypton panel that hosts the tab control.
        /// </summary>
        [AccessedThroughProperty("KryptonPanel")]
        private KryptonPanel _KryptonPanel;

        [AccessedThroughProperty("KryptonManager")]
        private KryptonManager _KryptonManager;

        [AccessedThroughProperty("MenuStrip1")]
        private MenuStrip _MenuStrip1;

        [AccessedThroughProperty("FileToolStripMenuItem")]
        private ToolStripMenuItem _FileToolStripMenuItem;

        [AccessedThroughProperty("ClearFormToolStripMenuItem")]
        private ToolStripMenuItem _ClearFormToolStripMenuItem;

        [AccessedThroughProperty("CopyToClipboardToolStripMenuItem")]
        private ToolStripMenuItem _CopyToClipboardToolStripMenuItem;

        [AccessedThroughProperty("OpenNotepadToolStripMenuItem")]
        private ToolStripMenuItem _OpenNotepadToolStripMenuItem;

        [AccessedThroughProperty("SaveToFileToolStripMenuItem")]
        private ToolStripMenuItem _SaveToFileToolStripMenuItem;

        [AccessedThroughProperty("ToolStripSeparator1")]
        private ToolStripSeparator _ToolStripSeparator1;

        [AccessedThroughProperty("ExitToolStripMenuItem")]
        private ToolStripMenuItem _ExitToolStripMenuItem;

        [AccessedThroughProperty("ProjectToolStripMenuItem")]
        private ToolStripMenuItem _ProjectToolStripMenuItem;

        [AccessedThroughProperty("SaveAsProjectToolStripMenuItem")]
        private ToolStripMenuItem _SaveAsProjectToolStripMenuItem;

        [AccessedThroughProperty("ImportProjectToolStripMenuItem")]
        private ToolStripMenuItem _ImportProjectToolStripMenuItem;

        [AccessedThroughProperty("ImportFromURLToolStripMenuItem")]
        private ToolStripMenuItem _ImportFromURLToolStripMenuItem;

        [AccessedThroughProperty("HelpToolStripMenuItem")]
        private ToolStripMenuItem _HelpToolStripMenuItem;

        [AccessedThroughProperty("HelpToolStripMenuItem1")]
        private ToolStripMenuItem _HelpToolStripMenuItem1;

        [AccessedThroughProperty("AboutToolStripMenuItem")]
        private ToolStripMenuItem _AboutToolStripMenuItem;

        [AccessedThroughProperty("WikipediaMetaTagsToolStripMenuItem")]
        private ToolStripMenuItem _WikipediaMetaTagsToolStripMenuItem;

        [AccessedThroughProperty("W3OrgToolStripMenuItem")]
        private ToolStripMenuItem _W3OrgToolStripMenuItem;

        [AccessedThroughProperty("Tools4WebmastersToolStripMenuItem")]
        private ToolStripMenuItem _Tools4WebmastersToolStripMenuItem;

        [AccessedThroughProperty("FreePHPMySQLHostToolStripMenuItem")]
        private ToolStripMenuItem _FreePHPMySQLHostToolStripMenuItem;

        [AccessedThroughProperty("EarnCashFromYourWebsiteToolStripMenuItem")]
        private ToolStripMenuItem _EarnCashFromYourWebsiteToolStripMenuItem;

        [AccessedThroughProperty("MoreValvoVoSoftwareToolStripMenuItem")]
        private ToolStripMenuItem _MoreValvoVoSoftwareToolStripMenuItem;

        [AccessedThroughProperty("ToolStripSeparator2")]
        private ToolStripSeparator _ToolStripSeparator2;

        [AccessedThroughProperty("FreeTrafficForYourWebsiteFromTheseSitesToolStripMenuItem")]
        private ToolStripMenuItem _FreeTrafficForYourWebsiteFromTheseSitesToolStripMenuItem;

        [AccessedThroughProperty("TopSurfercomToolStripMenuItem")]
        private ToolStripMenuItem _TopSurfercomToolStripMenuItem;

        [AccessedThroughProperty("WebmasterQuestcomToolStripMenuItem1")]
        private ToolStripMenuItem _WebmasterQuestcomToolStripMenuItem1;

        [AccessedThroughProperty("TrafficGcomToolStripMenuItem1")]
        private ToolStripMenuItem _TrafficGcomToolStripMenuItem1;

        [AccessedThroughProperty("ILoveHitscomToolStripMenuItem1")]
        private ToolStripMenuItem _ILoveHitscomToolStripMenuItem1;

        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;

        [AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel _TableLayoutPanel1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// Page title box; it is the only field GenerateTags_Click requires.
        /// </summary>
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("Label8")]
        private Label _Label8;

        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;

        [AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;

        [AccessedThroughProperty("Label21")]
        private Label _Label21;

        [AccessedThroughProperty("TableLayoutPanel3")]
        private TableLayoutPanel _TableLayoutPanel3;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("TextBox10")]
        private TextBox _TextBox10;

        [AccessedThroughProperty("TableLayoutPanel4")]
        private TableLayoutPanel _TableLayoutPanel4;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("TextBox11")]
        private TextBox _TextBox11;

        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;

        [AccessedThroughProperty("TextBox8")]
        private TextBox _TextBox8;

        [AccessedThroughProperty("TableLayoutPanel5")]
        private TableLayoutPanel _TableLayoutPanel5;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("TextBox12")]
        private TextBox _TextBox12;

        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;

        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;

        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        [AccessedThroughProperty("TabPage3")]
        private TabPage _TabPage3;

        [AccessedThroughProperty("TableLayoutPanel2")]
        private TableLayoutPanel _TableLayoutPanel2;

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        [AccessedThroughProperty("Label10")]
        private Label _Label10;

        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        [AccessedThroughProperty("Label13")]
        private Label _Label13;

        [AccessedThroughProperty("Label14")]
        private Label _Label14;

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("ComboBox3")]
        private ComboBox _ComboBox3;

        [AccessedThroughProperty("ComboBox4")]
        private ComboBox _ComboBox4;

        [AccessedThroughProperty("ComboBox5")]
        private ComboBox _ComboBox5;

        [AccessedThroughProperty("ComboBox6")]
        private ComboBox _ComboBox6;

        [AccessedThroughProperty("Label15")]
        private Label _Label15;

        [AccessedThroughProperty("ComboBox7")]
        private ComboBox _ComboBox7;

        [AccessedThroughProperty("Label17")]
        private Label _Label17;

        [AccessedThroughProperty("ComboBox8")]
        private ComboBox _ComboBox8;

        [AccessedThroughProperty("Label19")]
        private Label _Label19;

        [AccessedThroughProperty("Label16")]
        private Label _Label16;

        [AccessedThroughProperty("Label18")]
        private Label _Label18;

        [AccessedThroughProperty("TextBox9")]
        private TextBox _TextBox9;

        [AccessedThroughProperty("Label20")]
        private Label _Label20;

        [AccessedThroughProperty("Label23")]
        private Label _Label23;

        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("Label22")]
        private Label _Label22;

        [AccessedThroughProperty("Label24")]
        private Label _Label24;

        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;

        [AccessedThroughProperty("TableLayoutPanel6")]
        private TableLayoutPanel _TableLayoutPanel6;

        [AccessedThroughProperty("TableLayoutPanel7")]
        private TableLayoutPanel _TableLayoutPanel7;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        /// <summary>
        /// Output box holding the generated tags; copy, save and Notepad all read its current text,
        /// including any hand edits.
        /// </summary>
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("NotifyIcon1")]
        private NotifyIcon _NotifyIcon1;

        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;

        [AccessedThroughProperty("ToolStripMenuItem1")]
        private ToolStripMenuItem _ToolStripMenuItem1;

        [AccessedThroughProperty("ToolStripMenuItem2")]
        private ToolStripMenuItem _ToolStripMenuItem2;

        [AccessedThroughProperty("SaveFileDialog1")]
        private SaveFileDialog _SaveFileDialog1;

        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;

        [AccessedThroughProperty("WebBrowser1")]
        private WebBrowser _WebBrowser1;

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        [AccessedThroughProperty("Label25")]
        private Label _Label25;

        #endregion


        #region Private fields

        /// <summary>
        /// Raw copies of the field values, refreshed from the controls on every Generate Tags
        /// click.
        /// </summary>
        private string varTitle;

        private string varDoc;

        private string varKeywords;

        private string varDescrip;

        private string varAuthor;

        private string varCopyright;

        private string varGenerator;

        private string varExpire;

        private string varPageCaching;

        private string varLang;

        private string varRobots;

        private string varRevisit;

        private string varDistrib;

        private string varRating;

        private string varTime;

        private string varURL;

        /// <summary>
        /// Finished tag text for each advanced option, or an empty string when that option was left
        /// blank.
        /// </summary>
        private string VarPageCaching2;

        private string varLang2;

        private string varRob2;

        private string varRevisit2;

        private string varDis2;

        private string varRat2;

        private string varRef2;

        private string varDes2;

        /// <summary>
        /// Character counts written by CountCharacters.
        /// </summary>
        private int varDesLength;

        private string varKey2;

        private int varKeyLength;

        private string vartitle2;

        private int varTitleLength;

        private string varProfileName;

        /// <summary>
        /// Set to 1 when the title is empty, which stops generation.
        /// </summary>
        private int varErrorswitch;

        /// <summary>
        /// Downloaded HTML; ImportFromURL sets it before any MetaContent call searches it.
        /// </summary>
        private string varPageText;

        private string VarGenText;

        /// <summary>
        /// Last project path, offered as the default name in the next Save As Project dialog.
        /// </summary>
        private string VarProjectPath;

        /// <summary>
        /// Last tags file path, offered as the default name in the next Save to File dialog.
        /// </summary>
        private string VarSavedPath;

        private string VarTempFolder;

        /// <summary>
        /// Address typed into Form2, kept for the download.
        /// </summary>
        private string VarStringFromForm2;

        #endregion

        /// <summary>
        /// Builds a new array on each access. Its order is the line order of project files, so
        /// inserting or reordering entries changes how existing project files load.
        /// </summary>
        private Control[] Inputs
        {
            get
            {
                return new Control[] { _TextBox6, _TextBox2, _TextBox3, _TextBox7, _TextBox8, _TextBox4, _TextBox5, _ComboBox2, _ComboBox1, _ComboBox3, _ComboBox4, _ComboBox5, _ComboBox6, _ComboBox7, _ComboBox8, _TextBox9 };
            }
        }

        /// <summary>
        /// Returns an empty string for an empty value, so blank fields add no tag at all. Example:
        /// Meta("name=\"robots\"", "index, follow") gives &lt;meta name="robots" content="index,
        /// follow"&gt; followed by CR LF. The value is inserted exactly as typed.
        /// </summary>
        private static string Meta(string name, string value)
        {
            return value == "" ? "" : "<meta " + name + " content=\"" + value + "\">" + Constants.vbCrLf;
        }

        private void GenerateTags_Click(object sender, EventArgs e)
        {
            varTitle = _TextBox6.Text;
            varDescrip = _TextBox2.Text;
            varKeywords = _TextBox3.Text;
            varAuthor = _TextBox7.Text;
            varCopyright = _TextBox8.Text;
            varGenerator = _TextBox4.Text;
            varExpire = _TextBox5.Text;
            varDoc = _ComboBox2.Text;
            varPageCaching = _ComboBox1.Text;
            varLang = _ComboBox3.Text;
            varRobots = _ComboBox4.Text;
            varRevisit = _ComboBox5.Text;
            varDistrib = _ComboBox6.Text;
            varRating = _ComboBox7.Text;
            varTime = _ComboBox8.Text;
            varURL = _TextBox9.Text;
            // The title is the only required field, and returning here leaves any earlier output
            // untouched.
            varErrorswitch = varTitle == "" ? 1 : 0;
            if (varErrorswitch == 1)
            {
                MessageBox.Show("Please enter a title for the page.", Text);
                return;
            }
            // The title element is always emitted, because an empty title has already returned.
            vartitle2 = "<title>" + varTitle + "</title>" + Constants.vbCrLf;
            varDes2 = Meta("name=\"description\"", varDescrip);
            varKey2 = Meta("name=\"keywords\"", varKeywords);
            VarPageCaching2 = Meta("http-equiv=\"cache-control\"", varPageCaching);
            varLang2 = Meta("http-equiv=\"content-language\"", varLang);
            varRob2 = Meta("name=\"robots\"", varRobots);
            varRevisit2 = Meta("name=\"revisit-after\"", varRevisit);
            varDis2 = Meta("name=\"distribution\"", varDistrib);
            varRat2 = Meta("name=\"rating\"", varRating);
            // The refresh content joins seconds and URL only when both are set. For example, "5"
            // with "page.html" gives "5; url=page.html", and "5" alone gives "5". A URL without
            // seconds passes the empty time, so no refresh tag is written.
            varRef2 = Meta("http-equiv=\"refresh\"", varTime == "" || varURL == "" ? varTime : varTime + "; url=" + varURL);
            VarGenText = vartitle2 + varDes2 + varKey2 + Meta("name=\"author\"", varAuthor) + Meta("name=\"copyright\"", varCopyright)
                + Meta("name=\"generator\"", varGenerator) + Meta("http-equiv=\"expires\"", varExpire) + Meta("http-equiv=\"content-type\"", varDoc)
                + VarPageCaching2 + varLang2 + varRob2 + varRevisit2 + varDis2 + varRat2 + varRef2;
            _TextBox1.Text = VarGenText;
            // Switches to the output tab so the result is visible right away.
            _TabControl1.SelectedTab = _TabPage2;
        }

        /// <summary>
        /// Shared by the TextChanged events of the title, description and keywords boxes. It
        /// recomputes all three counts whichever box changed. TextLength counts every character, so
        /// a line break in a multiline box adds two.
        /// </summary>
        private void CountCharacters(object sender, EventArgs e)
        {
            varTitleLength = _TextBox6.TextLength;
            varDesLength = _TextBox2.TextLength;
            varKeyLength = _TextBox3.TextLength;
            _TextBox10.Text = varTitleLength.ToString();
            _TextBox12.Text = varDesLength.ToString();
            _TextBox11.Text = varKeyLength.ToString();
        }

        /// <summary>
        /// Clearing the title, description and keywords fires CountCharacters, which would show 0,
        /// so the counters are blanked last to leave them empty.
        /// </summary>
        private void ClearForm_Click(object sender, EventArgs e)
        {
            foreach (var control in Inputs)
            {
                control.Text = "";
            }
            _TextBox1.Text = _TextBox10.Text = _TextBox11.Text = _TextBox12.Text = "";
        }

        private void CopyToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(_TextBox1.Text);
        }

        /// <summary>
        /// The save dialog is shared with Save As Project, so its file name is reset here to the
        /// last tags path, which is null until the first save.
        /// </summary>
        private void SaveToFile_Click(object sender, EventArgs e)
        {
            _SaveFileDialog1.FileName = VarSavedPath;
            if (_SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveTags(_SaveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Overwrites the file with the output text and records the path only after the write
        /// succeeds; a write exception propagates to the caller.
        /// </summary>
        private void SaveTags(string path)
        {
            File.WriteAllText(path, _TextBox1.Text);
            VarSavedPath = path;
        }

        /// <summary>
        /// Always writes to the same temp file name, replacing the previous contents, and quotes
        /// the path so spaces in the temp folder do not split the argument.
        /// </summary>
        private void OpenNotepad_Click(object sender, EventArgs e)
        {
            VarTempFolder = Path.GetTempPath();
            string path = Path.Combine(VarTempFolder, "MetaTags.txt");
            File.WriteAllText(path, _TextBox1.Text);
            Process.Start("notepad", "\"" + path + "\"");
        }

        private void SaveAsProject_Click(object sender, EventArgs e)
        {
            _SaveFileDialog1.FileName = VarProjectPath;
            if (_SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveProject(_SaveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Writes one line per Inputs entry, in Inputs order.
        /// </summary>
        private void SaveProject(string path)
        {
            File.WriteAllLines(path, Inputs.Select(input => input.Text));
            VarProjectPath = path;
        }

        private void ImportProject_Click(object sender, EventArgs e)
        {
            if (_OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ImportProject(_OpenFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Copies lines onto fields by position, up to the shorter of the two lengths. Example: a
        /// 10-line file fills the first ten inputs, up to the language box, and leaves robots
        /// through refresh URL as they were. Extra lines are ignored, and setting the title,
        /// description or keywords updates their counters through CountCharacters.
        /// </summary>
        private void ImportProject(string path)
        {
            var inputs = Inputs;
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < Math.Min(lines.Length, inputs.Length); i++)
            {
                inputs[i].Text = lines[i];
            }
            VarProjectPath = path;
        }

        /// <summary>
        /// Shows Form2 modally with this form as owner and reads its address box only when it
        /// closes with OK. The using block disposes it afterwards.
        /// </summary>
        private void ImportFromURL_Click(object sender, EventArgs e)
        {
            using (var form = new Form2())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    ImportFromURL(form.TextBox1.Text);
                }
            }
        }

        /// <summary>
        /// Downloads the page as UTF-8. On any failure it shows the message and returns before
        /// touching the fields.
        /// </summary>
        private void ImportFromURL(string address)
        {
            VarStringFromForm2 = address;
            try
            {
                varPageText = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(VarStringFromForm2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The page could not be read: " + ex.Message, Text);
                return;
            }
            // Takes the first title element, matched lazily across line breaks without regard to
            // case, then trims it. No match gives an empty string.
            _TextBox6.Text = Regex.Match(varPageText, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim();
            // Each of these fields is overwritten, with an empty string when the page lacks the
            // tag. Expires, content type, caching, language and refresh fields are left as they
            // were.
            _TextBox2.Text = MetaContent("description");
            _TextBox3.Text = MetaContent("keywords");
            _TextBox7.Text = MetaContent("author");
            _TextBox8.Text = MetaContent("copyright");
            _TextBox4.Text = MetaContent("generator");
            _ComboBox4.Text = MetaContent("robots");
            _ComboBox5.Text = MetaContent("revisit-after");
            _ComboBox6.Text = MetaContent("distribution");
            _ComboBox7.Text = MetaContent("rating");
        }

        /// <summary>
        /// Matches only a double-quoted content attribute that directly follows the name attribute.
        /// For example, &lt;meta name="keywords" content="a, b"&gt; yields "a, b". A tag with the
        /// attributes reversed or single-quoted gives "". The name is placed into the pattern
        /// unescaped, and every caller passes a fixed word.
        /// </summary>
        private string MetaContent(string name)
        {
            return Regex.Match(varPageText, "<meta\\s+name=\"" + name + "\"\\s+content=\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        private void Help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("1. Fill in Page Details and Advanced.\r\n2. Press Generate Tags.\r\n3. Copy, save or open the tags.", "Help");
        }

        private void About_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Text + " " + Application.ProductVersion, "About");
        }

        /// <summary>
        /// Shared by every link menu item; it passes the address that Link stored in the item's Tag
        /// to Process.Start.
        /// </summary>
        private void Link_Click(object sender, EventArgs e)
        {
            Process.Start((string)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Used by both the File menu and the tray menu.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hides the minimized window so that only the tray icon remains.
        /// </summary>
        private void Form3_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
            }
        }

        /// <summary>
        /// The Resize handler is detached while restoring, because Show on a still-minimized window
        /// can raise Resize with WindowState still Minimized, which would hide it again. It is
        /// reattached once the state is Normal.
        /// </summary>
        private void ShowWindow_Click(object sender, EventArgs e)
        {
            Resize -= Form3_Resize;
            Show();
            WindowState = FormWindowState.Normal;
            Resize += Form3_Resize;
        }

        #region Winform Designer Generated

        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the menus, three tab pages, layout tables, save and open dialogs, tray icon and
        /// event wiring in code. Both dialogs share one filter. The menu strip is added after the
        /// fill-docked panel so WinForms docks it first at the top and the panel fills what
        /// remains. The tray icon takes the form's icon and text and is made visible at once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            _KryptonManager = new KryptonManager(components);
            _MenuStrip1 = new MenuStrip();
            _MenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                _FileToolStripMenuItem = new ToolStripMenuItem("File"),
                _ProjectToolStripMenuItem = new ToolStripMenuItem("Project"),
                _HelpToolStripMenuItem = new ToolStripMenuItem("Help")
            });
            _FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                _ClearFormToolStripMenuItem = new ToolStripMenuItem("Clear Form", null, ClearForm_Click),
                _CopyToClipboardToolStripMenuItem = new ToolStripMenuItem("Copy to Clipboard", null, CopyToClipboard_Click),
                _OpenNotepadToolStripMenuItem = new ToolStripMenuItem("Open Notepad", null, OpenNotepad_Click),
                _SaveToFileToolStripMenuItem = new ToolStripMenuItem("Save to File", null, SaveToFile_Click),
                _ToolStripSeparator1 = new ToolStripSeparator(),
                _ExitToolStripMenuItem = new ToolStripMenuItem("Exit", null, Exit_Click)
            });
            _ProjectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                _SaveAsProjectToolStripMenuItem = new ToolStripMenuItem("Save As Project", null, SaveAsProject_Click),
                _ImportProjectToolStripMenuItem = new ToolStripMenuItem("Import Project", null, ImportProject_Click),
                _ImportFromURLToolStripMenuItem = new ToolStripMenuItem("Import From URL", null, ImportFromURL_Click)
            });
            _HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                _HelpToolStripMenuItem1 = new ToolStripMenuItem("Help", null, Help_Click),
                _AboutToolStripMenuItem = new ToolStripMenuItem("About", null, About_Click),
                _WikipediaMetaTagsToolStripMenuItem = Link("Wikipedia Meta Tags", "https://en.wikipedia.org/wiki/Meta_element"),
                _W3OrgToolStripMenuItem = Link("W3.org", "https://www.w3.org/"),
                _Tools4WebmastersToolStripMenuItem = Link("Tools4Webmasters", "http://www.tools4webmasters.com/"),
                _FreePHPMySQLHostToolStripMenuItem = Link("Free PHP MySQL Host", "https://duckduckgo.com/?q=Free+PHP+MySQL+Host"),
                _EarnCashFromYourWebsiteToolStripMenuItem = Link("Earn Cash From Your Website", "https://duckduckgo.com/?q=Earn+Cash+From+Your+Website"),
                _MoreValvoVoSoftwareToolStripMenuItem = Link("More Software", "https://duckduckgo.com/?q=More+Software"),
                _ToolStripSeparator2 = new ToolStripSeparator(),
                _FreeTrafficForYourWebsiteFromTheseSitesToolStripMenuItem = new ToolStripMenuItem("Free Traffic For Your Website From These Sites")
            });
            _FreeTrafficForYourWebsiteFromTheseSitesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                _TopSurfercomToolStripMenuItem = Link("TopSurfer.com", "http://www.topsurfer.com/"),
                _WebmasterQuestcomToolStripMenuItem1 = Link("WebmasterQuest.com", "http://www.webmasterquest.com/"),
                _TrafficGcomToolStripMenuItem1 = Link("TrafficG.com", "http://www.trafficg.com/"),
                _ILoveHitscomToolStripMenuItem1 = Link("ILoveHits.com", "http://www.ilovehits.com/")
            });

            _TableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            var details = _TableLayoutPanel1.Controls;
            details.Add(_Label1 = Caption("Title:"), 0, 0);
            details.Add(_TextBox6 = new TextBox { Dock = DockStyle.Fill }, 1, 0);
            details.Add(_TableLayoutPanel3 = Counter(out _Label4, out _TextBox10), 1, 1);
            details.Add(_Label5 = Caption("Description:"), 0, 2);
            details.Add(_TextBox2 = new TextBox { Multiline = true, Height = 60, Dock = DockStyle.Fill }, 1, 2);
            details.Add(_TableLayoutPanel5 = Counter(out _Label2, out _TextBox12), 1, 3);
            details.Add(_Label6 = Caption("Keywords:"), 0, 4);
            details.Add(_TextBox3 = new TextBox { Multiline = true, Height = 60, Dock = DockStyle.Fill }, 1, 4);
            details.Add(_TableLayoutPanel4 = Counter(out _Label3, out _TextBox11), 1, 5);
            details.Add(_Label7 = Caption("Author:"), 0, 6);
            details.Add(_TextBox7 = new TextBox { Dock = DockStyle.Fill }, 1, 6);
            details.Add(_Label8 = Caption("Copyright:"), 0, 7);
            details.Add(_TextBox8 = new TextBox { Dock = DockStyle.Fill }, 1, 7);
            details.Add(_Label21 = Caption("Generator:"), 0, 8);
            details.Add(_TextBox4 = new TextBox { Dock = DockStyle.Fill }, 1, 8);
            details.Add(_Label19 = Caption("Expires:"), 0, 9);
            details.Add(_TextBox5 = new TextBox { Dock = DockStyle.Fill }, 1, 9);
            details.Add(_Label20 = Caption("Content type:"), 0, 10);
            details.Add(_ComboBox2 = Choices("text/html; charset=UTF-8", "text/html; charset=ISO-8859-1"), 1, 10);
            details.Add(_Button4 = new Button { Text = "Generate Tags", AutoSize = true }, 0, 11);
            details.Add(_Button5 = new Button { Text = "Clear Form", AutoSize = true }, 1, 11);

            _TextBox6.TextChanged += CountCharacters;
            _TextBox2.TextChanged += CountCharacters;
            _TextBox3.TextChanged += CountCharacters;
            _Button4.Click += GenerateTags_Click;
            _Button5.Click += ClearForm_Click;

            _TableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            var advanced = _TableLayoutPanel2.Controls;
            advanced.Add(_Label9 = Caption("Page caching:"), 0, 0);
            advanced.Add(_ComboBox1 = Choices("no-cache", "public", "private", "no-store"), 1, 0);
            advanced.Add(_Label10 = Caption("Language:"), 0, 1);
            advanced.Add(_ComboBox3 = Choices("en", "de", "es", "fr", "it", "nl"), 1, 1);
            advanced.Add(_Label11 = Caption("Robots:"), 0, 2);
            advanced.Add(_ComboBox4 = Choices("index, follow", "noindex, follow", "index, nofollow", "noindex, nofollow"), 1, 2);
            advanced.Add(_Label12 = Caption("Revisit after:"), 0, 3);
            advanced.Add(_ComboBox5 = Choices("1 days", "7 days", "14 days", "30 days"), 1, 3);
            advanced.Add(_Label13 = Caption("Distribution:"), 0, 4);
            advanced.Add(_ComboBox6 = Choices("global", "local", "iu"), 1, 4);
            advanced.Add(_Label14 = Caption("Rating:"), 0, 5);
            advanced.Add(_ComboBox7 = Choices("general", "mature", "restricted", "safe for kids"), 1, 5);
            advanced.Add(_Label15 = Caption("Refresh after (seconds):"), 0, 6);
            advanced.Add(_ComboBox8 = Choices("5", "10", "30", "60"), 1, 6);
            advanced.Add(_Label17 = Caption("Refresh to URL:"), 0, 7);
            advanced.Add(_TextBox9 = new TextBox { Dock = DockStyle.Fill }, 1, 7);

            _TableLayoutPanel6 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
            _TableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            _TableLayoutPanel6.RowStyles.Add(new RowStyle());
            _TableLayoutPanel6.Controls.Add(_TextBox1 = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill }, 0, 0);
            _TableLayoutPanel6.Controls.Add(_TableLayoutPanel7 = new TableLayoutPanel { AutoSize = true, ColumnCount = 3 }, 0, 1);
            _TableLayoutPanel7.Controls.AddRange(new Control[]
            {
                _Button1 = new Button { Text = "Copy to Clipboard", AutoSize = true },
                _Button2 = new Button { Text = "Save to File", AutoSize = true },
                _Button3 = new Button { Text = "Open Notepad", AutoSize = true }
            });

            _Button1.Click += CopyToClipboard_Click;
            _Button2.Click += SaveToFile_Click;
            _Button3.Click += OpenNotepad_Click;

            _TabControl1 = new TabControl { Dock = DockStyle.Fill };
            _TabControl1.TabPages.AddRange(new[]
            {
                _TabPage1 = new TabPage("Page Details"),
                _TabPage3 = new TabPage("Advanced"),
                _TabPage2 = new TabPage("Generated Tags")
            });
            _TabPage1.Controls.Add(_TableLayoutPanel1);
            _TabPage3.Controls.Add(_TableLayoutPanel2);
            _TabPage2.Controls.Add(_TableLayoutPanel6);
            _KryptonPanel = new KryptonPanel { Dock = DockStyle.Fill };
            _KryptonPanel.Controls.Add(_TabControl1);

            components.Add(_ContextMenuStrip1 = new ContextMenuStrip());
            _ContextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                _ToolStripMenuItem1 = new ToolStripMenuItem("Show", null, ShowWindow_Click),
                _ToolStripMenuItem2 = new ToolStripMenuItem("Exit", null, Exit_Click)
            });
            _SaveFileDialog1 = new SaveFileDialog { Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*" };
            _OpenFileDialog1 = new OpenFileDialog { Filter = _SaveFileDialog1.Filter };

            Text = "Meta Tag Generator";
            ClientSize = new Size(560, 520);
            Controls.Add(_KryptonPanel);
            Controls.Add(_MenuStrip1);
            MainMenuStrip = _MenuStrip1;
            components.Add(_NotifyIcon1 = new NotifyIcon { Icon = Icon, Text = Text, ContextMenuStrip = _ContextMenuStrip1, Visible = true });
            _NotifyIcon1.DoubleClick += ShowWindow_Click;
            Resize += Form3_Resize;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The components container holds the Krypton manager, the tray context menu and the
            // tray icon, so disposing it also removes the tray icon.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Stores the address in Tag, where Link_Click reads it back.
        /// </summary>
        private ToolStripMenuItem Link(string text, string address)
        {
            return new ToolStripMenuItem(text, null, Link_Click) { Tag = address };
        }

        /// <summary>
        /// Uses the default drop-down style, so users can type values outside the list and imports
        /// can set any text.
        /// </summary>
        private static ComboBox Choices(params object[] items)
        {
            var box = new ComboBox { Dock = DockStyle.Fill };
            box.Items.AddRange(items);
            return box;
        }

        /// <summary>
        /// Returns the label and read-only count box through out parameters, so the caller's fields
        /// refer to the same controls that are placed in the panel.
        /// </summary>
        private static TableLayoutPanel Counter(out Label label, out TextBox count)
        {
            var panel = new TableLayoutPanel { AutoSize = true, ColumnCount = 2 };
            panel.Controls.AddRange(new Control[] { label = Caption("Characters:"), count = new TextBox { ReadOnly = true, Width = 50 } });
            return panel;
        }

        /// <summary>
        /// Auto-sized label anchored left within its table cell.
        /// </summary>
        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
        }

        #endregion
    }
}
