/*
 * Stores a latitude and longitude pair as doubles; the constructor takes both, and the properties
 * allow later changes with no range check on either value.
 */
namespace FentaRen.PlugIns.PrePlanning
{
    class LatLng
    {
        public LatLng(double dLatitude, double dLongitude)
        {
            this.dLatitude = dLatitude;
            this.dLongitude = dLongitude;
        }

        private double dLatitude;
        public double Latitude
        {
            get { return dLatitude; }
            set { dLatitude = value; }
        }

        private double dLongitude;
        public double Longitude
        {
            get { return dLongitude; }
            set { dLongitude = value; }
        }
    }
}
