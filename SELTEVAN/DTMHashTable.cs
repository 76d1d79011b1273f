using System;
using System.Globalization;

namespace SELTEVAN
{
    /// <summary>
    /// Culture in which the configuration files of the DTM are written.
    /// </summary>
    public class DTMHashTable
    {
        /// <summary>
        /// Invariant culture, so numbers written to and read from configuration files parse the
        /// same under any machine locale.
        /// </summary>
        public static CultureInfo ConfigFileCulture
        {
            get
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}
