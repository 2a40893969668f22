/*
 * A small dialog that collects one line of text, closing with OK on Enter or Cancel on Escape.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace QuickTags
{
    public class Form2 : KryptonForm
    {
        internal TextBox TextBox1;
        private Button Button1;
        private Button Button2;

        public Form2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.AddRange(new Control[]
            {
                TextBox1 = new TextBox { Location = new Point(12, 12), Width = 360 },
                Button1 = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 44) },
                Button2 = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 44) }
            });
            AcceptButton = Button1;
            CancelButton = Button2;
            Text = "Import From URL";
            ClientSize = new Size(384, 80);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
