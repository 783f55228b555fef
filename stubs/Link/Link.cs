// Stand-in for the remote-assistance host program that the till starts as Tools\Link.exe (远程协助).
// The real one is a third-party remote-desktop host; this machine has none, so the stand-in only
// opens a window that says so and names this computer, and closes when the user closes it.
using System;
using System.Windows.Forms;

static class Link
{
    [STAThread]
    static void Main()
    {
        Form f = new Form { Text = "远程协助", Width = 360, Height = 140, StartPosition = FormStartPosition.CenterScreen };
        f.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "本机没有远程协助软件（替代程序）。\n计算机名：" + Environment.MachineName, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        Application.Run(f);
    }
}
