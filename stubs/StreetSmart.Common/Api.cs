// Stand-in for the StreetSmart.Common API and the imagery and sign-in service behind it: the
// factories, interfaces, viewer type and login exception that SimpleDemo calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using StreetSmart.Common.Data;
using StreetSmart.Common.Interfaces.API;
using StreetSmart.Common.Interfaces.Data;
using StreetSmart.Common.Interfaces.DomElement;

namespace StreetSmart.Common.Data
{
    public enum ViewerType
    {
        PANORAMIC
    }
}

namespace StreetSmart.Common.Exceptions
{
    public class StreetSmartLoginFailedException : Exception
    {
        public StreetSmartLoginFailedException(string message) : base(message)
        {
        }
    }
}

namespace StreetSmart.Common.Interfaces.Data
{
    public interface IOptions
    {
        string Username { get; }
        string Password { get; }
        string APIKey { get; }
    }

    public interface IAddressSettings
    {
    }

    public interface IViewerOptions
    {
        IList<ViewerType> ViewerTypes { get; }
    }
}

namespace StreetSmart.Common.Interfaces.DomElement
{
    public interface IDomElement
    {
    }
}

namespace StreetSmart.Common.Interfaces.API
{
    public interface IStreetSmartAPI
    {
        event EventHandler APIReady;
        Control GUI { get; }
        Task Init(IOptions options);
        Task<IList<IViewer>> Open(string query, IViewerOptions options);
    }

    public interface IViewer
    {
    }

    public interface IPanoramaViewer : IViewer
    {
        void ToggleRecordingsVisible(bool visible);
    }

    public interface IObliqueViewer : IViewer
    {
    }
}

namespace StreetSmart.Common.Factories
{
    public static class StreetSmartAPIFactory
    {
        /// <summary>
        /// This stub ignores the url argument, which the library uses to locate the StreetSmart web
        /// component.
        /// </summary>
        public static IStreetSmartAPI Create(string url) => new StreetSmartAPI();
    }

    public static class AddressSettingsFactory
    {
        public static IAddressSettings Create(string locale, string database) => new AddressSettings();
    }

    public static class DomElementFactory
    {
        public static IDomElement Create() => new DomElement();
    }

    public static class OptionsFactory
    {
        /// <summary>
        /// Only the credentials are kept; srs, locale, address settings and DOM element are
        /// dropped, while the library's options carry them.
        /// </summary>
        public static IOptions Create(string username, string password, string apiKey, string srs, string locale,
            IAddressSettings addressSettings, IDomElement domElement) =>
            new Options { Username = username, Password = password, APIKey = apiKey };
    }

    public static class ViewerOptionsFactory
    {
        /// <summary>
        /// srs is dropped here.
        /// </summary>
        public static IViewerOptions Create(IList<ViewerType> viewerTypes, string srs) =>
            new ViewerOptions { ViewerTypes = viewerTypes };
    }

    class AddressSettings : IAddressSettings
    {
    }

    class DomElement : IDomElement
    {
    }

    class Options : IOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string APIKey { get; set; }
    }

    class ViewerOptions : IViewerOptions
    {
        public IList<ViewerType> ViewerTypes { get; set; }
    }
}
