/// <summary>
/// Direction the casting director walks on the town map, held in Downtown_controll._CD_D and set
/// by the JoyStick and the arrow buttons: S stopped, U up, D down, L left, R right.
/// </summary>
public enum CD_D
{
    S,
    U,
    D,
    L,
    R
}
