// Stand-in for DOTween, which no registry serves: the namespace alone, which DemoGame names and
// uses none of.
namespace DG.Tweening
{
    internal static class DOTween
    {
    }
}
