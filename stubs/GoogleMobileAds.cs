// Stand-in for the Google Mobile Ads plug-in: the types that src/ passes on. It serves no ads.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }
}
