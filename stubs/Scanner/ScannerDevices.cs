// Stands in for the document scanner, a device that is not rebuilt here. It offers one scanner and scans the
// pages lying in its feeder: the image files of the feeder folder (OBDAVIA_SCANNER_FEEDER, by default
// <temp>/obdavia-scanner), in name order; with an empty feeder it scans the empty glass, one blank white A4 page.
// Own code written for ScanForm (002_OBDAVIASurgery/src/ScanForm.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Scanner
{
    public static class ScannerDevices
    {
        public const string StandInName = "Skaner dokumentów";

        private static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };

        /// <summary>Names of the scanners connected.</summary>
        public static List<string> Names()
        {
            return new List<string> { StandInName };
        }

        /// <summary>The folder whose image files are the pages in the feeder.</summary>
        public static string FeederFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("OBDAVIA_SCANNER_FEEDER");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "obdavia-scanner") : folder;
            }
        }

        /// <summary>Scans every page in the feeder with the named scanner; throws when no such scanner is connected.</summary>
        public static List<Image> Scan(string scannerName)
        {
            if (!Names().Contains(scannerName))
            {
                throw new InvalidOperationException("Skaner \"" + scannerName + "\" nie jest podłączony.");
            }

            var pages = new List<Image>();
            if (Directory.Exists(FeederFolder))
            {
                foreach (string file in Directory.GetFiles(FeederFolder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                {
                    if (ImageExtensions.Contains(Path.GetExtension(file).ToLowerInvariant()))
                    {
                        // A copy, so the page file is not kept locked.
                        using (var image = Image.FromFile(file))
                        {
                            pages.Add(new Bitmap(image));
                        }
                    }
                }
            }
            if (pages.Count == 0)
            {
                var blank = new Bitmap(827, 1169);
                blank.SetResolution(100, 100);
                using (var g = Graphics.FromImage(blank))
                {
                    g.Clear(Color.White);
                }
                pages.Add(blank);
            }
            return pages;
        }
    }
}
