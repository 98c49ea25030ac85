/*
 * One process-wide format list, shared by every caller and edited in place by FormFormats.
 */
using System.Collections.Generic;

namespace GameDevCalc
{
    public static class VectorFormatCollection
    {
        public static List<VectorFormat> Formats = new List<VectorFormat>();
    }
}
