// Stand-in for the Krypton Toolkit: plain Windows Forms bases, only what this project calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel
    {
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }
}
