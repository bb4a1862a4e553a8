/*
 * Defines the contracts an ad provider implements: a shared base with an identifier, an active
 * flag and initialization taking an event callback. Separate banner, interstitial and tracking
 * capabilities each extend that base, so one provider may implement any combination of them.
 */
using UnityEngine;
namespace Plugin
{
    public enum EventTypes
    {
        FetchFailed,
        FetchSuccess,
        Failed,
        Opened,
        Skipped,
        Finished,
        Closed
    }

    /// <summary>
    /// Callback through which initialization, banner configuration and interstitial show or fetch
    /// calls report outcomes as an EventTypes value.
    /// </summary>
    public delegate void AdvertisingEvent (EventTypes type);

    public interface IAdvertising
    {
        int Id { get; }
        bool Actived { get; set; }
        void Initializate (AdvertisingEvent e);
        bool isInitializer ();
    }
    public interface IAdvertisingBanner: IAdvertising
    {
        bool EnabledBanner{ get; set;}
        bool DisabledAutomaticFetchBanner{ get; set;}
        bool DisabledOverlapBanner{ get; set;}
        bool isConfigurateBanner ();
        bool ConfigurateBanner (AdvertisingEvent e);
        bool ShowBanner();
        void HideBanner ();
        bool isShowBanner ();
        void FetchBanner ();
        bool isAvailableBanner();
        int getHeightBanner ();

    }
    public interface IAdvertisingInterstitial: IAdvertising
    {
        bool EnabledInterstitial{ get; set;}
        bool DisabledAutomaticFetchInterstitial{ get; set;}
        /// <summary>
        /// Takes a callback on every call, whereas banners receive theirs once through
        /// ConfigurateBanner.
        /// </summary>
        bool ShowInterstitial (AdvertisingEvent e);
        void FetchInterstitial (AdvertisingEvent e);
        bool isAvailableInterstitial ();

    }
    public interface IAdvertisingTracking: IAdvertising
    {
        string TrackingCode { get; }
    }
}
