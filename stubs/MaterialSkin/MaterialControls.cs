// Stand-in for MaterialSkin: plain WinForms controls that keep their material settings as values.
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }

        public MouseState MouseState { get; set; }
    }

    public class MaterialRaisedButton : Button
    {
        public int Depth { get; set; }

        public MouseState MouseState { get; set; }

        public bool Primary { get; set; }
    }
}
