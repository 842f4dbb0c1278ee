using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>
    /// The main window's menu items clicked as a user does, and the dialogs they open handled one step per dialog.
    /// </summary>
    internal static class MainMenu
    {
        /// <summary> Message boxes asking a question are answered Yes (else closed). </summary>
        internal static bool AnswerYes;

        internal static IEnumerable<ToolStripItem> Items(ToolStripItemCollection collection)
        {
            foreach (ToolStripItem item in collection)
            {
                yield return item;
                if (item is ToolStripDropDownItem drop)
                    foreach (var inner in Items(drop.DropDownItems)) yield return inner;
            }
        }

        /// <summary> The item with this caption on the main window's bars or in its drop-down buttons' menus. </summary>
        internal static ToolStripItem Item(GoogleLikeMenu menu, string caption)
        {
            var found = StartTests.All(menu).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).FirstOrDefault(i => i.Text == caption);
            foreach (var button in StartTests.All(menu).OfType<DropDownButton>().Where(b => b.DropDownControl is PopupMenu))
            {
                if (found != null) break;
                var popup = (PopupMenu)button.DropDownControl;
                popup.Show(button, 0, button.Height);
                found = Items(popup.Items).FirstOrDefault(i => i.Text == caption);
                popup.Close();
            }
            Assert.NotNull(found);
            return found;
        }

        /// <summary>
        /// Clicks a menu item and handles the dialogs it opens, one step per dialog (the top window
        /// other than the main window); a step returns true when it is done with its dialog. What is
        /// left open afterwards is closed. Returns the titles of the message boxes shown.
        /// </summary>
        internal static List<string> Click(GoogleLikeMenu menu, string caption, params Func<Form, bool>[] steps)
        {
            var messages = new List<string>();
            int step = 0;
            var start = DateTime.Now;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != menu && f.Visible);
                    if (top == null) return;
                    if (top.GetType().Name.Contains("MessageBox"))
                    {
                        messages.Add(top.Text);
                        if (AnswerYes) top.DialogResult = DialogResult.Yes;
                        top.Close();
                    }
                    else if (step < steps.Length && (DateTime.Now - start).TotalSeconds < 30)
                    {
                        if (steps[step](top)) step++;
                    }
                    else top.Close();
                };
                timer.Start();
                Item(menu, caption).PerformClick();
            }
            Assert.Equal(steps.Length, step);
            return messages;
        }

        /// <summary>
        /// Presses a button (by name, or by caption when it has none) after the tick: a dialog opened inside
        /// the Tick handler would run its modal loop there, the timer raises no Tick while its handler runs,
        /// and nothing would close it.
        /// </summary>
        internal static void Press(Form form, string button)
        {
            var pressed = StartTests.All(form).OfType<SimpleButton>().First(c => c.Name == button || (c.Name == "" && c.Text == button));
            form.BeginInvoke(new Action(() => pressed.PerformClick()));
        }
    }
}
