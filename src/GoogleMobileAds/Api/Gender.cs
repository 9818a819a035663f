/*
 * Lists gender values, with fixed integers from Unknown = 0 to Female = 2.
 */
namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
