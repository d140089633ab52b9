/*
 * These xUnit tests drive a shown SimpleDemo through its buttons. They check that sign-in enables
 * opening images, that opening shows the nearest recording, and that the recording-locations
 * toggle reaches only viewers already open.
 */
using System;
using System.Windows.Forms;
using StreetSmart.Common;
using Xunit;

namespace StreetSmart_Simple_Example.Tests
{
    public class SimpleDemoTests
    {
        private static SimpleDemo ShowSignedIn()
        {
            // The value holds three space-separated fields: the username, password and API key
            // placeholders.
            Environment.SetEnvironmentVariable("STREETSMART_ACCOUNT", "<USERNAME> <PASSWORD> <APIKEY>");
            var demo = new SimpleDemo();
            // The button starts disabled, so seeing it enabled later shows that sign-in ran.
            Assert.False(demo.Controls["openimage"].Enabled);
            demo.Show();
            Application.DoEvents();
            return demo;
        }

        private static void Click(SimpleDemo demo, string button)
        {
            ((Button)demo.Controls[button]).PerformClick();
            Application.DoEvents();
        }

        private static PanoramaViewer Viewer(SimpleDemo demo)
        {
            // panel1 must hold exactly one control, the API GUI, and that GUI must hold exactly
            // one panorama viewer.
            var gui = (Control)Assert.Single(demo.Controls["panel1"].Controls);
            return Assert.IsType<PanoramaViewer>(Assert.Single(gui.Controls));
        }

        [Fact]
        public void SignInEnablesOpenImage()
        {
            using (SimpleDemo demo = ShowSignedIn())
            {
                Assert.True(demo.Controls["openimage"].Enabled);
            }
        }

        [Fact]
        public void OpenImageShowsNearestRecording()
        {
            using (SimpleDemo demo = ShowSignedIn())
            {
                Click(demo, "openimage");
                Assert.Equal("REC0002", Viewer(demo).RecordingId);
            }
        }

        [Fact]
        public void HideRecordingLocationsActsOnOpenViewersOnly()
        {
            using (SimpleDemo demo = ShowSignedIn())
            {
                Click(demo, "recordinglocations");
                // No image is open yet, so the GUI has no viewers and the toggle must not create
                // one.
                Assert.Empty(demo.Controls["panel1"].Controls[0].Controls);
                Click(demo, "openimage");
                Assert.True(Viewer(demo).RecordingsVisible);
                Click(demo, "recordinglocations");
                Assert.False(Viewer(demo).RecordingsVisible);
            }
        }
    }
}
