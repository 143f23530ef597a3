/*
 * Shows a Material-skinned modal dialog with one text label and up to two buttons. Each static
 * Show overload builds a new form, sets the title and content, and sometimes the buttons and
 * confirm text, then returns the result of ShowDialog. The content setter recenters the label and
 * makes the fixed form taller when the text wraps. The buttons setter moves and relabels the
 * buttons and stores the choice, which both click handlers read to decide between OK/Cancel and
 * Yes/No. Overloads that take an owner also register the form with the skin manager before showing
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MaterialSkin;

namespace SylaLor.Controls
{
    public partial class MessageBoxEx : MaterialSkin.Controls.MaterialForm
    {
        /// <summary>
        /// Stored so the click handlers can map each button to a result; it stays OK unless
        /// MessageBoxButton is set, so overloads that leave it alone return OK or Cancel.
        /// </summary>
        MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;


        public MessageBoxEx()
        {
            InitializeComponent();
        }

        public string TitleString
        {
            set
            {
                this.Text = value;
            }
            get
            {
                return this.Text;
            }
        }

        public string ContentString
        {
            set
            {
                labelContent.Text = value;
                // Centers the label horizontally on its current row; with the designer width 290
                // and a one-line label width of 41, x = (290 - 41) / 2 = 124.
                labelContent.Location = new Point((Width - labelContent.Width) / 2, labelContent.Location.Y);
                // The label auto-sizes with a 260-pixel width cap, so longer text wraps; 19 is the
                // one-line height, and any extra height is added to the form, e.g. a 57-pixel
                // label adds 38. The minimum is set equal to the maximum so the form stays
                // non-resizable at the new height.
                if (labelContent.Height > 19)
                {
                    MaximumSize = new System.Drawing.Size(Width, Height + labelContent.Height - 19);
                    MinimumSize = MaximumSize;
                }
            }
            get
            {
                return labelContent.Text;
            }
        }

        public string ButtonConfirmText
        {
            set
            {
                buttonConfirm.Text = value;
            }
            get
            {
                return buttonConfirm.Text;
            }
        }

        /// <summary>
        /// The confirm button keeps its vertical position; only its x position and the button texts
        /// change.
        /// </summary>
        public MessageBoxButtons MessageBoxButton
        {
            set
            {
                buttons = value;
                int y = buttonConfirm.Location.Y;
                switch (value)
                {
                    case MessageBoxButtons.OK:
                        buttonCancel.Visible = false;
                        // With one visible button, confirm moves to x = 108; with two, it sits at
                        // 134, next to the cancel button, which stays at its designer position.
                        buttonConfirm.Location = new Point(108, y);
                        buttonConfirm.Text = "确定";
                        break;
                    case MessageBoxButtons.OKCancel:
                        buttonCancel.Visible = true;
                        buttonConfirm.Location = new Point(134, y);
                        buttonConfirm.Text = "确定";
                        buttonCancel.Text = "取消";
                        break;
                    // YesNoCancel shows Yes and No too; closing the dialog gives Cancel.
                    case MessageBoxButtons.YesNo:
                    case MessageBoxButtons.YesNoCancel:
                        buttonCancel.Visible = true;
                        buttonConfirm.Location = new Point(134, y);
                        buttonConfirm.Text = "是";
                        buttonCancel.Text = "否";
                        break;
                    // Other values, such as AbortRetryIgnore, leave the layout and texts unchanged
                    // but are still stored, so the buttons then return OK and Cancel.
                    default:
                        break;
                }
            }
            get
            {
                return buttons;
            }
        }

        /// <summary>
        /// Read after ContentString is set, so it reflects the label's wrapped size.
        /// </summary>
        public Size ContentTextSize
        {
            get
            {
                return labelContent.Size;
            }
        }

        public static DialogResult Show(string text)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = string.Empty;
            messageBox.ContentString = text;
            return messageBox.ShowDialog();
        }
        public static DialogResult Show(string text, bool fixSize)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = string.Empty;
            messageBox.ContentString = text;
            // The maximum is raised to 1920×1080 first so the requested size is not capped by the
            // designer's 290×190 bounds. The width is the label width plus 72, and the height is
            // twice the label height.
            if (!fixSize)
            {
                messageBox.MaximumSize = new Size(1920, 1080);
                messageBox.Size = new Size(messageBox.ContentTextSize.Width + 72, messageBox.ContentTextSize.Height * 2);
            }
            return messageBox.ShowDialog();
        }
        public static DialogResult Show(string text, string title)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            return messageBox.ShowDialog();
        }

        /// <summary>
        /// Unlike the three overloads above, this overload and the following ones register the form
        /// with MaterialSkinManager before showing it.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = string.Empty;
            messageBox.ContentString = text;
            //Dialogform将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }

        public static DialogResult Show(IWin32Window owner, string text, string title)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            //将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }

        /// <summary>
        /// The limits are set before Size so the designer's 290×190 bounds do not clamp it; the
        /// content setter then adds height to this size if the text wraps.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string title, Size size)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.MaximumSize = size;
            messageBox.MinimumSize = size;
            messageBox.Size = size;
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            //将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }


        public static DialogResult Show(IWin32Window owner, string text, string title, MessageBoxButtons buttons)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            messageBox.MessageBoxButton = buttons;
            //将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }

        public static DialogResult Show(IWin32Window owner, string text, string title, string buttonConfirmText)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            // The buttons stay in the default OK layout, so only the confirm button is shown, with
            // this text.
            messageBox.ButtonConfirmText = buttonConfirmText;
            //将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }

        public static DialogResult Show(IWin32Window owner, string text, string title, string buttonConfirmText, MessageBoxButtons buttons)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            messageBox.MessageBoxButton = buttons;
            messageBox.ButtonConfirmText = buttonConfirmText;
            //将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }

        /// <summary>
        /// Raised by the confirm click before the result is set and the form closes; among the Show
        /// overloads, only the last one subscribes to it.
        /// </summary>
        public event EventHandler buttonConfirmClicked;

        public static DialogResult Show(IWin32Window owner, string text, string title, string buttonConfirmText, MessageBoxButtons buttons, EventHandler confirmEventFunction)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            messageBox.TitleString = title;
            messageBox.ContentString = text;
            messageBox.MessageBoxButton = buttons;
            // This is set after MessageBoxButton, because that setter rewrites the confirm text
            // for OK, OKCancel, YesNo and YesNoCancel.
            messageBox.ButtonConfirmText = buttonConfirmText;
            messageBox.buttonConfirmClicked += confirmEventFunction;
            //将会继承父窗口的皮肤，关闭后皮肤不会改变
            MaterialSkinManager.Instance.AddFormToManage(messageBox);
            return messageBox.ShowDialog(owner);
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            if (buttonConfirmClicked != null)
                buttonConfirmClicked(this, EventArgs.Empty);
            // Subscribers run while the dialog is still open; for YesNo and YesNoCancel, confirm
            // returns Yes, and for every other choice it returns OK.
            DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Returns No for YesNo and YesNoCancel and Cancel otherwise; setting DialogResult
            // before Close makes ShowDialog return this value.
            DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.No : DialogResult.Cancel;
            Close();
        }
    }
}
