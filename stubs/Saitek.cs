// Stand-in for the host's SDK (namespaces Saitek.*), which is not here: only the members the plug-in calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Saitek.Branding;
using Saitek.Interfaces;

namespace Saitek.Branding
{
    public enum Brand { Saitek, Cyborg }
}

namespace Saitek.Interfaces
{
    public interface IProfileView
    {
        Color BackColor { get; set; }
    }

    public interface IProfileDevice
    {
        String GetName(String skinID);
        Bitmap GetImage1(String skinID);
        Bitmap GetImage2(String skinID);
        Brand GetBranding(String skinID);
        ReadOnlyCollection<IProfileView> Views(string skinID);
    }

    public class ViewInterface
    {
        public ViewInterface(Assembly assembly, string skinNamespace)
        {
            IsValidResource = Array.Exists(assembly.GetManifestResourceNames(), name => name.StartsWith(skinNamespace + "."));
        }

        public bool IsValidResource { get; private set; }
    }
}

namespace Saitek
{
    public abstract class ControllerBase
    {
        public abstract String GetName(String skinID);
        // The host has no picture of the device.
        public virtual Bitmap GetImage1(String skinID) { return null; }
        public abstract Bitmap GetImage2(String skinID);
        public abstract Brand GetBranding(String skinID);
    }
}

namespace Saitek.Helpers
{
    public static class GeneralHelpers
    {
        public static Stream OpenAssemblyStream(string resourceName, Assembly assembly)
        {
            return assembly.GetManifestResourceStream(resourceName);
        }
    }

    public static class ViewHelpers
    {
        // The host's view DLLs are not here: a view is a Label named after its DLL that shows the skin namespace and icon.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IProfileView GetInitializedView(string viewDll, string skinNamespace, Assembly resources, string iconResource)
        {
            View view = new View { Name = Path.GetFileNameWithoutExtension(viewDll), Text = skinNamespace };
            if (iconResource != null)
                view.Image = new Icon(GeneralHelpers.OpenAssemblyStream(iconResource, resources ?? Assembly.GetCallingAssembly())).ToBitmap();
            return view;
        }

        private class View : Label, IProfileView { }
    }
}
