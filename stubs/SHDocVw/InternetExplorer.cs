// Stand-in for SHDocVw.InternetExplorer / IWebBrowser2, the Internet Explorer automation interface. Only the two
// members the code uses. No Internet Explorer runs here, so no object ever implements it: a WebBrowser's
// ActiveXInstance is not one.
namespace SHDocVw
{
	public interface IWebBrowser2
	{
		object Application { get; }
		bool RegisterAsBrowser { get; set; }
	}

	public interface InternetExplorer : IWebBrowser2
	{
	}
}
