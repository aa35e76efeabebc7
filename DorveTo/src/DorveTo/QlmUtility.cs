using System.Diagnostics;

namespace DorveTo
{
    internal static class QlmUtility
    {
        public static bool IsBitSet(int value, int bit)
        {
            return (value & bit) == bit;
        }

        /// <summary>
        /// The number of running instances of this program.
        /// </summary>
        public static int GetConcurrentSessionCount(QlmLicense license)
        {
            Process[] instances = license.GetRunningInstances();
            return instances == null ? 0 : instances.Length;
        }
    }
}
