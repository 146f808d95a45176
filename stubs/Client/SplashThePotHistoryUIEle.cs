// Stand-in for a row of the splash history list (SplashThePotHistoryUIEle): remembers what it shows.
public class SplashThePotHistoryUIEle : UnityEngine.MonoBehaviour
{
    public decimal splashAmount;
    public string dropCount;
    public bool isMegaSplash;

    public void Setup(decimal amount, string count, bool isMega)
    {
        splashAmount = amount;
        dropCount = count;
        isMegaSplash = isMega;
    }
}
