using System.Windows.Forms;
using Xunit;

namespace SylaLor.Controls.Tests
{
    public class MessageBoxExTests
    {
        /// <summary>
        /// Opens the dialog with a confirm handler and, once it is open, presses its button with
        /// the given text. Returns the dialog's result, how often the handler ran and its text.
        /// </summary>
        private static DialogResult ShowAndPress(string buttonText, out int confirmed, out string shownText)
        {
            int handled = 0;
            string text = null;
            using (TestForm owner = new TestForm())
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        MessageBoxEx dialog = form as MessageBoxEx;
                        if (dialog != null && dialog.Visible)
                        {
                            timer.Stop();
                            text = dialog.TitleString + ":" + dialog.ContentString;
                            TestForm.FindButton(dialog, buttonText).PerformClick();
                            return;
                        }
                    }
                };
                timer.Start();
                DialogResult result = MessageBoxEx.Show(owner.Form, "内容", "标题", "好的", MessageBoxButtons.OKCancel, (sender, e) => handled++);
                confirmed = handled;
                shownText = text;
                return result;
            }
        }

        [Fact]
        public void ConfirmReturnsOkAndRunsTheHandler()
        {
            int confirmed;
            string shown;

            DialogResult result = ShowAndPress("好的", out confirmed, out shown);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1, confirmed);
            Assert.Equal("标题:内容", shown);
        }

        [Fact]
        public void CancelReturnsCancelWithoutTheHandler()
        {
            int confirmed;
            string shown;

            DialogResult result = ShowAndPress("取消", out confirmed, out shown);

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(0, confirmed);
        }
    }
}
