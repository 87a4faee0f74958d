/*
 * Reads key/value strings from an embedded XML resource into a static table, then returns copies
 * of callers' dictionaries with matching values swapped in. Trans runs Load itself the first time,
 * while the table is still null.
 */
using System.Collections.Generic;

namespace Slime_Rancher.Chinese
{
    public class Translation
    {
        /// <summary>
        /// Stays null until Load runs; afterwards it is shared by every Trans call.
        /// </summary>
        private static Dictionary<string, string> lang;

        public static void Load()
        {
            lang = new Dictionary<string, string>();

            try
            {
                System.Xml.XmlDocument language = new System.Xml.XmlDocument();
                language.LoadXml(Slime_Rancher_Chinese.Properties.Resources.Language);
                foreach (System.Xml.XmlNode node in language.DocumentElement.ChildNodes)
                {
                    if (node is System.Xml.XmlElement)
                    {
                        string key = ((System.Xml.XmlElement)node).GetAttribute("key");
                        string value = node.InnerText;

                        // Add throws on a repeated key, which stops the loop through the catch
                        // below.
                        lang.Add(key, value);
                    }
                }
            }
            catch (System.Exception)
            {
                // A repeated key or an unreadable file ends the load; the entries read so far are used.
            }
            finally
            {
                // The finally block runs even after a failed parse, so the watermark entry is
                // always set once Load returns.
                if (lang.ContainsKey("l.version_watermark"))
                    lang["l.version_watermark"] = "Slime Rancher 抢先体验\n版本 {0} 示例团队";
                else
                    lang.Add("l.version_watermark", "Slime Rancher 抢先体验\n版本 {0} 示例团队");
            }
        }

        public static Dictionary<string, string> Trans(Dictionary<string, string> original)
        {
            if (lang == null)
                Load();

            // Copying leaves the caller's dictionary unchanged; keys not in lang keep their
            // original text, and keys found only in lang are never added.
            Dictionary<string, string> result = new Dictionary<string, string>(original);

            foreach (KeyValuePair<string, string> pair in original)
            {
                if (lang.ContainsKey(pair.Key))
                    result[pair.Key] = lang[pair.Key];
            }

            return result;
        }
    }
}
