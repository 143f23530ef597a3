using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SylaLor.Controls.Tests
{
    public class ButtonControlTests
    {
        private static ButtonControl CreateWithButtons(int count)
        {
            ButtonControl control = new ButtonControl();
            control.Size = new Size(210, 30);
            for (int i = 0; i < count; i++)
            {
                control.ButtonList.Add(new ButtonItem { Text = "B" + i });
            }
            return control;
        }

        [Fact]
        public void ButtonsShareTheWidthAndAClickGivesTheIndex()
        {
            ButtonControl control = CreateWithButtons(3);
            using (new TestForm(control))
            {
                List<int> clicked = new List<int>();
                control.ButtonClicked += (sender, e) => clicked.Add(e.Index);

                Assert.Equal(new[] { 0, 73, 146 }, new[] { control.ButtonList[0].Left, control.ButtonList[1].Left, control.ButtonList[2].Left });
                Assert.Equal(63, control.ButtonList[2].Width);

                control.SetButtons();
                control.ButtonList[2].PerformClick();

                Assert.Equal(new[] { 2 }, clicked);
            }
        }

        [Fact]
        public void ColorPresetAppliesThePresetColours()
        {
            ButtonItem item = new ButtonItem();

            item.ColorPreset = ButtonColorPreset.Red;

            Assert.Equal(Color.FromArgb(254, 240, 240), item.BaseColor);
            Assert.Equal(Color.FromArgb(245, 108, 108), item.BorderColor);
            Assert.Equal(Color.FromArgb(245, 108, 108), item.ForeColor);
            Assert.Equal("Red", Assert.IsType<ButtonColor>(item.Tag).Name);
        }

        [Fact]
        public void RemoveAndInsertLayOutAgainAndReportTheirIndexes()
        {
            ButtonControl control = CreateWithButtons(3);
            using (new TestForm(control))
            {
                List<int> removed = new List<int>();
                List<int> added = new List<int>();
                control.ButtonList.ItemRemoved += (sender, e) => removed.Add(e.Index);
                control.ButtonList.ItemAdded += (sender, e) => added.Add(e.Index);
                ButtonItem middle = control.ButtonList[1];

                control.ButtonList.Remove(middle);

                Assert.Equal(new[] { 1 }, removed);
                Assert.Equal(110, control.ButtonList[1].Left);
                Assert.Equal(100, control.ButtonList[1].Width);

                control.ButtonList.Insert(1, middle);
                ButtonItem last = new ButtonItem();
                control.ButtonList.Insert(9, last);

                Assert.Equal(new[] { 1, 3 }, added);
                Assert.Same(middle, control.ButtonList[1]);
                Assert.Equal(3, control.ButtonList.IndexOf(last));
                Assert.Equal(new[] { 0, 55, 110, 165 }, new[] { control.ButtonList[0].Left, middle.Left, control.ButtonList[2].Left, last.Left });
            }
        }

        [Fact]
        public void HoverShowsTheHoverTextColourWithoutBorderAndLeaveRestoresIt()
        {
            ButtonControl control = CreateWithButtons(1);
            using (new TestForm(control))
            {
                ButtonItem item = control.ButtonList[0];
                TestForm.Raise(item, "OnMouseEnter", EventArgs.Empty);

                Assert.Equal(Color.White, item.ForeColor);
                Assert.False(item.IsDrawBorder);

                TestForm.Raise(item, "OnMouseLeave", EventArgs.Empty);

                Assert.Equal(Color.FromArgb(64, 158, 255), item.ForeColor);
                Assert.True(item.IsDrawBorder);
            }
        }
    }
}
