using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RegCV.Tests
{
    /// <summary>
    /// Runs program code on an STA thread and answers, in order, each modal window (dialog,
    /// message box, file dialog) that opens meanwhile, as a user would. Returns the titles (and,
    /// for message boxes, the texts) of the windows answered.
    /// </summary>
    internal static class Ui
    {
        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            var titles = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var queue = new Queue<Action<Form>>(answers);
                var seen = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (form == null || !seen.Add(form)) return;
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    titles.Add(message == null ? form.Text : form.Text + ": " + message.GetValue(form));
                    // Answered from the message queue, not inside Tick: the timer does not tick again
                    // while its handler runs, and an answer may open the next dialog
                    Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => f.Close();
                    form.BeginInvoke(answer, form);
                };
                timer.Start();
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "UI blocat");
            if (error != null) throw new Exception("Eroare in UI", error);
            return titles;
        }

        public static readonly Action<Form> OnLine = f => Click(f, "btn_OnLine");
        public static readonly Action<Form> OffLine = f => Click(f, "btn_OffLine");

        public static void Menu(Form main, string item)
        {
            Item(main, item).PerformClick();
        }

        public static ToolStripItem Item(Form main, string name)
        {
            return All<ToolStrip>(main).SelectMany(m => Items(m.Items)).Single(i => i.Name == name);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripMenuItem menu)
                    foreach (var inner in Items(menu.DropDownItems)) yield return inner;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        // A click on a check box as the user makes it (toggles and raises Click)
        public static void Toggle(Control parent, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<CheckBox>(parent, name), new object[] { EventArgs.Empty });
        }

        // Clicks the message box or dialog button with this text
        public static Action<Form> Press(string text)
        {
            return form => All<Button>(form).First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        // Types the path in a file dialog and confirms it
        public static Action<Form> File(string path)
        {
            return form =>
            {
                All<ComboBox>(form).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(form).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (var inner in All<T>(c)) yield return inner;
            }
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "regcv_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A certificate file: participant code, export date, then the rows
        public static string CvFile(string dir, string name, params string[] rows)
        {
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllLines(path, new[] { "ROP000000001", "14-12-2026 10:00:00" }.Concat(rows));
            return path;
        }

        public static string Cod(int an, int luna, int sre, int numar)
        {
            return string.Format("{0:00}{1:00}0000000{2:00}{3:000000000}", an, luna, sre, numar);
        }

        // Rows: every state (9 has none), every quota form, blank owner and transfer date
        public static readonly string[] Certificate =
        {
            Cod(23, 1, 1, 1) + ",1,31-12-2027,7/2023,ROP000000003,01-02-2024",
            Cod(23, 2, 2, 12) + ",2,30-06-2026,1/2024, , ",
            Cod(23, 3, 1, 123) + ",3,31-03-2024,2/2024, , ",
            Cod(24, 1, 3, 345) + ",4,31-12-2026,3/2024, , ",
            Cod(24, 2, 1, 1345) + ",5,15-01-2027,4/2024, , ",
            Cod(24, 3, 2, 6) + ",6,31-12-2028,7/2024, , ",
            Cod(24, 4, 1, 7) + ",9,31-12-2028,-, , ",
        };

        // Text of every cell of a list view
        public static List<string[]> Rows(ListView list)
        {
            return Enumerable.Range(0, list.VirtualListSize).Select(i => list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text.Trim()).ToArray()).ToList();
        }
    }
}
