/*
 * Provides a date-range picker: six preset buttons for common ranges ending today or yesterday,
 * plus a custom range taken from an externally supplied MonthCalendar in two picks, start then
 * end. Each path sets dateCondition and then calls SetDateCondition(Button), which turns that
 * condition into startDt and endDt, writes the range on buttonCustom and highlights the matching
 * preset button; most paths then raise DateSelected with the range. A custom range equal to a
 * preset range is switched to that preset. The Show* properties hide or show preset buttons and
 * resize the control, and a one-shot 200 ms timer after the calendar loses focus stops
 * buttonCustom from reopening it at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;
using MaterialSkin;
using System.Timers;

namespace SylaLor.Controls
{
    public partial class DateConditionControl : UserControl
    {
        /// <summary>
        /// The active condition; each preset click handler compares against it and does nothing
        /// when its own condition is already active.
        /// </summary>
        private DateCondition dateCondition;

        /// <summary>
        /// Backing fields for the Show* properties; writing them directly changes neither button
        /// visibility nor the control's width.
        /// </summary>
        public bool showToday;
        public bool showYesterday;
        public bool showMonth;
        public bool showWeek;
        public bool showThreeMonth;
        public bool showYear;
        /// <summary>
        /// False for 200 ms after the calendar loses focus; while false, buttonCustom_Click does
        /// not show the calendar.
        /// </summary>
        private bool monthCalenderCanVisible;
        /// <summary>
        /// True when the next date picked on the calendar is taken as a range start, false while
        /// waiting for the end date.
        /// </summary>
        private bool isSelectingStartDt;

        private ColorScheme colorTheme;

        /// <summary>
        /// One-shot timer started by monthCalendar_Leave that sets monthCalenderCanVisible back to
        /// true.
        /// </summary>
        private System.Timers.Timer monthCalenderIntervalTimer;

        private DateTime startDt;
        /// <summary>
        /// Start date picked on the calendar but not yet committed; it is copied to startDt only
        /// when an end date is picked.
        /// </summary>
        private DateTime tempStartDt;
        private DateTime endDt;

        /// <summary>
        /// Maps each of the seven conditions to its button; the ColorTheme setter looks up the
        /// active condition here.
        /// </summary>
        private Dictionary<DateCondition, Button> dictDateConditionAndButton;

        /// <summary>
        /// Calendar owned outside this control; it is positioned and wired up only through the
        /// Calendar property.
        /// </summary>
        private System.Windows.Forms.MonthCalendar monthCalendar;

        /// <summary>
        /// Committed range start; default(DateTime) until a preset or custom range has been
        /// applied.
        /// </summary>
        public DateTime StartDateTime
        {
            get { return startDt; }
        }

        public DateTime EndDateTime
        {
            get { return endDt; }
        }

        public bool ShowToday
        {
            get
            {
                return showToday;
            }
            set
            {
                if (showToday != value)
                {
                    InvisibleMonthCalendar();

                    showToday = buttonToday.Visible = value;
                    if (value)
                    {
                        // At the minimum width the control may already be wider than its visible
                        // buttons, so the width is recounted rather than added to; with Today,
                        // Yesterday, Week and Month visible at 168, showing Month gives
                        // 44+44+55+64=207, whereas adding would give 168+64=232.
                        if (Width == MinimumSize.Width)
                        {
                            int count = 0;
                            foreach (Button button in panelDateContions.Controls)
                            {
                                count += button.Visible ? button.Width : 0;
                            }
                            Width = count;
                        }
                        else
                        {
                            Width += buttonToday.Width;
                        }
                    }
                    else
                    {
                        // Hiding can ask for less than the minimum; with only Today and Yesterday
                        // left at 168, hiding Today requests 124, which the minimum holds at 168,
                        // and that is why the show path recounts.
                        Width -= buttonToday.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Same show/hide and width logic as ShowToday, applied to buttonYesterday.
        /// </summary>
        public bool ShowYesterday
        {
            get
            {
                return showYesterday;
            }
            set
            {
                if (showYesterday != value)
                {
                    InvisibleMonthCalendar();

                    showYesterday = buttonYesterday.Visible = value;
                    if (value)
                    {
                        if (Width == MinimumSize.Width)
                        {
                            int count = 0;
                            foreach (Button button in panelDateContions.Controls)
                            {
                                count += button.Visible ? button.Width : 0;
                            }
                            Width = count;
                        }
                        else
                        {
                            Width += buttonYesterday.Width;
                        }
                    }
                    else
                    {
                        Width -= buttonYesterday.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Same show/hide and width logic as ShowToday, applied to buttonMonth.
        /// </summary>
        public bool ShowMonth
        {
            get
            {
                return showMonth;
            }
            set
            {
                if (showMonth != value)
                {
                    InvisibleMonthCalendar();

                    showMonth = buttonMonth.Visible = value;
                    if (value)
                    {
                        if (Width == MinimumSize.Width)
                        {
                            int count = 0;
                            foreach (Button button in panelDateContions.Controls)
                            {
                                count += button.Visible ? button.Width : 0;
                            }
                            Width = count;
                        }
                        else
                        {
                            Width += buttonMonth.Width;
                        }
                    }
                    else
                    {
                        Width -= buttonMonth.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Same show/hide and width logic as ShowToday, applied to buttonWeek.
        /// </summary>
        public bool ShowWeek
        {
            get
            {
                return showWeek;
            }
            set
            {
                if (showWeek != value)
                {
                    InvisibleMonthCalendar();

                    showWeek = buttonWeek.Visible = value;

                    if (value)
                    {
                        if (Width == MinimumSize.Width)
                        {
                            int count = 0;
                            foreach (Button button in panelDateContions.Controls)
                            {
                                count += button.Visible ? button.Width : 0;
                            }
                            Width = count;
                        }
                        else
                        {
                            Width += buttonWeek.Width;
                        }
                    }
                    else
                    {
                        Width -= buttonWeek.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Same show/hide and width logic as ShowToday, applied to buttonThreeMonth.
        /// </summary>
        public bool ShowThreeMonth
        {
            get
            {
                return showThreeMonth;
            }
            set
            {
                if (showThreeMonth != value)
                {
                    InvisibleMonthCalendar();

                    showThreeMonth = buttonThreeMonth.Visible = value;

                    if (value)
                    {
                        if (Width == MinimumSize.Width)
                        {
                            int count = 0;
                            foreach (Button button in panelDateContions.Controls)
                            {
                                count += button.Visible ? button.Width : 0;
                            }
                            Width = count;
                        }
                        else
                        {
                            Width += buttonThreeMonth.Width;
                        }
                    }
                    else
                    {
                        Width -= buttonThreeMonth.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Same show/hide and width logic as ShowToday, applied to buttonYear.
        /// </summary>
        public bool ShowYear
        {
            get
            {
                return showYear;
            }
            set
            {
                if (showYear != value)
                {
                    InvisibleMonthCalendar();

                    showYear = buttonYear.Visible = value;

                    if (value)
                    {
                        if (Width == MinimumSize.Width)
                        {
                            int count = 0;
                            foreach (Button button in panelDateContions.Controls)
                            {
                                count += button.Visible ? button.Width : 0;
                            }
                            Width = count;
                        }
                        else
                        {
                            Width += buttonYear.Width;
                        }
                    }
                    else
                    {
                        Width -= buttonYear.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Setting a scheme repaints at once: buttonCustom and the active preset button take
        /// AccentColor, every other preset button takes PrimaryColor.
        /// </summary>
        public ColorScheme ColorTheme 
        { 
            get
            {
                return colorTheme;
            }
            set
            {
                colorTheme = value;

                buttonCustom.BackColor = colorTheme.AccentColor;

                foreach (Button button in panelDateContions.Controls)
                {
                    // Needs dictDateConditionAndButton built and dateCondition present as a key;
                    // the loop covers only the six preset buttons inside the panel.
                    if (dictDateConditionAndButton[dateCondition] == button)
                    {
                        button.BackColor = colorTheme.AccentColor;
                    }
                    else
                    {
                        button.BackColor = colorTheme.PrimaryColor;
                    }
                }
            }
        }

        /// <summary>
        /// Raised from buttonCustom_Click whenever the calendar may be shown, before it is made
        /// visible, even if no calendar is assigned.
        /// </summary>
        public event EventHandler DateSelectStart;

        /// <summary>
        /// Carries the committed startDt and endDt; raised after a preset click or after a changed
        /// custom range is committed.
        /// </summary>
        public event EventHandler<DateSelectedEventArgs> DateSelected;

        /// <summary>
        /// Assigning a calendar attaches the DateSelected and Leave handlers and places the
        /// calendar directly below this control; assigning null detaches the current one.
        /// </summary>
        public MonthCalendar Calendar
        {
            get { return monthCalendar; }
            set
            {
                if (value != null)
                {
                    // Unhooks the current calendar first, so only the new one drives this control.
                    Calendar = null;
                    monthCalendar = value;
                    // Uses this control's Location, so the calendar lines up only when it shares
                    // this control's parent coordinate space.
                    value.Location = new Point(Location.X, Location.Y + Height);
                    value.DateSelected += new DateRangeEventHandler(monthCalendar_DateSelected);
                    value.Leave += new EventHandler(monthCalendar_Leave);
                }
                else
                {
                    if (monthCalendar != null)
                    {
                        // Removal works with a new delegate because delegates compare equal by
                        // target and method.
                        monthCalendar.DateSelected -= new DateRangeEventHandler(monthCalendar_DateSelected);
                        monthCalendar.Leave -= new EventHandler(monthCalendar_Leave);
                        monthCalendar = null;
                    }
                }
            }
        }

        public DateConditionControl()
        {
            InitializeComponent();

            // Starts at 335 wide with all six quick buttons shown, the sum of their widths
            // (44+44+55+64+64+64). Width changes in the Show* setters are clamped to the range 168
            // to 335.
            Size = new System.Drawing.Size(MaximumSize.Width, MinimumSize.Height);

            // All six presets start visible, matching the full 335 width set above.
            showToday = buttonToday.Visible = true;
            showYesterday = buttonYesterday.Visible = true;
            showMonth = buttonMonth.Visible = true;
            showWeek = buttonWeek.Visible = true;
            showThreeMonth = buttonThreeMonth.Visible = true;
            showYear = buttonYear.Visible = true;
            monthCalenderCanVisible = true;
            isSelectingStartDt = true;

            // Built before ColorTheme is set at the end of the constructor, because the ColorTheme
            // setter indexes this dictionary.
            dictDateConditionAndButton = new Dictionary<DateCondition, Button>();
            dictDateConditionAndButton.Add(DateCondition.Today, buttonToday);
            dictDateConditionAndButton.Add(DateCondition.Yesterday, buttonYesterday);
            dictDateConditionAndButton.Add(DateCondition.SevenDayAgo, buttonWeek);
            dictDateConditionAndButton.Add(DateCondition.AMonthAgo, buttonMonth);
            dictDateConditionAndButton.Add(DateCondition.ThreeMonthAgo, buttonThreeMonth);
            dictDateConditionAndButton.Add(DateCondition.AYearAgo, buttonYear);
            dictDateConditionAndButton.Add(DateCondition.Custom, buttonCustom);

            // AutoReset false makes each start of the timer fire once, 200 ms later.
            monthCalenderIntervalTimer = new System.Timers.Timer();
            monthCalenderIntervalTimer.AutoReset = false;
            monthCalenderIntervalTimer.Interval = 200;
            monthCalenderIntervalTimer.Elapsed += new ElapsedEventHandler(monthCalenderIntervalTimer_Elapsed);

            // Applied last so that the buttons exist and the dictionary is filled when the setter
            // repaints; this does not select a range or raise any event.
            ColorTheme = new ColorScheme(Primary.Grey700, Primary.Grey900,
                Primary.Grey600, (Accent)0x1D9B94,
                TextShade.WHITE);
        }

        /// <summary>
        /// Applies a preset from code as if its button were clicked, raising DateSelected even when
        /// that preset is already active.
        /// </summary>
        public void DateSelect(DateCondition condition)
        {
            SetDateCondition(condition);
        }

        /// <summary>
        /// Commits the given range without raising DateSelected; SetDateCondition may still
        /// recognise the range as a preset and highlight that button.
        /// </summary>
        public void DateSelectCustom(DateTime startDt, DateTime endDt)
        {
            dateCondition = DateCondition.Custom;
            this.startDt = startDt;
            this.endDt = endDt;

            SetDateCondition(buttonCustom);
        }

        private void OnDateSelected()
        {
            if (DateSelected != null)
            {
                DateSelected(this, new DateSelectedEventArgs(startDt, endDt));
            }
        }

        private void OnDateSelectStart()
        {
            if (DateSelectStart != null)
            {
                DateSelectStart(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Routes a preset request to the matching click handler, which calls the button's handler
        /// even when the button is hidden.
        /// </summary>
        private void SetDateCondition(DateCondition condition)
        {
            // Moves dateCondition to the next of the seven values so the handler's guard passes;
            // if Today is active and DateSelect(Today) is called, dateCondition is first changed,
            // then buttonToday_Click recomputes the dates from the current day and raises
            // DateSelected.
            if (dateCondition == condition)
                dateCondition = (DateCondition)(((int)condition + 1) % 7);

            // Only the six presets have cases here, so a Custom request does not reach any
            // handler.
            switch (condition)
            {
                case DateCondition.Today:
                    buttonToday_Click(buttonToday, EventArgs.Empty);
                    break;
                case DateCondition.Yesterday:
                    buttonYesterday_Click(buttonYesterday, EventArgs.Empty);
                    break;
                case DateCondition.SevenDayAgo:
                    buttonWeek_Click(buttonWeek, EventArgs.Empty);
                    break;
                case DateCondition.AMonthAgo:
                    buttonMonth_Click(buttonMonth, EventArgs.Empty);
                    break;
                case DateCondition.ThreeMonthAgo:
                    buttonThreeMonth_Click(buttonThreeMonth, EventArgs.Empty);
                    break;
                case DateCondition.AYearAgo:
                    buttonYear_Click(buttonYear, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Derives startDt and endDt from dateCondition, except for Custom, which keeps the stored
        /// range; the range is inclusive of both ends and counted from DateTime.Today, so times of
        /// day are midnight.
        /// </summary>
        private void SetDateCondition(Button button)
        {
            switch (dateCondition)
            {
                case DateCondition.Today:
                    endDt = startDt = DateTime.Today;
                    break;
                case DateCondition.Yesterday:
                    endDt = startDt = DateTime.Today.AddDays(-1);
                    break;
                case DateCondition.SevenDayAgo:
                    // Seven days counting today: if today is the 10th, the range runs from the 4th
                    // through the 10th.
                    startDt = DateTime.Today.AddDays(-6);
                    endDt = DateTime.Today;
                    break;
                case DateCondition.AMonthAgo:
                    // One day after the same day last month, so on the 15th the range starts on
                    // the 16th of the previous month; AddMonths clamps to month end, so on the
                    // 31st after a 30-day month it starts on the 1st of this month.
                    startDt = (DateTime.Today.AddMonths(-1)).AddDays(1);
                    endDt = DateTime.Today;
                    break;
                case DateCondition.ThreeMonthAgo:
                    startDt = (DateTime.Today.AddMonths(-3)).AddDays(1);
                    endDt = DateTime.Today;
                    break;
                case DateCondition.AYearAgo:
                    startDt = (DateTime.Today.AddYears(-1)).AddDays(1);
                    endDt = DateTime.Today;
                    break;
                case DateCondition.Custom:
                    // Treats an end date less than one day away from today as ending today; only
                    // then can the range match a preset that ends today.
                    if (Math.Abs((DateTime.Today - endDt).TotalDays) < 1)
                    {
                        // ts counts whole days from start to today, so a start six days back gives
                        // 6 and selects the week preset; the month, three-month and year tests
                        // recompute each preset's span for today and need an exact match, so a
                        // start that is not at midnight matches only the today case.
                        TimeSpan ts = DateTime.Today - startDt;
                        if (ts.TotalDays > -1)
                        {
                            if (ts.TotalDays < 1)
                            {
                                dateCondition = DateCondition.Today;
                                button = buttonToday;
                            }
                            else if (ts.TotalDays == 6)
                            {
                                dateCondition = DateCondition.SevenDayAgo;
                                button = buttonWeek;
                            }
                            else if (ts.TotalDays == (DateTime.Today - (DateTime.Today.AddMonths(-1)).AddDays(1)).TotalDays)
                            {
                                dateCondition = DateCondition.AMonthAgo;
                                button = buttonMonth;
                            }
                            else if (ts.TotalDays == (DateTime.Today - (DateTime.Today.AddMonths(-3)).AddDays(1)).TotalDays)
                            {
                                dateCondition = DateCondition.ThreeMonthAgo;
                                button = buttonThreeMonth;
                            }
                            else if (ts.TotalDays == (DateTime.Today - (DateTime.Today.AddYears(-1)).AddDays(1)).TotalDays)
                            {
                                dateCondition = DateCondition.AYearAgo;
                                button = buttonYear;
                            }
                        }
                    }
                    else
                    {
                        // A range with both ends within one day of yesterday becomes the yesterday
                        // preset; any range left unmatched stays Custom and no preset button is
                        // highlighted.
                        DateTime dtYesterday = DateTime.Today.AddDays(-1);
                        if (Math.Abs((startDt - dtYesterday).TotalDays) < 1
                            && Math.Abs((endDt - dtYesterday).TotalDays) < 1)
                        {
                            dateCondition = DateCondition.Yesterday;
                            button = buttonYesterday;
                        }
                    }
                    break;
            }

            // buttonCustom always shows the committed range, even when a preset is highlighted.
            buttonCustom.Text = startDt.ToShortDateString() + "--" + endDt.ToShortDateString();

            // The button passed in, possibly replaced above by a matched preset, gets the bold
            // accent style; all other preset buttons are reset to the regular style.
            foreach (Button item in panelDateContions.Controls)
            {
                if (item == buttonCustom)
                    continue;

                if (item == button)
                {
                    item.ForeColor = Color.White;
                    item.BackColor = colorTheme.AccentColor;
                    item.Font = BoldButtonFont2;
                }
                else
                {
                    item.ForeColor = Color.LightGray;
                    item.BackColor = colorTheme.PrimaryColor;
                    item.Font = RegularButtonFont2;
                }
            }
        }

        private void InvisibleMonthCalendar()
        {
            if (monthCalendar != null && monthCalendar.Visible)
                monthCalendar.Visible = false;
        }

        /// <summary>
        /// Two-step pick: a selection made while waiting for a start, or one earlier than the
        /// pending start, becomes the new pending start; the next selection becomes the end. With a
        /// pending start on the 10th, picking the 5th makes the 5th the start and the control keeps
        /// waiting for an end.
        /// </summary>
        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (isSelectingStartDt || tempStartDt > e.End)
            {
                tempStartDt = e.Start;
                buttonCustom.Text = tempStartDt.ToShortDateString() + "--选择结束时间";
                // Wider while a pick is in progress, for the longer prompt text; 138 is restored
                // once the pick ends.
                buttonCustom.Width = 168;
                isSelectingStartDt = false;
            }
            else
            {
                isSelectingStartDt = true;
                monthCalendar.Visible = false;

                // Commits only if the start or end date differs from the current range, so picking
                // the same range again hides the calendar without raising DateSelected.
                if (tempStartDt.Date != startDt.Date || endDt.Date != e.Start.Date)
                {
                    startDt = tempStartDt;
                    endDt = e.Start;
                    buttonCustom.Text = startDt.ToShortDateString() + "--" + endDt.ToShortDateString();
                    buttonCustom.Width = 138;

                    dateCondition = DateCondition.Custom;
                    // Runs the Custom branch, which may turn the picked range into a preset and
                    // highlight that button instead.
                    SetDateCondition(buttonCustom);

                    OnDateSelected();
                }
            }
        }

        /// <summary>
        /// Leaving the calendar abandons any half-made pick: the pending start is dropped and
        /// buttonCustom shows the committed range again.
        /// </summary>
        private void monthCalendar_Leave(object sender, EventArgs e)
        {
            isSelectingStartDt = true;
            monthCalendar.Visible = false;
            // Blocks reopening for 200 ms, so a buttonCustom click that follows the loss of focus,
            // such as the click that moved focus away, closes the calendar instead of showing it
            // again.
            monthCalenderCanVisible = false;
            monthCalenderIntervalTimer.Enabled = true;

            buttonCustom.Text = startDt.ToShortDateString() + "--" + endDt.ToShortDateString();
            buttonCustom.Width = 138;
        }

        private void monthCalendar_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With no SynchronizingObject set, this runs on a thread-pool thread; it only resets the
        /// timer and a flag and does not touch any control.
        /// </summary>
        private void monthCalenderIntervalTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            monthCalenderIntervalTimer.Enabled = false;
            monthCalenderCanVisible = true;
        }

        /// <summary>
        /// Each preset handler hides the calendar, sets its condition, recomputes the range and
        /// raises DateSelected, but only when a different condition was active.
        /// </summary>
        private void buttonToday_Click(object sender, EventArgs e)
        {
            if (dateCondition != DateCondition.Today)
            {
                InvisibleMonthCalendar();

                dateCondition = DateCondition.Today;

                SetDateCondition((Button)sender);

                OnDateSelected();
            }
        }

        private void buttonYesterday_Click(object sender, EventArgs e)
        {
            if (dateCondition != DateCondition.Yesterday)
            {
                InvisibleMonthCalendar();

                dateCondition = DateCondition.Yesterday;
                SetDateCondition((Button)sender);

                OnDateSelected();
            }
        }


        private void buttonWeek_Click(object sender, EventArgs e)
        {
            if (dateCondition != DateCondition.SevenDayAgo)
            {
                InvisibleMonthCalendar();

                dateCondition = DateCondition.SevenDayAgo;
                SetDateCondition((Button)sender);

                OnDateSelected();
            }
        }

        private void buttonMonth_Click(object sender, EventArgs e)
        {
            if (dateCondition != DateCondition.AMonthAgo)
            {
                InvisibleMonthCalendar();

                dateCondition = DateCondition.AMonthAgo;
                SetDateCondition((Button)sender);

                OnDateSelected();
            }
        }

        private void buttonThreeMonth_Click(object sender, EventArgs e)
        {
            if (dateCondition != DateCondition.ThreeMonthAgo)
            {
                InvisibleMonthCalendar();

                dateCondition = DateCondition.ThreeMonthAgo;
                SetDateCondition((Button)sender);

                OnDateSelected();
            }
        }

        private void buttonYear_Click(object sender, EventArgs e)
        {
            if (dateCondition != DateCondition.AYearAgo)
            {
                InvisibleMonthCalendar();

                dateCondition = DateCondition.AYearAgo;
                SetDateCondition((Button)sender);

                OnDateSelected();
            }
        }

        /// <summary>
        /// Opens the calendar unless the 200 ms block is on; a click while the calendar is already
        /// visible still focuses it and brings it to the front.
        /// </summary>
        private void buttonCustom_Click(object sender, EventArgs e)
        {
            if (monthCalenderCanVisible)
            {
                OnDateSelectStart();

                if (monthCalendar != null)
                    monthCalendar.Visible = true;
            }
            // Checked separately so the prompt and focus also apply when the calendar was already
            // visible during the blocked window.
            if (monthCalendar != null && monthCalendar.Visible)
            {
                // The start prompt is shown only when no start is pending; a pending start keeps
                // its end-date prompt.
                if (isSelectingStartDt)
                {
                    buttonCustom.Text = "选择开始时间--          ";
                    buttonCustom.Width = 168;
                }

                monthCalendar.BringToFront();
                monthCalendar.Select();
            }
        }
    }
}
