using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Reflection;
using Saitek.Branding;
using Saitek.Interfaces;

#pragma warning disable 1591

namespace CyborgX
{
    public class Controller : Saitek.ControllerBase, Saitek.Interfaces.IProfileDevice
    {
        private const string defaultSkinID = "_48fa7494_a60b_4238_b32f_043129ba03c5";
        private const string Namespace = "CyborgX";

        [System.CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views()
        {
            return Views(Controller.defaultSkinID);
        }

        [System.CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views(string skinID)
        {
            List<IProfileView> viewList = new List<IProfileView>();
            // The read-only wrapper is a view over viewList, so views added below still appear in
            // the returned collection.
            ReadOnlyCollection<IProfileView> ROviewList = new ReadOnlyCollection<IProfileView>(viewList);
            string skinNamespace;
            // Both null and empty select the default skin.
            if( System.String.Empty == skinID || null == skinID )
            {
                skinNamespace = Namespace + '.' + Controller.defaultSkinID;
            }
            else
            {
                // Skin IDs arrive as GUID text; hyphens become underscores and a leading
                // underscore is added so the ID matches a resource namespace, e.g. "ab-cd" gives
                // "CyborgX._ab_cd".
                skinNamespace = Namespace + '.' + '_' + skinID.Replace( '-', '_' );
            }

            // Probes for embedded resources under the skin namespace; when none exist, the default
            // skin namespace is used instead.
            ViewInterface skinController = new ViewInterface( Assembly.GetExecutingAssembly(), skinNamespace );
            if( !skinController.IsValidResource )
            {
                skinNamespace = Namespace + '.' + Controller.defaultSkinID;
            }
            viewList.Clear();
            // a nice image
            IProfileView profileView = Saitek.Helpers.ViewHelpers.GetInitializedView( "BmpView.dll", skinNamespace, null, skinNamespace + "." + "CyborgX.ico" );
            if (profileView != null)
            { 
                profileView.BackColor = Color.Black;
                viewList.Add(profileView);
            }

            // The grid view takes no skin namespace or icon, so it looks the same for every skin.
            profileView = Saitek.Helpers.ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
            if (profileView != null)
                viewList.Add(profileView);
           
            return ROviewList;
        }
        #region IProfileDevice Members

        /// <summary>
        /// Return name of controller for the UI.
        /// </summary>
        /// <param name="skinID">template that the controller will be based on</param>
        /// <returns>string representing label of controller</returns>
        public override String GetName(String skinID)
        {
            return "Cyborg X";
        }

        /// <summary>
        /// Return the image for the UI.
        /// </summary>
        /// <param name="skinID">skinned applet that will show image</param>
        /// <returns>Image representing bmp of controller</returns>
        public override Bitmap GetImage1(String skinID)
        {
            // The base image is kept as the fallback if the embedded picture cannot be opened.
            Bitmap result = base.GetImage1(skinID);

            // The picture always comes from the default skin, whatever skinID is passed.
            string skinNamespace = Namespace + '.' + Controller.defaultSkinID;
            System.IO.Stream stream = Saitek.Helpers.GeneralHelpers.OpenAssemblyStream(skinNamespace + ".cyb_Xstick.png", Assembly.GetExecutingAssembly());
            if (stream != null)
            {
                result = new Bitmap(stream);
            }
            return result;
        }

        /// <summary>
        /// Return the image for the UI (when device is flipped).
        /// </summary>
        /// <param name="skinID">skinned applet that will show image</param>
        /// <returns>Image representing bmp of controller</returns>
        public override Bitmap GetImage2(String skinID)
        {
            // The flipped image is the same picture as the normal one.
            return GetImage1(skinID);
        }

        /// <summary>
        /// Branding for the controller.
        /// </summary>
        /// <param name="skinID">skinned applet that will show branding</param>
        /// <returns>Brand name for controller (saitek, cyborg, mad braralio)</returns>
        public override Brand GetBranding(String skinID)
        {
            return Brand.Cyborg;
        }
        #endregion
    }
}
#pragma warning restore 1591
