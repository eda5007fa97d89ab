// Stand-in for WPF's System.Windows.Media.Media3D.Point3D, which the host's framework hands the
// plug-in and which does not run here: the three coordinates and the constructor, nothing more.
namespace System.Windows.Media.Media3D
{
	public struct Point3D
	{
		public double X;

		public double Y;

		public double Z;

		public Point3D(double x, double y, double z)
		{
			X = x;

			Y = y;

			Z = z;
		}
	}
}
