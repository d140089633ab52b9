// Stand-in for the StreetSmart.Common API and the imagery behind it: a panorama viewer that draws the
// recording it views and, while they are visible, the other recordings around it.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using StreetSmart.Common.Interfaces.API;

namespace StreetSmart.Common
{
    public class PanoramaViewer : Control, IPanoramaViewer
    {
        private const float PixelsPerMetre = 4;
        private readonly Recording _recording;
        private readonly IList<Recording> _recordings;

        internal PanoramaViewer(Recording recording, IList<Recording> recordings)
        {
            _recording = recording;
            _recordings = recordings;
            Dock = DockStyle.Fill;
        }

        public string RecordingId => _recording.Id;

        public bool RecordingsVisible { get; private set; } = true;

        public void ToggleRecordingsVisible(bool visible)
        {
            RecordingsVisible = visible;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawString(string.Format(CultureInfo.InvariantCulture, "{0} ({1:F2} {2:F2})",
                _recording.Id, _recording.X, _recording.Y), Font, Brushes.Black, 4, 4);
            if (!RecordingsVisible)
            {
                return;
            }

            // East to the right and north up, from the middle, where the viewed recording stands.
            foreach (Recording recording in _recordings)
            {
                float x = Width / 2f + (float)(recording.X - _recording.X) * PixelsPerMetre;
                float y = Height / 2f - (float)(recording.Y - _recording.Y) * PixelsPerMetre;
                e.Graphics.FillEllipse(Brushes.Red, x - 4, y - 4, 8, 8);
            }
        }
    }

    class Recording
    {
        public Recording(string[] fields)
        {
            Id = fields[0];
            X = double.Parse(fields[1], CultureInfo.InvariantCulture);
            Y = double.Parse(fields[2], CultureInfo.InvariantCulture);
        }

        public string Id { get; }
        public double X { get; }
        public double Y { get; }
    }
}
