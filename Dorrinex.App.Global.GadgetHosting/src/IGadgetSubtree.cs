/*
 * Supplies the subtree names that expand a gadget path's placeholder.
 */
namespace Dorrinex.App.Global.GadgetHosting
{
    public interface IGadgetSubtree
    {
        string[] GetSubTrees();
    }
}
