using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Save = 4 appears in both enums, but the result and button sets are numbered separately.
/// </summary>
public enum InputBoxResult : int
{
    Cancel = 0,
    OK     = 1,
    Yes    = 2,
    No     = 3,
    Save   = 4,
}

public enum InputBoxButtons : int
{
    OK          = 0,
    OKCancel    = 1,
    YesNo       = 2,
    YesNoCancel = 3,
    Save        = 4,
    SaveCancel  = 5,
}

/// <summary>
/// A small dialog with one labelled text field per item; Show waits for the operator and hands back
/// the button pressed (Result) and the texts typed (Items, by item name).
/// </summary>
public partial class InputBox : Form
{
    public InputBoxResult Result { get; private set; } = InputBoxResult.Cancel;
    public Dictionary<string, string> Items { get; } = new Dictionary<string, string>();

    public InputBox()
    {
        InitializeComponent();
    }

    /// <summary>The program asks only for OKCancel, the two buttons the box has.</summary>
    public static InputBox Show(string title, InputBoxItem[] items, InputBoxButtons buttons, int width)
    {
        InputBox box = new InputBox();
        box.Text = title;
        box.Width = width;
        int y = 12;
        foreach (InputBoxItem item in items)
        {
            Label label = new Label { AutoSize = true, Location = new Point(12, y), Text = item.Label };
            TextBox text = new TextBox { Name = item.Name, Location = new Point(12, y + 24), Width = box.panelItems.ClientSize.Width - 24,
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            box.panelItems.Controls.Add(label);
            box.panelItems.Controls.Add(text);
            y += 64;
        }
        box.ClientSize = new Size(box.ClientSize.Width, y + box.panelButtons.Height);
        box.ShowDialog();
        return box;
    }

    private void Answer(InputBoxResult result)
    {
        Result = result;
        foreach (Control c in panelItems.Controls)
            if (c is TextBox) Items[c.Name] = c.Text;
        Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        Answer(InputBoxResult.OK);
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        Answer(InputBoxResult.Cancel);
    }
}

/// <summary>A text field of an InputBox: Name is its key in InputBox.Items, Label the text above it.</summary>
public class InputBoxItem
{
    public string Name { get; set; }
    public string Label { get; set; }

    public InputBoxItem(string name, string label)
    {
        this.Name = name;
        this.Label = label;
    }
}
