/*
 * Connects the game to Unity Purchasing. It registers a fixed catalogue of product IDs, starts
 * purchases when UI buttons ask for them, and turns each completed purchase into a game reward by
 * calling into other scene objects. Start calls InitializePurchasing only while the shared static
 * store controller is null. The asynchronous OnInitialized callback stores the controller, then
 * SetPrice copies every localized price into static strings and SetPriceText writes them into the
 * labels of whichever object hosts this component. The Buy methods all go through BuyProductID,
 * and the store answers through ProcessPurchase, which dispatches on the product ID, or through
 * OnPurchaseFailed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

// Deriving this class from IStoreListener enables it to receive messages from Unity Purchasing.
public class InApp_controller : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Static, so every instance of this component shares one controller; it is assigned only in
    /// OnInitialized and stays null if initialization fails.
    /// </summary>
    static IStoreController m_StoreController;          // The Unity Purchasing system.
    static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    /// <summary>
    /// UI labels assigned in the Inspector. SetPriceText fills only the group that matches the name
    /// of the GameObject this component is attached to.
    /// </summary>
    public Text cash_sell;
    public Text[] Nonproduct_price_t;
    public Text[] Product_price_t;
    public Text[] ProductCoustume_price_t;
    public Text SkinPrice_t;
    public Text[] ThemePrice;
    public Text[] CityItems_t;
    public Text[] ContestGroup;
    public Text[] ContestSolo;
    public Text Pig_priceT;

    /// <summary>
    /// Nonprice_n holds the localized price of ProductIDNonConsumable n, from 0 to 10. These are
    /// null until SetPrice runs after initialization, and other classes can read them because they
    /// are public statics.
    /// </summary>
    public static string Nonprice_0;
    public static string Nonprice_1;
    public static string Nonprice_2;
    public static string Nonprice_3;
    public static string Nonprice_4;
    public static string Nonprice_5;
    public static string Nonprice_6;
    public static string Nonprice_7;
    public static string Nonprice_8;
    public static string Nonprice_9;
    public static string Nonprice_10;
    /// <summary>
    /// price_n holds the localized price of ProductIDConsumable n; for example, price_13 is the
    /// price of "mi_item_8_themeset_g". These are null until SetPrice runs.
    /// </summary>
    public static string price_1;
    public static string price_2;
    public static string price_3;
    public static string price_4;
    public static string price_5;
    public static string price_6;
    public static string price_7;
    public static string price_8;
    public static string price_9;
    public static string price_10;
    public static string price_11;
    public static string price_12;
    public static string price_13;
    public static string price_14;
    public static string price_15;
    public static string price_16;
    public static string price_17;
    public static string price_18;
    public static string price_19;
    public static string price_20;
    public static string price_21;
    public static string price_22;

    /// <summary>
    /// Noti is the most recent notification instance created by CannotCasting or Notification.
    /// Noti_r is the loaded prefab, kept only so its local position and scale can be copied.
    /// </summary>
    GameObject Noti;
    GameObject Noti_r;

    // Product identifiers for all products capable of being purchased:
    // "convenience" general identifiers for use with Purchasing, and their store-specific identifier
    // counterparts for use with and outside of Unity Purchasing. Define store-specific identifiers
    // also on each platform's publisher dashboard (iTunes Connect, Google Play Developer Console, etc.)
    private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";
    /// <summary>
    /// Store-specific IDs for the single subscription product. InitializePurchasing maps them to
    /// the Apple and Google Play stores under the general ID ProductIDSubscription.
    /// </summary>
    private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";

    // General product identifiers for the consumable, non-consumable, and subscription products.
    // Use these handles in the code to reference which product to purchase. Also use these values
    // when defining the Product Identifiers on the store. Except, for illustration purposes, the
    // kProductIDSubscription - it has custom Apple and Google identifiers. We declare their store-
    // specific mapping to Unity Purchasing's AddProduct, below.
    public static string ProductIDNonConsumable0 = "mi_packageitem_1";
    /// <summary>
    /// Except for the subscription, every general ID is used unchanged as the store ID, so each
    /// needs a matching product on every store dashboard.
    /// </summary>
    public static string ProductIDNonConsumable1 = "mi_item_1_autoclicking";
    public static string ProductIDNonConsumable2 = "mi_item_2_gamespeed";
    public static string ProductIDNonConsumable3 = "mi_item_3_exp";
    public static string ProductIDNonConsumable4 = "mi_item_4_income";
    public static string ProductIDNonConsumable5 = "mi_item_5_ads";
    public static string ProductIDNonConsumable6 = "mi_item_6_allpackageset";

    /// <summary>
    /// ProductIDConsumable1..22 map one-to-one onto price_1..22 in SetPrice and onto the reward
    /// branches in ProcessPurchase, so adding a product means touching all three places.
    /// </summary>
    public static string ProductIDConsumable1 = "mi_gem_100";
    public static string ProductIDConsumable2 = "mi_gem_500";
    public static string ProductIDConsumable3 = "mi_gem_1000";
    public static string ProductIDConsumable4 = "mi_gem_5000";
    public static string ProductIDConsumable5 = "mi_gem_10000";
    public static string ProductIDConsumable6 = "mi_item_6_newcostume1";
    public static string ProductIDConsumable7 = "mi_item_7_costumeset";
    public static string ProductIDConsumable8 = "mi_pinkgem_500";
    public static string ProductIDConsumable9 = "mi_pinkgem_1000";
    public static string ProductIDConsumable10 = "mi_pinkgem_2000";
    public static string ProductIDConsumable11 = "mi_pinkgem_10000";
    public static string ProductIDConsumable12 = "mi_pinkgem_20000";
    public static string ProductIDConsumable13 = "mi_item_8_themeset_g";
    public static string ProductIDConsumable14 = "mi_item_9_themeset_b";
    public static string ProductIDConsumable15 = "mi_item_10_starter_1";
    public static string ProductIDConsumable16 = "mi_item_11_starter_2";
    public static string ProductIDConsumable17 = "mi_item_12_starter_3";
    public static string ProductIDConsumable18 = "mi_item_13_iron_brick";
    public static string ProductIDConsumable19 = "mi_item_14_iron_500";
    public static string ProductIDConsumable20 = "mi_item_15_brick_500";
    public static string ProductIDConsumable21 = "mi_item_16_apples_500";
    public static string ProductIDConsumable22 = "mi_item_17_goldenpig";

    /// <summary>
    /// These four are registered with ProductType.Consumable in InitializePurchasing. Their prices
    /// go into Nonprice_7..10, and their rewards are the skin branches at the end of
    /// ProcessPurchase.
    /// </summary>
    public static string ProductIDNonConsumable7 = "mi_item_17_idolhomeskin";
    public static string ProductIDNonConsumable8 = "mi_item_18_idolhomeskin";
    public static string ProductIDNonConsumable9 = "mi_item_19_idolhomeskin";
    public static string ProductIDNonConsumable10 = "mi_item_20_idolhomeskin";

    /// <summary>
    /// General ID for the subscription. Its real store IDs come from the IDs map passed to
    /// AddProduct and are not used directly.
    /// </summary>
    public static string ProductIDSubscription = "subscription";

    static System.Action<bool> uh;

    /// <summary>
    /// Initialization is asynchronous. An instance that starts after OnInitialized has set the
    /// controller skips InitializePurchasing, while instances that start before that still call it.
    /// </summary>
    private void Start()
    {
        if (m_StoreController == null)
        {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();
            Debug.Log("InitializePurchasing");
        }
        Debug.Log("INAPP");


    }

    /// <summary>
    /// Builds the product catalogue and passes it to UnityPurchasing.Initialize with this instance
    /// as the listener, so OnInitialized, ProcessPurchase and OnPurchaseFailed are called on this
    /// instance. Returns at once if both static references are already set.
    /// </summary>
    public void InitializePurchasing()
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }

        // Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        // Add a product to sell / restore by way of its identifier, associating the general identifier
        // with its store-specific identifiers.

        builder.AddProduct(ProductIDNonConsumable0, ProductType.NonConsumable);
        // Every ID added here is also looked up in SetPrice and handled in ProcessPurchase. An ID
        // left out here cannot be found by BuyProductID's WithID lookup.
        builder.AddProduct(ProductIDNonConsumable1, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable2, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable3, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable4, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable5, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable6, ProductType.NonConsumable);

        // Consumables can be bought again once ProcessPurchase has returned Complete for the
        // previous purchase.
        builder.AddProduct(ProductIDConsumable1, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable2, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable3, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable4, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable5, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable6, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable7, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable8, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable9, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable10, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable11, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable12, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable13, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable14, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable15, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable16, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable17, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable18, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable19, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable20, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable21, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable22, ProductType.Consumable);

        // These are registered as Consumable, so each skin product can be bought more than once,
        // like the items above.
        builder.AddProduct(ProductIDNonConsumable7, ProductType.Consumable);
        builder.AddProduct(ProductIDNonConsumable8, ProductType.Consumable);
        builder.AddProduct(ProductIDNonConsumable9, ProductType.Consumable);
        builder.AddProduct(ProductIDNonConsumable10, ProductType.Consumable);

        // And finish adding the subscription product.
        builder.AddProduct(ProductIDSubscription, ProductType.Subscription, new IDs(){
            { kProductNameAppleSubscription, AppleAppStore.Name },
            { kProductNameGooglePlaySubscription, GooglePlay.Name },
        });

        // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
        // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }


    /// <summary>
    /// True only after OnInitialized has stored both references. It stays false after
    /// OnInitializeFailed, which stores nothing, so every purchase and restore request is ignored
    /// in that case.
    /// </summary>
    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// Parameterless public methods like these can be bound to a UI Button OnClick event. Each one
    /// passes a single fixed ID to BuyProductID.
    /// </summary>
    public void BuyNonConsumable0()
    {
        BuyProductID(ProductIDNonConsumable0);
    }
    public void BuyNonConsumable1()
    {
        BuyProductID(ProductIDNonConsumable1);
    }
    public void BuyNonConsumable2()
    {
        BuyProductID(ProductIDNonConsumable2);
    }
    public void BuyNonConsumable3()
    {
        BuyProductID(ProductIDNonConsumable3);
    }
    public void BuyNonConsumable4()
    {
        BuyProductID(ProductIDNonConsumable4);
    }
    public void BuyNonConsumable5()
    {
        BuyProductID(ProductIDNonConsumable5);
    }
    public void BuyNonConsumable6()
    {
        BuyProductID(ProductIDNonConsumable6);
    }

    /// <summary>
    /// The gem and pink gem products in this group are rewarded through static cashshop_controll
    /// methods in ProcessPurchase.
    /// </summary>
    public void BuyConsumable1()
    {
        BuyProductID(ProductIDConsumable1);
    }
    public void BuyConsumable2()
    {
        BuyProductID(ProductIDConsumable2);
    }
    public void BuyConsumable3()
    {
        BuyProductID(ProductIDConsumable3);
    }
    public void BuyConsumable4()
    {
        BuyProductID(ProductIDConsumable4);
    }
    public void BuyConsumable5()
    {
        BuyProductID(ProductIDConsumable5);
    }
    public void BuyConsumable6()
    {
        BuyProductID(ProductIDConsumable6);
    }
    public void BuyConsumable7()
    {
        BuyProductID(ProductIDConsumable7);
    }
    public void BuyConsumable8()
    {
        BuyProductID(ProductIDConsumable8);
    }
    public void BuyConsumable9()
    {
        BuyProductID(ProductIDConsumable9);
    }
    public void BuyConsumable10()
    {
        BuyProductID(ProductIDConsumable10);
    }
    public void BuyConsumable11()
    {
        BuyProductID(ProductIDConsumable11);
    }
    public void BuyConsumable12()
    {
        BuyProductID(ProductIDConsumable12);
    }
    public void BuyConsumable13()
    {
        BuyProductID(ProductIDConsumable13);
    }
    public void BuyConsumable14()
    {
        BuyProductID(ProductIDConsumable14);
    }

    /// <summary>
    /// Starts starter pack 1 only while the trainee count is below its cap. Both values are re-read
    /// from PlayerPrefs (defaults 0 and 30) into manage_Trainee's statics before the comparison.
    /// With 29 of 30 the purchase starts; with 30 of 30, CannotCasting shows a notification and no
    /// purchase is attempted.
    /// </summary>
    public void BuyConsumable15()
    {
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);

        if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
            BuyProductID(ProductIDConsumable15);
        else
            CannotCasting();
    }
    /// <summary>
    /// Same trainee cap check as BuyConsumable15, but for the second starter product.
    /// </summary>
    public void BuyConsumable16()
    {
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);

        if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
            BuyProductID(ProductIDConsumable16);
        else
            CannotCasting();
    }
    /// <summary>
    /// Same trainee cap check, but for the third starter product.
    /// </summary>
    public void BuyConsumable17()
    {
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);

        if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
            BuyProductID(ProductIDConsumable17);
        else
            CannotCasting();
    }

    /// <summary>
    /// Shows notification code 11 under Main_panel. The static code is set before the prefab is
    /// instantiated.
    /// </summary>
    public void CannotCasting()
    {
        notification_controll.notifi_N = 11;

        // The prefab is loaded twice: once kept for its transform values, and once instantiated.
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // SetParent keeps the world position by default, which changes the local position and
        // scale. Copying the prefab's local values afterwards restores its intended layout
        // relative to Main_panel, which must exist in the scene.
        Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;

    }

    /// <summary>
    /// City resource products. Their rewards are granted in ProcessPurchase through CITY(Clone).
    /// </summary>
    public void BuyConsumable18()
    {
        BuyProductID(ProductIDConsumable18);
    }
    public void BuyConsumable19()
    {
        BuyProductID(ProductIDConsumable19);
    }
    public void BuyConsumable20()
    {
        BuyProductID(ProductIDConsumable20);
    }
    public void BuyConsumable21()
    {
        BuyProductID(ProductIDConsumable21);
    }
    /// <summary>
    /// The reward for this product is the multi-step branch at the end of ProcessPurchase's
    /// consumable section.
    /// </summary>
    public void BuyConsumable22()
    {
        BuyProductID(ProductIDConsumable22);

    }

    /// <summary>
    /// Picks one of four skin products from Interior.SelectedSkinN: 20 buys NonConsumable7, 21 buys
    /// 8, 22 buys 9 and 23 buys 10. Any other value starts no purchase. The checks are separate
    /// ifs, but the values are distinct, so at most one of them matches.
    /// </summary>
    public void BuyNonConsumable7_8_9_10()
    {
        if (Interior.SelectedSkinN == 20)
            BuyProductID(ProductIDNonConsumable7);
        if (Interior.SelectedSkinN == 21)
            BuyProductID(ProductIDNonConsumable8);
        if (Interior.SelectedSkinN == 22)
            BuyProductID(ProductIDNonConsumable9);
        if (Interior.SelectedSkinN == 23)
            BuyProductID(ProductIDNonConsumable10);

    }
    /// <summary>
    /// ProcessPurchase only logs this product and grants nothing.
    /// </summary>
    public void BuySubscription()
    {
        BuyProductID(ProductIDSubscription);
    }




    /// <summary>
    /// Every purchase request goes through here. It looks up the product by general ID in the
    /// controller's catalogue and starts the store flow only if the product is found and
    /// availableToPurchase. The outcome arrives later in ProcessPurchase or OnPurchaseFailed. If
    /// not initialized, or if the product is missing or unavailable, it returns without any
    /// callback or message.
    /// </summary>
    void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
            }
        }
        // Otherwise ...
        else
        {
        }
    }


    // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
    // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... stop restoring.
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) => {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
            });
        }
        // Otherwise ...
        else
        {
            // We are not running on an Apple device. No work is necessary to restore purchases.
        }
    }


    //  
    // --- IStoreListener
    //

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("이니셜라이징");
        // Stored in statics, so instances created later find the same controller and skip
        // initialization in Start.
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
        // Localized prices exist only after initialization, so the labels are filled from here
        // rather than from Start.
        SetPrice();
    }


    /// <summary>
    /// Copies the localized price of every product except the subscription into the static strings,
    /// then calls SetPriceText on this same instance. Each WithID lookup uses an ID registered in
    /// InitializePurchasing. In the shown code, this runs only from OnInitialized.
    /// </summary>
    public void SetPrice()
    {
        // PriceReturn
        Product _prod_0 = m_StoreController.products.WithID(ProductIDNonConsumable0);
        Product _prod_1 = m_StoreController.products.WithID(ProductIDNonConsumable1);
        Product _prod_2 = m_StoreController.products.WithID(ProductIDNonConsumable2);
        Product _prod_3 = m_StoreController.products.WithID(ProductIDNonConsumable3);
        Product _prod_4 = m_StoreController.products.WithID(ProductIDNonConsumable4);
        Product _prod_5 = m_StoreController.products.WithID(ProductIDNonConsumable5);
        Product _prod_6 = m_StoreController.products.WithID(ProductIDNonConsumable6);
        Product _prod_7 = m_StoreController.products.WithID(ProductIDNonConsumable7);
        Product _prod_8 = m_StoreController.products.WithID(ProductIDNonConsumable8);
        Product _prod_9 = m_StoreController.products.WithID(ProductIDNonConsumable9);
        Product _prod_10 = m_StoreController.products.WithID(ProductIDNonConsumable10);

        // _prod_11 to _prod_32 come from Consumable1 to Consumable22, so _prod_(n+10) is
        // Consumable n. The assignments below undo this offset; for example, price_13 reads
        // _prod_23, which is ProductIDConsumable13.
        Product _prod_11 = m_StoreController.products.WithID(ProductIDConsumable1);
        Product _prod_12 = m_StoreController.products.WithID(ProductIDConsumable2);
        Product _prod_13 = m_StoreController.products.WithID(ProductIDConsumable3);
        Product _prod_14 = m_StoreController.products.WithID(ProductIDConsumable4);
        Product _prod_15 = m_StoreController.products.WithID(ProductIDConsumable5);
        Product _prod_16 = m_StoreController.products.WithID(ProductIDConsumable6);
        Product _prod_17 = m_StoreController.products.WithID(ProductIDConsumable7);
        Product _prod_18 = m_StoreController.products.WithID(ProductIDConsumable8);
        Product _prod_19 = m_StoreController.products.WithID(ProductIDConsumable9);
        Product _prod_20 = m_StoreController.products.WithID(ProductIDConsumable10);
        Product _prod_21 = m_StoreController.products.WithID(ProductIDConsumable11);
        Product _prod_22 = m_StoreController.products.WithID(ProductIDConsumable12);
        Product _prod_23 = m_StoreController.products.WithID(ProductIDConsumable13);
        Product _prod_24 = m_StoreController.products.WithID(ProductIDConsumable14);

        Product _prod_25 = m_StoreController.products.WithID(ProductIDConsumable15);
        Product _prod_26 = m_StoreController.products.WithID(ProductIDConsumable16);
        Product _prod_27 = m_StoreController.products.WithID(ProductIDConsumable17);
        Product _prod_28 = m_StoreController.products.WithID(ProductIDConsumable18);
        Product _prod_29 = m_StoreController.products.WithID(ProductIDConsumable19);
        Product _prod_30 = m_StoreController.products.WithID(ProductIDConsumable20);
        Product _prod_31 = m_StoreController.products.WithID(ProductIDConsumable21);
        Product _prod_32 = m_StoreController.products.WithID(ProductIDConsumable22);

        // localizedPriceString is already formatted by the store with its currency, so the labels
        // show it unchanged.
        Nonprice_0 = _prod_0.metadata.localizedPriceString.ToString();
        Nonprice_1 = _prod_1.metadata.localizedPriceString.ToString();
        Nonprice_2 = _prod_2.metadata.localizedPriceString.ToString();
        Nonprice_3 = _prod_3.metadata.localizedPriceString.ToString();
        Nonprice_4 = _prod_4.metadata.localizedPriceString.ToString();
        Nonprice_5 = _prod_5.metadata.localizedPriceString.ToString();
        Nonprice_6 = _prod_6.metadata.localizedPriceString.ToString();
        Nonprice_7 = _prod_7.metadata.localizedPriceString.ToString();
        Nonprice_8 = _prod_8.metadata.localizedPriceString.ToString();
        Nonprice_9 = _prod_9.metadata.localizedPriceString.ToString();
        Nonprice_10 = _prod_10.metadata.localizedPriceString.ToString();

        // price_n for n from 1 to 22 is read from _prod_(n+10), the product for
        // ProductIDConsumable n.
        price_1 = _prod_11.metadata.localizedPriceString.ToString();
        price_2 = _prod_12.metadata.localizedPriceString.ToString();
        price_3 = _prod_13.metadata.localizedPriceString.ToString();
        price_4 = _prod_14.metadata.localizedPriceString.ToString();
        price_5 = _prod_15.metadata.localizedPriceString.ToString();
        price_6 = _prod_16.metadata.localizedPriceString.ToString();
        price_7 = _prod_17.metadata.localizedPriceString.ToString();
        price_8 = _prod_18.metadata.localizedPriceString.ToString();
        price_9 = _prod_19.metadata.localizedPriceString.ToString();
        price_10 = _prod_20.metadata.localizedPriceString.ToString();
        price_11 = _prod_21.metadata.localizedPriceString.ToString();
        price_12 = _prod_22.metadata.localizedPriceString.ToString();
        price_13 = _prod_23.metadata.localizedPriceString.ToString();
        price_14 = _prod_24.metadata.localizedPriceString.ToString();
        price_15 = _prod_25.metadata.localizedPriceString.ToString();
        price_16 = _prod_26.metadata.localizedPriceString.ToString();
        price_17 = _prod_27.metadata.localizedPriceString.ToString();

        price_18 = _prod_28.metadata.localizedPriceString.ToString();
        price_19 = _prod_29.metadata.localizedPriceString.ToString();
        price_20 = _prod_30.metadata.localizedPriceString.ToString();
        price_21 = _prod_31.metadata.localizedPriceString.ToString();
        price_22 = _prod_32.metadata.localizedPriceString.ToString();


        Debug.Log("sdfssdfsfsdfsdSetPrice");
        SetPriceText();
    }

    /// <summary>
    /// Writes the cached prices into this instance's labels. Each block is gated on the name of the
    /// hosting GameObject, so one class serves several prefabs that each fill their own labels.
    /// Arrays indexed by fixed numbers need at least that many entries assigned in the Inspector.
    /// </summary>
    public void SetPriceText()
    {
        // GameObject.Find only returns active objects, and the name check limits the write to the
        // component on that same object.
        if (GameObject.Find("cash_sell(Clone)") && gameObject.name == "cash_sell(Clone)")
        {
            cash_sell.text = Nonprice_0;
        }
        // This prefab reuses the cash_sell label but shows price_6, the price of
        // ProductIDConsumable6, whose reward is granted through HAIR_CLO_PAC(Clone).
        if (GameObject.Find("HAIR_CLO_PAC(Clone)") && gameObject.name == "HAIR_CLO_PAC(Clone)")
        {
            cash_sell.text = price_6;
          
        }
        Debug.Log("INAPp");
        // Nonproduct_price_t needs 6 entries, showing NonConsumable1..6. ThemePrice needs 11
        // entries: entries 0..4 show price_13..17 (two theme sets and three starter packs), and
        // entries 5..10 all repeat price_13.
        if (GameObject.Find("SHOP(Clone)")&&gameObject.name== "SHOP(Clone)")
        {
            Nonproduct_price_t[0].text = Nonprice_1;
            Nonproduct_price_t[1].text = Nonprice_2;
            Nonproduct_price_t[2].text = Nonprice_3;
            Nonproduct_price_t[3].text = Nonprice_4;
            Nonproduct_price_t[4].text = Nonprice_5;
            Nonproduct_price_t[5].text = Nonprice_6;
            ThemePrice[0].text = price_13;
            ThemePrice[1].text = price_14;
            ThemePrice[2].text = price_15;
            ThemePrice[3].text = price_16;
            ThemePrice[4].text = price_17;
            ThemePrice[5].text = price_13;
            ThemePrice[6].text = price_13;
            ThemePrice[7].text = price_13;
            ThemePrice[8].text = price_13;
            ThemePrice[9].text = price_13;
            ThemePrice[10].text = price_13;

        }
        // Product_price_t needs 10 entries. Entries 0..4 get price_1..5, and entries 5..9 skip to
        // price_8..12, so the costume prices price_6 and price_7 do not appear here.
        if(GameObject.Find("CASH_SHOP(Clone)")&& gameObject.name == "CASH_SHOP(Clone)")
        {
            Product_price_t[0].text = price_1;
            Product_price_t[1].text = price_2;
            Product_price_t[2].text = price_3;
            Product_price_t[3].text = price_4;
            Product_price_t[4].text = price_5;
            Product_price_t[5].text = price_8;
            Product_price_t[6].text = price_9;
            Product_price_t[7].text = price_10;
            Product_price_t[8].text = price_11;
            Product_price_t[9].text = price_12;

        }
        // Unlike the other blocks, this one does not test this object's name. It runs whenever
        // cash_buy_window is active and CASH_SHOP(Clone) is not, writing price_18..21 into
        // CityItems_t, which then needs at least 4 entries.
        if (GameObject.Find("cash_buy_window")&&!GameObject.Find("CASH_SHOP(Clone)"))
        {
            CityItems_t[0].text = price_18;
            CityItems_t[1].text = price_19;
            CityItems_t[2].text = price_20;
            CityItems_t[3].text = price_21;
            Debug.Log("sdfsdfsd"+price_18);

        }
        // These loops follow each array's own length, so an empty array is fine here. Group
        // contest labels show the theme set price price_13, solo contest and costume labels show
        // price_7, and Pig_priceT must be assigned.
        if (gameObject.name == "HAIR_CLO_PAC_2(Clone)")
        {
            for(int i=0; i<ProductCoustume_price_t.Length; i++)
            {
                ProductCoustume_price_t[i].text = price_7;
            }
            for(int i=0; i<ContestGroup.Length; i++)
            {
                ContestGroup[i].text = price_13;
            }
            for (int i = 0; i < ContestSolo.Length; i++)
            {
                ContestSolo[i].text = price_7;
            }
            Pig_priceT.text = price_22;

        }
        // The furniture inventory shows only Nonprice_10, the price of the last skin product.
        if(gameObject.name == "INVENTORY_FURNI(Clone)")
        {
            SkinPrice_t.text = Nonprice_10;
        }
    }

    /// <summary>
    /// Only logs the reason. The static references stay null, so Buy and RestorePurchases calls do
    /// nothing, and a later Start on another instance will try to initialize again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    /// <summary>
    /// Grants the reward for each purchase the store reports as successful, whether new or
    /// restored. The general ID is compared ordinally with each known ID in turn; the first match
    /// runs its reward and the rest are skipped. Many rewards call into objects found by name, so
    /// the window that sold the product must still be active when this callback arrives. Every
    /// path, including an unrecognized ID, returns Complete, which tells Unity Purchasing that the
    /// transaction is finished.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable1, StringComparison.Ordinal))
        {
            // Consumable1..5 and Consumable8..12 call static methods on cashshop_controll, so they
            // need no scene lookup.
            cashshop_controll.btn_gam_1();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable2, StringComparison.Ordinal))
        {
            cashshop_controll.btn_gam_2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable3, StringComparison.Ordinal))
        {
            cashshop_controll.btn_gam_3();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable4, StringComparison.Ordinal))
        {
            cashshop_controll.btn_gam_4();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable5, StringComparison.Ordinal))
        {
            cashshop_controll.btn_gam_5();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable6, StringComparison.Ordinal))
        {
            // The costume product's reward requires HAIR_CLO_PAC(Clone) to be active.
            GameObject.Find("HAIR_CLO_PAC(Clone)").GetComponent<cash_sell_itempackage>().GetItemPackage();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable7, StringComparison.Ordinal))
        {
            // Calls CheckHair and then CheckClo, sets notification code 37, and lets that window
            // show its own notification.
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();

            notification_controll.notifi_N = 37;
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().Notification();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable8, StringComparison.Ordinal))
        {
            cashshop_controll.btn_Pinkgam_1();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable9, StringComparison.Ordinal))
        {
            cashshop_controll.btn_Pinkgam_2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable10, StringComparison.Ordinal))
        {
            cashshop_controll.btn_Pinkgam_3();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable11, StringComparison.Ordinal))
        {
            cashshop_controll.btn_Pinkgam_4();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable12, StringComparison.Ordinal))
        {
            cashshop_controll.btn_Pinkgam_5();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable13, StringComparison.Ordinal))
        {
            // FancyShop.ThemaNumber selects the reward. Values 1..8 pick a colour and gender
            // variant on FANCY_SHOP; for example, 3 calls BLACK_InAppItem_Girl. Value 9 grants a
            // group contest result through Contest_Group_idol.NowBuyingGroup. Any other value
            // grants nothing but still shows the notification below.
            if (FancyShop.ThemaNumber == 1)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Girl();
               
            }
            if (FancyShop.ThemaNumber == 2)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Boy();

            }
            if (FancyShop.ThemaNumber == 3)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 4)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Boy();

            }
            if (FancyShop.ThemaNumber == 5)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 6)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Boy();

            }
            if (FancyShop.ThemaNumber == 7)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 8)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Boy();
            }

            if (FancyShop.ThemaNumber == 9)
            {
                // Uses the group stored in the static NowBuyingGroup, so it must be set before the
                // purchase completes.
                Contest_Group_idol.NowBuyingGroup.GetComponent<Contest_Group_idol>().SetGroupResultN();
            }

            // Code 37 is set before Notification instantiates the prefab under Money_panel.
            notification_controll.notifi_N = 37;

            Notification();


        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable14, StringComparison.Ordinal))
        {
            // Same ThemaNumber 1..8 mapping as ProductIDConsumable13, but with no case for 9.
            if (FancyShop.ThemaNumber == 1)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 2)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Boy();

            }
            if (FancyShop.ThemaNumber == 3)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 4)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Boy();

            }
            if (FancyShop.ThemaNumber == 5)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 6)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Boy();

            }
            if (FancyShop.ThemaNumber == 7)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Girl();

            }
            if (FancyShop.ThemaNumber == 8)
            {
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Boy();

            }
            notification_controll.notifi_N = 37;

            Notification();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable15, StringComparison.Ordinal))
        {
            // Starter packs are granted through SHOP(Clone). The purchase only started if the
            // trainee cap check in BuyConsumable15..17 passed.
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StarterPACK_1();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable16, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StarterPACK_2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable17, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StarterPACK_3();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable18, StringComparison.Ordinal))
        {
            // Resource products are granted through the CITY_controll on CITY(Clone), which must
            // be active.
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_iron_brick();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable19, StringComparison.Ordinal))
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_iron();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable20, StringComparison.Ordinal))
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_brick();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable21, StringComparison.Ordinal))
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_apple();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable22, StringComparison.Ordinal))
        {
            // The loop runs twice: first both result numbers are 336, then both are 337. CheckHair
            // and CheckClo run after each assignment, so two hair and two clothing items are
            // processed.
            for (int i = 0; i < 2; i++)
            {
                HAIR_CLO_PAC_2.ResultHair_N = 336+i;
                HAIR_CLO_PAC_2.ResultClo_N = 336+i;

                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
            }
            notification_controll.notifi_N = 37;

            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().Notification();

            // Adds 2019 to Money_controll.alone, then calls G_controll after the change.
            Money_controll.alone += 2019;
            Money_controll.G_controll();

            // Reads x_mas_point with a default of 0, adds 200 and saves it; for example, 150
            // becomes 350.
            int _xms = PlayerPrefs.GetInt("x_mas_point");
            _xms += 200;
            PlayerPrefs.SetInt("x_mas_point", _xms);

            // Requires cash_sell_itempackage_2(Clone) to be active. The second refresh runs only
            // when an object named "potin" is found.
            GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();

            if (GameObject.Find("potin"))
            {
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();
            }
        }



        //NonConsumable

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable0, StringComparison.Ordinal))
        {
            // Each non-consumable reward is routed to the shop window that sold it, which must
            // still be active.
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().btn_click();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable1, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_auto();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable2, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_speed();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable3, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_exp();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable4, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_profit();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable5, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_AD();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable6, StringComparison.Ordinal))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_all();
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable7, StringComparison.Ordinal))
        {
            // Each skin product applies its skin through Interior on INVENTORY_FURNI(Clone), adds
            // 1000 to Money_controll.alone, and then calls G_controll.
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_20();

            Money_controll.alone += 1000;
            Money_controll.G_controll();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable8, StringComparison.Ordinal))
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_21();

            Money_controll.alone += 1000;
            Money_controll.G_controll();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable9, StringComparison.Ordinal))
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_22();

            Money_controll.alone += 1000;
            Money_controll.G_controll();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable10, StringComparison.Ordinal))
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_23();

            Money_controll.alone += 1000;
            Money_controll.G_controll();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDSubscription, StringComparison.Ordinal))
        {
            // The subscription is only logged; no reward is granted.
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }

        else
        {
            // An unrecognized ID is logged, but the method still returns Complete below.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        return PurchaseProcessingResult.Complete;
        
    }

    /// <summary>
    /// Logs the store-specific ID and the reason only; there is no UI feedback and no state change.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
            product.definition.storeSpecificId, failureReason));
    }
    /// <summary>
    /// Builds the same notification as CannotCasting but parents it under Money_panel and leaves
    /// the code unchanged. In the shown code, callers set notification_controll.notifi_N to 37
    /// first.
    /// </summary>
    public void Notification()
    {
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // Money_panel must exist in the scene. Local position and scale are reset after SetParent
        // for the same reason as in CannotCasting.
        Noti.transform.SetParent(GameObject.Find("Money_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
}
