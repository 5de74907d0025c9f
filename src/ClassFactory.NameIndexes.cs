/*
 * Holds one string-to-integer lookup table shared across the static ClassFactory.
 */
using System.Collections.Generic;
    
namespace Calranex.Aci
{
    public static partial class ClassFactory
    {
        /// <summary>
        /// Null until assigned, since no initializer is given.
        /// </summary>
        private static Dictionary<string, int> nameIndexes;
    }
}
