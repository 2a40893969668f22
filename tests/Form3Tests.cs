using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickTags;
using Xunit;

public class Form3Tests
{
    static T Field<T>(Form3 form, string name)
    {
        return (T)typeof(Form3).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void OpensWithItsMenusAndTabs()
    {
        using (var form = new Form3())
        {
            Assert.Equal(new[] { "File", "Project", "Help" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(3, Field<TabControl>(form, "_TabControl1").TabPages.Count);
        }
    }
}
