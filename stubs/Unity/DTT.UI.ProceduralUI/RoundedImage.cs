// Stand-in for DTT's Procedural UI RoundedImage, an Image with rounded corners; draws nothing.
using UnityEngine.UI;

namespace DTT.UI.ProceduralUI
{
    public class RoundedImage : Image
    {
    }
}
