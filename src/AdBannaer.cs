using System;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

/// <summary>
/// Requests a single smart banner anchored to the bottom of the screen as soon as the component
/// starts.
/// </summary>
public class AdBannaer : MonoBehaviour
{
    private BannerView bannerView;

    private void Start()
    {
        RequestBanner();
    }

    // The banner goes with the component, so a new scene never stacks another on it.
    private void OnDestroy()
    {
        DestroyBanner();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void DestroyBanarAd()
    {
        bannerView.Destroy();
    }

    private AdRequest CreateAdRequest()
    {
        // Every banner request is tagged for child-directed treatment, because the app targets
        // preschool children.
        return new AdRequest.Builder().TagForChildDirectedTreatment(true)
                 .Build();
    }
    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // Destroy the previous view before replacing it, so repeated requests never leave an
        // earlier banner alive.
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        // Called when an ad request has successfully loaded.
        this.bannerView.OnAdLoaded += this.HandleAdLoaded;
        // Called when an ad request failed to load.
        this.bannerView.OnAdFailedToLoad += this.HandleAdFailedToLoad;
        // Called when an ad is clicked.
        this.bannerView.OnAdOpening += this.HandleAdOpened;
        // Called when the user returned from the app after an ad click.
        this.bannerView.OnAdClosed += this.HandleAdClosed;
        // Called when the ad click caused the user to leave the application.
        this.bannerView.OnAdLeavingApplication += this.HandleAdLeftApplication;
        // Load the banner with the request.
        bannerView.LoadAd(this.CreateAdRequest());
    }
    public void DestroyBanner()
    {
        // Returns quietly when no banner has been created yet.
        if (this.bannerView == null)
        {
            return;
        }
        this.bannerView.Destroy();
    }
    public void HandleAdLoaded(object sender, EventArgs args)
    {
        Debug.Log("HandleAdLoaded event received");
    }

    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        Debug.Log(
            "HandleFailedToReceiveAd event received with message: " + args.Message);
    }

    public void HandleAdOpened(object sender, EventArgs args)
    {
        Debug.Log("HandleAdOpened event received");
    }

    public void HandleAdClosed(object sender, EventArgs args)
    {
        Debug.Log("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        Debug.Log("HandleAdLeftApplication event received");
    }
}
