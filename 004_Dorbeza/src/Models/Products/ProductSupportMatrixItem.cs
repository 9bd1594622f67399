/*
 * Models platform and plug-in support entries for a product, each pairing a localized label with a
 * packaged icon and its layout: padding, height and a monochrome flag. The fixed entries are
 * static instances created once. The two version helpers return a copy of the Windows or macOS
 * entry with only the label changed, or the shared entry itself when no version is given.
 */
using System;
using Microsoft.UI.Xaml;

namespace Dorbeza.Models.Products
{
    public record ProductSupportMatrixItem(string Name, string IconPath, Thickness IconPadding, double IconHeight, bool Monochrome)
    {
        public static ProductSupportMatrixItem Windows { get; } =
            new(L.Localized("Support for Windows"), "ms-appx:///Assets/Images/Platforms/Windows.png", new(0, 0, 0, 1), 14, true);

        public static ProductSupportMatrixItem WindowsWithVersion(string version)
        {
            // Null or empty returns the shared instance. Otherwise the prefix is stripped, so
            // "Windows 10" becomes "10", and the icon, padding and size are kept.
            return string.IsNullOrEmpty(version) ? Windows : Windows with
            {
                Name = L.Localized("Support for Windows %@ or newer", version.Replace("Windows ", string.Empty))
            };
        }

        public static ProductSupportMatrixItem Mac { get; } =
            new(L.Localized("Support for macOS"), "ms-appx:///Assets/Images/Platforms/Apple.png", new(0), 18, true);

        public static ProductSupportMatrixItem MacWithVersion(string version)
        {
            // Unlike the Windows helper, the version text is passed on unchanged.
            return string.IsNullOrEmpty(version) ? Mac : Mac with
            {
                Name = L.Localized("Support for macOS %@ or newer", version)
            };
        }

        /// <summary>
        /// The only entry whose Monochrome is false.
        /// </summary>
        public static ProductSupportMatrixItem DorbezaScoreStudio { get; } =
            new(L.Localized("Support for DorbezaScore Studio"), "ms-appx:///Assets/Images/Platforms/DorbezaScoreStudio.png",
                new(0), 16, false);

        public static ProductSupportMatrixItem StaffPad { get; } =
            new(L.Localized("Support for StaffPad"), "ms-appx:///Assets/Images/Platforms/StaffPad.png", new(0), 16, true);

        public static ProductSupportMatrixItem AAX { get; } =
            new(L.Localized("Support for AAX"), "ms-appx:///Assets/Images/Platforms/AAX.png", new(0), 16, true);

        public static ProductSupportMatrixItem VST3 { get; } =
            new(L.Localized("Support for VST3"), "ms-appx:///Assets/Images/Platforms/VST3.png", new(0), 16, true);

        public static ProductSupportMatrixItem AU { get; } =
            new(L.Localized("Support for AU"), "ms-appx:///Assets/Images/Platforms/AU.png", new(0), 16, true);
    }
}
