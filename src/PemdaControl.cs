/*
 * Reads a named appSettings value; a missing key gives null.
 */
using System.Configuration;

namespace Talteno.Valid49.BO
{
    public class PemdaControl
    {
        public static string GetConfigVal(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
