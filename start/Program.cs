using System;
using System.Windows.Forms;

// The start: does the menu's part, opening Holiday Entry through Ice.Lib.App.Launch.
static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Ice.Lib.App.Launch().Run());
    }
}
