// Stand-in for the loading spinner (LoaderManager): remembers whether it was told to show.
public class LoaderManager : UnityEngine.MonoBehaviour
{
    public bool isShowingLoader;

    public void IsShowLoader(bool show) => isShowingLoader = show;
}
