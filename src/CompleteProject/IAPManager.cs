using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using UnityEngine.Purchasing.Security;

#pragma warning disable 0618 //annoying about ProductType.Subscription being obselete (but no warning if you access it dynamically!)

namespace CompleteProject
{
    // Deriving the Purchaser class from IStoreListener allows it to
    // respond to error and response events coming from the UnityIAP system.
    public class IAPManager : MonoBehaviour, IStoreListener
    {
        // General product identifiers.
        // IMPORTANT! Your ID's need to match the ID's you use in App Store Connect
        // and the Google Play Developer Console!
        private static string kProductIDConsumablePackage01 = "consumablepackage01";
        private static string kProductIDConsumablePackage02 = "consumablepackage02";
        private static string kProductIDConsumablePackage03 = "consumablepackage03";

        private static string kProductIDConsumableGem100 = "consumablegem100";
        private static string kProductIDConsumableGem500 = "consumablegem500";
        private static string kProductIDConsumableGem1000 = "consumablegem1000";
        private static string kProductIDConsumableGem5000 = "consumablegem5000";
        private static string kProductIDConsumableGem10000 = "consumablegem10000";

        private static string kProductIDConsumableAutoTouch = "consumableautotouch";
        private static string kProductIDConsumableAttack5Buff = "consumableattack5buff";
        private static string kProductIDConsumableGold5Buff = "consumablegold5buff";
        private static string kProductIDConsumableRemoveAds = "consumableremoveads";
        private static string kProductIDConsumableAllInOne = "consumableallinone";

        // Apple App Store-specific product identifiers.
        private static string kProductNameAppleConsumable = "com.talrenex.monsterhunterclicker.services.purchasing.consumable";
        private static string kProductNameAppleNonConsumable = "com.talrenex.monsterhunterclicker.services.purchasing.nonconsumable";
        private static string kProductNameAppleSubscription = "com.talrenex.monsterhunterclicker.services.purchasing.subscription";

        // Google Play Store-specific product identifiers.
        private static string kProductNameGooglePlayConsumablePackage01 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablepackage01";
        private static string kProductNameGooglePlayConsumablePackage02 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablepackage02";
        private static string kProductNameGooglePlayConsumablePackage03 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablepackage03";

        private static string kProductNameGooglePlayConsumableGem100 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablegem100";
        private static string kProductNameGooglePlayConsumableGem500 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablegem500";
        private static string kProductNameGooglePlayConsumableGem1000 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablegem1000";
        private static string kProductNameGooglePlayConsumableGem5000 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablegem5000";
        private static string kProductNameGooglePlayConsumableGem10000 = "com.talrenex.monsterhunterclicker.services.purchasing.consumablegem10000";

        private static string kProductNameGooglePlayConsumableAutoTouch = "com.talrenex.monsterhunterclicker.services.purchasing.consumableautotouch";
        private static string kProductNameGooglePlayConsumableAttack5Buff = "com.talrenex.monsterhunterclicker.services.purchasing.consumableattack5buff";
        private static string kProductNameGooglePlayConsumableGold5Buff = "com.talrenex.monsterhunterclicker.services.purchasing.consumablegold5buff";
        private static string kProductNameGooglePlayConsumableRemoveAds = "com.talrenex.monsterhunterclicker.services.purchasing.consumableremoveads";
        private static string kProductNameGooglePlayConsumableAllInOne = "com.talrenex.monsterhunterclicker.services.purchasing.consumableallinone";

        private static string kProductIDSubscription = "subscription";
        private static string kProductNameGooglePlaySubscription = "com.talrenex.monsterhunterclicker.services.purchasing.subscription";

        private static IStoreController m_StoreController;          // The Unity Purchasing system.
        private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

        public static IAPManager iapManager;

        void Awake()
        {
            iapManager = this;
        }

        // Use this for initialization
        void Start()
        {
            if (m_StoreController == null)
            {
                // Begin to configure our connection to Purchasing
                InitializePurchasing();
            }
        }

        public void InitializePurchasing()
        {
            // If we have already connected to Purchasing ...
            if (IsInitialized())
            {
                return;
            }

            // Create a builder, first passing in a suite of Unity provided stores.
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            // Add a product to sell / restore by way of its identifier, associating the general identifier
            // with its store-specific identifiers.
            builder.AddProduct(kProductIDConsumablePackage01, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumablePackage01, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumablePackage02, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumablePackage02, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumablePackage03, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumablePackage03, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableGem100, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem100, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableGem500, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem500, GooglePlay.Name },
            });


            builder.AddProduct(kProductIDConsumableGem1000, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem1000, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableGem5000, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem5000, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableGem10000, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGem10000, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableAutoTouch, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableAutoTouch, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableAttack5Buff, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableAttack5Buff, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableGold5Buff, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableGold5Buff, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableRemoveAds, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableRemoveAds, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumableAllInOne, UnityEngine.Purchasing.ProductType.Consumable, new IDs() {
                { kProductNameAppleConsumable, AppleAppStore.Name },
                { kProductNameGooglePlayConsumableAllInOne, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDSubscription, UnityEngine.Purchasing.ProductType.Subscription, new IDs(){
                        { kProductNameAppleSubscription, AppleAppStore.Name },
                        { kProductNameGooglePlaySubscription, GooglePlay.Name },
                    });

            // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration
            // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
            UnityPurchasing.Initialize(this, builder);
        }


        private bool IsInitialized()
        {
            // Only say we are initialized if both the Purchasing references are set.
            return m_StoreController != null && m_StoreExtensionProvider != null;
        }


        public void BuyConsumablePackage01()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumablePackage01);
        }

        public void BuyConsumablePackage02()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumablePackage02);
        }

        public void BuyConsumablePackage03()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumablePackage03);
        }

        public void BuyConsumableGem100()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumableGem100);
        }

        public void BuyConsumableGem500()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumableGem500);
        }

        public void BuyConsumableGem1000()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumableGem1000);
        }

        public void BuyConsumableGem5000()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumableGem5000);
        }

        public void BuyConsumableGem10000()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumableGem10000);
        }

        public void BuyConsumableAutoTouch()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            if (DataCtrl.dataCtrl.autoTouchItem == 0)
            {
                BuyProductID(kProductIDConsumableAutoTouch);
            }
            else
            {
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
        }

        public void BuyConsumableAttack5Buff()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            if (DataCtrl.dataCtrl.attack5BuffItem == 0)
            {
                BuyProductID(kProductIDConsumableAttack5Buff);
            }
            else
            {
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
        }

        public void BuyConsumableGold5Buff()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            if (DataCtrl.dataCtrl.gold5BuffItem == 0)
            {
                BuyProductID(kProductIDConsumableGold5Buff);
            }
            else
            {
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
        }

        public void BuyConsumableRemoveAds()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            if (DataCtrl.dataCtrl.RemoveAdsItem == 0)
            {
                BuyProductID(kProductIDConsumableRemoveAds);
            }
            else
            {
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
        }

        public void BuyConsumableAllInOne()
        {
            // Buy the consumable product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 0 && DataCtrl.dataCtrl.gold5BuffItem == 0 && DataCtrl.dataCtrl.RemoveAdsItem == 0)
            {
                BuyProductID(kProductIDConsumableAllInOne);
            }
            else
            {
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
        }

        public void BuySubscription()
        {
            // Buy the subscription product using its the general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            // Notice how we use the general product identifier in spite of this ID being mapped to
            // custom store-specific identifiers above.
            BuyProductID(kProductIDSubscription);
        }


        void BuyProductID(string productId)
        {
            // If Purchasing has been initialized ...
            try
            {
                if (IsInitialized())
                {
                    // ... look up the Product reference with the general product identifier and the Purchasing 
                    // system's products collection.
                    Product product = m_StoreController.products.WithID(productId);

                    // If the look up found a product for this device's store and that product is ready to be sold ... 
                    if (product != null && product.availableToPurchase)
                    {
                        Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                        // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                        // asynchronously.
                        m_StoreController.InitiatePurchase(product);
                    }
                    // Otherwise ...
                    else
                    {
                        // ... report the product look-up failure situation  
                        Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                    }
                }
                // Otherwise ...
                else
                {
                    // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
                    // retrying initiailization.
                    Debug.Log("BuyProductID FAIL. Not initialized.");
                }
            }
            // Complete the unexpected exception handling ...
            catch (Exception e)
            {
                // ... by reporting any unexpected exception for later diagnosis.
                Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
            }
        }

        // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
        // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
        public void RestorePurchases()
        {
            // If Purchasing has not yet been set up ...
            if (!IsInitialized())
            {
                // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
                Debug.Log("RestorePurchases FAIL. Not initialized.");
                return;
            }

            // If we are running on an Apple device ... 
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                // ... begin restoring purchases
                Debug.Log("RestorePurchases started ...");

                // Fetch the Apple store-specific subsystem.
                var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
                // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
                // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
                apple.RestoreTransactions((result) => {
                    // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                    // no purchases are available to be restored.
                    Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
                });
            }
            // Otherwise ...
            else
            {
                // We are not running on an Apple device. No work is necessary to restore purchases.
                Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
            }
        }


        //  
        // --- IStoreListener
        //

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            // Purchasing has succeeded initializing. Collect our Purchasing references.
            Debug.Log("OnInitialized: PASS");

            // Overall Purchasing system, configured with products for this application.
            m_StoreController = controller;
            // Store specific subsystem, for accessing device-specific store features.
            m_StoreExtensionProvider = extensions;
        }


        public void OnInitializeFailed(InitializationFailureReason error)
        {
            // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
            Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
        }

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
            // A consumable product has been purchased by this user.
            if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumablePackage01, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchasePackage01();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumablePackage02, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchasePackage02();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumablePackage03, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchasePackage03();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem100, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem100();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem500, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem500();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem1000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem1000();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem5000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem5000();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGem10000, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGem10000();
            }


            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableAutoTouch, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseAutoTouch();
            }
           
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableAttack5Buff, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseAttack5();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableGold5Buff, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseGold5();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableRemoveAds, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchaseRemoveAds();
            }

            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumableAllInOne, StringComparison.Ordinal))
            {
                ShopManager.shopManager.PurchasePackageAllInOne();
            }

            // Or ... a subscription product has been purchased by this user.
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            }
            // Or ... an unknown product has been purchased by this user.
            else
            {
                Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
            }

            // Return a flag indicating whether this product has completely been received, or if the application needs 
            // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
            // saving purchased products to the cloud, and when that save is delayed. 
            return PurchaseProcessingResult.Complete;
        }

        public void OnPurchaseFailed(UnityEngine.Purchasing.Product product, PurchaseFailureReason failureReason)
        {
            // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
            // this reason with the user to guide their troubleshooting actions.
            Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
        }
    }
}
