/*
 * Pairs a latitude and longitude, stored as doubles, in a mutable internal class.
 */
namespace FentaRen.PlugIns.Incentives
{
    class LatLng
    {
        #region LOCAL MEMBERS
        private double dLatitude;
        private double dLongitude;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Both values are stored as given with no range check, so a latitude outside -90 to 90 or
        /// a longitude outside -180 to 180 is kept unchanged.
        /// </summary>
        public LatLng(double dLatitude, double dLongitude)
        {
            this.dLatitude = dLatitude;
            this.dLongitude = dLongitude;
        }
        #endregion

        #region PROPERTIES
        public double Latitude
        {
            get { return dLatitude; }
            set { dLatitude = value; }
        }
        public double Longitude
        {
            get { return dLongitude; }
            set { dLongitude = value; }
        }
        #endregion
    }
}
