// Stand-in for the Tapjoy SDK (TapjoyUnity: Tapjoy, TJPlacement): connecting succeeds at once; a placement's content is ready once requested, shows nothing and reports its video watched to the end, and must be requested again after showing; the currency balance is kept here, and the offerwall earns nothing.
using System;
using System.Collections.Generic;

// The failure and award events are subscribed to by the scripts but never raised: no answer here fails or awards.
#pragma warning disable CS0067
namespace TapjoyUnity
{
    public sealed class Tapjoy
    {
        static int balance;

        public static bool IsConnected { get; private set; }

        public static event Action OnConnectSuccess;
        public static event Action OnConnectFailure;
        public static event Action<string, int> OnGetCurrencyBalanceResponse;
        public static event Action<string> OnGetCurrencyBalanceResponseFailure;
        public static event Action<string, int> OnSpendCurrencyResponse;
        public static event Action<string> OnSpendCurrencyResponseFailure;
        public static event Action<string, int> OnAwardCurrencyResponse;
        public static event Action<string> OnAwardCurrencyResponseFailure;
        public static event Action<string, int> OnEarnedCurrency;

        /// <summary>The currency's name as the answers give it (there is no dashboard to name it).</summary>
        const string CurrencyName = "";

        public static void Connect()
        {
            IsConnected = true;
            OnConnectSuccess?.Invoke();
        }

        public static void GetCurrencyBalance() => OnGetCurrencyBalanceResponse?.Invoke(CurrencyName, balance);

        public static void SpendCurrency(int amount)
        {
            balance -= amount;
            OnSpendCurrencyResponse?.Invoke(CurrencyName, balance);
        }
    }

    public class TJPlacement
    {
        public static event Action<TJPlacement> OnRequestSuccess;
        public static event Action<TJPlacement, string> OnRequestFailure;
        public static event Action<TJPlacement> OnVideoComplete;

        bool contentReady;

        public static TJPlacement CreatePlacement(string placementName) => new TJPlacement();

        public bool IsContentReady() => contentReady;

        public void RequestContent()
        {
            contentReady = true;
            OnRequestSuccess?.Invoke(this);
        }

        /// <summary>Shows nothing and reports the video watched to the end; the content is used up.</summary>
        public void ShowContent()
        {
            contentReady = false;
            OnVideoComplete?.Invoke(this);
        }
    }
}
