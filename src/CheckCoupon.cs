/*
 * Shows CouponBtn as soon as the component starts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CheckCoupon : MonoBehaviour
{
    void Start() {
        SetGemText();
    }

    public void SetGemText()
    {
        CouponBtn.SetActive(true);
    }
}
