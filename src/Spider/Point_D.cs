/*
 * Mutable 2D point of two doubles, shown in the debugger as X and Y.
 */
using System.Diagnostics;

namespace Common.Spider
{
    [DebuggerDisplay("X = {X.ToString()}, Y = {Y.ToString()}")]
    public class Point_D
    {
        public double X;
        public double Y;
    }
}
