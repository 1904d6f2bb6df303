/*
 * Shows driving directions between two coordinate pairs by writing an HTML page to the temp folder
 * and loading it into the embedded browser. The constructor stores the start and end coordinates
 * and two display names, sets the window title and calls CreateView. Every resize of the form
 * calls CreateView again, which rewrites the same file and loads it afresh. The generated page
 * loads the Google Maps JavaScript API, centres a map on the start point, asks the directions
 * service for a driving route, and draws the route on the map and as text in a side panel. The
 * Print button previews whatever page the browser currently holds.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FentaRen.PlugIns.PrePlanning
{
    public partial class GoogleMapDirectionsFrm : Form
    {
        /// <summary>
        /// Name of the start point, then name of the end point; both go into the window title and
        /// the page title as given.
        /// </summary>
        string m_sFDName = string.Empty;
        string m_sLocationName = string.Empty;
        /// <summary>
        /// Start of the route and centre of the map, written into the page's script.
        /// </summary>
        double m_dStationLatitude;
        double m_dStationLongitude;
        /// <summary>
        /// End of the route.
        /// </summary>
        double m_dLatitude;
        double m_dLongitude;

        public GoogleMapDirectionsFrm(double dStationLatitude, double dStationLongitude, double dLatitude, double dLongitude, string sFDName, string sLocationName)
        {
            InitializeComponent();
            m_dStationLatitude = dStationLatitude;
            m_dStationLongitude = dStationLongitude;
            m_dLatitude = dLatitude;
            m_dLongitude = dLongitude;
            m_sFDName = sFDName;
            m_sLocationName = sLocationName;
            this.Text = string.Format("Google Map Directions: {0} to {1}", m_sFDName, m_sLocationName);
            webBrowser1.Navigate("about:blank");
            CreateView();
        }

        private void CreateView()
        {
            // The file name is fixed, so every call and every open instance of this form overwrite
            // the same map.html in the user's temp directory.
            string myPath = Path.Combine(Path.GetTempPath(), "map.html");
            using (StreamWriter writer = new StreamWriter(myPath))
            {
                writer.Write(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Strict//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd"">" + "\n");
                writer.Write(@"<!DOCTYPE html>" + "\n");
                writer.Write(@"<html>" + "\n");
                writer.Write(@"<head>" + "\n");
                writer.Write(@"<meta name=""viewport"" content=""initial-scale=1.0, user-scalable=no""/>" + "\n");
                writer.Write(@"<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>" + "\n");
                writer.Write(@"<title>Directions from " + m_sFDName + " to " + m_sLocationName + "</title>" + "\n");
                writer.Write(@"<link href=""http://code.google.com/apis/maps/documentation/javascript/examples/standard.css"" rel=""stylesheet"" type=""text/css"" />" + "\n");
                writer.Write(@"<script type=""text/javascript"" src=""http://maps.googleapis.com/maps/api/js?v=3.21&signed_in=false""></script>" + "\n");
                writer.Write(@"<script type=""text/javascript"">" + "\n");
                writer.Write(@"  var directionDisplay;" + "\n");
                writer.Write(@"  var directionsService = new google.maps.DirectionsService();" + "\n");
                writer.Write(@"  var map;" + "\n");
                writer.Write(@"  function initialize() {" + "\n");
                writer.Write(@"    directionsDisplay = new google.maps.DirectionsRenderer();" + "\n");
                // InvariantCulture keeps the decimal point a dot, so 52.5 is written as "52.5" and
                // not "52,5" under a comma-decimal culture, where the comma would split it into
                // two JavaScript arguments.
                writer.Write(@"    var station = new google.maps.LatLng(" + m_dStationLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dStationLongitude.ToString(CultureInfo.InvariantCulture) + ");" + "\n");
                writer.Write(@"    var end = new google.maps.LatLng(" + m_dLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dLongitude.ToString(CultureInfo.InvariantCulture) + ");" + "\n");
                writer.Write(@"    var myOptions = {" + "\n");
                writer.Write(@"      zoom:16," + "\n");
                writer.Write(@"      mapTypeId: google.maps.MapTypeId.MAP," + "\n");
                writer.Write(@"      center: station" + "\n");
                writer.Write(@"    }" + "\n");
                writer.Write(@"    map = new google.maps.Map(document.getElementById('map_canvas'), myOptions);" + "\n");
                writer.Write(@"    directionsDisplay.setMap(map);" + "\n");
                writer.Write(@"    directionsDisplay.setPanel(document.getElementById('directionsPanel'));" + "\n");
                writer.Write(@"    calcRoute();" + "\n");
                writer.Write(@"  }" + "\n");
                writer.Write(@"    function calcRoute() {" + "\n");
                // calcRoute rebuilds start and end from the same fields, so the route's origin is
                // always the map centre.
                writer.Write(@"    var start = new google.maps.LatLng(" + m_dStationLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dStationLongitude.ToString(CultureInfo.InvariantCulture) + ");" + "\n");
                writer.Write(@"    var end = new google.maps.LatLng(" + m_dLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dLongitude.ToString(CultureInfo.InvariantCulture) + ");" + "\n");
                writer.Write(@"    var request = {" + "\n");
                writer.Write(@"        origin:start," + "\n");
                writer.Write(@"        destination:end," + "\n");
                writer.Write(@"        travelMode: google.maps.DirectionsTravelMode.DRIVING" + "\n");
                writer.Write(@"    };" + "\n");
                writer.Write(@"    directionsService.route(request, function(response, status) {" + "\n");
                // On any status other than OK the callback does nothing, leaving the map centred
                // on the start point with no route and an empty panel.
                writer.Write(@"      if (status == google.maps.DirectionsStatus.OK) {" + "\n");
                writer.Write(@"        directionsDisplay.setDirections(response);" + "\n");
                writer.Write(@"      }" + "\n");
                writer.Write(@"    });" + "\n");
                writer.Write(@"  }" + "\n");
                writer.Write(@"</script>" + "\n");
                writer.Write(@"</head>" + "\n");
                // initialize runs only once the body has loaded, so the two divs it looks up by id
                // already exist.
                writer.Write(@"<body onload=""initialize()"">" + "\n");
                writer.Write(@"<div id=""map_canvas"" style=""float:left;width:70%; height:100%""></div>" + "\n");
                writer.Write(@"<div id=""directionsPanel"" style=""float:right;width:30%;height 100%""></div>" + "\n");
                writer.Write(@"</body>" + "\n");
                writer.Write(@"</html>" + "\n");
                webBrowser1.Navigate(myPath.ToString());
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Previews the document the browser holds at that moment, normally the generated map
            // page.
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void GoogleMapDirectionsFrm_Resize(object sender, EventArgs e)
        {
            // Rebuilding on every resize reloads the page, so the map and the percentage-width
            // panes are laid out again at the new size, and the route is requested again.
            CreateView();
        }
    }
}
