/*
 * Keeps one ResourceManager, created on first use, and exposes each embedded image as a Bitmap
 * property looked up by its key. Settings.ImagesList reads six of these images, in the order of
 * ENSupportPanel, to build the support-panel buttons. No image is loaded until its property is
 * read.
 */
using System.Drawing;
using System.Resources;

namespace CaltaRa.Properties
{
    /// <summary>
    /// The images of Resources.resx (blank placeholders), one property each.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Stays null until the ResourceManager property is first read; every image getter goes
        /// through that property, never through this field.
        /// </summary>
        private static ResourceManager m_objResourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (m_objResourceManager == null)
                {
                    // The base name must match the embedded resources' manifest name, or the first
                    // GetObject call throws MissingManifestResourceException.
                    m_objResourceManager = new ResourceManager("CaltaRa.Properties.Resources", typeof(Resources).Assembly);
                }
                return m_objResourceManager;
            }
        }

        internal static Bitmap Kernel_bg_line
        {
            // When no entry has the given key, GetObject returns null and the cast passes that
            // null on. An entry that is not a bitmap makes the cast throw InvalidCastException.
            get { return (Bitmap)ResourceManager.GetObject("Kernel_bg_line"); }
        }

        internal static Bitmap JalraTia_bg_line
        {
            get { return (Bitmap)ResourceManager.GetObject("JalraTia_bg_line"); }
        }

        internal static Bitmap KernelExcelSplitter
        {
            get { return (Bitmap)ResourceManager.GetObject("KernelExcelSplitter"); }
        }

        internal static Bitmap KernelExcelMerge
        {
            get { return (Bitmap)ResourceManager.GetObject("KernelExcelMerge"); }
        }

        internal static Bitmap Kernel_CSV_Splitter
        {
            get { return (Bitmap)ResourceManager.GetObject("Kernel_CSV_Splitter"); }
        }

        internal static Bitmap Kernel_CSV_Merge
        {
            get { return (Bitmap)ResourceManager.GetObject("Kernel_CSV_Merge"); }
        }

        internal static Bitmap Excel_Splitter_Tool
        {
            get { return (Bitmap)ResourceManager.GetObject("Excel_Splitter_Tool"); }
        }

        internal static Bitmap Excel_Merge_Tool
        {
            get { return (Bitmap)ResourceManager.GetObject("Excel_Merge_Tool"); }
        }

        internal static Bitmap CSV_Splitter_Tool
        {
            get { return (Bitmap)ResourceManager.GetObject("CSV_Splitter_Tool"); }
        }

        internal static Bitmap CSV_Merge_Tool
        {
            get { return (Bitmap)ResourceManager.GetObject("CSV_Merge_Tool"); }
        }

        internal static Bitmap Obveza_Excel_Splitter
        {
            get { return (Bitmap)ResourceManager.GetObject("Obveza_Excel_Splitter"); }
        }

        internal static Bitmap Obveza_Excel_Merge
        {
            get { return (Bitmap)ResourceManager.GetObject("Obveza_Excel_Merge"); }
        }

        internal static Bitmap Obveza_CSV_Splitter
        {
            get { return (Bitmap)ResourceManager.GetObject("Obveza_CSV_Splitter"); }
        }

        internal static Bitmap Obveza_CSV_Merge
        {
            get { return (Bitmap)ResourceManager.GetObject("Obveza_CSV_Merge"); }
        }

        /// <summary>
        /// Home through Buy are the images that Settings.ImagesList places at ENSupportPanel
        /// indexes 0 to 5. A key spelled differently from its resx entry shows up only at runtime,
        /// as a null image.
        /// </summary>
        internal static Bitmap Home
        {
            get { return (Bitmap)ResourceManager.GetObject("Home"); }
        }

        internal static Bitmap VideoTutorial
        {
            get { return (Bitmap)ResourceManager.GetObject("VideoTutorial"); }
        }

        internal static Bitmap Support
        {
            get { return (Bitmap)ResourceManager.GetObject("Support"); }
        }

        internal static Bitmap About
        {
            get { return (Bitmap)ResourceManager.GetObject("About"); }
        }

        internal static Bitmap License
        {
            get { return (Bitmap)ResourceManager.GetObject("License"); }
        }

        internal static Bitmap Buy
        {
            get { return (Bitmap)ResourceManager.GetObject("Buy"); }
        }
    }
}
