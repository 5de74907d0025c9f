using System.Collections.Generic;
using Calranex.Aci.Models;

namespace Calranex.Aci {
    public static partial class ClassFactory {
        /// <summary>
        /// Static, so one map is shared by all callers in the process.
        /// </summary>
        private static Dictionary<string, int> mmz;
    }
}
