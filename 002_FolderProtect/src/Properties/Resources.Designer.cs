using System.Drawing;
using System.Resources;

namespace FolderProtect.Properties
{
    /// <summary>
    /// The program's images and icons (Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("FolderProtect.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Icon OutputWatermark => (Icon)ResourceManager.GetObject("OutputWatermark");
        internal static Bitmap DragDrop => (Bitmap)ResourceManager.GetObject("DragDrop");
        internal static Bitmap aligncenter161 => (Bitmap)ResourceManager.GetObject("aligncenter161");
        internal static Bitmap alignleft161 => (Bitmap)ResourceManager.GetObject("alignleft161");
        internal static Bitmap alignright161 => (Bitmap)ResourceManager.GetObject("alignright161");
        internal static Bitmap back_click => (Bitmap)ResourceManager.GetObject("back_click");
        internal static Bitmap bold161 => (Bitmap)ResourceManager.GetObject("bold161");
        internal static Bitmap clear161 => (Bitmap)ResourceManager.GetObject("clear161");
        internal static Bitmap color_pal => (Bitmap)ResourceManager.GetObject("color_pal");
        internal static Bitmap coord_output => (Bitmap)ResourceManager.GetObject("coord_output");
        internal static Bitmap italic161 => (Bitmap)ResourceManager.GetObject("italic161");
        internal static Bitmap pv_change_password => (Bitmap)ResourceManager.GetObject("pv_change_password");
        internal static Bitmap pv_change_password_select => (Bitmap)ResourceManager.GetObject("pv_change_password_select");
        internal static Bitmap pv_exit => (Bitmap)ResourceManager.GetObject("pv_exit");
        internal static Bitmap pv_exit_select => (Bitmap)ResourceManager.GetObject("pv_exit_select");
        internal static Bitmap pv_intro => (Bitmap)ResourceManager.GetObject("pv_intro");
        internal static Bitmap pv_intro_select => (Bitmap)ResourceManager.GetObject("pv_intro_select");
        internal static Bitmap pv_option => (Bitmap)ResourceManager.GetObject("pv_option");
        internal static Bitmap pv_option_select => (Bitmap)ResourceManager.GetObject("pv_option_select");
        internal static Bitmap pv_outputwatermark => (Bitmap)ResourceManager.GetObject("pv_outputwatermark");
        internal static Bitmap pv_outputwatermark_select => (Bitmap)ResourceManager.GetObject("pv_outputwatermark_select");
        internal static Bitmap pv_purchase => (Bitmap)ResourceManager.GetObject("pv_purchase");
        internal static Bitmap pv_purchase_select => (Bitmap)ResourceManager.GetObject("pv_purchase_select");
        internal static Bitmap qr_dalmetix => (Bitmap)ResourceManager.GetObject("qr_dalmetix");
        internal static Bitmap tb_add_item_disable => (Bitmap)ResourceManager.GetObject("tb_add_item_disable");
        internal static Bitmap tb_add_item_enable => (Bitmap)ResourceManager.GetObject("tb_add_item_enable");
        internal static Bitmap tb_apply_disable => (Bitmap)ResourceManager.GetObject("tb_apply_disable");
        internal static Bitmap tb_apply_enable => (Bitmap)ResourceManager.GetObject("tb_apply_enable");
        internal static Bitmap tb_cancel_disable => (Bitmap)ResourceManager.GetObject("tb_cancel_disable");
        internal static Bitmap tb_cancel_enable => (Bitmap)ResourceManager.GetObject("tb_cancel_enable");
        internal static Bitmap tb_delete_item_disable => (Bitmap)ResourceManager.GetObject("tb_delete_item_disable");
        internal static Bitmap tb_delete_item_enable => (Bitmap)ResourceManager.GetObject("tb_delete_item_enable");
        internal static Bitmap tb_select_all_disable => (Bitmap)ResourceManager.GetObject("tb_select_all_disable");
        internal static Bitmap tb_select_all_enable => (Bitmap)ResourceManager.GetObject("tb_select_all_enable");
        internal static Bitmap wm_center_bottom => (Bitmap)ResourceManager.GetObject("wm_center_bottom");
        internal static Bitmap wm_center_middle => (Bitmap)ResourceManager.GetObject("wm_center_middle");
        internal static Bitmap wm_center_top => (Bitmap)ResourceManager.GetObject("wm_center_top");
        internal static Bitmap wm_diagonal => (Bitmap)ResourceManager.GetObject("wm_diagonal");
        internal static Bitmap wm_diagonal_reverse => (Bitmap)ResourceManager.GetObject("wm_diagonal_reverse");
        internal static Bitmap wm_fit_stretch => (Bitmap)ResourceManager.GetObject("wm_fit_stretch");
        internal static Bitmap wm_fit_tile => (Bitmap)ResourceManager.GetObject("wm_fit_tile");
        internal static Bitmap wm_fit_width => (Bitmap)ResourceManager.GetObject("wm_fit_width");
        internal static Bitmap wm_left_bottom => (Bitmap)ResourceManager.GetObject("wm_left_bottom");
        internal static Bitmap wm_left_middle => (Bitmap)ResourceManager.GetObject("wm_left_middle");
        internal static Bitmap wm_left_top => (Bitmap)ResourceManager.GetObject("wm_left_top");
        internal static Bitmap wm_right_bottom => (Bitmap)ResourceManager.GetObject("wm_right_bottom");
        internal static Bitmap wm_right_middle => (Bitmap)ResourceManager.GetObject("wm_right_middle");
        internal static Bitmap wm_right_top => (Bitmap)ResourceManager.GetObject("wm_right_top");
        internal static Bitmap wm_user_defined => (Bitmap)ResourceManager.GetObject("wm_user_defined");
    }
}
