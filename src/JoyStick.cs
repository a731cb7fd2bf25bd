/*
 * Turns drags on an on-screen joystick knob into a CD_D direction stored on Downtown_controll.
 * Start records the knob's rest position and reach radius. Drag moves the knob within that reach,
 * picks a direction, and cancels SetDown on the _Downtown_controll instance. DragEnd resets the
 * knob, sets S and invokes SetDown.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class JoyStick : MonoBehaviour
{
  public Downtown_controll _Downtown_controll;
  public Transform Stick, Player;

  private Vector3 StickFirstPos, JoyVec, NewPosition;
  private float Radius;
  private bool MoveFlag;
  // Start is called before the first frame update
  void Start()
  {
    //搖桿搖動的螢幕上方(半徑)
    Radius = this.GetComponent<RectTransform>().sizeDelta.y * 0.5f;
    //搖桿最一開始的螢幕座標
    StickFirstPos = Stick.transform.position;

    // Radius is half this rect's height times the parent's x scale: a height of 200 under a parent
    // scale of 1.5 gives 100 × 1.5 = 150.
    float Can = transform.parent.GetComponent<RectTransform>().localScale.x;
    Radius *= Can;
    MoveFlag = false;
  }

  void FixedUpdate()
  {
    if (MoveFlag)
    {
      Player.transform.Translate(Vector3.forward * Time.deltaTime * 0.8f);
    }
  }

  public void Drag(BaseEventData _Data)
  {
    PointerEventData _Pointer = _Data as PointerEventData;
    Vector3 DragPos = _Pointer.position;

    JoyVec = (DragPos - StickFirstPos).normalized;

    float Dis = Vector3.Distance(DragPos, StickFirstPos);//搖桿與點擊點的距離
                                                         //判斷Stick是否在可活動範圍之內
    if (Dis < Radius)
    {
      NewPosition = StickFirstPos + JoyVec * Dis;
      Stick.position = new Vector3(NewPosition.x, NewPosition.y, StickFirstPos.z);
    }
    else
    {
      // Past the radius the knob stops on its rim in the pointer's direction: with Radius 150, a
      // pointer 300 away puts the knob 150 out.
      NewPosition = StickFirstPos + JoyVec * Radius;
      Stick.position = new Vector3(NewPosition.x, NewPosition.y, StickFirstPos.z);
    }

    // Beyond Radius/2 above or below centre picks U or D; nearer the centre line the sign of x
    // picks R or L; an offset of exactly zero leaves the value unchanged.
    if (Stick.localPosition.y > 0)
    {
      if (Stick.localPosition.y < Radius / 2)
      {
        if (Stick.localPosition.x > 0)
        {
          Downtown_controll._CD_D = CD_D.R;
          Downtown_controll.changeD = false;
        }
        if (Stick.localPosition.x < 0)
        {
          Downtown_controll._CD_D = CD_D.L;
          Downtown_controll.changeD = false;
        }
      }
      else
      {
        Downtown_controll._CD_D = CD_D.U;
        Downtown_controll.changeD = false;
      }
    }
    if (Stick.localPosition.y < 0)
    {
      if (Stick.localPosition.y > -Radius / 2)
      {
        if (Stick.localPosition.x > 0)
        {
          Downtown_controll._CD_D = CD_D.R;
          Downtown_controll.changeD = false;
        }
        if (Stick.localPosition.x < 0)
        {
          Downtown_controll._CD_D = CD_D.L;
          Downtown_controll.changeD = false;
        }
      }
      else
      {
        Downtown_controll._CD_D = CD_D.D;
        Downtown_controll.changeD = false;
      }
    }
    _Downtown_controll.CancelInvoke_SetDown();
  }

  public void DragEnd()
  {
    Stick.position = StickFirstPos;
    JoyVec = Vector3.zero;
    MoveFlag = false;
    Downtown_controll._CD_D = CD_D.S;
    _Downtown_controll.Invoke_SetDown();
  }
}
