using System;
using System.Drawing;
using System.Windows.Forms;
using SylaLor.BasicType;
using SylaLor.Controls;

namespace SylaLor.Controls.Example
{
    /// <summary>
    /// One form with each control of the library; what they report is printed to standard output.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                PrintTree(ControlMapOperation.GetControlMapsFromFile(args[0]).list, 0);
            }

            Application.EnableVisualStyles();
            Application.Run(CreateForm());
        }

        private static void PrintTree(ControlRelation[] nodes, int depth)
        {
            if (nodes == null)
            {
                return;
            }
            foreach (ControlRelation node in nodes)
            {
                Console.WriteLine("{0}{1} {2} {3} {4}", new string(' ', depth * 2), node.id, node.name, node.title, node.visible);
                PrintTree(node.child, depth + 1);
            }
        }

        private static Form CreateForm()
        {
            Form form = new Form();
            form.Text = "SylaLor.Controls";
            form.ClientSize = new Size(460, 330);

            ButtonControl buttons = new ButtonControl();
            buttons.Location = new Point(10, 10);
            buttons.Size = new Size(300, 30);
            form.Controls.Add(buttons);
            buttons.ButtonList.Add(new ButtonItem { Text = "Green", ColorPreset = ButtonColorPreset.Green });
            buttons.ButtonList.Add(new ButtonItem { Text = "Red", ColorPreset = ButtonColorPreset.Red });
            buttons.ButtonList.Add(new ButtonItem { Text = "Blue", ColorPreset = ButtonColorPreset.Blue });
            buttons.ButtonClicked += (sender, e) =>
            {
                DialogResult result = MessageBoxEx.Show(form, "Button " + e.Index + " clicked", "ButtonControl", MessageBoxButtons.OKCancel);
                Console.WriteLine("ButtonClicked {0}: {1}", e.Index, result);
            };

            DateConditionControl dates = new DateConditionControl();
            dates.Location = new Point(10, 50);
            MonthCalendar calendar = new MonthCalendar();
            calendar.Visible = false;
            form.Controls.Add(calendar);
            form.Controls.Add(dates);
            dates.ShowToday = dates.ShowYesterday = dates.ShowWeek = true;
            dates.ShowMonth = dates.ShowThreeMonth = dates.ShowYear = true;
            dates.Calendar = calendar;
            dates.DateSelected += (sender, e) =>
                Console.WriteLine("DateSelected {0:d} - {1:d}", e.StartDateTime, e.EndDateTime);

            SearchPanelControl search = new SearchPanelControl();
            search.Location = new Point(10, 270);
            form.Controls.Add(search);
            search.SearchKeyPress += (sender, e) =>
                Console.WriteLine("SearchKeyPress {0}: {1}", search.CurrentSelectedSearchIndex, string.Join("|", search.SearchText));

            return form;
        }
    }
}
