/// <summary>
/// Walking direction of a street trainee on the town map (TR_0): S standing, U up, D down, L left,
/// R right. S comes first so a new TR_0 stands until SetMove_0 or SetMove_1 picks a direction.
/// </summary>
public enum TR_D
{
    S,
    U,
    D,
    L,
    R
}
