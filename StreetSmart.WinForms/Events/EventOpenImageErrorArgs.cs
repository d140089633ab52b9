using System;

namespace StreetSmart.WinForms.Events
{
    /// <summary>
    /// This class encapsulates information concerning an EventOpenImageError
    /// </summary>
    public class EventOpenImageErrorArgs : EventArgs
    {
        /// <summary>
        /// The error message
        /// </summary>
        public string Message { get; set; }
    }
}
