/// <summary>
/// Walking direction of an idol in the office (Me_Idol_controll._Idol_D): S stopped, U up, D down,
/// L left, R right.
/// </summary>
public enum Idol_D
{
    S,
    U,
    D,
    L,
    R
}
