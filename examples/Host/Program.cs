// Does the host's part: what Hancom's HwpCtrl control does when it loads the proxy.
namespace Host
{
    using System;
    using Hwp.XControl;
    using HwpCtrl;

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            HwpXControlManager manager = new HwpXControlManager();
            HwpCtrlProxy proxy = new HwpCtrlProxy();
            proxy.Init(manager);
            // Prints True only if the proxy hands back the manager passed to Init, not one it made
            // itself.
            Console.WriteLine("same XControl manager: " + (proxy.GetXControlManager() == manager));
            Console.WriteLine("framework: " + (proxy.GetOfficeFrameSiteCli() != null));
            proxy.Exit();
        }
    }
}
