// Stand-in for UnityEngine.EventSystems: the scripts only name the namespace; the host delivers taps.
namespace UnityEngine.EventSystems
{
}
