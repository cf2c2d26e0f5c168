// The example host: loads the plug-in as the profile editor does and shows what it hands over.
using System;
using System.Windows.Forms;
using Saitek.Interfaces;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // Without an argument the skin ID is null, and every device call below receives it as is.
        string skinID = args.Length > 0 ? args[0] : null;
        IProfileDevice device = new CyborgX.Controller();
        TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        tabs.TabPages.Add("Picture");
        tabs.TabPages[0].Controls.Add(new PictureBox { Image = device.GetImage1(skinID), Dock = DockStyle.Fill });
        foreach (IProfileView view in device.Views(skinID))
        {
            // Each view is cast to Control so it can sit in a tab page; a view that is not a
            // Control throws InvalidCastException here.
            Control control = (Control)view;
            Console.WriteLine("{0} | {1} | {2}", control.Name, control.Text, view.BackColor);
            control.Dock = DockStyle.Fill;
            tabs.TabPages.Add(control.Name);
            // The page added on the line above is the last one, so each view fills its own tab
            // titled with its Name.
            tabs.TabPages[tabs.TabPages.Count - 1].Controls.Add(control);
        }
        Form form = new Form { Text = device.GetName(skinID) + " - " + device.GetBranding(skinID) };
        form.Controls.Add(tabs);
        Application.Run(form);
    }
}
