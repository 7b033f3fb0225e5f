using System;
using System.Globalization;
using PBXSearch.Properties;

namespace PBXSearch.Example {
    // Prints a few of the resources, in the culture given as the first argument if there is one.
    static class Program {
        static void Main(string[] args) {
            if (args.Length > 0) {
                // Set before any resource is read so every lookup below uses this culture; an
                // unknown culture name makes CultureInfo throw.
                Resources.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine(Resources.WelralinIntelliGateSearchLite);
            Console.WriteLine(Resources.NoSystemFound);
            var banner = Resources.about_screen___reduced_banner_transparent_329_x_62;
            Console.WriteLine("About banner: {0} x {1}", banner.Width, banner.Height);
        }
    }
}
