/*
 * Builds and owns a dialog frame engine for a given XControl manager, then exposes its framework
 * site and XControl manager. Init creates a WPF Application if the process has none, wires an
 * Hwp.Dlg control engine and recent manager into a new FrameEngine, registers view loaders and
 * creates the XDialog manager. Exit, GetOfficeFrameSiteCli and GetXControlManager all dereference
 * FrameEngine, so Init must run first. AppProxyImpl is handed to the XControl agent and answers
 * its application queries with false or a zero handle.
 */
namespace HwpCtrl
{
    using System;
    using System.Windows;
    using Hnc.Controls;
    using Hnc.Frame;
    using Hnc.Office.Controls;
    using Hwp.Dlg;
    using Hwp.XControl;
    using HwpDialogModule;
    using HncOfficeModule;
    using HncParameterSetModule;
    using HwpControlEngine = Hwp.Dlg.HwpControlEngine;

    public class HwpCtrlProxy
    {
        /// <summary>
        /// Assigned only in Init; read by every other member of HwpCtrlProxy.
        /// </summary>
        private FrameEngine FrameEngine { get; set; }

        public void Init(HwpXControlManager manager)
        {
            // WPF allows one Application per AppDomain and its constructor throws if one exists,
            // hence the check; OnExplicitShutdown keeps it alive after windows close until Exit
            // calls Shutdown.
            if (Application.Current == null)
            {
                Application app = new Application();
                app.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            }

            HwpDlgOfficeFramework framework = new HwpDlgOfficeFramework();

            FrameEngine = new FrameEngine(false);
            // The control engine and its recent manager are assigned before FrameEngine.Init is
            // called.
            FrameEngine.ControlEngine = new HwpControlEngine(framework);
            FrameEngine.ControlEngine.RecentManager = new HwpDlgRecentManager();
            FrameEngine.Init("hoffice", "100", "Hwp", null, null, null, null);

            // Each entry maps a view node name in the UX XML to a loader bound to this same
            // FrameEngine.
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XButton", new XButtonLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XGroupButton", new XGroupButtonLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XCanvas", new XCanvasLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XLineStyleCombo", new XLineStyleComboLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XArrowSizeCombo", new XArrowSizeComboLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XTreeView", new XTreeViewLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XStyleListView", new XStyleListViewLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "XPrinterList", new XPrinterListLoader(FrameEngine));
            FrameEngine.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.View, "ComposeCharsDlgPreview", new ComposeCharsDlgLoader(FrameEngine));

            Hnc.Office.Controls.LoaderRegister.Register(FrameEngine);
            // The cast holds because the engine assigned above is an Hwp.Dlg HwpControlEngine.
            var engine = FrameEngine.ControlEngine as HwpControlEngine;
            HwpControlEngine.CreateXDialogManager(manager, engine);
            engine.XDialogManager.GetXControlAgent().SetAppProxy(new AppProxyImpl());
        }

        public void Exit()
        {
            FrameEngine.Exit();
            // Shuts down the current Application, whether Init created it or the host already had
            // one.
            Application.Current.Shutdown();
        }

        public void InitXControlManager()
        {
        }

        public IOfficeFrameworkSiteCli GetOfficeFrameSiteCli()
        {
            // The as-cast gives null when the framework does not implement
            // IOfficeFrameworkSiteCli.
            return FrameEngine.ControlEngine.Framework as IOfficeFrameworkSiteCli;
        }

        public XControl.XControlManager GetXControlManager()
        {
            return (FrameEngine.ControlEngine as HwpControlEngine).XDialogManager.GetXControlManager();
        }
    }

    internal class AppProxyImpl : AppProxy
    {
        public AppProxyImpl()
        {
        }

        private Agent m_Agent;

        public override void SetAgent(Agent agent)
        {
            m_Agent = agent;
        }

        /// <summary>
        /// Reports every method as not handled and leaves args and result unchanged.
        /// </summary>
        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            return false;
        }

        public override bool IsFrameHandle(IntPtr handle)
        {
            return false;
        }

        /// <summary>
        /// IntPtr.Zero is returned as the current frame handle, matching IsFrameHandle, which
        /// accepts no handle.
        /// </summary>
        public override IntPtr GetCurrentFrameHandle()
        {
            return IntPtr.Zero;
        }

        public override void Dispose()
        {
        }
    }
}
