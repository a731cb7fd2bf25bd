/// <summary>
/// Exit imports this namespace but uses none of its types, so it holds none.
/// </summary>
namespace SimpleJSON
{
}
