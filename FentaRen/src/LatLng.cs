/*
 * Stores a latitude and longitude pair as two doubles behind read-write properties; neither the
 * constructor nor the setters check ranges, so any double, including NaN, is kept exactly as
 * given.
 */
namespace FentaRen
{
    class LatLng
    {
        private double dLatitude;
        private double dLongitude;

        public LatLng(double dLatitude, double dLongitude)
        {
            this.dLatitude = dLatitude;
            this.dLongitude = dLongitude;
        }

        public double Latitude
        {
            get
            {
                return dLatitude;
            }
            set
            {
                dLatitude = value;
            }
        }

        public double Longitude
        {
            get
            {
                return dLongitude;
            }
            set
            {
                dLongitude = value;
            }
        }
    }
}
