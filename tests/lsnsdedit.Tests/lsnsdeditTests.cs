/*
 * Each test writes Monday's file and shows a fresh form, then drives it by setting control values,
 * clicking and raising mouse events. WaitFor pumps the message loop until a condition holds, and
 * Boxes reads the thirteen lesson boxes back as one string. Parallel runs are off because every
 * test shares the same files, the log and the screen cursor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lsnsdedit;

// Each test shows the real form, as Main does, on the data files and stand-ins in the output folder.
public class lsnsdeditTests
{
    /// <summary>
    /// There are thirteen two-character subject names, one per box x1 to x13, so the text is 26
    /// characters long.
    /// </summary>
    const string Monday = "语文数学外语物理化学生物政治历史地理音乐体育美术信息";

    static string Beside(string path) => Path.Combine(Application.StartupPath, path);

    /// <summary>
    /// Days are named by letter: "a" is the weekday at index 0 and "c" the one at index 2.
    /// </summary>
    static string Day(string week) => Beside($"lib/user/lsnsd_{week}.dll");

    static lsnsdedit Open()
    {
        // The file is rewritten before every form, so an earlier test's saved edits never carry
        // over.
        File.WriteAllText(Day("a"), Monday);
        var form = new lsnsdedit();
        form.Show();
        return form;
    }

    static void WaitFor(Func<bool> done)
    {
        var until = DateTime.Now.AddSeconds(5);
        while (!done() && DateTime.Now < until)
            Application.DoEvents();
        // The condition is checked once more after the loop, so one that is still false after five
        // seconds fails the test.
        Assert.True(done());
    }

    /// <summary>
    /// With two characters per slot, this string equals the day file's contents.
    /// </summary>
    static string Boxes(Form form) => string.Concat(Enumerable.Range(1, 13).Select(i => form.Controls["x" + i].Text));

    [Fact]
    public void Open_logs_the_event_loads_Monday_and_fades_in()
    {
        var log = Beside("eventlog.txt");
        File.Delete(log);
        using var form = Open();
        Assert.Equal(Monday, Boxes(form));
        WaitFor(() => form.Opacity == 1.0);
        WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("lsnsdedit打开了课程表编辑器"));
    }

    [Fact]
    public void Choosing_a_weekday_loads_its_file_empty_slots_included()
    {
        // Slots 1, 4 and 10 are empty, stored as two spaces, so the text is still 26 characters.
        const string Wednesday = "  自习体育  美术信息外语数学语文  政治历史地理";
        File.WriteAllText(Day("c"), Wednesday);
        using var form = Open();
        ((ComboBox)form.Controls["weekx"]).SelectedIndex = 2;
        Assert.Equal(Wednesday, Boxes(form));
    }

    [Fact]
    public void An_edit_saves_the_day_with_空_and_empty_as_two_spaces_typed_names_as_two_characters_and_signals_a_reload()
    {
        using var form = Open();
        var key = Beside("liveport/dsktplsnrekey.dll");
        // The key starts empty so that the WaitFor below can see the form write to it.
        File.WriteAllText(key, "");
        form.Controls["x1"].Text = "自习";
        form.Controls["x2"].Text = "(空)";
        form.Controls["x3"].Text = "";
        form.Controls["x4"].Text = "ICT";
        form.Controls["x5"].Text = "A";
        WaitFor(() => File.ReadAllText(key) != "");
        // (空) and "" both become two spaces, "ICT" is cut to "IC" and "A" is padded to "A ". The
        // first five slots take ten characters, and slots 6 to 13 keep Monday's text from
        // Substring(10).
        Assert.Equal("自习" + "    " + "IC" + "A " + Monday.Substring(10), File.ReadAllText(Day("a")));
        // The key must hold a time that parses and lies within a minute of now.
        Assert.InRange(DateTime.Now - DateTime.Parse(File.ReadAllText(key)), TimeSpan.Zero, TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void Esc_fades_out_and_disposes_the_form()
    {
        // There is no using here, because the test expects the form to dispose itself.
        var form = Open();
        WaitFor(() => form.Opacity == 1.0);
        ((Button)form.Controls["esc"]).PerformClick();
        WaitFor(() => form.IsDisposed);
    }

    [Fact]
    public void Dragging_the_title_or_its_label_moves_the_window()
    {
        using var form = Open();
        foreach (var title in new[] { "PictureBox1", "Label1" })
        {
            var start = form.Location;
            // Between the down and the move the cursor shifts by (30, 20), so the window must
            // shift by the same amount. The second pass starts from where the first one left the
            // window.
            Cursor.Position = new Point(100, 100);
            Raise(form.Controls[title], "OnMouseDown");
            Cursor.Position = new Point(130, 120);
            Raise(form.Controls[title], "OnMouseMove");
            Raise(form.Controls[title], "OnMouseUp");
            Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
        }
    }

    /// <summary>
    /// The OnMouse methods are protected, so reflection calls them. The arguments carry the left
    /// button at (0, 0), so any movement can only come from Cursor.Position.
    /// </summary>
    static void Raise(Control control, string on) =>
        control.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
}
