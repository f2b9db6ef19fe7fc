using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.APPIVoidingPost;
using Ice.Core;
using Ice.Lib.Framework;

/// <summary>Launches the module as the host client does and reaches what a user sees.</summary>
class Host : Ice.Lib.App.Launch
{
    public Transaction Trans
    {
        get { return (Transaction)lTrans; }
    }

    public static Host Open(LaunchFormOptions options, out Form form)
    {
        Host host = new Host();
        host.Session = new Session();
        host.LaunchFormOpts = options;
        form = host.StartForm();
        form.Show();
        return host;
    }

    public static TextBox Box(Form form, string name)
    {
        return (TextBox)form.Controls.Find(name, true).Single();
    }

    /// <summary>Asserts what the Group ID and Doc boxes show.</summary>
    public static void Shows(Form form, string groupID, string docID)
    {
        Xunit.Assert.Equal(groupID, Box(form, "txtGroupID").Text);
        Xunit.Assert.Equal(docID, Box(form, "txtDoc").Text);
    }

    /// <summary>The tool of that key on the form's toolbars or menus.</summary>
    public static ToolStripItem Tool(Form form, string key)
    {
        return Strips(form).SelectMany(s => Items(s.Items)).First(i => i.Name == key);
    }

    private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
    }

    private static IEnumerable<ToolStrip> Strips(Control control)
    {
        return control.Controls.Cast<Control>().SelectMany(c => c is ToolStrip ? new[] { (ToolStrip)c } : Strips(c));
    }
}
