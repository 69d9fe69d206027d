// Stand-in for the banner-ad service (ServerAds). There is no banner server here, so the header
// and footer strips draw nothing, as when no banner is available. showBannewAds is kept: the
// engine script sets it to 0 once ads are removed, and nothing else reads it.
public static class ServerAds
{
	/// <summary>1 = banners allowed, 0 = removed by the remove-ads purchase.</summary>
	public static int showBannewAds = 1;

	public static void header_ongui() { }

	public static void footer_ongui() { }

	/// <summary>The footer drawn over the wait-timer screen.</summary>
	public static void wait_footer_ongui() { }
}
