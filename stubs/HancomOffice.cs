// Stand-in for Hancom Office, the host program: only what HwpCtrlProxy.cs calls.
namespace Hnc.Frame
{
    using Hnc.Frame.Loader;

    public class ControlEngine
    {
        public object Framework { get; protected set; }

        public object RecentManager { get; set; }
    }

    public class FrameEngine
    {
        public FrameEngine(bool standalone)
        {
        }

        public ControlEngine ControlEngine { get; set; }

        public UxXmlLoader UxXmlLoader { get; private set; }

        public void Init(string product, string version, string app, object a, object b, object c, object d)
        {
            UxXmlLoader = new UxXmlLoader();
        }

        public void Exit()
        {
            UxXmlLoader = null;
        }
    }
}

namespace Hnc.Frame.Loader
{
    using System.Collections.Generic;

    public class UxXmlLoader
    {
        public enum NodeType
        {
            View,
        }

        private readonly Dictionary<string, object> m_Loaders = new Dictionary<string, object>();

        public void Register(NodeType type, string name, object loader)
        {
            m_Loaders[name] = loader;
        }
    }
}

namespace Hnc.Controls
{
    using Hnc.Frame;

    public class XButtonLoader
    {
        public XButtonLoader(FrameEngine engine)
        {
        }
    }

    public class XGroupButtonLoader
    {
        public XGroupButtonLoader(FrameEngine engine)
        {
        }
    }

    public class XCanvasLoader
    {
        public XCanvasLoader(FrameEngine engine)
        {
        }
    }

    public class XLineStyleComboLoader
    {
        public XLineStyleComboLoader(FrameEngine engine)
        {
        }
    }

    public class XArrowSizeComboLoader
    {
        public XArrowSizeComboLoader(FrameEngine engine)
        {
        }
    }

    public class XTreeViewLoader
    {
        public XTreeViewLoader(FrameEngine engine)
        {
        }
    }

    public class XStyleListViewLoader
    {
        public XStyleListViewLoader(FrameEngine engine)
        {
        }
    }

    public class XPrinterListLoader
    {
        public XPrinterListLoader(FrameEngine engine)
        {
        }
    }
}

namespace Hnc.Office.Controls
{
    using Hnc.Frame;

    public static class LoaderRegister
    {
        public static void Register(FrameEngine engine)
        {
        }
    }
}

namespace Hwp.Dlg
{
    using Hnc.Frame;
    using Hwp.XControl;
    using HwpDialogModule;
    using HncOfficeModule;

    public class HwpDlgOfficeFramework : IOfficeFrameworkSiteCli
    {
    }

    public class HwpDlgRecentManager
    {
    }

    public class ComposeCharsDlgLoader
    {
        public ComposeCharsDlgLoader(FrameEngine engine)
        {
        }
    }

    public class HwpControlEngine : ControlEngine
    {
        public HwpControlEngine(HwpDlgOfficeFramework framework)
        {
            Framework = framework;
        }

        public XDialogManager XDialogManager { get; private set; }

        public static void CreateXDialogManager(HwpXControlManager manager, HwpControlEngine engine)
        {
            engine.XDialogManager = new XDialogManager(manager);
        }
    }

    public class XDialogManager
    {
        private readonly HwpXControlManager m_Manager;
        private readonly Agent m_Agent = new Agent();

        public XDialogManager(HwpXControlManager manager)
        {
            m_Manager = manager;
        }

        public HwpXControlManager GetXControlManager()
        {
            return m_Manager;
        }

        public Agent GetXControlAgent()
        {
            return m_Agent;
        }
    }
}

namespace Hwp.XControl
{
    public class HwpXControlManager : global::XControl.XControlManager
    {
    }
}

namespace XControl
{
    public class XControlManager
    {
    }
}

namespace HwpDialogModule
{
    using System;
    using HncParameterSetModule;

    public class Agent
    {
        private AppProxy m_AppProxy;

        public void SetAppProxy(AppProxy proxy)
        {
            m_AppProxy = proxy;
            proxy.SetAgent(this);
        }
    }

    public abstract class AppProxy
    {
        public abstract void SetAgent(Agent agent);

        public abstract bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result);

        public abstract bool IsFrameHandle(IntPtr handle);

        public abstract IntPtr GetCurrentFrameHandle();

        public abstract void Dispose();
    }
}

namespace HncOfficeModule
{
    public interface IOfficeFrameworkSiteCli
    {
    }
}

namespace HncParameterSetModule
{
    public class HncParameterSet
    {
    }
}
