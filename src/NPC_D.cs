/// <summary>
/// Walking direction of a passer-by on the town map (NPC_0): S standing, U up, D down, L left,
/// R right. S comes first so a new NPC_0 stands until SetMove_0 or SetMove_1 picks a direction.
/// </summary>
public enum NPC_D
{
    S,
    U,
    D,
    L,
    R
}
