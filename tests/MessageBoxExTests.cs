using System;
using System.Windows.Forms;
using Xunit;

namespace SylaLor.Controls.Tests
{
    public class MessageBoxExTests
    {
        /// <summary>
        /// Opens the dialog through show and, once it is open, presses its button with the given
        /// text, or closes it when no such button is shown. Returns the dialog's result and text.
        /// </summary>
        private static DialogResult ShowAndPress(Func<IWin32Window, DialogResult> show, string buttonText, out string shownText)
        {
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
                            Button button = TestForm.FindButton(dialog, buttonText);
                            if (button != null && button.Visible)
                            {
                                button.PerformClick();
                            }
                            else
                            {
                                dialog.Close();
                            }
                            return;
                        }
                    }
                };
                timer.Start();
                DialogResult result = show(owner.Form);
                shownText = text;
                return result;
            }
        }

        [Fact]
        public void ConfirmReturnsOkAndRunsTheHandler()
        {
            int confirmed = 0;
            string shown;

            DialogResult result = ShowAndPress(owner => MessageBoxEx.Show(owner, "内容", "标题", "好的", MessageBoxButtons.OKCancel, (sender, e) => confirmed++), "好的", out shown);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1, confirmed);
            Assert.Equal("标题:内容", shown);
        }

        [Fact]
        public void CancelReturnsCancelWithoutTheHandler()
        {
            int confirmed = 0;
            string shown;

            DialogResult result = ShowAndPress(owner => MessageBoxEx.Show(owner, "内容", "标题", "好的", MessageBoxButtons.OKCancel, (sender, e) => confirmed++), "取消", out shown);

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(0, confirmed);
        }

        [Fact]
        public void ConfirmTextIsKeptAlongsideTheButtons()
        {
            string shown;

            Assert.Equal(DialogResult.OK, ShowAndPress(owner => MessageBoxEx.Show(owner, "内容", "标题", "好的", MessageBoxButtons.OKCancel), "好的", out shown));
        }

        [Fact]
        public void YesNoButtonsAreShownAndReturnYesAndNo()
        {
            string shown;

            Assert.Equal(DialogResult.Yes, ShowAndPress(owner => MessageBoxEx.Show(owner, "内容", "标题", MessageBoxButtons.YesNo), "是", out shown));
            Assert.Equal(DialogResult.No, ShowAndPress(owner => MessageBoxEx.Show(owner, "内容", "标题", MessageBoxButtons.YesNoCancel), "否", out shown));
        }
    }
}
