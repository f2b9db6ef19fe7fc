// Does the host client's part: signs in (a stand-in session), turns the arguments into the
// launch options (Key=Value pairs into a Hashtable, DocID and SeqNum as int; one bare value is
// passed in their place), launches the module and runs its form.
using System;
using System.Collections;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Hashtable values = new Hashtable();
        object bareValue = null;
        foreach (string arg in args)
        {
            string[] pair = arg.Split(new[] { '=' }, 2);
            if (pair.Length == 1)
            {
                bareValue = arg;
            }
            else if (pair[0] == "DocID" || pair[0] == "SeqNum")
            {
                values[pair[0]] = int.Parse(pair[1]);
            }
            else
            {
                values[pair[0]] = pair[1];
            }
        }
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
        launch.Session = new Session();
        launch.LaunchFormOpts = new LaunchFormOptions { ValueIn = bareValue ?? values };
        Application.Run(launch.StartForm());
    }
}
