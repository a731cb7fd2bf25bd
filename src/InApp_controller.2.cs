using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;



public partial class InApp_controller : MonoBehaviour, IStoreListener
{
     /// <summary>
     /// Static, so the controller outlives this component and is shared by every InApp_controller.
     /// Unity IAP calls back only the listener passed to Initialize, so OnInitialized, SetPrice,
     /// SetPriceText and ProcessPurchase all run on that one instance.
     /// </summary>
     private static IStoreController m_StoreController; //유니티 인앱을 사용하기 위해 IStoreController 가져옴
                                                        //IStoreController: 구매 요청이나 제품 메타데이터를 제공

    private static IExtensionProvider m_StoreExtensionProvider; //사용 가능한 특정 구매 기능을 구현하는 역할, ex) 애플 스토어(OSX, IOS)

    /// <summary>
    /// Used only in the subscription's IDs map, never passed to BuyProductID directly.
    /// </summary>
    private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";   //Apple에서 구독 기능을 사용하기 위해 작성(Apple은 해당 이름을 필요로 함)
    private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";    //Goggle에서 구독 기능을 사용하기 위해 작성

    // Product identifiers for all products capable of being purchased: 
    // "convenience" general identifiers for use with Purchasing, and their store-specific identifier 
    // counterparts for use with and outside of Unity Purchasing. Define store-specific identifiers 
    // also on each platform's publisher dashboard (iTunes Connect, Google Play Developer Console, etc.)

    // General product identifiers for the consumable, non-consumable, and subscription products.
    // Use these handles in the code to reference which product to purchase. Also use these values 
    // when defining the Product Identifiers on the store. Except, for illustration purposes, the 
    // kProductIDSubscription - it has custom Apple and Google identifiers. We declare their store-
    // specific mapping to Unity Purchasing's AddProduct, below.

    // 상품 구분자는 상수로 선언

    public static string ProductIDNonConsumable0 = "mi_packageitem_1";   //광고 제거 및 각종 아이템 30개씩 지급

    public static string ProductIDNonConsumable1 = "mi_item_1_autoclicking";    //자동 터치 버프
    public static string ProductIDNonConsumable2 = "mi_item_2_gamespeed";    //게임 속도 버프
    public static string ProductIDNonConsumable3 = "mi_item_3_exp";   //경험치 버프
    public static string ProductIDNonConsumable4 = "mi_item_4_income";    //수익률 버프
    public static string ProductIDNonConsumable5 = "mi_item_5_ads";    //광고 제거 및 각 아이템 10개씩 지급
    public static string ProductIDNonConsumable6 = "mi_item_6_allpackageset"; //모든 패키지 + 광고 제거

    public static string ProductIDConsumable1 = "mi_gem_100";    //젬 100개
    public static string ProductIDConsumable2 = "mi_gem_500";   //젬 500개
    public static string ProductIDConsumable3 = "mi_gem_1000";  //젬 1000개
    public static string ProductIDConsumable4 = "mi_gem_5000";  //젬 5000개
    public static string ProductIDConsumable5 = "mi_gem_10000"; //젬 10000개

    public static string ProductIDConsumable6 = "mi_item_6_newcostume1"; //코스튬 + 헤어 패키지 1
    public static string ProductIDConsumable7 = "mi_item_7_costumeset"; //코스튬 + 헤어 패키지 2

    public static string ProductIDConsumable8 = "mi_pinkgem_500";  //핑크젬
    public static string ProductIDConsumable9 = "mi_pinkgem_1000";  // 핑크젬
    public static string ProductIDConsumable10 = "mi_pinkgem_2000"; // 핑크젬
    public static string ProductIDConsumable11 = "mi_pinkgem_10000"; //핑크젬
    public static string ProductIDConsumable12 = "mi_pinkgem_20000"; //핑크젬

    public static string ProductIDConsumable13 = "mi_item_8_themeset_g"; //공식테마세트 - 핵심
    public static string ProductIDConsumable14 = "mi_item_9_themeset_b"; //공식테마세트 - 핵심 아님

    public static string ProductIDConsumable15 = "mi_item_10_starter_1"; //초보자 스타터팩
    public static string ProductIDConsumable16 = "mi_item_11_starter_2"; //중급자 스타터팩
    public static string ProductIDConsumable17 = "mi_item_12_starter_3"; //고급자 스타터팩

    public static string ProductIDConsumable18 = "mi_item_13_iron_brick"; // 직물기 철직기 구매 가격
    public static string ProductIDConsumable19 = "mi_item_14_iron_500"; // 제철소 철 500개 구매 가격 
    public static string ProductIDConsumable20 = "mi_item_15_brick_500";  //정유공장 벽돌 500개 구매 가격
    public static string ProductIDConsumable21 = "mi_item_16_apples_500"; //과수원 사과 500개 구매 가격


    public static string ProductIDNonConsumable7 = "mi_item_17_idolhomeskin";
    public static string ProductIDNonConsumable8 = "mi_item_18_idolhomeskin";
    public static string ProductIDNonConsumable9 = "mi_item_19_idolhomeskin";
    public static string ProductIDNonConsumable10 = "mi_item_20_idolhomeskin";


    /// <summary>
    /// The general handle for the subscription. BuyProductID and ProcessPurchase compare against
    /// this value, not the store-specific names above.
    /// </summary>
    public static string ProductIDSubscription = "subscription";    //Apple및 Android별 구독 기능 요청을 위한 이름을 세팅

    /// <summary>
    /// Skips initialization once any instance has completed it. Initialize finishes asynchronously,
    /// so the controller stays null until OnInitialized fires, and an instance whose Start runs in
    /// that window also calls InitializePurchasing.
    /// </summary>
    void Start()
    {
        // If we haven't set up the Unity Purchasing reference
        if (m_StoreController == null) //만약 유니티 인앱 서비스가 초기화 되지 않았다면
        {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();//초기화 실행
            Debug.Log("InitializePurchasing");
        }
        Debug.Log("INAPP");

    }

    /// <summary>
    /// Once initialization has succeeded, repeated calls return here. All products must be added to
    /// the builder before Initialize, because the catalogue the controller exposes comes from it.
    /// </summary>
    public void InitializePurchasing()
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())//만약 이미 유니티 인앱이 초기화가 되어있다면
        {
            // ... we are done here.
            return; //반환
        }


        // Create a builder, first passing in a suite of Unity provided stores.
        // 스토어에 상품을 추가시킨다
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        //ConfigurationBuilder는 각종 온라인 스토어를 위한 구성을 생성하는 용도
        //StandardPurchasingModule.Instance()는 Ios, google play, 유니티가 지원하는 스토어등의 구성요소 생성(collection of configuration objects)

        // Add a product to sell / restore by way of its identifier, associating the general identifier
        // with its store-specific identifiers.

        builder.AddProduct(ProductIDNonConsumable0, ProductType.NonConsumable);
        // Every ID added here is also looked up in SetPrice, except the subscription, so the two
        // lists have to change together.
        builder.AddProduct(ProductIDNonConsumable1, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable2, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable3, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable4, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable5, ProductType.NonConsumable);
        builder.AddProduct(ProductIDNonConsumable6, ProductType.NonConsumable);

        // ProductIDConsumable1–5 are the gem packs handled by cashshop_controll.btn_gam_1–5 in
        // ProcessPurchase.
        builder.AddProduct(ProductIDConsumable1, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable2, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable3, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable4, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable5, ProductType.Consumable);

        builder.AddProduct(ProductIDConsumable6, ProductType.Consumable);
        builder.AddProduct(ProductIDConsumable7, ProductType.Consumable);

        // ProductIDConsumable8–12 are handled by cashshop_controll.btn_Pinkgam_1–5, in the same
        // order.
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

        // Although their fields are named NonConsumable, these four are registered as Consumable.
        // ProcessPurchase therefore grants the skin and the 1000 on every purchase of them, and a
        // restore, which only returns non-consumables and subscriptions, does not bring them back.
        builder.AddProduct(ProductIDNonConsumable7, ProductType.Consumable);
        builder.AddProduct(ProductIDNonConsumable8, ProductType.Consumable);
        builder.AddProduct(ProductIDNonConsumable9, ProductType.Consumable);
        builder.AddProduct(ProductIDNonConsumable10, ProductType.Consumable);


        // Code always refers to the subscription by the general ID "subscription", while the App
        // Store and Google Play each receive their own ID from this map. BuySubscription and
        // ProcessPurchase keep using the general ID.
        builder.AddProduct(ProductIDSubscription, ProductType.Subscription, new IDs()
            {
                { kProductNameAppleSubscription, AppleAppStore.Name },
                { kProductNameGooglePlaySubscription, GooglePlay.Name },
            });  //구독의 경우 Apple과 Goggle에 전용으로 만들어진 구독자 이름을 가지고 있으므로 필요에 의해 추가한것
                 // 반복문을 통해 1개의 ProductIDSubscription으로 넣으면 실제 스토어상에서는 그룹형태로 들어가게 된다


        UnityPurchasing.Initialize(this, builder); // 초기화에 성공한다면, OnInitialized가 실행된다
    }


    /// <summary>
    /// Both references are assigned together in OnInitialized, so this is true only after a
    /// successful initialization. A failed one leaves both null, and the Buy methods and
    /// RestorePurchases then return without effect.
    /// </summary>
    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }


    public void BuyNonConsumable0()
    {
        // Buy the non-consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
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



    public void BuyConsumable1()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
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

    public void BuyConsumable15()
    {

        BuyProductID(ProductIDConsumable15);
    }
    public void BuyConsumable16()
    {

        BuyProductID(ProductIDConsumable16);
    }
    public void BuyConsumable17()
    {

        BuyProductID(ProductIDConsumable17);
    }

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
    /// Maps Interior.SelectedSkinN 20–23 to ProductIDNonConsumable7–10; any other value starts no
    /// purchase. The ifs aren't chained, but a single value can match at most one of them.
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

    public void BuySubscription()
    {
        // Buy the subscription product using its the general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        // Notice how we use the general product identifier in spite of this ID being mapped to
        // custom store-specific identifiers above.
        BuyProductID(ProductIDSubscription);
    }

    /// <summary>
    /// Returns without effect when initialization hasn't finished, when the ID isn't in the
    /// catalogue, or when the store reports the product unavailable. In those cases neither
    /// ProcessPurchase nor OnPurchaseFailed is called.
    /// </summary>
    private void BuyProductID(string productId)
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
                // ... buy the product. Expect a response either through
                m_StoreController.InitiatePurchase(product);// ProcessPurchase or OnPurchaseFailed asynchronously.

                // InitiatePurchase? 유니티 인앱에서 구매를 시작한다는 메소드인 것
                // 이니셜라이징에서 정의(m_StoreController, m_StoreExtensionProvider)됐으므로 사용가능
            }
        }
    }
    /// <summary>
    /// 아앱 구입 내용이 서버상에 기록이 남기 때문에 앱을 다시 설치했을 때 유저가 구입했던 아이템을 무료로 이용할 수 있다고 하여 (판매사 입장에선 무료)
    /// Apple쪽에서 반려가 되는 사태가 자주 발생.
    /// (앱 한 번 삭제 이후 다시 진행하면 아이템이 중복 구매)
    /// 그것을 방지하기 위해 RestorePurchases() 메서드를 작성 이미 구입한 상품의 내역을 유저에게 보여준다
    ///(시작화면 버튼 혹은 이벤트를 통해 버튼)
    /// </summary>
    ///       
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized()) //만약 유니티 인앱이 초기화 되어있지 않다면 정지
        {
            // ... stop restoring. Consider either waiting longer, or retrying initialization.
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) => {
            });
        }
    }


    //
    // --- IStoreListener
    //

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("이니셜라이징");
        // Purchasing has succeeded initializing. Collect our Purchasing references.

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;

        // Called only after both references are assigned, since SetPrice reads m_StoreController
        // directly.
        SetPrice();  //시스템이 갖고 있는 제품의 메타데이터를 통해 UI에 보여질 로컬 가격을 설정(이니셜라이징이 성공했을 때만 실행가능)

    }

    /// <summary>
    /// Must run only after OnInitialized has set m_StoreController. Every ID read here was added to
    /// the builder, so WithID finds each one. An ID removed from InitializePurchasing but left here
    /// makes WithID return null, and the metadata read then throws. The subscription's price is not
    /// read.
    /// </summary>
    public void SetPrice()  //시스템이 갖고 있는 제품의 메타데이터를 통해 UI에 보여질 로컬 가격을 설정
    {
        Product element0 = m_StoreController.products.WithID(ProductIDNonConsumable0);
        Product element1 = m_StoreController.products.WithID(ProductIDNonConsumable1);
        Product element2 = m_StoreController.products.WithID(ProductIDNonConsumable2);
        Product element3 = m_StoreController.products.WithID(ProductIDNonConsumable3);
        Product element4 = m_StoreController.products.WithID(ProductIDNonConsumable4);
        Product element5 = m_StoreController.products.WithID(ProductIDNonConsumable5);
        Product element6 = m_StoreController.products.WithID(ProductIDNonConsumable6);
        Product element7 = m_StoreController.products.WithID(ProductIDNonConsumable7);
        Product element8 = m_StoreController.products.WithID(ProductIDNonConsumable8);
        Product element9 = m_StoreController.products.WithID(ProductIDNonConsumable9);
        Product element10 = m_StoreController.products.WithID(ProductIDNonConsumable10);
        // Element numbering continues from the eleven non-consumables. element11 holds
        // ProductIDConsumable1 and feeds price_1, so elementN pairs with ProductIDConsumable(N −
        // 10), up to element31 → ProductIDConsumable21.
        Product element11 = m_StoreController.products.WithID(ProductIDConsumable1);
        Product element12 = m_StoreController.products.WithID(ProductIDConsumable2);
        Product element13 = m_StoreController.products.WithID(ProductIDConsumable3);
        Product element14 = m_StoreController.products.WithID(ProductIDConsumable4);
        Product element15 = m_StoreController.products.WithID(ProductIDConsumable5);
        Product element16 = m_StoreController.products.WithID(ProductIDConsumable6);
        Product element17 = m_StoreController.products.WithID(ProductIDConsumable7);
        Product element18 = m_StoreController.products.WithID(ProductIDConsumable8);
        Product element19 = m_StoreController.products.WithID(ProductIDConsumable9);
        Product element20 = m_StoreController.products.WithID(ProductIDConsumable10);
        Product element21 = m_StoreController.products.WithID(ProductIDConsumable11);
        Product element22 = m_StoreController.products.WithID(ProductIDConsumable12);
        Product element23 = m_StoreController.products.WithID(ProductIDConsumable13);
        Product element24 = m_StoreController.products.WithID(ProductIDConsumable14);
        Product element25 = m_StoreController.products.WithID(ProductIDConsumable15);
        Product element26 = m_StoreController.products.WithID(ProductIDConsumable16);
        Product element27 = m_StoreController.products.WithID(ProductIDConsumable17);
        Product element28 = m_StoreController.products.WithID(ProductIDConsumable18);
        Product element29 = m_StoreController.products.WithID(ProductIDConsumable19);
        Product element30 = m_StoreController.products.WithID(ProductIDConsumable20);
        Product element31 = m_StoreController.products.WithID(ProductIDConsumable21);

        // localizedPriceString is already a string; the result is stored for SetPriceText to copy
        // into the labels.
        Nonprice_0 = element0.metadata.localizedPriceString.ToString();
        Nonprice_1 = element1.metadata.localizedPriceString.ToString();
        Nonprice_2 = element2.metadata.localizedPriceString.ToString();
        Nonprice_3 = element3.metadata.localizedPriceString.ToString();
        Nonprice_4 = element4.metadata.localizedPriceString.ToString();
        Nonprice_5 = element5.metadata.localizedPriceString.ToString();
        Nonprice_6 = element6.metadata.localizedPriceString.ToString();
        Nonprice_7 = element7.metadata.localizedPriceString.ToString();
        Nonprice_8 = element8.metadata.localizedPriceString.ToString();
        Nonprice_9 = element9.metadata.localizedPriceString.ToString();
        Nonprice_10 = element10.metadata.localizedPriceString.ToString();
        price_1 = element11.metadata.localizedPriceString.ToString();
        price_2 = element12.metadata.localizedPriceString.ToString();
        price_3 = element13.metadata.localizedPriceString.ToString();
        price_4 = element14.metadata.localizedPriceString.ToString();
        price_5 = element15.metadata.localizedPriceString.ToString();
        price_6 = element16.metadata.localizedPriceString.ToString();
        price_7 = element17.metadata.localizedPriceString.ToString();
        price_8 = element18.metadata.localizedPriceString.ToString();
        price_9 = element19.metadata.localizedPriceString.ToString();
        price_10 = element20.metadata.localizedPriceString.ToString();

        price_11 = element21.metadata.localizedPriceString.ToString();
        price_12 = element22.metadata.localizedPriceString.ToString();

        price_13 = element23.metadata.localizedPriceString.ToString();
        price_14 = element24.metadata.localizedPriceString.ToString();
        price_15 = element25.metadata.localizedPriceString.ToString();
        price_16 = element26.metadata.localizedPriceString.ToString();
        price_17 = element27.metadata.localizedPriceString.ToString();
        price_18 = element28.metadata.localizedPriceString.ToString();
        price_19 = element29.metadata.localizedPriceString.ToString();
        price_20 = element30.metadata.localizedPriceString.ToString();
        price_21 = element31.metadata.localizedPriceString.ToString();

        // Logged only on success, since a missing product throws before this line.
        Debug.Log("sdfssdfsfsdfsdSetPrice");

        SetPriceText();

    }

    /// <summary>
    /// Fills price labels from the strings SetPrice stored. Most blocks run only when this
    /// component sits on that panel (the gameObject.name check) and the panel is active. Since this
    /// is reached from OnInitialized, only the panel holding the instance that started
    /// initialization gets its labels filled here.
    /// </summary>
    public void SetPriceText()
    {
        if (GameObject.Find("cash_sell(Clone)") && gameObject.name == "cash_sell(Clone)")
            cash_sell.text = Nonprice_0;

        // Writes the same cash_sell label as above, but on the HAIR_CLO_PAC panel it shows
        // ProductIDConsumable6's price.
        if (GameObject.Find("HAIR_CLO_PAC(Clone)") && gameObject.name == "HAIR_CLO_PAC(Clone)")
            cash_sell.text = price_6;

        Debug.Log("INAPp");

        if (GameObject.Find("SHOP(Clone)") && gameObject.name == "SHOP(Clone)")
        {
            // Slots 0–5 show ProductIDNonConsumable1–6; ProductIDNonConsumable0 is shown on the
            // cash_sell label instead.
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
            // Slots 5–10 reuse ProductIDConsumable13's price, so ThemePrice needs at least eleven
            // entries.
            ThemePrice[5].text = price_13;
            ThemePrice[6].text = price_13;
            ThemePrice[7].text = price_13;
            ThemePrice[8].text = price_13;
            ThemePrice[9].text = price_13;
            ThemePrice[10].text = price_13;

            }
        if(GameObject.Find("CASH_SHOP(Clone)") && gameObject.name == "CASH_SHOP(Clone)")
        {
            // Slots 0–4 are the gem packs (ProductIDConsumable1–5) and slots 5–9 the pink gem
            // packs (ProductIDConsumable8–12). Product_price_t needs at least ten entries.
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

        // Unlike the other blocks, this one has no name check. Any instance that reaches here
        // fills CityItems_t when cash_buy_window is active and CASH_SHOP(Clone) is not. Slots 0–3
        // take the prices of ProductIDConsumable18–21, so CityItems_t needs at least four entries.
        if(GameObject.Find("cash_buy_window") && !GameObject.Find("CASH_SHOP(Clone)") )
        {
            CityItems_t[0].text = price_18;
            CityItems_t[1].text = price_19;
            CityItems_t[2].text = price_20;
            CityItems_t[3].text = price_21;
            Debug.Log("sdfsdfsd" + price_18);
        }

        if (gameObject.name == "HAIR_CLO_PAC_2(Clone)")
        {
            // Covers every costume label, however many the array holds; all show
            // ProductIDConsumable7's price.
            for (int i = 0; i < ProductCoustume_price_t.Length; i++)
            {
                ProductCoustume_price_t[i].text = price_7;
            }
            // Fixed count of five, so ContestGroup and ContestSolo each need at least five labels.
            // Group entries show ProductIDConsumable13's price, solo entries
            // ProductIDConsumable7's.
            for (int i = 0; i < 5; i++)
            {
                ContestGroup[i].text = price_13;
                ContestSolo[i].text = price_7;
            }
        }
        if (gameObject.name == "INVENTORY_FURNI(Clone)")
        {
            SkinPrice_t.text = Nonprice_10;
        }
    }



    /// <summary>
    /// Only logs. The references stay null, so IsInitialized stays false, every Buy call returns
    /// without purchasing, and nothing here retries.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// Every branch, including an unrecognized ID, falls through to returning Complete. That tells
    /// Unity IAP the purchase is finished, and it won't be redelivered on the next launch. So the
    /// grant has to happen inside this call. Most branches reach it through GameObject.Find, which
    /// returns null when no active object has that name. The named panel therefore has to be active
    /// in the scene when the store calls back; otherwise GetComponent is called on null and the
    /// method throws before it returns.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) //결제에 성공하다면
    {
        // Ordinal comparison, so the purchased ID must match the registered string exactly,
        // including case.
        if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable1, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            cashshop_controll.btn_gam_1();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable2, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            cashshop_controll.btn_gam_2();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable3, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            cashshop_controll.btn_gam_3();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable4, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            cashshop_controll.btn_gam_4();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable5, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            cashshop_controll.btn_gam_5();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable6, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // Granted through the HAIR_CLO_PAC(Clone) panel, which must be active when the store
            // calls back.
            GameObject.Find("HAIR_CLO_PAC(Clone)").GetComponent<cash_sell_itempackage>().GetItemPackage();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable7, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // Three separate Find calls on the same name. HAIR_CLO_PAC_2(Clone) must stay active
            // across all of them, and CheckHair and CheckClo run before the notification.
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
            // Set before HAIR_CLO_PAC_2's Notification runs, so the value is in place when that
            // call happens.
            notification_controll.notifi_N = 37;
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().Notification();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable8, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면핑크젬
        {
            cashshop_controll.btn_Pinkgam_1();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable9, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면핑크젬
        {
            cashshop_controll.btn_Pinkgam_2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable10, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면핑크젬
        {

            cashshop_controll.btn_Pinkgam_3();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable11, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면핑크젬
        {
            cashshop_controll.btn_Pinkgam_4();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable12, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면핑크젬
        {
            cashshop_controll.btn_Pinkgam_5();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable13, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // ThemaNumber picks the reward. Values 1–8 alternate Girl/Boy for RED, BLACK, YELLOW
            // and BLUE, with odd numbers giving Girl. Value 9 goes to the group held in
            // Contest_Group_idol.NowBuyingGroup. Any other value grants nothing, yet the
            // notification still appears and the purchase is still completed.
            if (FancyShop.ThemaNumber == 1)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 2)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Boy();

            if (FancyShop.ThemaNumber == 3)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 4)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Boy();

            if (FancyShop.ThemaNumber == 5)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 6)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Boy();


            if (FancyShop.ThemaNumber == 7)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 8)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Boy();

            if (FancyShop.ThemaNumber == 9)
                Contest_Group_idol.NowBuyingGroup.GetComponent<Contest_Group_idol>().SetGroupResultN();

            // notifi_N is assigned before Notification(), so the value is already set when the
            // prefab is instantiated.
            notification_controll.notifi_N = 37;
            Notification();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable14, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {

            // Same 1–8 mapping as ProductIDConsumable13, but 9 has no branch here, so ThemaNumber
            // 9 grants nothing for this product.
            if (FancyShop.ThemaNumber == 1)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 2)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().RED_InAppItem_Boy();

            if (FancyShop.ThemaNumber == 3)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 4)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLACK_InAppItem_Boy();

            if (FancyShop.ThemaNumber == 5)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 6)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().YELLOW_InAppItem_Boy();


            if (FancyShop.ThemaNumber == 7)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Girl();
            if (FancyShop.ThemaNumber == 8)
                GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().BLUE_InAppItem_Boy();

            notification_controll.notifi_N = 37;
            Notification();
        }


        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable15, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // The starter packs, ProductIDConsumable15–17, are granted through SHOP(Clone), which
            // must be active when the store calls back.
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StarterPACK_1();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable16, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StarterPACK_2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable17, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StarterPACK_3();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable18, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // ProductIDConsumable18–21 are granted through CITY(Clone), which must be active when
            // the store calls back.
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_iron_brick();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable19, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_iron();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable20, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_brick();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDConsumable21, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().buy_apple();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable0, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // ProductIDNonConsumable0 is granted through cash_sell(Clone), while
            // ProductIDNonConsumable1–6 below go through SHOP(Clone). Each panel must be active
            // when the store calls back.
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().btn_click();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable1, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_auto();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable2, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_speed();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable3, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_exp();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable4, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_profit();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable5, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_AD();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }

        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable6, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().btn_buff_all();

            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }


        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable7, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // Each of the four skin branches applies its own skin index, 20–23, and adds the same
            // 1000 before G_controll runs.
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_20(); //배경의 스킨을 구매하면 해당 스킨을 적용한다
            Money_controll.alone += 1000; //und나 물건 구매했을 경우 1000 und를 돌려줌
            Money_controll.G_controll();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable8, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_21(); //배경의 스킨을 구매하면 해당 스킨을 적용한다
            Money_controll.alone += 1000; //und나 물건 구매했을 경우 1000 und를 돌려줌
            Money_controll.G_controll();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable9, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_22(); //배경의 스킨을 구매하면 해당 스킨을 적용한다
            Money_controll.alone += 1000; //und나 물건 구매했을 경우 1000 und를 돌려줌
            Money_controll.G_controll();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDNonConsumable10, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior>().SetSkin_23(); //배경의 스킨을 구매하면 해당 스킨을 적용한다
            Money_controll.alone += 1000; //und나 물건 구매했을 경우 1000 und를 돌려줌
            Money_controll.G_controll();
        }


        //구독일 경우 실행되는 코드
        else if (String.Equals(args.purchasedProduct.definition.id, ProductIDSubscription, StringComparison.Ordinal)) //해당하는 아이템을 구매했다면
        {
            // Only logs; the subscription grants nothing here and is still reported Complete.
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else //그렇지 않으면
        {
            // An unknown ID grants nothing but still reaches the Complete return, so the store
            // won't redeliver it.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));//아무것도 아님
        }

        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 

        return PurchaseProcessingResult.Complete;
    }
    /// <summary>
    /// Logs the store-specific ID. For the subscription, this differs from the general ID used
    /// everywhere else in this class.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. 
        // Consider sharing this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
            product.definition.storeSpecificId, failureReason));
    }

    /// <summary>
    /// Creates one notification per call. Callers set notification_controll.notifi_N first.
    /// </summary>
    public void Notification()
    {
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        // The prefab is loaded twice. Noti_r is kept as the untouched template, so its
        // localPosition and localScale can be copied after parenting.
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // SetParent keeps the world position by default, which alters the local values. The next
        // two lines restore the prefab's own local offset and scale under Money_panel, which must
        // be active or Find returns null and this throws.
        Noti.transform.SetParent(GameObject.Find("Money_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
}
