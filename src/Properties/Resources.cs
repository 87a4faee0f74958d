// Stands in for the class an IDE generates from a .resx: the text of the embedded language file.
using System.IO;

namespace Slime_Rancher_Chinese.Properties
{
    internal class Resources
    {
        internal static string Language
        {
            get
            {
                using (StreamReader reader = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("Language.xml")))
                    return reader.ReadToEnd();
            }
        }
    }
}
