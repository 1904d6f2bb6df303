/*
 * Builds a small HTML page that asks the Google Maps JavaScript API for a driving route between
 * two coordinate pairs, and shows it in an embedded browser with a print button. The constructor
 * stores the coordinates and names in fields. It then calls CreateView, which writes the page to
 * the temp folder and points the browser at it. Resizing the window calls CreateView again with
 * the same fields. When the page loads, its script builds the map and renderer and sends one
 * directions request; the route and step list appear only when that request answers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Shows driving directions from the station to a location. It writes a small HTML page that
    /// loads the Google Maps JavaScript API, then shows that page in the embedded browser.
    /// </summary>
    public class GoogleMapDirectionsFrm : Form
    {

        /// <summary>
        /// Dispose checks this container for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WebBrowser webBrowser1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbPrint;
        private string m_sFDName = string.Empty;
        private string m_sLocationName = string.Empty;
        /// <summary>
        /// These four fields are set once by the constructor, and every CreateView call reads them
        /// again.
        /// </summary>
        private double m_dStationLatitude = 0;
        private double m_dStationLongitude = 0;
        private double m_dLatitude = 0;
        private double m_dLongitude = 0;

        public GoogleMapDirectionsFrm(Double dStationLatitude, Double dStationLongitude, Double dLatitude, Double dLongitude, string sFDName, string sLocationName)
        {
            // InitializeComponent must run first, because it creates webBrowser1; the Navigate
            // call below would fail on a null field otherwise.
            InitializeComponent();

            m_dStationLatitude = dStationLatitude;
            m_dStationLongitude = dStationLongitude;
            m_dLatitude = dLatitude;
            m_dLongitude = dLongitude;
            m_sFDName = sFDName;
            m_sLocationName = sLocationName;

            // This runs after InitializeComponent, so it replaces the designer title; for example,
            // "Station 1" and "Main St" give "Google Map Directions: Station 1 to Main St".
            this.Text = string.Format("Google Map Directions: {0} to {1}", m_sFDName, m_sLocationName);

            // The blank page is replaced straight away when CreateView navigates to the generated
            // file.
            webBrowser1.Navigate("about:blank");

            CreateView();
        }

        private void CreateView()
        {
            // Every call and every open form writes to the same file name in the temp folder. A
            // second window overwrites the page of the first.
            string sPath = Path.Combine(Path.GetTempPath(), "map.html");
            // The path-only StreamWriter constructor writes UTF-8 and overwrites any existing
            // file.
            using (StreamWriter sw = new StreamWriter(sPath))
            {
                sw.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\n");
                sw.Write("<!DOCTYPE html>\n");
                sw.Write("<html>\n");
                sw.Write("<head>\n");
                sw.Write("<meta name=\"viewport\" content=\"initial-scale=1.0, user-scalable=no\"/>\n");
                sw.Write("<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\n");
                sw.Write("<title>Directions from " + m_sFDName + " to " + m_sLocationName + "</title>\n");
                sw.Write("<link href=\"http://code.google.com/apis/maps/documentation/javascript/examples/standard.css\" rel=\"stylesheet\" type=\"text/css\" />\n");
                sw.Write("<script type=\"text/javascript\" src=\"http://maps.googleapis.com/maps/api/js?v=3.21&sensor=false\"></script>\n");
                sw.Write("<script type=\"text/javascript\">\n");
                sw.Write("  var directionDisplay;\n");
                sw.Write("  var directionsService = new google.maps.DirectionsService();\n");
                sw.Write("  var map;\n");
                sw.Write("  function initialize() {\n");
                sw.Write("    directionsDisplay = new google.maps.DirectionsRenderer();\n");
                // Each coordinate is formatted with the invariant culture, so 41.5 is written as
                // "41.5" and not "41,5" under a comma-decimal locale; the comma would split it
                // into an extra LatLng argument.
                sw.Write("    var station = new google.maps.LatLng(" + m_dStationLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dStationLongitude.ToString(CultureInfo.InvariantCulture) + ");\n");
                sw.Write("    var end = new google.maps.LatLng(" + m_dLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dLongitude.ToString(CultureInfo.InvariantCulture) + ");\n");
                sw.Write("    var myOptions = {\n");
                sw.Write("      zoom:16,\n");
                sw.Write("      mapTypeId: google.maps.MapTypeId.MAP,\n");
                // The map starts centered on the station at zoom 16. The route is drawn over it
                // when the directions request returns.
                sw.Write("      center: station\n");
                sw.Write("    }\n");
                sw.Write("    map = new google.maps.Map(document.getElementById(\"map_canvas\"), myOptions);\n");
                sw.Write("    directionsDisplay.setMap(map);\n");
                sw.Write("    directionsDisplay.setPanel(document.getElementById(\"directionsPanel\"));\n");
                sw.Write("    calcRoute();\n");
                sw.Write("  }\n");

                sw.Write("    function calcRoute() {\n");
                // calcRoute builds its own start and end points, because the variables in
                // initialize are local to that function.
                sw.Write("    var start = new google.maps.LatLng(" + m_dStationLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dStationLongitude.ToString(CultureInfo.InvariantCulture) + ");\n");
                sw.Write("    var end = new google.maps.LatLng(" + m_dLatitude.ToString(CultureInfo.InvariantCulture) + ", " + m_dLongitude.ToString(CultureInfo.InvariantCulture) + ");\n");
                sw.Write("    var request = {\n");
                sw.Write("        origin:start,\n");
                sw.Write("        destination:end,\n");
                sw.Write("        travelMode: google.maps.DirectionsTravelMode.DRIVING\n");
                sw.Write("    };\n");
                // If the Directions service returns any status other than OK, nothing is drawn.
                // The map stays on the station and the panel stays empty.
                sw.Write("    directionsService.route(request, function(response, status) {\n");
                // The renderer was tied to both the map and the panel in initialize, so one
                // setDirections call fills both.
                sw.Write("      if (status == google.maps.DirectionsStatus.OK) {\n");
                sw.Write("        directionsDisplay.setDirections(response);\n");
                sw.Write("      }\n");
                sw.Write("    });\n");
                sw.Write("  }\n");

                sw.Write("</script>\n");
                sw.Write("</head>\n");
                // initialize runs only after the page has loaded, so the map_canvas and
                // directionsPanel divs exist before the script looks them up.
                sw.Write("<body onload=\"initialize()\">\n");
                // The map takes the left 70% and the turn-by-turn text the right 30%, so print
                // preview shows both side by side.
                sw.Write("<div id=\"map_canvas\" style=\"float:left;width:70%; height:100%\"></div>\n");
                sw.Write("<div id=\"directionsPanel\" style=\"float:right;width:30%;height 100%\"></div>\n");
                sw.Write("</body>\n");
                sw.Write("</html>\n");

                // The browser loads the file that was just written under the same path.
                webBrowser1.Navigate(sPath.ToString());
            }
        }

        /// <summary>
        /// This handler is wired to the Print button in InitializeComponent.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Previews whatever the page currently shows, including the directions panel.
            webBrowser1.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Every Resize event rewrites the file and reloads the page, which reruns the directions
        /// request each time.
        /// </summary>
        private void GoogleMapDirectionsFrm_Resize(object sender, EventArgs e)
        {
            // Only the page layout changes between rebuilds: the divs use percentage widths, so
            // the same route is redrawn to fit the new window size.
            CreateView();
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// The base call also releases the form's child controls, the browser among them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Resize handler is attached after ClientSize is set, so setting the first size never
        /// calls CreateView before the constructor has filled the fields. ScriptErrorsSuppressed
        /// keeps page script errors from opening dialogs. The browser docks to fill whatever space
        /// the tool strip leaves at the top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoogleMapDirectionsFrm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 39);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(4);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(27, 25);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1035, 536);
            this.webBrowser1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1035, 39);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(75, 36);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // GoogleMapDirectionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 575);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GoogleMapDirectionsFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Google Map Directions";
            this.Resize += new System.EventHandler(this.GoogleMapDirectionsFrm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
