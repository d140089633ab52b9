/*
 * A Windows form that hosts the StreetSmart API control in a panel, logs in once the API reports
 * it is ready, and then lets the user open a panoramic viewer at a fixed coordinate and hide
 * recording locations in it. The constructor creates the API and subscribes to APIReady, and
 * OnFrameLoaded runs Init. Only after Init succeeds is the open-image button enabled. The hide
 * button works on the viewers that the open handler stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StreetSmart.Common.Data;
using StreetSmart.Common.Factories;
using StreetSmart.Common.Interfaces.API;
using StreetSmart.Common.Interfaces.Data;
using StreetSmart.Common.Interfaces.DomElement;

namespace StreetSmart_Simple_Example
{
    public partial class SimpleDemo : Form
    {
        private readonly IStreetSmartAPI _api;
        private readonly List<IPanoramaViewer> _panoramaViewers;
        private readonly List<IObliqueViewer> _obliqueViewers;

        /// <summary>
        /// Set by openimage_Click and read by recordinglocations_Click; null until a viewer has
        /// been opened.
        /// </summary>
        private IList<IViewer> _viewers;

        public SimpleDemo()
        {
            InitializeComponent();
            // Stays disabled until login succeeds in OnFrameLoaded, so Open cannot be called
            // before Init.
            openimage.Enabled = false;

            _api = StreetSmartAPIFactory.Create(@"https://streetsmart.cyclomedia.com/api/v22.1/api-dotnet.html");

            _api.APIReady += OnFrameLoaded;
            panel1.Controls.Add(_api.GUI);
        }

        // when the API is ready, initialize it with the login options
        private async void OnFrameLoaded(object sender, EventArgs args)
        {
            IAddressSettings addressSettings = AddressSettingsFactory.Create("de", "Nokia");
            IDomElement domElement = DomElementFactory.Create();

            // Uses the EPSG:31467 coordinate system, the same one passed to the viewer options in
            // openimage_Click.
            IOptions options = OptionsFactory.Create(
                "<USERNAME>",
                "<PASSWORD>",
                "<APIKEY>",
                "EPSG:31467",
                "de",
                addressSettings,
                domElement);

            try
            {
                await _api?.Init(options);

                // The code after the await may not run on the UI thread, so the button is enabled
                // through Invoke when needed.
                if (openimage.InvokeRequired)
                {
                    openimage.Invoke(new MethodInvoker(() => openimage.Enabled = true));
                }
                else
                {
                    openimage.Enabled = true;
                }
            }
            catch (StreetSmart.Common.Exceptions.StreetSmartLoginFailedException ex)
            {
                // Only a failed login is reported, and the open button then stays disabled.
                MessageBox.Show(ex.Message);
            }
        }

        private void SimpleDemo_Load(object sender, EventArgs e)
        {
        }

        // after we are loggedin
        // open the viewer with image near the specified location
        private async void openimage_Click(object sender, EventArgs e)
        {

            IViewerOptions viewerOptions = ViewerOptionsFactory.Create(
                new List<ViewerType> { ViewerType.PANORAMIC },
                "EPSG:31467");
            
            try
            {
                // The coordinate is given as "x y" in EPSG:31467. A successful call replaces any
                // earlier viewer list, and a failed one leaves it unchanged.
                _viewers = await _api.Open("3477020.35 5552941.91", viewerOptions);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void recordinglocations_Click(object sender, EventArgs e)
        {
            // Clicking before any viewer is open does nothing.
            if (_viewers == null)
            {
                return;
            }

            foreach (var viewer in _viewers)
            {
                // Only panorama viewers are told to hide recordings; other viewer types are
                // skipped.
                if (viewer is IPanoramaViewer)
                {
                    (viewer as IPanoramaViewer).ToggleRecordingsVisible(false);
                }
            }
        }
    }
}
