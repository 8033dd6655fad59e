// Stand-in for the FDT frame interfaces (Jigfdt.Fdt100) the views implement or receive.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object the frame hands to a view.</summary>
    public interface IDtm
    {
    }

    /// <summary>A DTM view the frame opens.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}
