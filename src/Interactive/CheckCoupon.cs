/*
 * Shows CouponBtn when the component starts, through SetGemText, which only activates that object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Interactive
{
    public class CheckCoupon : MonoBehaviour
    {
        private string[] Content;

        public GameObject CouponBtn;

        void Start()
        {
            SetGemText();
        }

        public void SetGemText()
        {
            CouponBtn.SetActive(true);
        }
    }
}
