namespace Isometry.Properties {
    using System.IO;


    /// <summary>
    /// 組み込みのヘルプページ (src/Resources/*.html を埋め込んだもの)
    /// </summary>
    internal class Resources {

        private static string GetString(string name) {
            using (StreamReader reader = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("Isometry.Resources." + name + ".html"))) {
                return reader.ReadToEnd();
            }
        }

        internal static string help { get { return GetString("help"); } }
        internal static string help2 { get { return GetString("help2"); } }
        internal static string help3 { get { return GetString("help3"); } }
        internal static string help4 { get { return GetString("help4"); } }
        internal static string help5 { get { return GetString("help5"); } }
        internal static string help6 { get { return GetString("help6"); } }
        internal static string help7 { get { return GetString("help7"); } }
        internal static string help8 { get { return GetString("help8"); } }
        internal static string help_en { get { return GetString("help_en"); } }
        internal static string help2_en { get { return GetString("help2_en"); } }
        internal static string help3_en { get { return GetString("help3_en"); } }
        internal static string help4_en { get { return GetString("help4_en"); } }
        internal static string help5_en { get { return GetString("help5_en"); } }
        internal static string help6_en { get { return GetString("help6_en"); } }
        internal static string help7_en { get { return GetString("help7_en"); } }
        internal static string help8_en { get { return GetString("help8_en"); } }
    }
}
