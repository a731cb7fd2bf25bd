/// <summary>
/// sell_motion_controll_2 and sell_talk_controll import this namespace and take every random
/// number from UnityEngine.Random by its full name, so nothing in it is used yet.
/// </summary>
namespace Random_custom
{
}
