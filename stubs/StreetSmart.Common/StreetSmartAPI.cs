// Stand-in for the StreetSmart.Common API and the imagery and sign-in service behind it: signs in
// the account set on this machine in STREETSMART_ACCOUNT and opens the recording of
// recordings.csv nearest to a point.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using StreetSmart.Common.Data;
using StreetSmart.Common.Exceptions;
using StreetSmart.Common.Interfaces.API;
using StreetSmart.Common.Interfaces.Data;

namespace StreetSmart.Common
{
    class StreetSmartAPI : IStreetSmartAPI
    {
        private readonly Panel _gui = new Panel { Dock = DockStyle.Fill };
        private PanoramaViewer _panoramaViewer;

        public event EventHandler APIReady;

        public StreetSmartAPI()
        {
            _gui.HandleCreated += OnGuiHandleCreated;
        }

        public Control GUI => _gui;

        // The API has loaded once its control is shown.
        private void OnGuiHandleCreated(object sender, EventArgs e)
        {
            _gui.HandleCreated -= OnGuiHandleCreated;
            APIReady?.Invoke(this, EventArgs.Empty);
        }

        // The account is written "username password apikey".
        public Task Init(IOptions options)
        {
            return string.Join(" ", options.Username, options.Password, options.APIKey) ==
                Environment.GetEnvironmentVariable("STREETSMART_ACCOUNT")
                ? Task.CompletedTask
                : Task.FromException(new StreetSmartLoginFailedException("Login failed for user " + options.Username));
        }

        // The query is "x y" in the srs of the recordings.
        public Task<IList<IViewer>> Open(string query, IViewerOptions options)
        {
            double[] point = query.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "recordings.csv");
            List<Recording> recordings = File.ReadAllLines(file).Select(line => new Recording(line.Split(';'))).ToList();
            Recording nearest = recordings.OrderBy(r => Math.Pow(r.X - point[0], 2) + Math.Pow(r.Y - point[1], 2)).First();

            IList<IViewer> viewers = new List<IViewer>();
            if (options.ViewerTypes.Contains(ViewerType.PANORAMIC))
            {
                _panoramaViewer?.Dispose();
                _panoramaViewer = new PanoramaViewer(nearest, recordings);
                _gui.Controls.Add(_panoramaViewer);
                viewers.Add(_panoramaViewer);
            }

            return Task.FromResult(viewers);
        }
    }
}
