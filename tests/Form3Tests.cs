/*
 * Drives Form3 through reflection on its private fields and methods, checking tag generation,
 * character counts, clearing, clipboard, file and project saving, page import, tray hiding and
 * exit. Each test builds a shown form, fills named controls, then presses buttons the way a user
 * would, first selecting the tab page that holds each button. Dialogs are bypassed by calling the
 * private save and import methods with a path directly. Message boxes are met by a timer armed
 * before the action that raises them.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickTags;
using Xunit;

public class Form3Tests
{
    /// <summary>
    /// Reads a private instance field by name; a misspelt name makes GetField return null, so the
    /// call throws NullReferenceException.
    /// </summary>
    static T Field<T>(Form3 form, string name)
    {
        return (T)typeof(Form3).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Invokes a private instance method; anything it throws arrives wrapped in
    /// TargetInvocationException.
    /// </summary>
    static void Call(Form3 form, string name, params object[] args)
    {
        typeof(Form3).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    /// <summary>
    /// Arguments come in name and text pairs, e.g. Filled("_TextBox6", "Home") sets that control's
    /// Text to Home; an odd count makes i + 1 index past the end.
    /// </summary>
    static Form3 Filled(params string[] namesAndTexts)
    {
        var form = new Form3();
        form.Show();
        for (int i = 0; i < namesAndTexts.Length; i += 2)
        {
            Field<Control>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }
        return form;
    }

    static void Press(Form3 form, string name)
    {
        var button = Field<Button>(form, name);
        Control page = button;
        // Selecting the enclosing page first makes the button visible, since PerformClick does
        // nothing on a button that cannot be selected; a button outside any TabPage walks up to
        // null and throws.
        while (!(page is TabPage))
        {
            page = page.Parent;
        }
        Field<TabControl>(form, "_TabControl1").SelectedTab = (TabPage)page;
        button.PerformClick();
    }

    static void CloseMessageBox()
    {
        // The timer is disposed on its first tick, so it fires once, 200 ms later, closing
        // whichever form Application.OpenForms lists last.
        var timer = new Timer { Interval = 200, Enabled = true };
        timer.Tick += (s, e) =>
        {
            timer.Dispose();
            Application.OpenForms.Cast<Form>().Last().Close();
        };
    }

    [Fact]
    public void OpensWithItsMenusAndTabs()
    {
        using (var form = new Form3())
        {
            // Assert.Equal compares the sequences item by item, so menu order matters too.
            Assert.Equal(new[] { "File", "Project", "Help" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(3, Field<TabControl>(form, "_TabControl1").TabPages.Count);
        }
    }

    [Fact]
    public void GeneratesALineForEachFilledField()
    {
        // Title, description, robots and refresh each become one CRLF-ended line in that order,
        // written to _TextBox1, and the view switches to _TabPage2.
        using (var form = Filled("_TextBox6", "Home", "_TextBox2", "A page", "_ComboBox4", "noindex, follow", "_ComboBox8", "5", "_TextBox9", "http://example.com/"))
        {
            Press(form, "_Button4");
            Assert.Equal("<title>Home</title>\r\n<meta name=\"description\" content=\"A page\">\r\n<meta name=\"robots\" content=\"noindex, follow\">\r\n"
                + "<meta http-equiv=\"refresh\" content=\"5; url=http://example.com/\">\r\n", Field<TextBox>(form, "_TextBox1").Text);
            Assert.Same(Field<TabPage>(form, "_TabPage2"), Field<TabControl>(form, "_TabControl1").SelectedTab);
            // With the URL emptied, the refresh tag keeps only the delay, content="5".
            Field<TextBox>(form, "_TextBox9").Text = "";
            Press(form, "_Button4");
            Assert.EndsWith("<meta http-equiv=\"refresh\" content=\"5\">\r\n", Field<TextBox>(form, "_TextBox1").Text);
        }
    }

    [Fact]
    public void AnEmptyTitleGeneratesNothing()
    {
        using (var form = Filled("_TextBox2", "A page"))
        {
            // An empty _TextBox6 sets varErrorswitch to 1 and leaves the output empty; filling it
            // clears the flag on the next press.
            CloseMessageBox();
            Press(form, "_Button4");
            Assert.Equal(1, Field<int>(form, "varErrorswitch"));
            Assert.Equal("", Field<TextBox>(form, "_TextBox1").Text);
            Field<TextBox>(form, "_TextBox6").Text = "Home";
            Press(form, "_Button4");
            Assert.Equal(0, Field<int>(form, "varErrorswitch"));
        }
    }

    [Fact]
    public void CountsTheCharacters()
    {
        using (var form = Filled("_TextBox6", "Home", "_TextBox2", "A page", "_TextBox3", "a, b"))
        {
            // Counters follow the fields with no press: Home is 4 characters, A page 6, "a, b" 4.
            Assert.Equal(new[] { "4", "6", "4" }, new[] { "_TextBox10", "_TextBox12", "_TextBox11" }.Select(n => Field<TextBox>(form, n).Text));
        }
    }

    [Fact]
    public void ClearFormEmptiesEverything()
    {
        using (var form = Filled("_TextBox6", "Home", "_ComboBox4", "noindex, follow", "_TextBox9", "http://example.com/"))
        {
            // _Button5 empties inputs, output and the counter _TextBox10.
            Press(form, "_Button4");
            Press(form, "_Button5");
            Assert.All(new[] { "_TextBox6", "_ComboBox4", "_TextBox9", "_TextBox1", "_TextBox10" }, n => Assert.Equal("", Field<Control>(form, n).Text));
        }
    }

    [Fact]
    public void CopiesTheTagsToTheClipboard()
    {
        using (var form = Filled("_TextBox6", "Home"))
        {
            Press(form, "_Button4");
            Press(form, "_Button1");
            Assert.Equal("<title>Home</title>\r\n", Clipboard.GetText());
        }
    }

    [Fact]
    public void SavesTheTagsToAFile()
    {
        using (var form = Filled("_TextBox6", "Home"))
        {
            string path = Path.GetTempFileName();
            Press(form, "_Button4");
            // The path is passed directly instead of through a dialog and is recorded in
            // VarSavedPath.
            Call(form, "SaveTags", path);
            Assert.Equal("<title>Home</title>\r\n", File.ReadAllText(path));
            Assert.Equal(path, Field<string>(form, "VarSavedPath"));
        }
    }

    [Fact]
    public void OpensTheTagsInNotepad()
    {
        using (var form = Filled("_TextBox6", "Home"))
        {
            Press(form, "_Button4");
            // Only the MetaTags.txt written to the temp folder is checked.
            Press(form, "_Button3");
            Assert.Equal("<title>Home</title>\r\n", File.ReadAllText(Path.Combine(Path.GetTempPath(), "MetaTags.txt")));
        }
    }

    [Fact]
    public void AProjectComesBackAsItWasSaved()
    {
        string path = Path.GetTempFileName();
        using (var form = Filled("_TextBox6", "Home", "_ComboBox2", "text/html; charset=UTF-8", "_TextBox9", "http://example.com/"))
        {
            Press(form, "_Button4");
            string tags = Field<TextBox>(form, "_TextBox1").Text;
            // Saving, clearing and importing must restore every field, so regenerating yields the
            // same tags; the import keeps its path in VarProjectPath.
            Call(form, "SaveProject", path);
            Press(form, "_Button5");
            Call(form, "ImportProject", path);
            Press(form, "_Button4");
            Assert.Equal(tags, Field<TextBox>(form, "_TextBox1").Text);
            Assert.Equal(path, Field<string>(form, "VarProjectPath"));
        }
    }

    [Fact]
    public void ImportsTheTagsOfAPage()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "<title> Home </title><meta name=\"description\" content=\"A page\"><meta name=\"robots\" content=\"noindex, follow\">");
        using (var form = Filled("_TextBox7", "Someone"))
        {
            Call(form, "ImportFromURL", "file://" + path);
            Assert.Equal(new[] { "Home", "A page", "noindex, follow", "" }, new[] { "_TextBox6", "_TextBox2", "_ComboBox4", "_TextBox7" }.Select(n => Field<Control>(form, n).Text));
        }
    }

    [Fact]
    public void AnUnreadableAddressChangesNothing()
    {
        using (var form = Filled("_TextBox6", "Home"))
        {
            CloseMessageBox();
            // The read fails, and the fields stay as they were.
            Call(form, "ImportFromURL", "file:///nonexistent/page.html");
            Assert.Equal("Home", Field<TextBox>(form, "_TextBox6").Text);
        }
    }

    [Fact]
    public void MinimizingHidesTheWindowUntilShow()
    {
        using (var form = Filled())
        {
            form.WindowState = FormWindowState.Minimized;
            // DoEvents lets the resize handling run so the minimized window hides;
            // _ToolStripMenuItem1 brings it back.
            Application.DoEvents();
            Assert.False(form.Visible);
            Field<ToolStripMenuItem>(form, "_ToolStripMenuItem1").PerformClick();
            Assert.True(form.Visible);
        }
    }

    [Fact]
    public void ExitClosesTheForm()
    {
        var form = Filled();
        // No using block: Close disposes a form shown modelessly, which IsDisposed confirms.
        Field<ToolStripMenuItem>(form, "_ExitToolStripMenuItem").PerformClick();
        Assert.True(form.IsDisposed);
    }
}
