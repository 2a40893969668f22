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
        /// Each control lives in a private backing field whose property name is recorded here, so
        /// event handlers wired through that property follow the control when the field is
        /// reassigned; assigning the underscore field directly skips that wiring.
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

        [AccessedThroughProperty("CopyToClipboartdToolStripMenuItem")]
        private ToolStripMenuItem _CopyToClipboartdToolStripMenuItem;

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

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        /// <summary>
        /// A notify icon stays in the system tray until it is disposed or hidden, so it needs to be
        /// released along with the form.
        /// </summary>
        [AccessedThroughProperty("NotifyIcon1")]
        private NotifyIcon _NotifyIcon1;

        /// <summary>
        /// The context menu is kept apart from the main menu strip so it can be attached to the
        /// tray icon without the form being visible.
        /// </summary>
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

        /// <summary>
        /// The browser control holds native resources and is also released through the normal
        /// control disposal chain.
        /// </summary>
        [AccessedThroughProperty("WebBrowser1")]
        private WebBrowser _WebBrowser1;

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        [AccessedThroughProperty("Label25")]
        private Label _Label25;

        #endregion


        #region Private fields

        /// <summary>
        /// The fields below hold the page details taken from the form in plain text; the tag output
        /// is built from these values, not read straight from the controls.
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
        /// Fields ending in 2 hold a second form of the matching value, kept apart from the first
        /// so each can be rebuilt on its own.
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
        /// This length goes with the description text; an int defaults to zero, so a zero here
        /// means either an empty description or no count taken yet.
        /// </summary>
        private int varDeslenght;

        private string varKey2;

        /// <summary>
        /// This length goes with the keywords text and starts at zero until it is set.
        /// </summary>
        private int varKeylenght;

        private string vartitle2;

        /// <summary>
        /// This length goes with the title text and starts at zero until it is set.
        /// </summary>
        private int vartitlelenght;

        private string varProfileName;

        /// <summary>
        /// This int switch starts at zero; any code that reads it must treat zero as its starting
        /// state.
        /// </summary>
        private int varErrorswitch;

        private string testtext;

        private string VarGenText;

        /// <summary>
        /// The project path and saved path are kept apart, so saving generated tags to a file does
        /// not change where a project was opened from.
        /// </summary>
        private string VarProjectPath;

        private string VarSavedPath;

        /// <summary>
        /// This string field starts as null, not an empty string, until it is assigned.
        /// </summary>
        private string VarTempFolder;

        /// <summary>
        /// This field takes text passed over from Form2, and it stays null until that form sets it.
        /// </summary>
        private string VarStringFromForm2;

        #endregion

        #region Winform Designer Generated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer added no non-visual components,
            // so it is checked before being disposed.
            if (disposing && components != null)
            {
                // Disposing the container also releases the components it holds, such as the
                // notify icon, context menu and file dialogs, when they were added to it.
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the form's own handle and
            // child controls are released in both the Dispose and finalizer paths.
            base.Dispose(disposing);
        }

        #endregion
    }
}
