using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SylaLor.Controls.Tests
{
    public class DateConditionControlTests
    {
        /// <summary>
        /// A calendar on which the test picks a day as the user's click does.
        /// </summary>
        private sealed class PickCalendar : MonthCalendar
        {
            public void Pick(DateTime day)
            {
                this.OnDateSelected(new DateRangeEventArgs(day, day));
            }
        }

        private static List<DateSelectedEventArgs> Record(DateConditionControl control)
        {
            List<DateSelectedEventArgs> selected = new List<DateSelectedEventArgs>();
            control.DateSelected += (sender, e) => selected.Add(e);
            return selected;
        }

        [Fact]
        public void DateSelectRaisesTheQuickRange()
        {
            DateConditionControl control = new DateConditionControl();
            List<DateSelectedEventArgs> selected = Record(control);

            control.DateSelect(DateCondition.SevenDayAgo);

            Assert.Equal(DateTime.Today.AddDays(-6), Assert.Single(selected).StartDateTime);
            Assert.Equal(DateTime.Today, selected[0].EndDateTime);
        }

        [Fact]
        public void TwoPicksOnTheCalendarRaiseTheRange()
        {
            DateConditionControl control = new DateConditionControl();
            PickCalendar calendar = new PickCalendar();
            using (new TestForm(control, calendar))
            {
                control.Calendar = calendar;
                List<DateSelectedEventArgs> selected = Record(control);

                calendar.Pick(new DateTime(2024, 3, 4));
                Assert.Empty(selected);
                calendar.Pick(new DateTime(2024, 3, 9));

                Assert.Equal(new DateTime(2024, 3, 4), Assert.Single(selected).StartDateTime);
                Assert.Equal(new DateTime(2024, 3, 9), selected[0].EndDateTime);
            }
        }

        [Fact]
        public void EachQuickConditionGivesItsRangeAndTheActiveOneRaisesAgain()
        {
            DateConditionControl control = new DateConditionControl();
            List<DateSelectedEventArgs> selected = Record(control);
            DateTime today = DateTime.Today;

            control.DateSelect(DateCondition.Today);
            control.DateSelect(DateCondition.Yesterday);
            control.DateSelect(DateCondition.AMonthAgo);
            control.DateSelect(DateCondition.ThreeMonthAgo);
            control.DateSelect(DateCondition.AYearAgo);
            control.DateSelect(DateCondition.AYearAgo);
            control.DateSelect(DateCondition.Custom);

            Assert.Equal(
                new[] { today, today.AddDays(-1), today.AddMonths(-1).AddDays(1), today.AddMonths(-3).AddDays(1), today.AddYears(-1).AddDays(1), today.AddYears(-1).AddDays(1) },
                selected.ConvertAll(e => e.StartDateTime));
            Assert.Equal(
                new[] { today, today.AddDays(-1), today, today, today, today },
                selected.ConvertAll(e => e.EndDateTime));
        }

        [Fact]
        public void CalendarPicksStartOverOnAnEarlierDayAndIgnoreTheSameRange()
        {
            DateConditionControl control = new DateConditionControl();
            PickCalendar calendar = new PickCalendar();
            using (new TestForm(control, calendar))
            {
                control.Calendar = calendar;
                List<DateSelectedEventArgs> selected = Record(control);

                calendar.Pick(new DateTime(2024, 3, 10));
                calendar.Pick(new DateTime(2024, 3, 5));
                calendar.Pick(new DateTime(2024, 3, 8));
                calendar.Pick(new DateTime(2024, 3, 5));
                calendar.Pick(new DateTime(2024, 3, 8));

                Assert.Equal(new DateTime(2024, 3, 5), Assert.Single(selected).StartDateTime);
                Assert.Equal(new DateTime(2024, 3, 8), selected[0].EndDateTime);
                Assert.Equal(selected[0].StartDateTime, control.StartDateTime);
            }
        }

        [Fact]
        public void DateSelectCustomRaisesNothingAndHighlightsTheMatchingQuickButton()
        {
            DateConditionControl control = new DateConditionControl();
            List<DateSelectedEventArgs> selected = Record(control);

            control.DateSelectCustom(DateTime.Today.AddDays(-6), DateTime.Today);

            Assert.Empty(selected);
            Button week = TestForm.FindButton(control, "近七天");
            Assert.Equal(Color.FromArgb(0x1D, 0x9B, 0x94), week.BackColor);
            Assert.Equal(Color.White, week.ForeColor);
            Assert.Equal(Color.LightGray, TestForm.FindButton(control, "今天").ForeColor);
            Assert.Equal(DateTime.Today.AddDays(-6), control.StartDateTime);
        }

        [Fact]
        public void ShowSettersResizeTheControl()
        {
            DateConditionControl control = new DateConditionControl();
            using (new TestForm(control))
            {
                control.ShowToday = false;
                Assert.False(TestForm.FindButton(control, "今天").Visible);
                Assert.Equal(291, control.Width);

                control.ShowToday = true;
                Assert.Equal(335, control.Width);

                control.ShowYear = false;
                control.ShowThreeMonth = false;
                control.ShowMonth = false;
                Assert.Equal(168, control.Width);

                control.ShowMonth = true;
                Assert.Equal(207, control.Width);

                control.ShowYear = true;
                Assert.Equal(271, control.Width);

                control.ShowYear = false;
                control.ShowMonth = false;
                Assert.Equal(168, control.Width);
                Assert.False(TestForm.FindButton(control, "近一个月").Visible);
            }
        }
    }
}
