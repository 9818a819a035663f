// Stand-in for Google Mobile Ads (GoogleMobileAds.Api), the types src lacks: no real ads. Banners
// and interstitials load and show as printed lines; an interstitial raises OnAdClosed after Show;
// the rewarded video loads at once and, on Show, raises its rewarded and closed events on the next
// frame.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class Reward : EventArgs
    {
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request)
        {
            Engine.Log("AdMob: banner loaded");
        }

        public void Show()
        {
            Engine.Log("AdMob: banner shown");
        }

        public void Hide()
        {
            Engine.Log("AdMob: banner hidden");
        }
    }

    public class InterstitialAd
    {
        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Engine.Log("AdMob: interstitial shown");
            Engine.OnNextFrame(() => OnAdClosed?.Invoke(this, EventArgs.Empty));
        }

        public void Destroy()
        {
            loaded = false;
        }
    }

    public class RewardBasedVideoAd
    {
        /// <summary>One per process, as the plug-in's; Engine.Reset makes a fresh one.</summary>
        internal static RewardBasedVideoAd instance = new RewardBasedVideoAd();
        bool loaded;

        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        public static RewardBasedVideoAd Instance
        {
            get { return instance; }
        }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Engine.Log("AdMob: rewarded video shown");
            Engine.OnNextFrame(() =>
            {
                OnAdRewarded?.Invoke(this, new Reward());
                OnAdClosed?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
