/*
 * These xUnit tests drive SearchPanelControl through a shown TestForm as a user would. They select
 * tabs, type into its text box, press Enter and change its properties. Then they check per-tab
 * text, the list of tabs that have text, the tab strip and the control's width. The helpers find
 * the box and the tab strip by walking the control tree, so they depend on its child layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SylaLor.Controls.Tests
{
    public class SearchPanelControlTests
    {
        private static TextBox Box(SearchPanelControl control)
        {
            // The predicate accepts any TextBox, so this returns the first one in depth-first
            // order and assumes the control holds one shared box.
            return TestForm.Find<TextBox>(control, t => true);
        }

        private static Panel Tabs(SearchPanelControl control)
        {
            // Picks out the tab strip as the first panel whose first child is a Button.
            return TestForm.Find<Panel>(control, p => p.Controls.Count > 0 && p.Controls[0] is Button);
        }

        private static void Type(SearchPanelControl control, int tab, string text)
        {
            // Selects the tab first, so the text set next is stored for that tab.
            control.SelectSearchTitles(tab);
            Box(control).Text = text;
        }

        [Fact]
        public void TextTypedOnATabIsKeptForItAndEnterRaisesSearchKeyPress()
        {
            SearchPanelControl control = new SearchPanelControl();
            using (new TestForm(control))
            {
                int pressedOn = -1;
                // Records which tab was current when the event fired, proving Enter searches the
                // selected tab.
                control.SearchKeyPress += (sender, e) => pressedOn = control.CurrentSelectedSearchIndex;

                Type(control, 1, "Zhang");
                TestForm.Raise(Box(control), "OnKeyDown", new KeyEventArgs(Keys.Enter));

                Assert.Equal("Zhang", control.SearchText[1]);
                Assert.Equal(new[] { 1 }, control.SearchIndecies);
                Assert.Equal(1, pressedOn);
            }
        }

        [Fact]
        public void SingleSelectKeepsTheLastTabAndMultiSelectEveryTabWithText()
        {
            SearchPanelControl single = new SearchPanelControl();
            SearchPanelControl multi = new SearchPanelControl();
            multi.AllowMultiSelect = true;
            using (new TestForm(single, multi))
            {
                foreach (SearchPanelControl control in new[] { single, multi })
                {
                    Type(control, 0, "a");
                    Type(control, 2, "b");
                    control.SelectSearchTitles(0);
                    Assert.Equal("a", Box(control).Text);
                    // Clearing tab 0's text must drop it from SearchIndecies, which leaves only
                    // tab 2 in both controls.
                    Box(control).Text = string.Empty;
                }

                Assert.Equal(new[] { 2 }, single.SearchIndecies);
                Assert.Equal(new[] { 2 }, multi.SearchIndecies);
                Type(multi, 3, "c");
                Assert.Equal(new[] { 2, 3 }, multi.SearchIndecies);

                multi.Clear();

                Assert.Empty(multi.SearchIndecies);
                // After Clear, SearchText holds four null entries, one for each of the default
                // tabs.
                Assert.Equal(new string[4], multi.SearchText);
                Assert.Equal(0, multi.CurrentSelectedSearchIndex);
                Assert.Equal(string.Empty, Box(multi).Text);
            }
        }

        [Fact]
        public void ChangingSearchConditionCountAddsOnlyTheMissingTabs()
        {
            SearchPanelControl control = new SearchPanelControl();
            using (new TestForm(control))
            {
                List<string> seen = new List<string>();
                foreach (int count in new[] { 6, 7, 5, 6 })
                {
                    control.SearchConditionCount = count;
                    // Typing on the highest index checks that a newly added tab can be selected
                    // and holds text.
                    Type(control, count - 1, "x");
                    seen.Add(Tabs(control).Controls.Count + ":" + string.Join(",", control.SearchTitles));
                    Assert.Equal(count, control.SearchText.Length);
                }

                Assert.Equal(
                    new[]
                    {
                        "6:患者姓名,患者编号,性别,出生日期,条件5,条件6",
                        "7:患者姓名,患者编号,性别,出生日期,条件5,条件6,条件7",
                        "5:患者姓名,患者编号,性别,出生日期,条件5",
                        "6:患者姓名,患者编号,性别,出生日期,条件5,条件6"
                    },
                    seen);
                // Six tabs at a default width of 72 give 432, matching width = count × TabWidth.
                Assert.Equal(432, control.Width);
            }
        }

        [Fact]
        public void TabWidthLaysOutTheTabsAndSizesTheControl()
        {
            SearchPanelControl control = new SearchPanelControl();
            using (new TestForm(control))
            {
                control.TabWidth = 60;

                Assert.Equal(240, control.Width);
                // Tab 3 starts at 3 × 60 = 180, so the tabs sit side by side with no gap.
                Assert.Equal(180, Tabs(control).Controls[3].Left);
                Assert.Equal(60, Tabs(control).Controls[3].Width);
            }
        }
    }
}
