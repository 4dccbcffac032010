/*
 * Mutable 3D point of three public double coordinates, all starting at 0.
 */
namespace Common.Spider
{
    public class Point3D
    {
        public double X;
        public double Y;
        public double Z;
    }
}
