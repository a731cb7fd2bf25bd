/// <summary>
/// Landmarks of the town map. CastingDirector imports it with `using static` and uses none of its
/// members yet, so it holds none.
/// </summary>
public static class Downtown_Landmark
{
}
