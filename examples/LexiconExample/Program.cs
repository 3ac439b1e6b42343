/*
 * Prints texts from the Lexicon resource class. With no arguments it writes a fixed list of region
 * and service-name texts, one per line. Otherwise it resolves each argument as a resource key
 * through Lexicon.ResourceManager under Lexicon.Culture.
 */
using System;
using Localization;

namespace LexiconExample {
    // With no arguments, prints the region and service names; otherwise looks up each argument as a key.
    public class Program {
        public static void Main(string[] args) {
            if (args.Length == 0) {
                string[] names = {
                    Lexicon.Config_BusinessLine_Region_BPOS_APAC,
                    Lexicon.Config_BusinessLine_Region_BPOS_EMEA,
                    Lexicon.Config_BusinessLine_Region_BPOS_NOAM,
                    Lexicon.Config_ServiceName_BPOS_DS,
                    Lexicon.Config_ServiceName_BPOS_EM,
                    Lexicon.Config_ServiceName_BPOS_EOL,
                    Lexicon.Config_ServiceName_BPOS_LM,
                    Lexicon.Config_ServiceName_BPOS_OCOL,
                    Lexicon.Config_ServiceName_BPOS_SOL,
                    Lexicon.Config_ServiceName_DDNS,
                    Lexicon.Config_ServiceName_DS,
                    Lexicon.Config_ServiceName_EOL,
                    Lexicon.Config_ServiceName_EXHybrid,
                    Lexicon.Config_ServiceName_LOL,
                    Lexicon.Config_ServiceName_MOSPS,
                    Lexicon.Config_ServiceName_O2010PP,
                    Lexicon.Config_ServiceName_OWA,
                    Lexicon.Config_ServiceName_SOL,
                    Lexicon.Config_ServiceName_SSO
                };
                foreach (string name in names) {
                    Console.WriteLine(name);
                }
                return;
            }
            foreach (string key in args) {
                // Passing Lexicon.Culture keeps lookups on the culture the Lexicon properties use,
                // so a key named after a property prints that property's text. GetString returns
                // null for a key the resources lack.
                string text = Lexicon.ResourceManager.GetString(key, Lexicon.Culture);
                // A missing key is reported rather than printed as a bare label, e.g. the argument
                // NoSuchKey prints "NoSuchKey: not found".
                Console.WriteLine(text == null ? key + ": not found" : key + ": " + text);
            }
        }
    }
}
