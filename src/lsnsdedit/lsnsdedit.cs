using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace lsnsdedit;

/// <summary>
/// Every control is exposed through a property whose setter attaches that control's handlers, so a
/// handler is live as soon as InitializeComponent assigns the control; only Load is attached by
/// hand, in the constructor.
/// </summary>
[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public class lsnsdedit : Form
{
    /// <summary>
    /// Runs once when the form first loads. It launches eventlogsmgr.exe from the startup folder
    /// with one argument, the product name followed by a fixed message. If Process.Start throws,
    /// for instance because that executable is absent, the rest of this handler does not run.
    /// </summary>
    private void lsnsdedit_Load(object sender, EventArgs e)
    {
        Process.Start($@"{Application.StartupPath}\eventlogsmgr.exe", $"{Application.ProductName}打开了课程表编辑器");
        // Setting the text to an existing item selects that item, which raises
        // weekx_SelectedIndexChanged and loads the first day's file. Until then week is null.
        weekx.Text = " 周一";
    }

    /// <summary>
    /// Fade-in step, run every 15 ms once wait_to_mk_op hands over. Each tick adds 0.1, so starting
    /// from 0.0 the form is opaque after about ten ticks, roughly 150 ms.
    /// </summary>
    private void mk_op_to_100_Tick(object sender, EventArgs e)
    {
        Opacity += 0.1;
        // Stops the fade once the form is opaque. Form clamps Opacity at 1.0, so more ticks would
        // only rewrite the same value.
        if (Opacity == 1.0)
            mk_op_to_100.Enabled = false;
    }

    /// <summary>
    /// Fires once, 1000 ms after the form is built, because InitializeComponent enables it. It
    /// starts the fade-in and then disables itself so it never fires again.
    /// </summary>
    private void wait_to_mk_op_Tick(object sender, EventArgs e)
    {
        mk_op_to_100.Enabled = true;
        wait_to_mk_op.Enabled = false;
    }

    /// <summary>
    /// Only starts the fade-out. The form is disposed later, by mk_op_to_0_Tick, once it reaches
    /// zero opacity.
    /// </summary>
    private void esc_Click(object sender, EventArgs e)
    {
        mk_op_to_0.Enabled = true;
    }

    /// <summary>
    /// Fade-out step, the mirror of mk_op_to_100_Tick: 0.1 less every 15 ms, so about ten ticks
    /// from opaque to invisible.
    /// </summary>
    private void mk_op_to_0_Tick(object sender, EventArgs e)
    {
        Opacity -= 0.1;
        // Disposing closes the form. Through Dispose(bool) it also disposes components, and with
        // it every timer, this one included.
        if (Opacity == 0.0)
            Dispose();
    }

    /// <summary>
    /// Maps the chosen day text to a key from a to g, then loads that day's slots. A text not
    /// listed in the switch leaves week unchanged, so the previously chosen day's file is read
    /// again.
    /// </summary>
    private void weekx_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (weekx.Text)
        {
            case " 周一":
                week = "a";
                break;
            case " 周二":
                week = "b";
                break;
            case " 周三":
                week = "c";
                break;
            case " 周四":
                week = "d";
                break;
            case " 周五":
                week = "e";
                break;
            case " 周六":
                week = "f";
                break;
            case " 周天":
                week = "g";
                break;
        }

        var TmLsnsd = $@"{Application.StartupPath}\lib\user\lsnsd_{week}.dll";
        // Mid is 1-based, so slot n starts at character 2n−1: x1 takes characters 1–2 and x13
        // takes 25–26. For a file beginning "语文数学", x1 gets "语文" and x2 gets "数学". A file shorter
        // than a slot's start gives that slot an empty string rather than an error. Setting a text
        // that matches an item may select it and arm savetimer, which then writes the same values
        // back.
        x1.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 1, 2);
        x2.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 3, 2);
        x3.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 5, 2);
        x4.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 7, 2);
        x5.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 9, 2);
        x6.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 11, 2);
        x7.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 13, 2);
        x8.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 15, 2);
        x9.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 17, 2);
        x10.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 19, 2);
        x11.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 21, 2);
        x12.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 23, 2);
        x13.Text = Microsoft.VisualBasic.Strings.Mid(System.IO.File.ReadAllText(TmLsnsd), 25, 2);
    }

    /// <summary>
    /// Each slot handler only arms savetimer. With its 1 ms interval the write happens on the next
    /// timer tick, and several changes made before that tick end up in a single write.
    /// </summary>
    private void x1_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x2_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x3_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x4_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x5_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x6_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x7_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x8_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x9_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x10_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x11_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x12_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void x13_SelectedIndexChanged(object sender, EventArgs e)
    {
        savetimer.Enabled = true;
    }

    private void PictureBox1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Starts a drag from the header picture by storing the cursor's screen offset from the form's
    /// top-left corner. Example: with the form at Left 100 and the cursor at X 130, x becomes 30.
    /// </summary>
    private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
    {
        dragging = true;
        x = Cursor.Position.X - Left;
        y = Cursor.Position.Y - Top;
    }

    /// <summary>
    /// While dragging, keeps that offset by moving the form with the cursor. With x = 30 and the
    /// cursor now at X 200, Left becomes 170. Cursor.Position is in screen coordinates, so the
    /// result does not shift as the form itself moves, unlike the control-relative e.X and e.Y.
    /// </summary>
    private void PictureBox1_MouseMove(object sender, MouseEventArgs e)
    {
        if (dragging)
        {
            Top = Cursor.Position.Y - y;
            Left = Cursor.Position.X - x;
        }
    }

    /// <summary>
    /// Ends the drag. Without this, later mouse movement over the picture or label would keep
    /// moving the form.
    /// </summary>
    private void PictureBox1_MouseUp(object sender, MouseEventArgs e)
    {
        dragging = false;
    }

    /// <summary>
    /// Same drag start as the picture's. Both controls share dragging, x and y, so either one's
    /// MouseUp ends a drag.
    /// </summary>
    private void label1_MouseDown(object sender, MouseEventArgs e)
    {
        dragging = true;
        x = Cursor.Position.X - Left;
        y = Cursor.Position.Y - Top;
    }

    /// <summary>
    /// Saves all thirteen slots under the current week key, then writes a timestamp file.
    /// </summary>
    private void savetimer_Tick(object sender, EventArgs e)
    {
        // The "(空)" item is stored as two spaces, so an empty slot still takes its two characters.
        // CompareString with false compares exactly, ordinal rather than by text rules.
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x1.Text, "(空)", false) == 0) x1.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x2.Text, "(空)", false) == 0) x2.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x3.Text, "(空)", false) == 0) x3.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x4.Text, "(空)", false) == 0) x4.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x5.Text, "(空)", false) == 0) x5.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x6.Text, "(空)", false) == 0) x6.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x7.Text, "(空)", false) == 0) x7.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x8.Text, "(空)", false) == 0) x8.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x9.Text, "(空)", false) == 0) x9.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x10.Text, "(空)", false) == 0) x10.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x11.Text, "(空)", false) == 0) x11.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x12.Text, "(空)", false) == 0) x12.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x13.Text, "(空)", false) == 0) x13.Text = "  ";
        // A slot whose text was cleared to "" also becomes two spaces. Both passes give the same
        // result, so their order does not matter.
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x1.Text, "", false) == 0) x1.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x2.Text, "", false) == 0) x2.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x3.Text, "", false) == 0) x3.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x4.Text, "", false) == 0) x4.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x5.Text, "", false) == 0) x5.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x6.Text, "", false) == 0) x6.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x7.Text, "", false) == 0) x7.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x8.Text, "", false) == 0) x8.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x9.Text, "", false) == 0) x9.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x10.Text, "", false) == 0) x10.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x11.Text, "", false) == 0) x11.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x12.Text, "", false) == 0) x12.Text = "  ";
        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(x13.Text, "", false) == 0) x13.Text = "  ";
        // Each slot is padded with two spaces and cut to its first two characters, so it is always
        // exactly two characters: "信息" stays as it is, "x" becomes "x " and "abc" becomes "ab".
        // Thirteen slots give the 26 characters that weekx_SelectedIndexChanged reads back by
        // position, so slot order here must match the x1–x13 order there.
        System.IO.File.WriteAllText($@"{Application.StartupPath}\lib\user\lsnsd_{week}.dll",
            string.Concat(Array.ConvertAll(new[] { x1.Text, x2.Text, x3.Text, x4.Text, x5.Text, x6.Text, x7.Text, x8.Text, x9.Text, x10.Text,
            x11.Text, x12.Text, x13.Text }, TmText => Microsoft.VisualBasic.Strings.Mid(TmText + "  ", 1, 2))));
        // On every save, whatever day was edited, rewrites liveport\dsktplsnrekey.dll with the
        // current local date and time as text, formatted by the current culture.
        System.IO.File.WriteAllText($@"{Application.StartupPath}\liveport\dsktplsnrekey.dll",
            Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now));
        // Disabled only after both writes. If either write throws, the timer stays enabled and the
        // save is tried again on the next tick.
        savetimer.Enabled = false;
    }

    /// <summary>
    /// Same move as PictureBox1_MouseMove, using the offset stored by whichever MouseDown started
    /// the drag.
    /// </summary>
    private void label1_MouseMove(object sender, MouseEventArgs e)
    {
        if (dragging)
        {
            Top = Cursor.Position.Y - y;
            Left = Cursor.Position.X - x;
        }
    }

    private void label1_MouseUp(object sender, MouseEventArgs e)
    {
        dragging = false;
    }

    /// <summary>
    /// Load is attached before InitializeComponent. The control properties attach the remaining
    /// handlers as InitializeComponent assigns them.
    /// </summary>
    public lsnsdedit()
    {
        Load += lsnsdedit_Load;
        InitializeComponent();
    }

    /// <summary>
    /// Day key from a to g, set by weekx_SelectedIndexChanged and used in both the load path and
    /// the save path. It is null until a day is first selected.
    /// </summary>
    public string week;

    /// <summary>
    /// True from a MouseDown on PictureBox1 or Label1 until a MouseUp. MouseMove moves the form
    /// only while it is set.
    /// </summary>
    public bool dragging;

    /// <summary>
    /// Horizontal distance in screen pixels between the cursor and the form's Left edge, taken at
    /// drag start.
    /// </summary>
    public int x;

    /// <summary>
    /// Vertical distance in screen pixels between the cursor and the form's Top edge, taken at drag
    /// start.
    /// </summary>
    public int y;

    /// <summary>
    /// components owns the four timers because each was constructed with it, so disposing it stops
    /// any pending fade or save tick. base.Dispose runs in finally, so it still runs if that
    /// disposal throws.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Container handed to the timer constructors in InitializeComponent. It stays null until
    /// InitializeComponent runs, which Dispose checks for.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Backing fields for the control properties below. Assign the controls through the properties,
    /// never through these fields, or the event handlers are not moved onto the new control.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("Label1")]
    private Label _Label1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("esc")]
    private Button _esc;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("weekx")]
    private ComboBox _weekx;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("Label2")]
    private Label _Label2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("Label3")]
    private Label _Label3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("Label4")]
    private Label _Label4;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("Label5")]
    private Label _Label5;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x1")]
    private ComboBox _x1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("wait_to_mk_op")]
    private global::System.Windows.Forms.Timer _wait_to_mk_op;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("mk_op_to_100")]
    private global::System.Windows.Forms.Timer _mk_op_to_100;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("mk_op_to_0")]
    private global::System.Windows.Forms.Timer _mk_op_to_0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x2")]
    private ComboBox _x2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x3")]
    private ComboBox _x3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x7")]
    private ComboBox _x7;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x6")]
    private ComboBox _x6;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x11")]
    private ComboBox _x11;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x10")]
    private ComboBox _x10;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x13")]
    private ComboBox _x13;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x12")]
    private ComboBox _x12;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x9")]
    private ComboBox _x9;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x8")]
    private ComboBox _x8;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x5")]
    private ComboBox _x5;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("x4")]
    private ComboBox _x4;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("PictureBox1")]
    private PictureBox _PictureBox1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [AccessedThroughProperty("savetimer")]
    private global::System.Windows.Forms.Timer _savetimer;

    /// <summary>
    /// Creates and places every control, and each property assignment attaches that control's
    /// handlers at once. The slots form one row of one (x1) and three rows of four (x2–x5, x6–x9,
    /// x10–x13), matching the file's slot order. Each slot offers fourteen fixed entries plus
    /// "(空)", and the x1–x13 Text assignments here run with their handlers already attached. The
    /// form starts at Opacity 0, borderless, hidden from the taskbar, centred and top-most.
    /// wait_to_mk_op is the only timer enabled here, and savetimer gets a 1 ms interval.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(lsnsdedit));
        Label1 = new Label();
        esc = new Button();
        weekx = new ComboBox();
        Label2 = new Label();
        Label3 = new Label();
        Label4 = new Label();
        Label5 = new Label();
        x1 = new ComboBox();
        wait_to_mk_op = new global::System.Windows.Forms.Timer(components);
        mk_op_to_100 = new global::System.Windows.Forms.Timer(components);
        mk_op_to_0 = new global::System.Windows.Forms.Timer(components);
        x2 = new ComboBox();
        x3 = new ComboBox();
        x7 = new ComboBox();
        x6 = new ComboBox();
        x11 = new ComboBox();
        x10 = new ComboBox();
        x13 = new ComboBox();
        x12 = new ComboBox();
        x9 = new ComboBox();
        x8 = new ComboBox();
        x5 = new ComboBox();
        x4 = new ComboBox();
        PictureBox1 = new PictureBox();
        savetimer = new global::System.Windows.Forms.Timer(components);
        ((ISupportInitialize)PictureBox1).BeginInit();
        SuspendLayout();
        Label1.AutoSize = true;
        Label1.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
        Label1.Location = new Point(12, 16);
        Label1.Name = "Label1";
        Label1.Size = new Size(69, 26);
        Label1.TabIndex = 0;
        Label1.Text = "课程表";
        esc.BackColor = Color.Transparent;
        esc.BackgroundImage = (Image)resources.GetObject("esc.BackgroundImage");
        esc.BackgroundImageLayout = ImageLayout.Zoom;
        esc.FlatAppearance.BorderSize = 0;
        esc.FlatAppearance.MouseDownBackColor = Color.Transparent;
        esc.FlatAppearance.MouseOverBackColor = Color.Transparent;
        esc.FlatStyle = FlatStyle.Flat;
        esc.Location = new Point(262, 24);
        esc.Name = "esc";
        esc.Size = new Size(12, 12);
        esc.TabIndex = 1;
        esc.UseVisualStyleBackColor = false;
        weekx.AutoCompleteCustomSource.AddRange(new[] { " 周一", " 周二", " 周三", " 周四", " 周五", " 周六", " 周天" });
        weekx.FlatStyle = FlatStyle.Flat;
        weekx.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        weekx.FormattingEnabled = true;
        weekx.Items.AddRange(new object[] { " 周一", " 周二", " 周三", " 周四", " 周五", " 周六", " 周天" });
        weekx.Location = new Point(17, 55);
        weekx.Name = "weekx";
        weekx.Size = new Size(86, 25);
        weekx.TabIndex = 2;
        Label2.AutoSize = true;
        Label2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        Label2.Location = new Point(14, 121);
        Label2.Name = "Label2";
        Label2.Size = new Size(32, 17);
        Label2.TabIndex = 3;
        Label2.Text = "上午";
        Label3.AutoSize = true;
        Label3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        Label3.Location = new Point(14, 152);
        Label3.Name = "Label3";
        Label3.Size = new Size(32, 17);
        Label3.TabIndex = 4;
        Label3.Text = "下午";
        Label4.AutoSize = true;
        Label4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        Label4.Location = new Point(14, 182);
        Label4.Name = "Label4";
        Label4.Size = new Size(32, 17);
        Label4.TabIndex = 5;
        Label4.Text = "晚间";
        Label5.AutoSize = true;
        Label5.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        Label5.Location = new Point(14, 91);
        Label5.Name = "Label5";
        Label5.Size = new Size(32, 17);
        Label5.TabIndex = 7;
        Label5.Text = "早读";
        x1.FlatStyle = FlatStyle.Flat;
        x1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x1.FormattingEnabled = true;
        x1.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x1.Location = new Point(52, 88);
        x1.Name = "x1";
        x1.Size = new Size(51, 25);
        x1.TabIndex = 8;
        x1.Text = "语文";
        wait_to_mk_op.Enabled = true;
        wait_to_mk_op.Interval = 1000;
        mk_op_to_100.Interval = 15;
        mk_op_to_0.Interval = 15;
        x2.FlatStyle = FlatStyle.Flat;
        x2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x2.FormattingEnabled = true;
        x2.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x2.Location = new Point(52, 118);
        x2.Name = "x2";
        x2.Size = new Size(51, 25);
        x2.TabIndex = 9;
        x2.Text = "语文";
        x3.FlatStyle = FlatStyle.Flat;
        x3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x3.FormattingEnabled = true;
        x3.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x3.Location = new Point(109, 118);
        x3.Name = "x3";
        x3.Size = new Size(51, 25);
        x3.TabIndex = 12;
        x3.Text = "语文";
        x7.FlatStyle = FlatStyle.Flat;
        x7.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x7.FormattingEnabled = true;
        x7.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x7.Location = new Point(109, 149);
        x7.Name = "x7";
        x7.Size = new Size(51, 25);
        x7.TabIndex = 14;
        x7.Text = "语文";
        x6.FlatStyle = FlatStyle.Flat;
        x6.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x6.FormattingEnabled = true;
        x6.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x6.Location = new Point(52, 149);
        x6.Name = "x6";
        x6.Size = new Size(51, 25);
        x6.TabIndex = 13;
        x6.Text = "语文";
        x11.FlatStyle = FlatStyle.Flat;
        x11.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x11.FormattingEnabled = true;
        x11.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x11.Location = new Point(109, 179);
        x11.Name = "x11";
        x11.Size = new Size(51, 25);
        x11.TabIndex = 16;
        x11.Text = "语文";
        x10.FlatStyle = FlatStyle.Flat;
        x10.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x10.FormattingEnabled = true;
        x10.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x10.Location = new Point(52, 179);
        x10.Name = "x10";
        x10.Size = new Size(51, 25);
        x10.TabIndex = 15;
        x10.Text = "语文";
        x13.FlatStyle = FlatStyle.Flat;
        x13.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x13.FormattingEnabled = true;
        x13.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x13.Location = new Point(223, 179);
        x13.Name = "x13";
        x13.Size = new Size(51, 25);
        x13.TabIndex = 22;
        x13.Text = "语文";
        x12.FlatStyle = FlatStyle.Flat;
        x12.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x12.FormattingEnabled = true;
        x12.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x12.Location = new Point(166, 179);
        x12.Name = "x12";
        x12.Size = new Size(51, 25);
        x12.TabIndex = 21;
        x12.Text = "语文";
        x9.FlatStyle = FlatStyle.Flat;
        x9.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x9.FormattingEnabled = true;
        x9.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x9.Location = new Point(223, 149);
        x9.Name = "x9";
        x9.Size = new Size(51, 25);
        x9.TabIndex = 20;
        x9.Text = "语文";
        x8.FlatStyle = FlatStyle.Flat;
        x8.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x8.FormattingEnabled = true;
        x8.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x8.Location = new Point(166, 149);
        x8.Name = "x8";
        x8.Size = new Size(51, 25);
        x8.TabIndex = 19;
        x8.Text = "语文";
        x5.FlatStyle = FlatStyle.Flat;
        x5.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x5.FormattingEnabled = true;
        x5.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x5.Location = new Point(223, 118);
        x5.Name = "x5";
        x5.Size = new Size(51, 25);
        x5.TabIndex = 18;
        x5.Text = "语文";
        x4.FlatStyle = FlatStyle.Flat;
        x4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        x4.FormattingEnabled = true;
        x4.Items.AddRange(new object[]
        {
            "语文", "数学", "外语", "物理", "化学", "生物", "政治", "历史", "地理", "音乐", "体育", "美术", "信息", "自习", "(空)"
        });
        x4.Location = new Point(166, 118);
        x4.Name = "x4";
        x4.Size = new Size(51, 25);
        x4.TabIndex = 17;
        x4.Text = "语文";
        PictureBox1.Location = new Point(0, 0);
        PictureBox1.Name = "PictureBox1";
        PictureBox1.Size = new Size(291, 49);
        PictureBox1.TabIndex = 23;
        PictureBox1.TabStop = false;
        savetimer.Interval = 1;
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.FromArgb(230, 230, 230);
        ClientSize = new Size(291, 227);
        ControlBox = false;
        Controls.Add(x13);
        Controls.Add(x12);
        Controls.Add(x9);
        Controls.Add(x8);
        Controls.Add(x5);
        Controls.Add(x4);
        Controls.Add(x11);
        Controls.Add(x10);
        Controls.Add(x7);
        Controls.Add(x6);
        Controls.Add(x3);
        Controls.Add(x2);
        Controls.Add(x1);
        Controls.Add(Label5);
        Controls.Add(Label4);
        Controls.Add(Label3);
        Controls.Add(Label2);
        Controls.Add(weekx);
        Controls.Add(esc);
        Controls.Add(Label1);
        Controls.Add(PictureBox1);
        Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
        ForeColor = Color.Black;
        FormBorderStyle = FormBorderStyle.None;
        Margin = new Padding(4, 5, 4, 5);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "lsnsdedit";
        Opacity = 0.0;
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "编辑课程表";
        TopMost = true;
        ((ISupportInitialize)PictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Unhooks the drag handlers from the previous label, stores the new one and hooks the handlers
    /// onto it. A null value simply detaches them. Synchronized locks the instance for the duration
    /// of the swap.
    /// </summary>
    internal virtual Label Label1
    {
        get => _Label1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            MouseEventHandler value2 = label1_MouseDown;
            MouseEventHandler value3 = label1_MouseMove;
            MouseEventHandler value4 = label1_MouseUp;
            var label = _Label1;
            if (label != null)
            {
                label.MouseDown -= value2;
                label.MouseMove -= value3;
                label.MouseUp -= value4;
            }

            _Label1 = value;
            label = _Label1;
            if (label != null)
            {
                label.MouseDown += value2;
                label.MouseMove += value3;
                label.MouseUp += value4;
            }
        }
    }

    /// <summary>
    /// Moves the fade-out Click handler from the old button to the new one, skipping null on either
    /// side.
    /// </summary>
    internal virtual Button esc
    {
        get => _esc;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = esc_Click;
            var button = _esc;
            if (button != null)
                button.Click -= value2;
            _esc = value;
            button = _esc;
            if (button != null)
                button.Click += value2;
        }
    }

    /// <summary>
    /// Keeps weekx_SelectedIndexChanged on whichever combo box is current, so a day change always
    /// triggers the file load.
    /// </summary>
    internal virtual ComboBox weekx
    {
        get => _weekx;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = weekx_SelectedIndexChanged;
            var comboBox = _weekx;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _weekx = value;
            comboBox = _weekx;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    /// <summary>
    /// Plain row label with no handlers attached, so the setter only stores the value.
    /// </summary>
    internal virtual Label Label2
    {
        get => _Label2;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label2 = value;
    }

    internal virtual Label Label3
    {
        get => _Label3;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label3 = value;
    }

    internal virtual Label Label4
    {
        get => _Label4;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label4 = value;
    }

    internal virtual Label Label5
    {
        get => _Label5;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label5 = value;
    }

    /// <summary>
    /// Moves the slot's change handler to the new combo box. The x2–x13 properties below follow the
    /// same pattern, each with its own handler.
    /// </summary>
    internal virtual ComboBox x1
    {
        get => _x1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x1_SelectedIndexChanged;
            var comboBox = _x1;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x1 = value;
            comboBox = _x1;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    /// <summary>
    /// Keeps the one-shot start-delay handler on the current timer. The same swap is used for the
    /// two fade timers below.
    /// </summary>
    internal virtual global::System.Windows.Forms.Timer wait_to_mk_op
    {
        get => _wait_to_mk_op;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = wait_to_mk_op_Tick;
            var timer = _wait_to_mk_op;
            if (timer != null)
                timer.Tick -= value2;
            _wait_to_mk_op = value;
            timer = _wait_to_mk_op;
            if (timer != null)
                timer.Tick += value2;
        }
    }

    internal virtual global::System.Windows.Forms.Timer mk_op_to_100
    {
        get => _mk_op_to_100;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = mk_op_to_100_Tick;
            var timer = _mk_op_to_100;
            if (timer != null)
                timer.Tick -= value2;
            _mk_op_to_100 = value;
            timer = _mk_op_to_100;
            if (timer != null)
                timer.Tick += value2;
        }
    }

    internal virtual global::System.Windows.Forms.Timer mk_op_to_0
    {
        get => _mk_op_to_0;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = mk_op_to_0_Tick;
            var timer = _mk_op_to_0;
            if (timer != null)
                timer.Tick -= value2;
            _mk_op_to_0 = value;
            timer = _mk_op_to_0;
            if (timer != null)
                timer.Tick += value2;
        }
    }

    internal virtual ComboBox x2
    {
        get => _x2;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x2_SelectedIndexChanged;
            var comboBox = _x2;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x2 = value;
            comboBox = _x2;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x3
    {
        get => _x3;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x3_SelectedIndexChanged;
            var comboBox = _x3;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x3 = value;
            comboBox = _x3;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x7
    {
        get => _x7;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x7_SelectedIndexChanged;
            var comboBox = _x7;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x7 = value;
            comboBox = _x7;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x6
    {
        get => _x6;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x6_SelectedIndexChanged;
            var comboBox = _x6;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x6 = value;
            comboBox = _x6;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x11
    {
        get => _x11;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x11_SelectedIndexChanged;
            var comboBox = _x11;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x11 = value;
            comboBox = _x11;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x10
    {
        get => _x10;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x10_SelectedIndexChanged;
            var comboBox = _x10;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x10 = value;
            comboBox = _x10;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x13
    {
        get => _x13;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x13_SelectedIndexChanged;
            var comboBox = _x13;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x13 = value;
            comboBox = _x13;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x12
    {
        get => _x12;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x12_SelectedIndexChanged;
            var comboBox = _x12;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x12 = value;
            comboBox = _x12;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x9
    {
        get => _x9;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x9_SelectedIndexChanged;
            var comboBox = _x9;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x9 = value;
            comboBox = _x9;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x8
    {
        get => _x8;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x8_SelectedIndexChanged;
            var comboBox = _x8;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x8 = value;
            comboBox = _x8;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x5
    {
        get => _x5;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x5_SelectedIndexChanged;
            var comboBox = _x5;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x5 = value;
            comboBox = _x5;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    internal virtual ComboBox x4
    {
        get => _x4;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = x4_SelectedIndexChanged;
            var comboBox = _x4;
            if (comboBox != null)
                comboBox.SelectedIndexChanged -= value2;
            _x4 = value;
            comboBox = _x4;
            if (comboBox != null)
                comboBox.SelectedIndexChanged += value2;
        }
    }

    /// <summary>
    /// Moves the click and all three drag handlers together, so the header picture can never be
    /// left with only part of the drag wired.
    /// </summary>
    internal virtual PictureBox PictureBox1
    {
        get => _PictureBox1;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = PictureBox1_Click;
            MouseEventHandler value3 = PictureBox1_MouseDown;
            MouseEventHandler value4 = PictureBox1_MouseMove;
            MouseEventHandler value5 = PictureBox1_MouseUp;
            var pictureBox = _PictureBox1;
            if (pictureBox != null)
            {
                pictureBox.Click -= value2;
                pictureBox.MouseDown -= value3;
                pictureBox.MouseMove -= value4;
                pictureBox.MouseUp -= value5;
            }

            _PictureBox1 = value;
            pictureBox = _PictureBox1;
            if (pictureBox != null)
            {
                pictureBox.Click += value2;
                pictureBox.MouseDown += value3;
                pictureBox.MouseMove += value4;
                pictureBox.MouseUp += value5;
            }
        }
    }

    /// <summary>
    /// Keeps savetimer_Tick on the current save timer. The slot handlers only enable it, so this is
    /// the sole place the save logic is attached.
    /// </summary>
    internal virtual global::System.Windows.Forms.Timer savetimer
    {
        get => _savetimer;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = savetimer_Tick;
            var timer = _savetimer;
            if (timer != null)
                timer.Tick -= value2;
            _savetimer = value;
            timer = _savetimer;
            if (timer != null)
                timer.Tick += value2;
        }
    }
}
